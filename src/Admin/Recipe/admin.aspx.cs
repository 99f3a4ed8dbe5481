/*
 * Lets a signed-in admin manage records in GridView1: browse pages, edit a row in place, delete a
 * row, or add one from the des, mored and File1 form. Each handler sets bl's fields, calls one of
 * dl's selectPro, updatePro, deletePro or insertPro methods, and then rebinds through
 * fillDatalist. A picture whose extension passes IsImageFile is written to ~/rcp_image. Without
 * one, the image path comes from the URL that GridView1_RowEditing saved in ViewState.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.IO;

public class Admin_Recipe_admin : System.Web.UI.Page
{
    protected Label Label1;
    protected Label Label3;
    protected GridView GridView1;
    protected Button Button1;
    protected ImageButton CloseButton;
    protected Image i21;
    protected FileUpload File1;
    protected TextBox des;
    protected TextBox mored;
    protected Button Button2;
    protected Panel Panel1;
    protected AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
    protected AjaxControlToolkit.ModalPopupExtender i1;

    /// <summary>
    /// This page instance is created for each request, so bl starts empty every time and carries
    /// only the values set by the handler that is running.
    /// </summary>
    bal_rcp bl = new bal_rcp();
    dal_rcp dl = new dal_rcp();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without Session["Auid"] the visitor is sent to the login page. Response.Redirect stops
        // the request, so nothing is bound for it.
        if (Session["Auid"] != null)
        {
            Label3.Text = Session["Auid"].ToString();
        }
        else
        {
            Response.Redirect("~/Visitor/Login.aspx");
        }
        // Binding here only on the first request keeps the edit index and page index from being
        // reset on postbacks, because each handler rebinds itself.
        if (!IsPostBack)
        {
            fillDatalist();
        }
    }
    /// <summary>
    /// The query runs again on every call, because GridView1 needs a fresh DataSource after each
    /// postback change.
    /// </summary>
    private void fillDatalist()
    {
        this.GridView1.DataSource = dl.selectPro();
        this.GridView1.DataBind();
    }
    /// <summary>
    /// The decision rests only on the lowercased extension. "dish.PNG" gives ".png" and is
    /// accepted, while "dish" gives an empty extension and is rejected.
    /// </summary>
    private static bool IsImageFile(string fileName)
    {
        string ext = Path.GetExtension(fileName).ToLowerInvariant();
        return ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".gif" || ext == ".bmp";
    }
    protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
    {
        // The URL is captured while the row still shows its Image1, so that a later update or
        // insert without a valid upload can reuse it.
        this.ViewState["imgurl"] = ((Image)GridView1.Rows[e.NewEditIndex].FindControl("Image1")).ImageUrl;
        GridView1.EditIndex = e.NewEditIndex;
        fillDatalist();
    }
    protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        FileUpload updtfl = (FileUpload)GridView1.Rows[e.RowIndex].FindControl("FileUpload1");
        TextBox updt = (TextBox)GridView1.Rows[e.RowIndex].FindControl("TextBox1");
        TextBox updt1 = (TextBox)GridView1.Rows[e.RowIndex].FindControl("TextBox2");
        // Keys outside the Int16 range, such as 40000, make Convert.ToInt16 throw.
        bl.ID = Convert.ToInt16(GridView1.DataKeys[e.RowIndex].Value);
        if (updtfl.HasFile && IsImageFile(updtfl.FileName))
        {

            // Only the bare file name is kept, and any earlier file with that name in ~/rcp_image
            // is replaced.
            string dd = Path.GetFileName(updtfl.FileName);
            string pddimg = Server.MapPath("~/rcp_image") + "/" + dd;
            updtfl.SaveAs(pddimg);
            bl.Image = "~/rcp_image/" + dd;

        }
        else
        {
            // This needs imgurl in ViewState. If RowEditing did not run on this page, ToString
            // throws.
            bl.Image = this.ViewState["imgurl"].ToString();
        }

        bl.description = updt.Text;
        bl.mored = updt1.Text;
        dl.updatePro(bl);

        // Resetting EditIndex before the rebind returns the row to display mode.
        this.GridView1.EditIndex = -1;

        fillDatalist();
    }


    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        this.GridView1.PageIndex = e.NewPageIndex;
        fillDatalist();
    }
    protected void GridView1_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
    {
        this.GridView1.EditIndex = -1;
        fillDatalist();
    }
    protected void GridView1_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // bl is fresh for this request, so dl.deletePro gets only ID.
        bl.ID = Convert.ToInt16(GridView1.DataKeys[e.RowIndex].Value);
        dl.deletePro(bl);
        fillDatalist();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (File1.HasFile && IsImageFile(File1.FileName))
        {

            string dd = Path.GetFileName(File1.FileName);
            string pddimg = Server.MapPath("~/rcp_image") + "/" + dd;
            File1.SaveAs(pddimg);
            bl.Image = "~/rcp_image/" + dd;

        }
        else
        {
            // Convert.ToString turns a missing imgurl into an empty string. Otherwise the new
            // record gets the image of the last row opened for editing.
            bl.Image = Convert.ToString(this.ViewState["imgurl"]);
        }
        bl.description = des.Text;
        bl.mored = mored.Text;

        // After the insert the form is not cleared; des and mored keep their posted text.
        dl.insertPro(bl);
        fillDatalist();
    }
}
