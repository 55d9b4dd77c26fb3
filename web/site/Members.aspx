<%@ Page Language="C#" %>
<%@ Import Namespace="_BelvirioCore.Classes" %>
<%@ Import Namespace="_BelvirioCore.CmsDataServiceWcf" %>
<script runat="server">
    // An example members page: the website's members (user type 2) through WebUser, as a site's own pages
    // call it. The form or query value "action" picks what is done: register (username, password,
    // firstname, surname, email), login and check (username, password), logout, change (password,
    // newpassword), forgot (email: the e-mail with the reset link) and reset (guid, newpassword); without
    // one the page says who is logged in.
    private const string MemberTypes = "2";

    protected string Answer()
    {
        switch (Request["action"])
        {
            case "register":
                if (Helper.Data.belvirio_Users_SelectByEmail(Request["email"]) != null)
                {
                    return "That e-mail address is already registered.";
                }
                var member = WebUser.RegisterUser(Request["username"], Request["password"], null, Request["firstname"], Request["surname"], null, Request["email"], null, null, MemberTypes, null, null, null, null, null);
                return "Registered: " + member.Id;
            case "login":
                return WebUser.LogUserIn(Request["username"], Request["password"], MemberTypes);
            case "check":
                return WebUser.ValidateCurrentPassword(Request["username"], Request["password"], MemberTypes) ? "The password is right." : "The password is wrong.";
            case "logout":
                WebUser.LogUserOut();
                return "Logged out.";
            case "change":
                return WebUser.UpdatePassword(Request["password"], Request["newpassword"], MemberTypes) ? "Password changed." : "Password not changed.";
            case "forgot":
                if (Helper.Data.belvirio_Users_SelectByEmail(Request["email"]) == null)
                {
                    return "No member has that e-mail address.";
                }
                var found = WebUser.UserEmailFound(Request["email"]);
                var reset = Helper.Data.belvirio_Users_SelectByEmailUsername(found.Email, found.Username);
                var link = Request.Url.GetLeftPart(UriPartial.Path) + "?action=reset&guid=" + reset.PasswordGuid;
                Helper.Data.belvirio_Emailing_Insert("Reset your password", "<p>Dear " + HttpUtility.HtmlEncode(found.Firstname) + ",</p><p><a href=\"" + link + "\">Choose a new password</a></p>",
                    EmailType.HTML, DateTime.Now, found.Email, Helper.SiteEmail, false, Guid.NewGuid(), Helper.Settings.SecureEmail, Guid.NewGuid(), string.Empty);
                return "A link to reset your password has been sent to " + found.Email + ".";
            case "reset":
                var guid = new Guid(Request["guid"]);
                if (!WebUser.IsValidPasswordGuid(guid))
                {
                    return "This link is no longer valid.";
                }
                if (string.IsNullOrEmpty(Request["newpassword"]))
                {
                    return "Choose a new password.";
                }
                WebUser.UpdatePassword(guid, Request["newpassword"]);
                return "Password changed.";
        }
        return WebUser.UserId > 0 ? "Logged in as " + WebUser.Username + "." : "Not logged in.";
    }
</script>
<!DOCTYPE html>
<html>
<body>
    <p id="answer"><%: Answer() %></p>
</body>
</html>
