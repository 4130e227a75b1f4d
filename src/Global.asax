<%@ Application Codebehind="Global.asax.cs" Inherits="Melreza.WebStore.StarterSite.Web.MvcApplication" Language="C#" %>
