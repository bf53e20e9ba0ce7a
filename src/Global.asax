<%@ Application Inherits="GridClientBinding.MvcApplication" Language="C#" %>
