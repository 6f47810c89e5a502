<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h2>About</h2></asp:Content>
