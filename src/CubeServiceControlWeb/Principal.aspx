<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Principal.aspx.cs" Inherits="CubeServiceControlWeb.Principal" %>

<!DOCTYPE html>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>CubeServiceControl - Arquivos</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="nome"
            DataSourceID="SqlCubeServiceControl" OnRowCommand="GridView1_RowCommand">
            <Columns>
                <asp:ButtonField CommandName="Alterar" Text="CheckOut / CheckIn" />
                <asp:BoundField DataField="nome" HeaderText="Arquivo" />
                <asp:BoundField DataField="status" HeaderText="Status" />
                <asp:BoundField DataField="usuario" HeaderText="Usuário" />
            </Columns>
        </asp:GridView>
        <asp:SqlDataSource ID="SqlCubeServiceControl" runat="server"
            ConnectionString="<%$ ConnectionStrings:CubeServiceControl %>"
            ProviderName="<%$ ConnectionStrings:CubeServiceControl.ProviderName %>"
            SelectCommand="SELECT nome, status, usuario FROM arquivos ORDER BY nome"
            InsertCommand="INSERT INTO arquivos (nome) VALUES (@nome) ON CONFLICT DO NOTHING"
            UpdateCommand="UPDATE arquivos SET status = @status, usuario = @usuario WHERE nome = @nome">
            <InsertParameters>
                <asp:Parameter Name="nome" />
            </InsertParameters>
            <UpdateParameters>
                <asp:Parameter Name="status" />
                <asp:Parameter Name="usuario" />
                <asp:Parameter Name="nome" />
            </UpdateParameters>
        </asp:SqlDataSource>
    </form>
</body>
</html>
