/*
 * Calls the CMS's HTTP handlers through ProgramsFixture, then checks each response together with
 * the rows and files it leaves behind. The random _run number is built into titles, emails and
 * user names so they do not match rows left by earlier runs. Upload posts a multipart file the way
 * a browser does. Png makes the images that are uploaded and then compared byte for byte.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace Belvirio.Tests
{
    // Jobs D1-D8: the CMS's handlers as ./start serves them (web/cms/web.config), on rows the tests put in.
    // The CMS has no site chosen here: its current site comes from the CMS user's clicked node (CmsContext),
    // which nothing in the code sets, so it is 0. Its user comes from the CmsUser cookie, whose key
    // (GetEncryptionKeyAndIv) is withheld.
    [Collection("Programs")]
    public class CmsHandlerTests
    {
        /// <summary>
        /// A fixed session cookie sent to the handlers that are called with a session.
        /// </summary>
        private const string Session = "ASP.NET_SessionId=cmshandlertestsession0001";
        private readonly ProgramsFixture _programs;
        /// <summary>
        /// An eight-digit number, from 10000000 to 99999998, made once for each test instance.
        /// </summary>
        private readonly string _run = new Random().Next(10000000, 99999999).ToString();

        public CmsHandlerTests(ProgramsFixture programs)
        {
            _programs = programs;
        }

        [Fact]
        public void D1_AnUploadedImageGetsAThumbnailBothFilesAndItsAssetRow()
        {
            var folder = Path.Combine(_programs.Root, "web", "cms", "uploaded_assets", "images");
            // The expected thumbnail size follows the thumbnail bounds in the database's
            // CmsSettings.
            var thumbWidth = (int)_programs.Scalar("SELECT \"ThumbnailWidth\" FROM \"CmsSettings\"");
            var thumbHeight = (int)_programs.Scalar("SELECT \"ThumbnailHeight\" FROM \"CmsSettings\"");
            // One wide image and one tall one. The fit below is then checked with a different
            // limiting side for each.
            foreach (var size in new[] { new Size(400, 200), new Size(120, 300) })
            {
                var image = Png(size);
                var title = "Banner " + _run + " " + size.Width;
                // The image is uploaded under tree node 8, asking for both files, by the admin
                // user, with a title unique to this run.
                var answer = Upload("/AssetImageService.ashx?parentId=8&saveType=both&cmsUserName=admin&fileTitle=" + Uri.EscapeDataString(title), "banner.png", image);

                // The handler answers with the new asset's id. A non-numeric answer fails here.
                var assetId = long.Parse(answer);
                // The row has to sit under node 8 as an AssetItem with the expected title,
                // extension, original name, creator and folder. Its FileName is the thumbnail's
                // name.
                var fileName = (string)_programs.Scalar("SELECT a.\"FileName\" FROM \"Asset\" a JOIN \"Tree\" t ON t.\"Id\" = a.\"TreeId\" AND t.\"ParentId\" = 8 AND t.\"TreeObjectType\" = 'AssetItem' " +
                    "WHERE a.\"Id\" = @p0 AND a.\"Title\" = @p1 AND a.\"FileExt\" = 'png' AND a.\"OriginalFileName\" = 'banner.png' AND a.\"CreatedBy\" = 'admin' " +
                    "AND a.\"FolderLocation\" = '/uploaded_assets/images/' AND NOT a.\"IsThumbnailStatus\"", assetId, title);
                // 36 characters of hexadecimal digits and dashes, a GUID's length, followed by
                // _thumb.png.
                Assert.Matches("^[0-9a-f-]{36}_thumb\\.png$", fileName);
                var thumbPath = Path.Combine(folder, fileName);
                // The original is stored under the same name with _orig in place of _thumb.
                var origPath = Path.Combine(folder, fileName.Replace("_thumb", "_orig"));
                try
                {
                    // The original is kept byte for byte as uploaded.
                    Assert.Equal(image, File.ReadAllBytes(origPath));
                    using (var thumb = new Bitmap(thumbPath))
                    {
                        Assert.Equal(ImageFormat.Png.Guid, thumb.RawFormat.Guid);
                        // The image is scaled by the smaller of the two ratios so it fits both
                        // bounds. With bounds of 100 by 100, 400 by 200 scales by 0.25 to 100 by
                        // 50, and 120 by 300 scales by a third to 40 by 100.
                        var ratio = Math.Min((float)thumbWidth / size.Width, (float)thumbHeight / size.Height);
                        Assert.Equal(new Size((int)Math.Round(size.Width * ratio), (int)Math.Round(size.Height * ratio)), thumb.Size);
                    }
                }
                finally
                {
                    // The files are removed even when an assertion fails. The asset row stays.
                    File.Delete(thumbPath);
                    File.Delete(origPath);
                }
            }

            // A file that is no image: the message comes back and nothing is kept.
            var assets = (long)_programs.Scalar("SELECT count(*) FROM \"Asset\"");
            // Bytes that are not an image, sent under a .png name.
            var refused = Upload("/AssetImageService.ashx?parentId=8&saveType=both&cmsUserName=admin&fileTitle=Notes", "notes.png", Encoding.ASCII.GetBytes("not an image"));
            Assert.Contains("InvalidParameter", refused);
            // The asset count is unchanged, so no row was added.
            Assert.Equal(assets, (long)_programs.Scalar("SELECT count(*) FROM \"Asset\""));
        }

        [Fact]
        public void D2_TheEditorStylesheetOfNoSiteHasTheDefaultTags()
        {
            // The CMS's current site is 0 here, so the default tags are expected.
            var response = _programs.Get(ProgramsFixture.CmsUrl + "/CkEditorStyleHandler.ashx", cookie: Session);

            Assert.Equal("text/css", response.Content.Headers.ContentType.MediaType);
            var css = _programs.Text(response);
            // The default format tags and an empty style set come first.
            Assert.StartsWith("\n/* CKEFormatTags: p;h1;h2;h3;h4 */\n/* CKEStyleSet:[]*/\n", css);
            // Bootstrap's CDN cannot be reached from here.
            Assert.Contains("/* Couldn't download from http://maxcdn.bootstrapcdn.com/bootstrap/latest/css/bootstrap.min.css */", css);
            // The width placeholder is left unreplaced at the end of the output.
            Assert.EndsWith(" body.cke_editable{ width:--EDITORWIDTH--; }", css);
        }

        [Fact]
        public void D3_TheEditorConfigScriptNamesEachWidgetsPlugin()
        {
            // Requested without a session cookie.
            var script = _programs.Text(_programs.Get(ProgramsFixture.CmsUrl + "/CkeConfig.ashx"));

            Assert.StartsWith("CKEDITOR.editorConfig = function( config ){", script);
            Assert.EndsWith("setupCkeConfig(config,toolbar,widgetPlugins,this);\n};", script);
            // Takes the quoted text of the widgetPlugins variable: comma-separated entries of the
            // form name|Label.
            var widgets = Regex.Match(script, "var widgetPlugins = '(.*?)';").Groups[1].Value;
            // The website's example widget, which the CMS loads from the website's uploaded classes.
            Assert.Contains("examplewidget|ExampleWidget", widgets);
            // Every widget named in the list needs its own addExternal line under
            // uploaded_classes/contentWidgets.
            foreach (var widget in widgets.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var name = widget.Split('|')[0];
                Assert.Contains("CKEDITOR.plugins.addExternal('" + name + "',basePath+'/uploaded_classes/contentWidgets/" + name + "/ckeplugin/', 'plugin.js');", script);
            }
        }

        [Fact]
        public void D4_MarketingContactsAreReadUpToTheBulkCopy()
        {
            // Two contacts with a group column. The second has an empty mobile number.
            var contacts = "first name,surname,email,mobile,group\nanna,smith,anna@mail.example,07700 900001,News\nbob,brown,bob@mail.example,,News\n";
            // The bulk copy opens System.Data.SqlClient on the connection string itself, which refuses the
            // stand-in's (CsvFileUpload.cs:241); that error is the answer.
            Assert.StartsWith("Error: Keyword not supported: 'host'. ~~", Upload("/CsvFileUpload.ashx?userId=1", "contacts.csv", Encoding.ASCII.GetBytes(contacts)));

            // Without the group column each row has four fields, and the handler answers with the
            // index error.
            var noGroup = "first name,surname,email,mobile\ncara,white,cara@mail.example,07700 900003\n";
            Assert.StartsWith("Error: Index was outside the bounds of the array. ~~", Upload("/CsvFileUpload.ashx?userId=1", "contacts.csv", Encoding.ASCII.GetBytes(noGroup)));
        }

        [Fact]
        public void D5_SiteMembersGroupsAndLinksAreCreatedFromCsv()
        {
            // The first member has a login code, a password and mixed-case email. The second has
            // neither login code nor password. Both are for site 1, with group names unique to
            // this run.
            var members = "first name,surname,email,group,login code,password,site ids\n" +
                          "dora,green,Dora" + _run + "@mail.example,gold " + _run + ",DORA" + _run + ",secret-1,1\n" +
                          "eli,black,eli" + _run + "@mail.example,silver " + _run + ",,,1\n";
            Assert.Equal("2 contacts uploaded successfully!", Upload("/UsersCsvFileUpload.ashx?userId=1", "members.csv", Encoding.ASCII.GetBytes(members)));

            const string member = "SELECT u.\"Firstname\" || ' ' || u.\"Surname\" || ' ' || u.\"Email\" || ' ' || g.\"GroupName\" || ' ' || g.\"UserTypeId\" || ' ' || t.\"UserTypeId\" || ' ' || s.\"SiteId\" " +
                "FROM \"Users\" u JOIN \"UsersToUserType\" t ON t.\"UserId\" = u.\"Id\" JOIN \"UsersToSite\" s ON s.\"UserId\" = u.\"Id\" " +
                "JOIN \"UserToUserGroup\" l ON l.\"UserId\" = u.\"Id\" JOIN \"UserGroups\" g ON g.\"Id\" = l.\"UserGroupId\" WHERE u.\"Username\" = @p0";
            // Names and group names come back capitalised, and the email comes back lower case.
            // The user name is the login code in lower case. Both user types are 2.
            Assert.Equal("Dora Green dora" + _run + "@mail.example Gold " + _run + " 2 2 1", _programs.Scalar(member, "dora" + _run));
            // With no login code, the second member's user name is their email.
            Assert.Equal("Eli Black eli" + _run + "@mail.example Silver " + _run + " 2 2 1", _programs.Scalar(member, "eli" + _run + "@mail.example"));
            // The salt is stored as text. It is parsed to an int so the salted hash can be
            // recomputed with Password and compared with the stored one.
            var salt = (string)_programs.Scalar("SELECT \"Salt\" FROM \"Users\" WHERE \"Username\" = @p0", "dora" + _run);
            Assert.Equal(new _BelvirioCore.Classes.Password("secret-1", int.Parse(salt)).ComputeSaltedHash(), _programs.Scalar("SELECT \"Password\" FROM \"Users\" WHERE \"Username\" = @p0", "dora" + _run));

            // An empty site ids field makes the upload fail with the required-fields message.
            var noSites = "first name,surname,email,group,login code,password,site ids\nfay,grey,fay" + _run + "@mail.example,gold,,,\n";
            Assert.Equal("Error: CSV format, required feilds are missing.", Upload("/UsersCsvFileUpload.ashx?userId=1", "members.csv", Encoding.ASCII.GetBytes(noSites)));
            // No user row is left for the refused member.
            Assert.Equal(0L, _programs.Scalar("SELECT count(*) FROM \"Users\" WHERE \"Email\" = @p0", "fay" + _run + "@mail.example"));
        }

        [Fact]
        public void D6_MessagesNeedTheCmsUserWhoseCookieCannotBeRead()
        {
            // Without a CmsUser cookie the handler answers 200 with an empty body.
            var response = _programs.Get(ProgramsFixture.CmsUrl + "/UserMessageHandler.ashx?date=01/01/2020", cookie: Session);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Equal(string.Empty, _programs.Text(response));

            // With a CmsUser cookie the key to read it is made, and that stops on the withheld constants
            // (HelperInternalInstance.cs:1307): the user is logged out and the page asked to reload.
            var withUser = _programs.Get(ProgramsFixture.CmsUrl + "/UserMessageHandler.ashx?date=01/01/2020", cookie: Session + "; CmsUser=" + _run);
            // With the cookie, the answer is a script that reloads the page.
            Assert.Equal("<script>window.location = window.location;</script>", _programs.Text(withUser));
            // The response clears CmsUser by setting it empty with an expiry.
            Assert.Contains(withUser.Headers.GetValues("Set-Cookie"), c => c.StartsWith("CmsUser=;") && c.Contains("expires="));
        }

        [Fact]
        public void D7_TheErrorLogIsMailedToSupportAndEmptied()
        {
            // Emptying the log first makes the mailed content exactly these two entries.
            _programs.Execute("DELETE FROM \"ErrorLog\"");
            _programs.Execute("INSERT INTO \"ErrorLog\" (\"ErrorContent\", \"LoggedInUser\") VALUES ('First " + _run + "', 'admin'), ('Second " + _run + "', 'editor')");

            // The handler redirects to "/" with 302 Found.
            var response = _programs.Get(ProgramsFixture.CmsUrl + "/SendErrorLog.ashx");
            Assert.Equal(HttpStatusCode.Found, response.StatusCode);
            Assert.Equal("/", response.Headers.Location.OriginalString);
            var line = "<div style='margin:20px 0; width:100%; height:4px; background-color:#000;'></div>";
            // The body starts with "Client: Belvirio demo shop<br><br>", then each entry in
            // insertion order, each followed by the separator line. Exactly one html email with
            // that body is expected, sent to both support addresses.
            Assert.Equal(1L, _programs.Scalar("SELECT count(*) FROM \"Emailing\" WHERE \"Subject\" = 'BelvirioCms Error' AND \"EmailType\" = 'html' AND \"Content\" = @p0 " +
                "AND \"EmailToAddress\" = 'support@helpdesk.example,support@shop.example' AND \"EmailFromAddress\" = 'support@shop.example'",
                "Client: Belvirio demo shop<br><br>First " + _run + line + "Second " + _run + line));
            // The log is emptied after it is mailed.
            Assert.Equal(0L, _programs.Scalar("SELECT count(*) FROM \"ErrorLog\""));

            // Nothing logged, nothing sent.
            var emails = (long)_programs.Scalar("SELECT count(*) FROM \"Emailing\"");
            // A second call, with the log now empty, adds no email.
            _programs.Get(ProgramsFixture.CmsUrl + "/SendErrorLog.ashx");
            Assert.Equal(emails, (long)_programs.Scalar("SELECT count(*) FROM \"Emailing\""));
        }

        [Fact]
        public void D8_StripeActionsStopAtTheWithheldUrlKey()
        {
            // Without a data parameter the answer is "not valid".
            Assert.Equal("not valid", _programs.Text(_programs.Get(ProgramsFixture.CmsUrl + "/StripeActions.ashx", cookie: Session)));
            // No Stripe subscription merchant for the CMS's current site.
            Assert.Equal("not valid", _programs.Text(_programs.Get(ProgramsFixture.CmsUrl + "/StripeActions.ashx?data=00", cookie: Session)));

            // A StripeSubscription merchant row for site 0, the CMS's current site here. The
            // finally block removes it again so that other tests do not find it.
            _programs.Execute("INSERT INTO \"ECommerceMerchants\" (\"SiteId\", \"MerchantName\", \"MerchantPreSharedKey\") VALUES (0, 'StripeSubscription', 'sk_test_cms')");
            try
            {
                // The payload is decrypted with "<url-encryption-key>", no AES key (HelperInternalInstance.cs:201):
                // Stripe's API is not reached.
                var response = _programs.Get(ProgramsFixture.CmsUrl + "/StripeActions.ashx?data=00", cookie: Session);
                // With a merchant present, the data is decrypted, and that fails with the key-size
                // error in a 500 response.
                Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
                Assert.Contains("Specified key is not a valid size for this algorithm.", _programs.Text(response));
            }
            finally
            {
                _programs.Execute("DELETE FROM \"ECommerceMerchants\" WHERE \"SiteId\" = 0");
            }
        }

        private string Upload(string path, string fileName, byte[] file)
        {
            // The file is sent in the multipart field named "file", under the given file name.
            var content = new MultipartFormDataContent();
            content.Add(new ByteArrayContent(file), "file", fileName);
            // As a browser does: the CSV handlers read the Accept header.
            var request = new HttpRequestMessage(HttpMethod.Post, ProgramsFixture.CmsUrl + path) { Content = content };
            request.Headers.Add("Accept", "*/*");
            // Blocks on the response and returns its body as text.
            return _programs.Text(_programs.Client.SendAsync(request).Result);
        }

        private static byte[] Png(Size size)
        {
            // A solid-colour bitmap of the given size, encoded as PNG. The same bytes are uploaded
            // and later compared with the stored original.
            using (var bitmap = new Bitmap(size.Width, size.Height))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var stream = new MemoryStream())
            {
                graphics.Clear(Color.SteelBlue);
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
