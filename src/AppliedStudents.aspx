<%@ Page Title="Applied Students" Language="C#" MasterPageFile="~/Site.Master" CodeBehind="AppliedStudents.aspx.cs" Inherits="AWSProject.WebForm10" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:GridView ID="gvAppliedStudents" runat="server" DataKeyNames="uid,sid" OnRowCommand="gvAppliedStudents_RowCommand">
        <Columns>
            <asp:ButtonField CommandName="accept" Text="Accept" />
            <asp:ButtonField CommandName="reject" Text="Reject" />
        </Columns>
    </asp:GridView>
</asp:Content>
