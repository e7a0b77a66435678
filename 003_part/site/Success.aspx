<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head><title>Success</title></head>
<body>
    <a href="Counter.aspx">Counter</a>
</body>
</html>
