<%@ Application Language="C#" %>
<%@ Import Namespace="_BelvirioCore.Classes" %>
<%@ Import Namespace="_BelvirioCore.Services" %>
<script runat="server">
    // The CMS reads its settings and its data context from the container, which ApplicationStartCms
    // needs set up before it starts.
    void Application_Start(object sender, EventArgs e)
    {
        Helper.SetupDependencyInjection(true, new GlobalOptions());
    }

    // On .NET Framework the request's cookies hold the session cookie that the session module adds for a new
    // session; Mono's System.Web leaves it out of them until the browser sends it back.
    void Session_Start(object sender, EventArgs e)
    {
        Request.Cookies.Set(new HttpCookie("ASP.NET_SessionId", Session.SessionID));
    }
</script>
