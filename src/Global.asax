<%@ Application Inherits="flottapi.MvcApplication" %>
