/*
 * Guards an admin page built around a grid and a data source control. Label3 shows the Auid
 * session value, and a request without that value is redirected to the visitor login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Admin_Feedback_admin : System.Web.UI.Page
{
    protected Label Label1;
    protected Label Label3;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;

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
}
