<%@ Control Language="C#" AutoEventWireup="true" Inherits="FreeSites" %>
<asp:Label ID="DescriptionLbl" runat="server" />
<asp:Repeater ID="FreeSitesRpt" runat="server">
    <ItemTemplate>
        <div class="FreeSite">
            <asp:HyperLink ID="HyperLink" runat="server" Visible="false" />
            <asp:ImageButton ID="ImageButton" runat="server" Visible="false" />
        </div>
    </ItemTemplate>
</asp:Repeater>
