<%@ Page Title="Login" Language="C#" MasterPageFile="~/Site.Master" CodeBehind="WebForm.aspx.cs" Inherits="AWSProject.WebForm2" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:RadioButtonList ID="rblLoginType" runat="server">
        <asp:ListItem Value="StudentLogin" Selected="True">Student</asp:ListItem>
        <asp:ListItem Value="UniversityLogin">University</asp:ListItem>
    </asp:RadioButtonList>
    User name <asp:TextBox ID="txtUserName" runat="server" /><br />
    Password <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /><br />
    <asp:Button ID="btnLogin" runat="server" Text="Login" OnClick="btnLogin_Click" />
    <asp:HyperLink ID="hplRegister" runat="server" Text="Register" />
</asp:Content>
