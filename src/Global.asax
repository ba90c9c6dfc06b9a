<%@ Application Inherits="Obnodex.VSGallery.Web.MvcApplication" Language="C#" %>
