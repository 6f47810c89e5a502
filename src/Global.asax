<%@ Application Inherits="MenuBindToSiteMap.MvcApplication" %>
