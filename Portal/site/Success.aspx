<%@ Page Language="C#" MasterPageFile="~/MasterPages/LorsatroMasterPage.master" AutoEventWireup="true" CodeFile="Success.aspx.cs" Inherits="Success" Title="Success" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <div><a href="Counter.aspx" target="Counter">Counter</a></div>
    <div><asp:HyperLink ID="OrigUrlLnk" runat="server" /></div>
</asp:Content>
