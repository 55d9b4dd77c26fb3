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
</script>
