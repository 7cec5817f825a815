<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<html><body>
<% using (Html.BeginForm()) { %>
    <%: Html.ValidationSummary() %>
    <%: Html.EditorForModel() %>
    <input type="submit" value="Save" />
<% } %>
</body></html>
