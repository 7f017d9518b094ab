<%@ Page Title="Informe resumen MI" Language="C#" MasterPageFile="~/Site.Master" Inherits="Web._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Button runat="server" Text="Generar informes" OnClick="Unnamed_Click" />
    <asp:Panel ID="panel" runat="server" />
</asp:Content>
