<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="CubeServiceControlWeb.Login" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>CubeServiceControl - Login</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Image ID="Image1" runat="server" ImageUrl="~/Imagens/logo.png" AlternateText="CubeServiceControl" /><br />
        <asp:Label ID="userLbl" runat="server" Text="Usuário:" AssociatedControlID="userTxt" />
        <asp:TextBox ID="userTxt" runat="server" /><br />
        <asp:Label ID="passLbl" runat="server" Text="Senha:" AssociatedControlID="passTxt" />
        <asp:TextBox ID="passTxt" runat="server" TextMode="Password" />
    </form>
</body>
</html>
