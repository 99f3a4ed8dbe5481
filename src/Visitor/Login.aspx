<%@ Page Language="C#" Inherits="Visitor_Login" %>
<html>
<head runat="server"><title>Login</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="LblMsg" runat="server" /><br />
Admin id <asp:TextBox ID="TxtUid" runat="server" /><br />
Password <asp:TextBox ID="TxtPwd" runat="server" TextMode="Password" /><br />
<asp:Button ID="Btnlogin" runat="server" Text="Login" OnClick="Btnlogin_Click" />
</form>
</body>
</html>
