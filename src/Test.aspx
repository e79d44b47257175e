<%@ Page Language="C#" MasterPageFile="~/Site.Master" CodeBehind="Test.aspx.cs" Inherits="AWSProject.Test" %>
