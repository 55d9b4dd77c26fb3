<%@ Page Language="C#" %>
<%-- Where the CMS sends a visitor after an error (ApplicationStartCms): sends the whole window, not only the
     frame it is in, to the query's url. --%>
<!DOCTYPE html>
<html>
<head>
    <script>window.top.location.href = <%= HttpUtility.JavaScriptStringEncode(Request.QueryString["url"] ?? "/", true) %>;</script>
</head>
<body></body>
</html>
