<%@ Application Codebehind="Global.asax.cs" Inherits="CubeServiceControlWeb.Global" Language="C#" %>
