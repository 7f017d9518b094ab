<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="Web.Account.Login" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:Login ID="LoginUser" runat="server" OnAuthenticate="LoginUser_Authenticate" />
</asp:Content>
