/*
 * Lets a signed-in admin list, page, edit, delete and add records through GridView1 and a separate
 * add form, using dl's selectPro1, updatePro1, deletePro1 and insertPro1. Each handler fills bl,
 * makes one dl call, then rebinds the grid through fillDatalist. A picture with an allowed
 * extension is saved under ~/exercise and its app-relative path is stored. Otherwise the image URL
 * that RowEditing put in ViewState is used, so editing a row must start before its update.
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

public class Admin_Exercise_admin : System.Web.UI.Page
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
    /// bl belongs to this page instance, so it is new on every request and holds only what the
    /// current handler sets before its dl call.
    /// </summary>
    t_bal bl = new t_bal();
    t_dal dl = new t_dal();
    protected void Page_Load(object sender, EventArgs e)
    {
        // A request without Session["Auid"] goes to the login page. Response.Redirect ends the
        // response there, so the grid is not bound for that request.
        if (Session["Auid"] != null)
        {
            Label3.Text = Session["Auid"].ToString();
        }
        else
        {
            Response.Redirect("~/Visitor/Login.aspx");
        }
        // The grid is bound only on the first request, so edit and paging postbacks are not
        // overwritten here. Those handlers rebind for themselves.
        if (!IsPostBack)
        {
            fillDatalist();
        }
    }
    /// <summary>
    /// The grid keeps no DataSource across postbacks, so every change that affects the display
    /// calls this method to query selectPro1 again.
    /// </summary>
    private void fillDatalist()
    {
        this.GridView1.DataSource = dl.selectPro1();
        this.GridView1.DataBind();
    }
    /// <summary>
    /// Only the extension is checked, and case is ignored. "Photo.JPG" gives ".jpg" and passes,
    /// while a name with no extension gives an empty extension and fails.
    /// </summary>
    private static bool IsImageFile(string fileName)
    {
        string ext = Path.GetExtension(fileName).ToLowerInvariant();
        return ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".gif" || ext == ".bmp";
    }
    protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
    {
        // The row's current image URL is stored before the grid re-renders in edit mode.
        // RowUpdating and Button2_Click fall back to it when no valid picture is uploaded.
        this.ViewState["imgurl"] = ((Image)GridView1.Rows[e.NewEditIndex].FindControl("Image1")).ImageUrl;
        GridView1.EditIndex = e.NewEditIndex;
        fillDatalist();
    }
    protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
    {
        FileUpload updtfl = (FileUpload)GridView1.Rows[e.RowIndex].FindControl("FileUpload1");
        TextBox updt = (TextBox)GridView1.Rows[e.RowIndex].FindControl("TextBox1");
        TextBox updt1 = (TextBox)GridView1.Rows[e.RowIndex].FindControl("TextBox2");
        // Convert.ToInt16 throws an OverflowException for key values above 32767.
        bl.e_ID = Convert.ToInt16(GridView1.DataKeys[e.RowIndex].Value);
        if (updtfl.HasFile && IsImageFile(updtfl.FileName))
        {

            // GetFileName removes any client folder part. An existing file with the same name in
            // ~/exercise is overwritten.
            string dd = Path.GetFileName(updtfl.FileName);
            string pddimg = Server.MapPath("~/exercise") + "/" + dd;
            updtfl.SaveAs(pddimg);
            bl.e_Image = "~/exercise/" + dd;

        }
        else
        {
            // ToString throws if RowEditing never stored imgurl in this page's ViewState.
            bl.e_Image = this.ViewState["imgurl"].ToString();
        }

        bl.e_Description = updt.Text;
        bl.e_Mored = updt1.Text;
        dl.updatePro1(bl);

        // Edit mode is cleared before the rebind, so the updated row comes back read-only.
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
        // The row is deleted by its key alone, because e_ID is the only value set on the fresh bl.
        bl.e_ID = Convert.ToInt16(GridView1.DataKeys[e.RowIndex].Value);
        dl.deletePro1(bl);
        fillDatalist();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (File1.HasFile && IsImageFile(File1.FileName))
        {

            string dd = Path.GetFileName(File1.FileName);
            string pddimg = Server.MapPath("~/exercise") + "/" + dd;
            File1.SaveAs(pddimg);
            bl.e_Image = "~/exercise/" + dd;

        }
        else
        {
            // If imgurl was never stored, Convert.ToString gives an empty string. Without a valid
            // upload, the new record's image is therefore empty or is the image of the last row
            // opened for editing.
            bl.e_Image = Convert.ToString(this.ViewState["imgurl"]);
        }

        bl.e_Description = des.Text;
        bl.e_Mored = mored.Text;

        // The grid is rebound after the insert, but des and mored keep their posted text.
        dl.insertPro1(bl);
        fillDatalist();
       
    }
}
