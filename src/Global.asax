<%@ Application Inherits="shoppingwebsite.MvcApplication" %>
