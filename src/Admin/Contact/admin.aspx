<%@ Page Language="C#" Inherits="Admin_Contact_admin" %>
<html>
<head runat="server"><title>Contact</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="Label1" runat="server" Text="Contact - admin" /> <asp:Label ID="Label3" runat="server" />
<asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" />
<asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:Healthcare %>"
 ProviderName="<%$ ConnectionStrings:Healthcare.ProviderName %>" SelectCommand="select * from contact" />
</form>
</body>
</html>
