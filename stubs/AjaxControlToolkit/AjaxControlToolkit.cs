// Stand-in for the AjaxControlToolkit assembly, which no package source here serves.
// Only what the admin pages use: ToolkitScriptManager and a ModalPopupExtender whose
// panel stays hidden until its target is clicked, then shows over the page until cancelled.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : ScriptManager
    {
    }

    public class ModalPopupExtender : Control
    {
        public string TargetControlID { get; set; }
        public string PopupControlID { get; set; }
        public string CancelControlID { get; set; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            WebControl popup = (WebControl)NamingContainer.FindControl(PopupControlID);
            popup.Style["display"] = "none";
            popup.Style["position"] = "fixed";
            popup.Style["top"] = "20%";
            popup.Style["left"] = "30%";
            popup.Style["z-index"] = "100";
            popup.Style["background"] = "#fff";
            popup.Style["border"] = "1px solid #999";
            string script = String.Format(
                "(function(){{var p=document.getElementById('{0}');" +
                "document.getElementById('{1}').onclick=function(){{p.style.display='block';return false;}};" +
                "document.getElementById('{2}').onclick=function(){{p.style.display='none';return false;}};}})();",
                popup.ClientID, NamingContainer.FindControl(TargetControlID).ClientID,
                NamingContainer.FindControl(CancelControlID).ClientID);
            Page.ClientScript.RegisterStartupScript(GetType(), ClientID, script, true);
        }
    }
}
