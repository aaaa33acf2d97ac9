<%@ Application Codebehind="Global.asax.cs" Inherits="CybeTo.Api.WebApiApplication" Language="C#" %>
