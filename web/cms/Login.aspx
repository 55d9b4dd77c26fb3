<%@ Page Language="C#" %>
<%@ Import Namespace="_BelvirioCore" %>
<%@ Register TagPrefix="belvirio" Namespace="_BelvirioCore" Assembly="_BelvirioCore" %>
<script runat="server">
    // An example of the CMS's login, as its own pages call CmsUser: a POST of user and pass logs in. Any
    // request shows the CMS user of the request's cookie and, for the node of the query's treeId, a button
    // that the user's groups' permissions let through or not (its click then alerts).
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.HttpMethod == "POST")
        {
            Answer.Text = HttpUtility.HtmlEncode(CmsUser.LogUserIn(Request.Form["user"], Request.Form["pass"]));
        }
        Signed.Text = CmsUser.CmsUserId > 0 ? HttpUtility.HtmlEncode(CmsUser.CmsUserDisplayName + " (groups " + CmsUser.UserGroupId + ")") : "none";
        long treeId;
        long.TryParse(Request.QueryString["treeId"], out treeId);
        Edit.TreeId = treeId;
    }
</script>
<!DOCTYPE html>
<html>
<body>
    <form runat="server">
        <p id="answer"><asp:Literal ID="Answer" runat="server" /></p>
        <p id="user"><asp:Literal ID="Signed" runat="server" /></p>
        <belvirio:BelvirioPermisionsLinkButton ID="Edit" ButtonType="Write" Text="Edit" runat="server" />
    </form>
</body>
</html>
