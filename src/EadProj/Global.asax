<%@ Application Codebehind="Global.asax.cs" Inherits="EadProj.MvcApplication" Language="C#" %>
