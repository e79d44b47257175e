<%@ Page Title="Search Universities" Language="C#" MasterPageFile="~/Site.Master" CodeBehind="SearchUniversities.aspx.cs" Inherits="AWSProject.WebForm7" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:SqlDataSource ID="names" runat="server" ConnectionString="<%$ ConnectionStrings:db %>" ProviderName="MySqlConnector" SelectCommand="SELECT DISTINCT name FROM users WHERE loginType=1 AND name!=''" />
    <asp:SqlDataSource ID="states" runat="server" ConnectionString="<%$ ConnectionStrings:db %>" ProviderName="MySqlConnector" SelectCommand="SELECT DISTINCT state FROM users WHERE loginType=1 AND state!=''" />
    <asp:SqlDataSource ID="countries" runat="server" ConnectionString="<%$ ConnectionStrings:db %>" ProviderName="MySqlConnector" SelectCommand="SELECT DISTINCT country FROM users WHERE loginType=1 AND country!=''" />
    <asp:SqlDataSource ID="courses" runat="server" ConnectionString="<%$ ConnectionStrings:db %>" ProviderName="MySqlConnector" SelectCommand="SELECT courseName FROM courses ORDER BY cid" />
    University <asp:DropDownList ID="ddlUniversityName" runat="server" DataSourceID="names" DataTextField="name" AppendDataBoundItems="true">
        <asp:ListItem Value="">--Select--</asp:ListItem>
    </asp:DropDownList>
    State <asp:DropDownList ID="ddlState" runat="server" DataSourceID="states" DataTextField="state" AppendDataBoundItems="true">
        <asp:ListItem Value="">--Select--</asp:ListItem>
    </asp:DropDownList>
    Country <asp:DropDownList ID="ddlCountry" runat="server" DataSourceID="countries" DataTextField="country" AppendDataBoundItems="true">
        <asp:ListItem Value="">--Select--</asp:ListItem>
    </asp:DropDownList>
    <asp:CheckBoxList ID="cblCourses" runat="server" DataSourceID="courses" DataTextField="courseName" />
    <asp:Button ID="btnSearch" runat="server" Text="Search" OnClick="btnSearch_Click" />
    <asp:GridView ID="gvUniversities" runat="server" DataKeyNames="uid,cid" OnRowCommand="gvUniversities_RowCommand" OnSelectedIndexChanged="gvUniversities_SelectedIndexChanged">
        <Columns>
            <asp:ButtonField CommandName="Cart" Text="Add to cart" />
        </Columns>
    </asp:GridView>
    Items in cart: <asp:Label ID="lblNoOfItems" runat="server" />
    <asp:HyperLink ID="hlShopping" runat="server" Text="Go to cart" />
</asp:Content>
