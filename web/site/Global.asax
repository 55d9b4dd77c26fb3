<%@ Application Language="C#" %>
<%@ Import Namespace="_BelvirioCore.Services" %>
<script runat="server">
    // Init, not Application_Start: the start-up service wires its events to each pooled application.
    public override void Init()
    {
        base.Init();
        this.SetupBelvirio();
    }
</script>
