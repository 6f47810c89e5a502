<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server"><h2>About 2</h2></asp:Content>
