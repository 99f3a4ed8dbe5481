#!/bin/bash
# Builds the site, starts it on a copy with a fresh database and drives each admin job over HTTP.
cd "$(dirname "$0")/.."
dotnet build src/Healthcare.csproj -nologo -v q > /dev/null || exit 1
T=$(mktemp -d) PORT=8090 B=http://127.0.0.1:8090 pass=0 fail=0
cp -r src "$T/site" && rm -f "$T/site/App_Data/Healthcare.db" && rm -rf "$T/site/exercise" "$T/site/rcp_image"
SITE=$T/site PORT=$PORT ./start.sh > "$T/site.log" 2>&1 & pid=$!
trap 'kill $pid; wait; rm -rf "$T"' EXIT
J=$T/cookies P=$T/page DB=$T/site/App_Data/Healthcare.db
for i in $(seq 60); do curl -sf -o /dev/null "$B/Visitor/Login.aspx" && break; sleep 1; done

get() { curl -s -L -b "$J" -c "$J" -o "$P" -w '%{url_effective}' "$B/$1"; }
# Posts the last page's hidden fields with the given form fields (multipart, so "File1=@path" uploads).
post() {
  local url=$1 a=() f v; shift
  for f in __VIEWSTATE __EVENTVALIDATION; do
    v=$(grep -o "id=\"$f\" value=\"[^\"]*\"" "$P" | sed 's/.*value="//; s/"$//')
    [ -n "$v" ] && a+=(--form-string "$f=$v")
  done
  for f; do a+=(-F "$f"); done
  curl -s -L -b "$J" -c "$J" -o "$P" -w '%{url_effective}' "${a[@]}" "$B/$url"
}
sql() { sqlite3 "$DB" "$1"; }
ok() { if [ $? = 0 ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $*"; fi; }
login() { rm -f "$J"; get Visitor/Login.aspx > /dev/null; post Visitor/Login.aspx TxtUid=admin "TxtPwd=$1" Btnlogin=Login; }
printf '\x89PNG\r\n\x1a\n' > "$T/a.png"; echo notes > "$T/notes.txt"

for p in After_Login/Admin Change_Password/admin Contact/admin Feedback/admin Exercise/admin Recipe/admin Tips/admin; do
  [ "$(get Admin/$p.aspx)" = "$B/Visitor/Login.aspx" ]; ok "sign-in gate on $p"
done
[ "$(login wrong)" = "$B/Visitor/Login.aspx" ] && grep -q "Wrong admin id or password" "$P" &&
  [ "$(get Admin/After_Login/Admin.aspx)" = "$B/Visitor/Login.aspx" ]; ok "wrong password signs nobody in"
[ "$(login admin123)" = "$B/Admin/After_Login/Admin.aspx" ] && grep -q '<span id="Label2">admin</span>' "$P"; ok "sign in shows the admin home with its id"

sql "insert into contact (Name, Email, Message) values ('Ann', 'ann@example.com', 'Opening hours?')"
sql "insert into feedback (Name, Email, Feedback) values ('Bob', 'bob@example.com', 'Very helpful')"
get Admin/Contact/admin.aspx > /dev/null; grep -q "<td>Opening hours?</td>" "$P"; ok "contact messages listed"
get Admin/Feedback/admin.aspx > /dev/null; grep -q "<td>Very helpful</td>" "$P"; ok "feedback listed"

items() { # page, table, picture folder
  local u=Admin/$1/admin.aspx r='GridView1$ctl02$'
  get $u > /dev/null && post $u "File1=@$T/a.png" des=One mored=m1 Button2=Save > /dev/null
  sql "select * from $2" | grep -qx "1|~/$3/a.png|One|m1" && [ -f "$T/site/$3/a.png" ] && grep -q "src=\"../../$3/a.png\"" "$P" &&
    grep -q One "$P"; ok "$1: add with a picture"
  post $u "File1=@$T/notes.txt" des=Two mored=m2 Button2=Save > /dev/null
  sql "select * from $2" | grep -qx "2||Two|m2" && grep -q Two "$P"; ok "$1: add with a non-image file"
  post $u __EVENTTARGET=GridView1 '__EVENTARGUMENT=Edit$0' > /dev/null
  post $u "__EVENTTARGET=${r}ctl00" "${r}TextBox1=Uno" "${r}TextBox2=mm" > /dev/null
  sql "select * from $2" | grep -qx "1|~/$3/a.png|Uno|mm"; ok "$1: edit without a new picture keeps it"
  post $u __EVENTTARGET=GridView1 '__EVENTARGUMENT=Delete$1' > /dev/null
  [ "$(sql "select count(*) from $2")" = 1 ] && ! grep -q ">Two<" "$P"; ok "$1: delete"
  for i in $(seq 10); do sql "insert into $2 values (null, '', 'P$i', '')"; done
  get $u > /dev/null && post $u __EVENTTARGET=GridView1 '__EVENTARGUMENT=Page$2' > /dev/null
  grep -q P10 "$P" && ! grep -q Uno "$P"; ok "$1: paging"
}
items Exercise exercise exercise
items Recipe recipe rcp_image
items Tips tips rcp_image

sql "insert into Admin_info values ('admin2', 'admin123')"
get Admin/Change_Password/admin.aspx > /dev/null
post Admin/Change_Password/admin.aspx TxtCrntPwd=wrong TxtNewPwd=x TxtCnfrmPwd=x Ibsubmit.x=1 Ibsubmit.y=1 > /dev/null
! grep -q "Password Changed Sucessfully" "$P" && grep -q "Current password is wrong" "$P"; ok "wrong current password is refused"
post Admin/Change_Password/admin.aspx TxtCrntPwd=admin123 TxtNewPwd=s3cret TxtCnfrmPwd=s3cret Ibsubmit.x=1 Ibsubmit.y=1 > /dev/null
grep -q "Password Changed Sucessfully" "$P" && [ "$(sql "select A_uid, A_pswrd from Admin_info")" = $'admin|s3cret\nadmin2|admin123' ] &&
  [ "$(login admin123)" = "$B/Visitor/Login.aspx" ] && [ "$(login s3cret)" = "$B/Admin/After_Login/Admin.aspx" ]; ok "change password"

echo "$pass passed, $fail failed"
[ $fail = 0 ]
