<%@ Page Language="C#" MasterPageFile="~/MasterPages/LorsatroMasterPage.master" AutoEventWireup="true" CodeFile="Stats.aspx.cs" Inherits="Stats" %>
<%@ Register TagPrefix="cysa" Namespace="CysaTra" Assembly="CysaTra" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1><asp:Label ID="TitleLbl" runat="server" /></h1>
    <asp:Repeater ID="ClientsRpt" runat="server" OnItemDataBound="ClientsRpt_OnItemDataBound" OnItemCommand="ClientsRpt_OnItemCommand">
        <ItemTemplate>
            <table id="InfoTbl" runat="server" class="InfoTbl">
                <tr>
                    <td id="IPAddressTd" runat="server"><%# ((Client)Container.DataItem).IpAsString %></td>
                    <td id="MACAddressTd" runat="server"><%# ((Client)Container.DataItem).UserMAC %></td>
                    <td id="BrowserTd" runat="server"><%# ((Client)Container.DataItem).Session == null ? "" : ((Client)Container.DataItem).Session["Browser"] %></td>
                    <td id="CodeTd" runat="server"><%# ((Client)Container.DataItem).Code %></td>
                    <td id="CreditTd" runat="server"><%# ((Client)Container.DataItem).CreditAsString %></td>
                    <td id="TimeLeftTd" runat="server"><%# ((Client)Container.DataItem).TimeLeft.ToString("HH:mm:ss") %></td>
                    <td id="ActionTd" runat="server"><cysa:SCButton ID="DisconnectBtn" runat="server" Text="Disconnect" CommandName="Disconnect" CommandArgument='<%# ((Client)Container.DataItem).HashCode.ToString() %>' /></td>
                </tr>
            </table>
        </ItemTemplate>
    </asp:Repeater>
    <div id="InfoDiv" runat="server"></div>
    <cysa:SCButton ID="BlockBtn" runat="server" Text="Block all" TitleWidth="80" OnClick="BlockBtn_OnClick" />
    <cysa:SCButton ID="AllowBtn" runat="server" Text="Allow all" TitleWidth="80" OnClick="AllowBtn_OnClick" />
</asp:Content>
