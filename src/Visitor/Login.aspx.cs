/*
 * Checks the entered id and password against Admin_info with a parameterised count query. A match
 * stores the id in Session["Auid"] and redirects to the admin page; otherwise an error message is
 * shown.
 */
using System;
using System.Configuration;
using System.Web.UI.WebControls;
using Mono.Data.Sqlite;

public class Visitor_Login : System.Web.UI.Page
{
    protected Label LblMsg;
    protected TextBox TxtUid;
    protected TextBox TxtPwd;
    protected Button Btnlogin;

    SqliteConnection cn = new SqliteConnection(ConfigurationManager.ConnectionStrings["Healthcare"].ConnectionString);

    protected void Btnlogin_Click(object sender, EventArgs e)
    {
        cn.Open();
        SqliteCommand cmd;
        cmd = new SqliteCommand("select count(*) from Admin_info where A_uid=@uid and A_pswrd=@pwd", cn);
        cmd.Parameters.AddWithValue("@uid", TxtUid.Text);
        cmd.Parameters.AddWithValue("@pwd", TxtPwd.Text);
        int found = Convert.ToInt32(cmd.ExecuteScalar());
        cn.Close();
        // Any count above zero is a match, so several matching rows still log in.
        if (found > 0)
        {
            Session["Auid"] = TxtUid.Text;
            Response.Redirect("~/Admin/After_Login/Admin.aspx");
        }
        else
        {
            LblMsg.Text = "Wrong admin id or password";
        }
    }
}
