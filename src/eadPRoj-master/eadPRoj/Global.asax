<%@ Application Codebehind="Global.asax.cs" Inherits="eadPRoj.MvcApplication" Language="C#" %>
