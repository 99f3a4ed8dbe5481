<%@ Page Language="C#" Inherits="Admin_Recipe_admin" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<html>
<head runat="server"><title>Recipe</title></head>
<body>
<form id="form1" runat="server" enctype="multipart/form-data">
<cc1:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
<asp:Label ID="Label1" runat="server" Text="Recipe - admin" /> <asp:Label ID="Label3" runat="server" />
<asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" DataKeyNames="ID" AllowPaging="true"
 OnRowEditing="GridView1_RowEditing" OnRowUpdating="GridView1_RowUpdating" OnRowCancelingEdit="GridView1_RowCancelingEdit"
 OnRowDeleting="GridView1_RowDeleting" OnPageIndexChanging="GridView1_PageIndexChanging">
<Columns>
<asp:CommandField ShowEditButton="true" ShowDeleteButton="true" />
<asp:TemplateField HeaderText="Picture">
<ItemTemplate><asp:Image ID="Image1" runat="server" ImageUrl='<%# Eval("Image") %>' Width="100" /></ItemTemplate>
<EditItemTemplate><asp:FileUpload ID="FileUpload1" runat="server" /></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="Description">
<ItemTemplate><%# Eval("description") %></ItemTemplate>
<EditItemTemplate><asp:TextBox ID="TextBox1" runat="server" Text='<%# Eval("description") %>' /></EditItemTemplate>
</asp:TemplateField>
<asp:TemplateField HeaderText="More details">
<ItemTemplate><%# Eval("mored") %></ItemTemplate>
<EditItemTemplate><asp:TextBox ID="TextBox2" runat="server" Text='<%# Eval("mored") %>' /></EditItemTemplate>
</asp:TemplateField>
</Columns>
</asp:GridView>
<asp:Button ID="Button1" runat="server" Text="Add" />
<asp:Panel ID="Panel1" runat="server">
<asp:ImageButton ID="CloseButton" runat="server" AlternateText="Close" />
<asp:Image ID="i21" runat="server" AlternateText="Picture" />
<asp:FileUpload ID="File1" runat="server" />
Description <asp:TextBox ID="des" runat="server" />
More details <asp:TextBox ID="mored" runat="server" />
<asp:Button ID="Button2" runat="server" Text="Save" OnClick="Button2_Click" />
</asp:Panel>
<cc1:ModalPopupExtender ID="i1" runat="server" TargetControlID="Button1" PopupControlID="Panel1" CancelControlID="CloseButton" />
</form>
</body>
</html>
