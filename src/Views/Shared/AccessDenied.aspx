<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h2>Access denied</h2></asp:Content>
