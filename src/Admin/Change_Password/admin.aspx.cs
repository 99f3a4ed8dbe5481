/*
 * Lets a signed-in admin change their password. Page_Load shows the admin id from the Auid session
 * value, or redirects to login when that value is missing. The submit click then runs one
 * parameterized SQLite update keyed on that id and the typed current password, and reports the
 * result from the affected row count.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Configuration;
using Mono.Data.Sqlite;
public class Admin_Change_Password_admin : System.Web.UI.Page
{
    protected Label Label1;
    protected Label Label3;
    protected Label Lblhdr;
    protected Label LblCrntPwd;
    protected TextBox TxtCrntPwd;
    protected Label Label2;
    protected Label LblNewPwd;
    protected TextBox TxtNewPwd;
    protected Label LblCnfrmPwd;
    protected TextBox TxtCnfrmPwd;
    protected Label Label4;
    protected ImageButton Ibsubmit;
    protected ImageButton Ibcancel;
    protected ImageButton Ibreset;

    /// <summary>
    /// Each page instance gets one connection, built from the Healthcare connection string. The
    /// click handler opens and closes it around its single command.
    /// </summary>
    SqliteConnection cn = new SqliteConnection(ConfigurationManager.ConnectionStrings["Healthcare"].ConnectionString);
        
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["Auid"] != null)
        {
            Label3.Text = Session["Auid"].ToString();
        }
        else
        {
            Response.Redirect("~/Visitor/Login.aspx");
        }
    }
    protected void Ibsubmit_Click(object sender, ImageClickEventArgs e)
    {
        cn.Open();
        SqliteCommand cmd;
        // Matching on both A_uid and the current password means a wrong current password updates
        // zero rows rather than raising an error.
        cmd = new SqliteCommand("update Admin_info set A_pswrd=@newPwd where A_pswrd=@crntPwd and A_uid=@uid", cn);
        cmd.Parameters.AddWithValue("@newPwd", TxtNewPwd.Text);
        cmd.Parameters.AddWithValue("@crntPwd", TxtCrntPwd.Text);
        cmd.Parameters.AddWithValue("@uid", Session["Auid"].ToString());
        int changed = cmd.ExecuteNonQuery();
        cn.Close();
        Label2.Visible = true;
        // For example, a correct current password updates 1 row and shows the success text, while
        // a wrong one returns 0 and shows the error text.
        Label2.Text = changed > 0 ? "Password Changed Sucessfully...." : "Current password is wrong";
    }
}
