/*
 * Posts forms to the members page and to the CMS login with cookies given by hand, then reads the
 * page's answer paragraph. It also checks the rows the site writes: users with their types and
 * sites, e-mails in the Emailing table and login times. A random run number in each test instance
 * keeps usernames, e-mail addresses and the group name apart from other runs. E7 follows members
 * through registering, password checks, a login, logging out and a reset by an e-mailed link; B2
 * creates CMS users in a group with rights on tree node 3 and logs them in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using _BelvirioCore.Classes;
using Xunit;

namespace Belvirio.Tests
{
    // Jobs E7 (site members, through the example page web/site/Members.aspx) and B2 (CMS users, through the
    // example login web/cms/Login.aspx) as ./start serves them. Both cookies, the member's and the CMS
    // user's, are encrypted with the key of HelperInternalInstance.GetEncryptionKeyAndIv, whose constants are
    // withheld: making it stops at HelperInternalInstance.cs:1307 (String.Remove, ArgumentOutOfRangeException).
    [Collection("Programs")]
    public class UserTests
    {
        private const string Members = ProgramsFixture.SiteUrl + "/Members.aspx";
        private const string Login = ProgramsFixture.CmsUrl + "/Login.aspx?treeId=3";
        /// <summary>
        /// One fixed session cookie that every B2 request sends, so the login page sees the same
        /// session each time.
        /// </summary>
        private const string Session = "ASP.NET_SessionId=usertestssession000000001";
        private readonly ProgramsFixture _programs;
        /// <summary>
        /// An eight-digit number made once for each test instance.
        /// </summary>
        private readonly string _run = new Random().Next(10000000, 99999999).ToString();

        public UserTests(ProgramsFixture programs)
        {
            _programs = programs;
        }

        [Fact]
        public void E7_AMemberRegistersLogsInAndOutAndResetsThePassword()
        {
            foreach (var name in new[] { "mia", "ned" })
            {
                // The form is given as name and value in turn.
                var answer = Answer(Members, null, "action", "register", "username", name + _run, "password", name + "-first", "firstname", name, "surname", "Moss", "email", name + _run + "@mail.example");
                // The answer is the new member's id after "Registered: ".
                var id = long.Parse(answer.Replace("Registered: ", string.Empty));
                // The count checks that the member has user type 2 and site 1, and that the stored
                // password is not the plain one entered.
                Assert.Equal(1L, _programs.Scalar("SELECT count(*) FROM \"Users\" u JOIN \"UsersToUserType\" t ON t.\"UserId\" = u.\"Id\" AND t.\"UserTypeId\" = 2 " +
                    "JOIN \"UsersToSite\" s ON s.\"UserId\" = u.\"Id\" AND s.\"SiteId\" = 1 WHERE u.\"Id\" = @p0 AND u.\"Username\" = @p1 AND u.\"Password\" <> @p2", id, name + _run, name + "-first"));
                Assert.Equal("The password is right.", Answer(Members, null, "action", "check", "username", name + _run, "password", name + "-first"));
            }
            var mia = "mia" + _run;
            // The address in capitals is still refused, so e-mail addresses are compared without
            // regard to case.
            Assert.Equal("That e-mail address is already registered.", Answer(Members, null, "action", "register", "username", "other" + _run, "password", "x", "email", mia.ToUpper() + "@mail.example"));
            Assert.Equal("The password is wrong.", Answer(Members, null, "action", "check", "username", mia, "password", "wrong"));
            Assert.Equal("Incorrect Username or Password!", Answer(Members, null, "action", "login", "username", mia, "password", "wrong"));

            // The right password is accepted, and then the member's cookie cannot be made: the error goes to
            // support through the site's error handler.
            const string keyError = "SELECT count(*) FROM \"Emailing\" WHERE \"Subject\" = 'BelvirioCms Error' AND \"Content\" LIKE '%System.ArgumentOutOfRangeException: startIndex must be less than length of string.%" +
                "at _BelvirioCore.Classes.HelperInternalInstance.GetEncryptionKeyAndIv %at _BelvirioCore.Classes.WebUser.LogUserIn %'";
            // The error e-mails are counted before the login, so the check below looks for exactly
            // one more.
            var keyErrors = (long)_programs.Scalar(keyError);
            _programs.Get(ProgramsFixture.SiteUrl + "/server-error-handler/");
            var login = Post(Members, null, "action", "login", "username", mia, "password", "mia-first");
            // The response is the redirect itself, read from its Location header.
            Assert.Equal("/server-error-handler/", login.Headers.Location.OriginalString);
            // LastLoggedIn is set, so the password was accepted before the cookie step.
            Assert.IsType<DateTime>(_programs.Scalar("SELECT \"LastLoggedIn\" FROM \"Users\" WHERE \"Username\" = @p0", mia));
            // The handler the login redirected to is requested before the error e-mails are
            // counted again.
            _programs.Get(ProgramsFixture.SiteUrl + "/server-error-handler/");
            Assert.Equal(keyErrors + 1, (long)_programs.Scalar(keyError));

            // A cookie that cannot be read is no member: logging out expires it, and a change of password
            // finds no member.
            var logout = Post(Members, "belvirioUserId=" + _run, "action", "logout");
            // Expiring shows as a Set-Cookie with an empty value and an expires date.
            Assert.Contains(logout.Headers.GetValues("Set-Cookie"), c => c.StartsWith("belvirioUserId=;") && c.Contains("expires="));
            Assert.Equal("Password not changed.", Answer(Members, "belvirioUserId=" + _run, "action", "change", "password", "mia-first", "newpassword", "mia-second"));

            // Reset: the e-mail with its link, the link used once.
            Assert.Equal("No member has that e-mail address.", Answer(Members, null, "action", "forgot", "email", "nobody" + _run + "@mail.example"));
            Assert.Equal("A link to reset your password has been sent to " + mia + "@mail.example.", Answer(Members, null, "action", "forgot", "email", mia + "@mail.example"));
            var email = (string)_programs.Scalar("SELECT \"Content\" FROM \"Emailing\" WHERE \"Subject\" = 'Reset your password' AND \"EmailToAddress\" = @p0 AND \"EmailFromAddress\" = 'shop@shop.example'", mia + "@mail.example");
            // The link is the members page with action=reset and a 36-character guid.
            var link = Regex.Match(email, "<a href=\"(" + Regex.Escape(Members) + "\\?action=reset&guid=[0-9a-f-]{36})\">").Groups[1].Value;
            // Posting no fields to the link only asks for a new password.
            Assert.Equal("Choose a new password.", Answer(link, null));
            Assert.Equal("Password changed.", Answer(link, null, "newpassword", "mia-second"));
            // The same link used a second time is refused.
            Assert.Equal("This link is no longer valid.", Answer(link, null, "newpassword", "mia-third"));
            Assert.Equal("The password is right.", Answer(Members, null, "action", "check", "username", mia, "password", "mia-second"));
            // Ned's password is untouched by Mia's reset.
            Assert.Equal("The password is right.", Answer(Members, null, "action", "check", "username", "ned" + _run, "password", "ned-first"));
        }

        [Fact]
        public void B2_ACmsUserLogsInWithinTheSeatLimitAndIsCheckedByGroup()
        {
            // The group has user type 1 and read and write rights on node 3, the node Login names
            // in its treeId.
            var group = (long)_programs.Scalar("INSERT INTO \"UserGroups\" (\"GroupName\", \"UserTypeId\") VALUES (@p0, 1) RETURNING \"Id\"", "Writers " + _run);
            _programs.Execute("INSERT INTO \"TreePermissions\" (\"TreeId\", \"UserGroupId\", \"ReadPermission\", \"WritePermission\") VALUES (3, @p0, true, true)", group);
            foreach (var name in new[] { "kim", "lou" })
            {
                // The stored salt 4242 is the salt given to Password, so the stored hash matches
                // the one made from the password at login.
                var id = (long)_programs.Scalar("INSERT INTO \"Users\" (\"Username\", \"Password\", \"Salt\", \"Firstname\", \"Surname\", \"CmsUserHasMobileWritePermission\") VALUES (@p0, @p1, '4242', @p2, 'Writer', false) RETURNING \"Id\"",
                    name + _run, new Password(name + "-pass", 4242).ComputeSaltedHash(), name);
                _programs.Execute("INSERT INTO \"UsersToUserType\" (\"UserId\", \"UserTypeId\") VALUES (@p0, 1)", id);
                _programs.Execute("INSERT INTO \"UserToUserGroup\" (\"UserId\", \"UserGroupId\") VALUES (@p0, @p1)", id, group);
            }
            const string licence = "SELECT count(*) FROM \"Emailing\" WHERE \"Subject\" = 'Belvirio demo shop - Error: Cannot get CmsMaxUsers' AND \"EmailToAddress\" = 'support@cms-vendor.example'";
            // The licence e-mails are counted before the logins; each login adds one.
            var licenceMails = (long)_programs.Scalar(licence);

            // The licence server cannot be reached: support is told, and the seat limit falls back to the
            // code's 70000000 seats, so both log in. Their cookie cannot be made (the withheld key), and that error
            // is the answer: the page still has no user, and no permission for the node.
            foreach (var name in new[] { "kim", "lou" })
            {
                var response = Post(Login, Session, "user", name + _run, "pass", name + "-pass");
                var page = _programs.Text(response);
                Assert.Contains("<p id=\"answer\">startIndex must be less than length of string.", page);
                Assert.Contains("<p id=\"user\">none</p>", page);
                Assert.Contains("You do not have permissions for this action!&lt;br />Please contact the administrator. - 3~&#39;", page);
                // No CmsUser cookie is set in the response.
                Assert.False(response.Headers.TryGetValues("Set-Cookie", out var cookies) && cookies.Any(c => c.StartsWith("CmsUser=")));
                Assert.IsType<DateTime>(_programs.Scalar("SELECT \"LastLoggedIn\" FROM \"Users\" WHERE \"Username\" = @p0", name + _run));
            }
            Assert.Equal(licenceMails + 2, (long)_programs.Scalar(licence));
            // A wrong password gives its own answer, "~" included.
            Assert.Contains("<p id=\"answer\">Incorrect Username or Password!~</p>", _programs.Text(Post(Login, Session, "user", "kim" + _run, "pass", "wrong")));

            // A CmsUser cookie: reading it stops on the withheld key; the user is logged out.
            var withCookie = _programs.Get(Login, cookie: Session + "; CmsUser=" + _run);
            // The page answers only with a script that reloads it.
            Assert.Equal("<script>window.location = window.location;</script>", _programs.Text(withCookie));
            Assert.Contains(withCookie.Headers.GetValues("Set-Cookie"), c => c.StartsWith("CmsUser=;") && c.Contains("expires="));
        }

        private HttpResponseMessage Post(string url, string cookie, params string[] form)
        {
            // Fields are taken in pairs; because of the integer division, a last name with no
            // value is dropped.
            var request = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new FormUrlEncodedContent(Enumerable.Range(0, form.Length / 2).Select(i => new KeyValuePair<string, string>(form[2 * i], form[2 * i + 1])))
            };
            if (cookie != null)
            {
                // The cookie string is sent exactly as it is given.
                request.Headers.Add("Cookie", cookie);
            }
            return _programs.Client.SendAsync(request).Result;
        }

        private string Answer(string url, string cookie, params string[] form)
        {
            var html = _programs.Text(Post(url, cookie, form));
            // Only the first answer paragraph is read and HTML-decoded; if there is none, the
            // answer is an empty string.
            return WebUtility.HtmlDecode(Regex.Match(html, "<p id=\"answer\">(.*?)</p>").Groups[1].Value);
        }
    }
}
