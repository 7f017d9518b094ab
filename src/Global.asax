<%@ Application Inherits="Web.Global" %>
