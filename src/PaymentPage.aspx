<%@ Page Title="Payment" Language="C#" MasterPageFile="~/Site.Master" CodeBehind="Payment.aspx.cs" Inherits="AWSProject.WebForm8" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <asp:GridView ID="GridView1" runat="server" />
    Total fee: <asp:Label ID="lblCost" runat="server" /><br />
    <asp:Button ID="Button1" runat="server" Text="Checkout" OnClick="Button1_Click" />
    <asp:Panel ID="Panel1" runat="server">
        <asp:Button ID="btnPay" runat="server" Text="Pay" OnClick="btnPay_Click" />
        <asp:Label ID="lblStatus" runat="server" />
    </asp:Panel>
</asp:Content>
