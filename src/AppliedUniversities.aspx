<%@ Page Title="Applied Universities" Language="C#" MasterPageFile="~/Site.Master" CodeBehind="AppliedUniversities.aspx.cs" Inherits="AWSProject.WebForm9" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:GridView ID="GridView1" runat="server" />
</asp:Content>
