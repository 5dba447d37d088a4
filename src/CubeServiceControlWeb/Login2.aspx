<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login2.aspx.cs" Inherits="CubeServiceControlWeb.Login2" ValidateRequest="false" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>CubeServiceControl - Login</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="tituloLbl" runat="server" Text="CubeServiceControl" Font-Size="X-Large" /><br />
        <asp:Label ID="subTituloLbl" runat="server" Text="Controle de CheckOut e CheckIn de arquivos" /><br />
        <asp:Image ID="Image1" runat="server" ImageUrl="~/Imagens/logo.png" AlternateText="CubeServiceControl" /><br />
        <asp:Label ID="userLbl" runat="server" Text="Usuário:" AssociatedControlID="userTxt" />
        <asp:TextBox ID="userTxt" runat="server" /><br />
        <asp:Label ID="passLbl" runat="server" Text="Senha:" AssociatedControlID="passTxt" />
        <asp:TextBox ID="passTxt" runat="server" TextMode="Password" /><br />
        <asp:Button ID="enterBtn" runat="server" Text="Entrar" OnClick="enterBtn_Click" />
        <asp:Label ID="resultadoLbl" runat="server" ForeColor="Red" />
    </form>
</body>
</html>
