<%@ Application Inherits="BraraVia.MvcApplication" Language="C#" %>
