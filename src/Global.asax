<%@ Application Language="C#" Inherits="WebApplication3.Global" %>
