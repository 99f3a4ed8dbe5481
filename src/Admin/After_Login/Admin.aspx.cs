/*
 * Puts the signed-in admin's id from the session on the landing page, or sends a request with no
 * Auid session value to the visitor login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Admin_After_Login_Admin : System.Web.UI.Page
{
    protected Label Label1;
    protected Label Label2;

    protected void Page_Load(object sender, EventArgs e)
    {
        // A null Auid means no admin login, so the label stays unset.
        if (Session["Auid"] != null)
        {
            Label2.Text = Session["Auid"].ToString();
        }
        else
        {
            Response.Redirect("~/Visitor/Login.aspx");
        }
    }
}
