<%@ Page Language="C#" Inherits="Admin_Change_Password_admin" %>
<html>
<head runat="server"><title>Change Password</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="Label1" runat="server" Text="Admin" /> <asp:Label ID="Label3" runat="server" />
<h3><asp:Label ID="Lblhdr" runat="server" Text="Change Password" /></h3>
<asp:Label ID="Label2" runat="server" Visible="false" /><br />
<asp:Label ID="LblCrntPwd" runat="server" Text="Current password" /> <asp:TextBox ID="TxtCrntPwd" runat="server" TextMode="Password" /><br />
<asp:Label ID="LblNewPwd" runat="server" Text="New password" /> <asp:TextBox ID="TxtNewPwd" runat="server" TextMode="Password" /><br />
<asp:Label ID="LblCnfrmPwd" runat="server" Text="Confirm password" /> <asp:TextBox ID="TxtCnfrmPwd" runat="server" TextMode="Password" /><br />
<asp:Label ID="Label4" runat="server" />
<asp:ImageButton ID="Ibsubmit" runat="server" AlternateText="Submit" OnClick="Ibsubmit_Click" />
<asp:ImageButton ID="Ibcancel" runat="server" AlternateText="Cancel" />
<asp:ImageButton ID="Ibreset" runat="server" AlternateText="Reset" />
</form>
</body>
</html>
