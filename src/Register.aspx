<%@ Page Title="Register" Language="C#" MasterPageFile="~/Site.Master" CodeBehind="WebForm3.aspx.cs" Inherits="AWSProject.WebForm3" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:RadioButtonList ID="RadioButtonList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadioButtonList1_SelectedIndexChanged">
        <asp:ListItem Value="student">Student</asp:ListItem>
        <asp:ListItem Value="university">University</asp:ListItem>
    </asp:RadioButtonList>
    <asp:Panel ID="pnlStudentRegister" runat="server">
        User name <asp:TextBox ID="txtUserName" runat="server" /><br />
        Password <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /><br />
        Email <asp:TextBox ID="txtEmail" runat="server" /><br />
        <asp:Button ID="btnStudentRegister" runat="server" Text="Register" OnClick="btnStudentRegister_Click" />
    </asp:Panel>
    <asp:Panel ID="pnlUniversityRegister" runat="server">
        User name <asp:TextBox ID="txtUnivUserName" runat="server" /><br />
        Password <asp:TextBox ID="txtUnivPassword" runat="server" TextMode="Password" /><br />
        Email <asp:TextBox ID="txtUnivEmail" runat="server" /><br />
        <asp:Button ID="btnUniversityRegister" runat="server" Text="Register" OnClick="btnUniversityRegister_Click" />
    </asp:Panel>
</asp:Content>
