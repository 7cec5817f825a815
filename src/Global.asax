<%@ Application Inherits="DateTimePickerTest.MvcApplication" %>
