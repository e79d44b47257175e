<%@ Page Title="University" Language="C#" MasterPageFile="~/Site.Master" CodeBehind="WebForm5.aspx.cs" Inherits="AWSProject.WebForm5" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2><asp:Label ID="lblUniversityName" runat="server" /></h2>
    <asp:Menu ID="menu" runat="server" OnMenuItemClick="Menu1_MenuItemClick">
        <Items>
            <asp:MenuItem Text="Edit Profile" Value="editProfile" />
            <asp:MenuItem Text="Applied Students" Value="appliedStudents" />
        </Items>
    </asp:Menu>
    Name: <asp:Label ID="lblName" runat="server" /><br />
    State: <asp:Label ID="lblState" runat="server" /><br />
    Country: <asp:Label ID="lblCountry" runat="server" /><br />
    Description: <asp:Label ID="lblDescription" runat="server" /><br />
    Website: <asp:Label ID="lblWebsite" runat="server" /><br />
    Courses: <asp:Label ID="lblCourses" runat="server" />
</asp:Content>
