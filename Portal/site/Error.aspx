<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Error.aspx.cs" Inherits="Error" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Error</title></head>
<body>
    <form id="MainForm" runat="server">
        <asp:Label ID="ErrorMsg" runat="server" />
    </form>
</body>
</html>
