<%@ Page Title="University Profile" Language="C#" MasterPageFile="~/Site.Master" CodeBehind="WebForm6.aspx.cs" Inherits="AWSProject.WebForm6" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:SqlDataSource ID="courses" runat="server" ConnectionString="<%$ ConnectionStrings:db %>" ProviderName="MySqlConnector" SelectCommand="SELECT cid, courseName FROM courses ORDER BY cid" />
    University name <asp:TextBox ID="txtUniversityName" runat="server" /><br />
    State <asp:TextBox ID="txtState" runat="server" /><br />
    Country <asp:TextBox ID="txtCountry" runat="server" /><br />
    Email <asp:TextBox ID="txtEmail" runat="server" /><br />
    Description <asp:TextBox ID="txtDescription" runat="server" /><br />
    Courses <asp:ListBox ID="ListBox1" runat="server" SelectionMode="Multiple" DataSourceID="courses" DataTextField="courseName" DataValueField="cid" /><br />
    <asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
    <asp:Label ID="lblStatus" runat="server" />
</asp:Content>
