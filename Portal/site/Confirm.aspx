<%@ Page Language="C#" MasterPageFile="~/MasterPages/LorsatroMasterPage.master" AutoEventWireup="true" CodeFile="Confirm.aspx.cs" Inherits="Confirm" %>
<%@ Register TagPrefix="cysa" Namespace="CysaTra" Assembly="CysaTra" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1><asp:Label ID="ConfirmLbl" runat="server" /></h1>
    <p><asp:Label ID="DescriptionLbl" runat="server" /></p>
    <table>
        <tr><td><asp:Label ID="AmountLbl" runat="server" /></td><td id="AmountTd" runat="server"></td></tr>
        <tr><td><asp:Label ID="CodeLbl" runat="server" /></td><td id="CodeTd" runat="server"></td></tr>
    </table>
    <cysa:SiteCafeButton ID="ConfirmBtn" runat="server" />
</asp:Content>
