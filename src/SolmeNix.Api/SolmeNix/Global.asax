<%@ Application Codebehind="Global.asax.cs" Inherits="SolmeNix.WebApiApplication" Language="C#" %>
