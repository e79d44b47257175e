<%@ Page Title="Student" Language="C#" MasterPageFile="~/Site.Master" CodeBehind="WebForm1.aspx.cs" Inherits="AWSProject.WebForm1" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Welcome <asp:Label ID="lblUser" runat="server" /></h2>
    <asp:Menu ID="Menu" runat="server" OnMenuItemClick="Menu_MenuItemClick">
        <Items>
            <asp:MenuItem Text="Edit Profile" Value="editProfile" />
            <asp:MenuItem Text="Applied Universities" Value="appliedUniversities" />
            <asp:MenuItem Text="Search Universities" Value="search" />
        </Items>
    </asp:Menu>
    First name: <asp:Label ID="lblFirstName" runat="server" /><br />
    Last name: <asp:Label ID="lblLastName" runat="server" /><br />
    Email: <asp:Label ID="lblEmailId" runat="server" /><br />
    GRE: <asp:Label ID="lblGRE" runat="server" /><br />
    TOEFL: <asp:Label ID="lblTOEFL" runat="server" /><br />
    University: <asp:Label ID="lblUniversity" runat="server" />
</asp:Content>
