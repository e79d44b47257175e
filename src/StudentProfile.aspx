<%@ Page Title="Student Profile" Language="C#" MasterPageFile="~/Site.Master" CodeBehind="WebForm4.aspx.cs" Inherits="AWSProject.WebForm4" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    First name <asp:TextBox ID="txtFirstName" runat="server" /><br />
    Last name <asp:TextBox ID="txtLastName" runat="server" /><br />
    Email <asp:TextBox ID="txtEmail" runat="server" /><br />
    GRE <asp:TextBox ID="txtGRE" runat="server" /><br />
    TOEFL <asp:TextBox ID="txtTOEFL" runat="server" /><br />
    University <asp:TextBox ID="txtUniversity" runat="server" /><br />
    <asp:Button ID="btnSubmit" runat="server" Text="Submit" OnClick="btnSubmit_Click" />
    <asp:Label ID="lblStatus" runat="server" />
</asp:Content>
