#!/bin/bash
# Builds the site, creates its database where missing and serves it with
# mono-fastcgi-server4 behind nginx on http://127.0.0.1:$PORT/ (PORT defaults to 8080).
set -e
cd "$(dirname "$0")"
SITE=$(realpath "${SITE:-src}") PORT=${PORT:-8080} RUN=$(mktemp -d)
dotnet build src/Healthcare.csproj -nologo -v q
mkdir -p "$SITE/exercise" "$SITE/rcp_image"
[ -f "$SITE/App_Data/Healthcare.db" ] || sqlite3 "$SITE/App_Data/Healthcare.db" < src/App_Data/Healthcare.sql
cat > "$RUN/nginx.conf" <<CONF
user root; daemon off; pid $RUN/nginx.pid; error_log stderr;
events {}
http {
  access_log off; client_max_body_size 4m; client_body_temp_path $RUN; fastcgi_temp_path $RUN;
  server {
    listen 127.0.0.1:$PORT;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME $SITE\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$((PORT + 1));
    }
  }
}
CONF
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$RUN"' EXIT
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$((PORT + 1)) &
nginx -c "$RUN/nginx.conf" &
echo "Open http://127.0.0.1:$PORT/Visitor/Login.aspx"
wait
