<%@ Page Language="C#" MasterPageFile="~/MasterPages/LorsatroMasterPage.master" AutoEventWireup="true" CodeFile="Counter.aspx.cs" Inherits="_Counter" %>
<%@ Register TagPrefix="cysa" Namespace="CysaTra" Assembly="CysaTra" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <div><asp:Label ID="NoteLbl" runat="server" /></div>
    <cysa:Counter ID="CounterCtl" runat="server" />
    <a href="Counter.aspx?Operation=logout" onclick="window.noconfirm = confirm(gs_ConfirmLogout); return window.noconfirm;">Logout</a>
    <script type="text/javascript">window.addEventListener("pagehide", LogoutOnClose);</script>
</asp:Content>
