<%@ Control Language="C#" Inherits="Web.ViewSwitcher" %>
<%: CurrentView %> view | <a href="<%: SwitchUrl %>">Switch to <%: AlternateView %></a>
