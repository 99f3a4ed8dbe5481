<%@ Page Language="C#" Inherits="Admin_After_Login_Admin" %>
<html>
<head runat="server"><title>Admin</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="Label1" runat="server" Text="Welcome" /> <asp:Label ID="Label2" runat="server" />
<ul>
<li><a href="../Change_Password/admin.aspx">Change password</a></li>
<li><a href="../Contact/admin.aspx">Contact messages</a></li>
<li><a href="../Feedback/admin.aspx">Feedback</a></li>
<li><a href="../Exercise/admin.aspx">Exercises</a></li>
<li><a href="../Recipe/admin.aspx">Recipes</a></li>
<li><a href="../Tips/admin.aspx">Tips</a></li>
</ul>
</form>
</body>
</html>
