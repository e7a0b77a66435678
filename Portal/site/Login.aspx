<%@ Page Language="C#" MasterPageFile="~/MasterPages/LorsatroMasterPage.master" AutoEventWireup="true" CodeFile="Login.aspx.cs" Inherits="_Login" %>
<%@ Register TagPrefix="cysa" Namespace="CysaTra" Assembly="CysaTra" %>
<%@ Register TagPrefix="uc" TagName="FreeSites" Src="~/FreeSites.ascx" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <div id="LoginContainer" runat="server" class="LoginContainer">
        <asp:Image ID="LogoImg" runat="server" />
        <h1><asp:Label ID="TitleLbl" runat="server" /></h1>
        <div><asp:Label ID="PriceLbl" runat="server" /></div>
        <noscript><div id="NoScriptDiv" runat="server"></div></noscript>
        <cysa:LoginBox ID="LoginBox" runat="server" ErrorControlId="ErrorLbl" />
        <div id="TouBox" runat="server" class="TouBox"></div>
    </div>
</asp:Content>
<asp:Content ContentPlaceHolderID="MiddleContent" runat="server">
    <div id="MiddleContent" runat="server" class="FreeSites">
        <asp:Label ID="FreeSitesLbl" runat="server" />
        <uc:FreeSites ID="FreeSitesCtl" runat="server" />
    </div>
    <div id="ErrorDiv" runat="server"><span id="ErrorLbl" runat="server"></span></div>
    <div id="TermsAndConditionsBoxDiv" class="TermsBox" style="display: none;">
        <div id="TOUDescriptionDiv"><a href="#" onclick="ShowTOU(false, false); return false;">X</a></div>
        <div id="TOUTextDiv" class="TermsText"></div>
    </div>
</asp:Content>
