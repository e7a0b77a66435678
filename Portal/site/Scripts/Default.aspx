<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Default.aspx.cs" Inherits="Scripts_Default" %>
<!DOCTYPE html>
<html>
<head><title>Logout</title></head>
<body></body>
</html>
