/*
 * Runs the site over HTTP through ProgramsFixture and checks the HTML it returns. Each test writes
 * tree nodes, pages, revisions, content, aliases and metadata straight into the database with the
 * Page, Metadata and Execute helpers, then fetches pages by alias and matches the markup. _run
 * keeps this instance's addresses apart, and _trees collects every node so Dispose can mark them
 * deleted. TranslateTests calls Translate in-process. It routes the translation hosts to a creator
 * that records each address and fails, so the provider requests can be checked without a network.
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
    // Jobs F1-F7 and F10: the site's CMS pages as ./start serves them (web/site/ContentPage.aspx on Site.Master),
    // on pages the tests put in (removed again as the CMS removes them: marked deleted).
    [Collection("Programs")]
    public class PageTests : IDisposable
    {
        /// <summary>
        /// The fixture is shared by the "Programs" collection and gives the HTTP client, the SQL
        /// helpers and the site restart.
        /// </summary>
        private readonly ProgramsFixture _programs;
        /// <summary>
        /// An eight-digit number used in every top-level alias. Alias rows stay behind after
        /// Dispose, so each instance needs addresses that differ from earlier ones.
        /// </summary>
        private readonly string _run = new Random().Next(10000000, 99999999).ToString();
        /// <summary>
        /// Every node inserted by Page, so that Dispose can mark it deleted.
        /// </summary>
        private readonly List<long> _trees = new List<long>();

        public PageTests(ProgramsFixture programs)
        {
            _programs = programs;
        }

        public void Dispose()
        {
            foreach (var tree in _trees)
            {
                // Only the tree node is marked deleted; its page, revision, content, alias and
                // metadata rows stay in place.
                _programs.Execute("UPDATE \"Tree\" SET \"IsDeleted\" = true, \"DateModified\" = localtimestamp WHERE \"Id\" = @p0", tree);
            }
        }

        [Fact]
        public void F1_TheContentControlShowsAPublicPageAndSendsAVisitorOfAMembersPageToLogIn()
        {
            // A public page and a members-only page, both directly under node 1.
            var open = Page(1, "Open", "<p>For everyone.</p>");
            var members = Page(1, "Closed", "<p>For members.</p>", membersOnly: true);

            var html = Html(open);
            // Whitespace is collapsed first so the pattern can require the content right after the
            // control's script block.
            Assert.Matches("<div id=\"ctl00_MainContent_ctlContent\" class=\"content\">\\s*<script>.*?</script><p>For everyone.</p>", Regex.Replace(html, "\\s+", " "));

            // The page turns the visitor away when first asked; a postback is turned away by the control.
            var asked = _programs.Get(ProgramsFixture.SiteUrl + Alias(members));
            // The members page redirects with 302 to the login path.
            Assert.Equal(HttpStatusCode.Found, asked.StatusCode);
            Assert.Equal("/login/", asked.Headers.Location.OriginalString);
            foreach (var page in new[] { open, members })
            {
                // Both postbacks carry the open page's view state and an empty event target. The
                // open page answers 200 and the members page still answers 302.
                var posted = Post(Alias(page), new Dictionary<string, string> { ["__VIEWSTATE"] = Hidden(html, "__VIEWSTATE"), ["__EVENTTARGET"] = string.Empty });
                Assert.Equal(page == open ? HttpStatusCode.OK : HttpStatusCode.Found, posted.StatusCode);
            }
        }

        [Fact]
        public void F2_ThePagesContentIsItsRegionsAndWidgetsAndAPageWithoutContentIsEmpty()
        {
            // Two plain regions and three widget placeholders. The third placeholder names a
            // widget type the site does not have.
            var content = "<div class=\"container\"><p>First region.</p></div>" + Widget("ExampleWidget", "one", "Hello") +
                          "<div class=\"container\"><p>Second region.</p></div>" + Widget("ExampleWidget", "two", "Good morning") + Widget("NoSuchWidget", "three", "Lost");
            var page = Page(1, "Regions", content);
            var empty = Page(1, "Empty", null);

            var html = Html(page);
            // Captures the control's output from the first region after the script up to the div
            // that closes before the metadata list.
            var output = Regex.Match(html, "</script>(<div class=\"container\">.*?)\\s*</div>\\s*<dl", RegexOptions.Singleline).Groups[1].Value;
            // A known widget becomes a div with its lowercased name as a class and as
            // data-widget-type, plus its id. An unknown widget becomes an empty div holding only
            // an HTML comment.
            Assert.Equal("<div class=\"container\"><p>First region.</p></div>" +
                         "<div class=\"widget examplewidget \" data-widget-id=\"one\" data-widget-type=\"examplewidget\"><p>Hello</p></div>" +
                         "<div class=\"container\"><p>Second region.</p></div>" +
                         "<div class=\"widget examplewidget \" data-widget-id=\"two\" data-widget-type=\"examplewidget\"><p>Good morning</p></div>" +
                         "<div><!-- Could not load widget --></div>", output);
            // The page script carries the tree, page and revision ids and language 2057, which is
            // the language Page stores content under.
            Assert.Contains(string.Format("var json = {{treeId:{0},pageId:{1},revisionId:{2},languageId:2057}};", page, PageId(page), RevisionId(page)), html);
            Assert.Contains("<script src=\"/WidgetResources.axd?rnd=", html);

            var emptyHtml = Html(empty);
            // A page without a RevisionContent row renders only the script, and no widget resource
            // script is added.
            Assert.Matches("<div id=\"ctl00_MainContent_ctlContent\" class=\"content\">\\s*<script>[^<]*</script>\\s*</div>", emptyHtml);
            Assert.DoesNotContain("WidgetResources.axd", emptyHtml);
        }

        [Fact]
        public void F3_TheHomePagesDesignerBoxesArePlacedOnTheGridAndMovedAndRemovedByCallbacks()
        {
            var first = _programs.Get(ProgramsFixture.SiteUrl + "/");
            // The callbacks and the final fetch all send this session, so the moves and the
            // removal are seen by that later fetch.
            var cookie = Session(first);
            var html = _programs.Text(first);
            // The welcome box is at least 400 pixels wide: three grid units of 160.
            Assert.Equal(new[] { "1", "1", "3", "1" }, Grid(html, "welcome"));
            Assert.Equal(new[] { "1", "1", "1", "1" }, Grid(html, "offers"));
            Assert.Contains("onclick=\"removeWidget(this);event.preventDefault();return false;\"", html);

            // Each callback parameter is the box id, an action and that action's numbers,
            // separated by '~'. The box id also forms the control's unique id in __CALLBACKID.
            foreach (var callback in new[] { "offers~MOVE~3~2", "offers~RESIZE~2~2", "welcome~REMOVE" })
            {
                var box = callback.Split('~')[0];
                var answer = Post("/", new Dictionary<string, string>
                {
                    ["__VIEWSTATE"] = Hidden(html, "__VIEWSTATE"),
                    ["__CALLBACKID"] = "ctl00$MainContent$" + box,
                    ["__CALLBACKPARAM"] = callback
                }, cookie);
                // Every callback answers "0|".
                Assert.Equal("0|", _programs.Text(answer));
            }

            html = _programs.Text(_programs.Get(ProgramsFixture.SiteUrl + "/", cookie: cookie));
            // MOVE~3~2 gives column 3 and row 2, so its numbers are column first, then row.
            // RESIZE~2~2 gives a size of 2 by 2. Grid returns row, column, width and height, so
            // the expected value is 2, 3, 2, 2.
            Assert.Equal(new[] { "2", "3", "2", "2" }, Grid(html, "offers"));
            Assert.DoesNotContain("ctl00_MainContent_welcome", html);
        }

        [Fact]
        public void F4_ThePagesMetadataFieldsAreShownByTheirTypesAndAValueThatIsNotJsonAsEmpty()
        {
            // A fresh template for the content page, so the meta items below apply only to the two
            // pages made with it.
            var template = (long)_programs.Scalar("INSERT INTO \"PageTemplates\" (\"SiteId\", \"FileLocation\", \"AliasExcludeName\") VALUES (1, '/ContentPage.aspx', 'ContentPage.aspx') RETURNING \"Id\"");
            // Three fields in order: a text type, a word-list type and a type the site does not
            // know.
            _programs.Execute("INSERT INTO \"MetaItems\" (\"PageTemplateId\", \"MetaName\", \"DisplayLabel\", \"DataType\", \"Ordinal\") VALUES " +
                              "(@p0, 'Motto', 'Our motto', 'ExampleText', 1), (@p0, 'Colours', 'Colours', 'ExampleWords', 2), (@p0, 'Other', 'Other', 'NoSuchType', 3)", template);
            var page = Page(1, "Facts", "<p>Facts.</p>", template: template);
            var broken = Page(1, "Broken", "<p>Broken.</p>", template: template);
            // Values are JSON objects with a Data member; a word list is an array of such objects.
            Metadata(page, "Motto", "{\"Data\":\"Shirts <b>for</b> all\"}");
            Metadata(page, "Colours", "{\"Data\":[{\"Data\":\"red\"},{\"Data\":\"blue\"}]}");
            Metadata(page, "Other", "{\"Data\":\"x\"}");
            // A plain string that is not JSON.
            Metadata(broken, "Motto", "Shirts for all");
            // The warning count before the pages are rendered.
            var warnings = Warnings();

            // Text is written without HTML encoding and words are joined with commas. The field of
            // unknown type is left out entirely.
            Assert.Contains("<dl class=\"metadata\"><dt>Our motto</dt><dd><div class=\"ExampleText\">Shirts <b>for</b> all</div></dd>" +
                            "<dt>Colours</dt><dd><div class=\"ExampleWords\">red,blue</div></dd></dl>", Html(page));
            // The broken page shows its motto field empty. It has no other values, so no other
            // field appears.
            Assert.Contains("<dl class=\"metadata\"><dt>Our motto</dt><dd><div class=\"ExampleText\"></div></dd></dl>", Html(broken));
            // Rendering both pages adds exactly one warning.
            Assert.Equal(warnings + 1, Warnings());
        }

        [Fact]
        public void F5_TheNavigationListsThePagesTwoLevelsDeepForDesktopAndMobile()
        {
            // Section sits under node 1 with First and Second below it. Third sits one level
            // deeper under First. Draft is unpublished.
            var section = Page(1, "Section", "<p>Section.</p>", ordinal: 90);
            var first = Page(section, "First", "<p>First.</p>", ordinal: 1);
            var second = Page(section, "Second", "<p>Second.</p>", ordinal: 2);
            var third = Page(first, "Third", "<p>Third.</p>");
            Page(section, "Draft", "<p>Draft.</p>", ordinal: 3, published: false);
            // The site keeps a node's navigation for five minutes: a new start of it lists the new pages.
            _programs.Restart("site", () => _programs.Text(_programs.Get(ProgramsFixture.SiteUrl + "/")).Contains(Alias(section)));

            var html = Html(first);
            // On First's page both Section and First carry the selected class, and the level-two
            // list follows the ordinals.
            Assert.Contains(string.Format("<li class=\"selected\"><a href=\"{0}\">Section</a><ul class=\"nav level2\"><li class=\"selected\"><a href=\"{1}\">First</a></li><li><a href=\"{2}\">Second</a></li></ul></li>",
                Alias(section), Alias(first), Alias(second)), html);
            // A third-level page is not in the desktop navigation.
            Assert.DoesNotContain(Alias(third), Regex.Match(html, "<nav class=\"desktop-nav\">.*?</nav>").Value);
            Assert.DoesNotContain("Draft", html);
            // The mobile select marks the current page selected and prefixes children with "- ".
            // Carriage returns are stripped so "\n\t" matches either line ending.
            Assert.Contains(string.Format("<option value=\"{0}\">Section</option>\n\t<option selected=\"selected\" value=\"{1}\">- First</option>\n\t<option value=\"{2}\">- Second</option>",
                Alias(section), Alias(first), Alias(second)), html.Replace("\r", string.Empty));
        }

        [Fact]
        public void F6_ChildPagesAreListedWithTheirThumbnailDateAndTeaserAndContentImagesAtTheirWidth()
        {
            // Ten copies of a 32-character sentence joined by spaces make 329 characters, which is
            // longer than the 250 that the teaser keeps.
            var text = string.Join(" ", Enumerable.Repeat("Shirts in every colour and size.", 10));
            var parent = Page(1, "Shirts", "<p><img src=\"/assets/211\" style=\"width: 120px\" alt=\"Blue\"> <img src=\"http://elsewhere.example/a.png\" width=\"50\"></p>");
            // Summer's own image becomes its list thumbnail; the query string is dropped in the
            // thumbnail path.
            var summer = Page(parent, "Summer", "<p><img src=\"/assets/212?width=600\"></p><p>" + text + "</p>", ordinal: 1, published: true, date: new DateTime(2026, 7, 31, 23, 15, 0));
            // Winter's only image is on another host, so it gets no thumbnail. Its teaser joins
            // the heading and paragraph text with a space.
            Page(parent, "Winter", "<p><img src=\"http://elsewhere.example/b.png\"></p><h2>Warm</h2><p>Wool &amp; more.</p>", ordinal: 2, date: new DateTime(2026, 1, 31, 23, 15, 0));

            var html = Html(parent);
            // A local image with a pixel width in its style gets a matching width query. The image
            // on another host is left as it was.
            Assert.Contains("<img src=\"/assets/211?width=120\" style=\"width: 120px\" alt=\"Blue\"> <img src=\"http://elsewhere.example/a.png\" width=\"50\">", html);
            var cut = text.Substring(0, 250);
            // The cut at 250 falls inside a word, so the teaser goes back to the last space and
            // adds "...": 246 characters and then the dots.
            var teaser = cut.Substring(0, cut.LastIndexOf(' ')) + "...";
            // Summer time: 23:15 on the server is a quarter past midnight in London.
            Assert.Contains(string.Format("<ul class=\"children\"><li><a href=\"{0}\">Summer</a> <img src=\"/thumbnails/212\" alt=\"\" /> <time datetime=\"2026-08-01T00:15\">1 August 2026</time> <p>{1}</p></li>" +
                                          "<li><a href=\"{2}/winter/\">Winter</a> <time datetime=\"2026-01-31T23:15\">31 January 2026</time> <p>Warm Wool &amp; more.</p></li></ul>",
                Alias(summer), teaser, Alias(parent).TrimEnd('/')), html);
        }

        [Fact]
        public void F7_APageInTheSitesSecondLanguageWithTheLanguageAndRegionLists()
        {
            var page = Page(1, "Languages", "<p>In English.</p>");
            // French content is added to the same revision, next to the English row.
            _programs.Execute("INSERT INTO \"RevisionContent\" (\"RevisionId\", \"LanguageId\", \"Content\") VALUES (@p0, 1036, '<p>En français.</p>')", RevisionId(page));
            var chosen = _programs.Get(ProgramsFixture.SiteUrl + Alias(page) + "?lang=fr");
            // Later requests send this session to keep the chosen language.
            var cookie = Session(chosen);

            var french = _programs.Text(chosen);
            Assert.Contains("<html lang=\"fr\">", french);
            Assert.Contains("<p>En français.</p>", french);
            // The language list marks the current language selected and links each one by its
            // query string.
            Assert.Contains("<ul class=\"languages\"><li><a href=\"?lang=en\" hreflang=\"en\">English (Great Britain)</a></li><li class=\"selected\"><a href=\"?lang=fr\" hreflang=\"fr\">French (France)</a></li></ul>", french);
            // The visitor's session keeps the language; a language the site does not have is passed over.
            Assert.Contains("<p>En français.</p>", _programs.Text(_programs.Get(ProgramsFixture.SiteUrl + Alias(page) + "?lang=de", cookie: cookie)));
            // A request without the session gets English again.
            Assert.Contains("<p>In English.</p>", Html(page));

            var form = _programs.Text(_programs.Get(ProgramsFixture.SiteUrl + "/ExampleForm.aspx"));
            var countries = Regex.Match(form, "<select name=\"ctl00\\$MainContent\\$countryInput\".*?</select>", RegexOptions.Singleline).Value;
            // One option for each BelvirioRegion value, including the "Choose your country" entry
            // with value 0.
            Assert.Equal(Enum.GetValues(typeof(BelvirioRegion)).Length, Regex.Matches(countries, "<option ").Count);
            Assert.Contains("<option value=\"0\">Choose your country</option>", countries);
            Assert.Contains("<option value=\"826\">United Kingdom</option>", countries);
        }

        [Fact]
        public void F10_SharingButtonsForThePagesAddressAndWithoutOneTheVisitorsAddress()
        {
            var page = Page(1, "Share", "<p>Share me.</p>");
            // A listing image given as an asset id and a text; the og:image tag below uses the
            // asset id.
            Metadata(page, "ListingImage", "211:Blue");
            // Without an alias the page can only be reached by its tree id.
            var unlisted = Page(1, "Unlisted", "<p>No address.</p>", alias: false);

            var html = Html(page);
            // The toolbox carries the page's absolute address on the site's host. Its title and
            // description come from the revision's MetaTitle and MetaDescription.
            Assert.Contains(string.Format("<div class=\"addthis_toolbox addthis_16x16_style\" addthis:url=\"http://www.shop.example{0}\" addthis:title=\"Share\" addthis:description=\"About Share.\">" +
                                          "<a class=\"addthis_button_facebook\"></a><a class=\"addthis_button_twitter\"></a></div>", Alias(page)), html);
            // The sharing script is included exactly once.
            Assert.Equal(1, Regex.Matches(html, "<script src=\"//s7.addthis.com/js/300/addthis_widget.js\" type=\"text/javascript\"></script>").Count);
            Assert.Contains("<meta property=\"og:image\" content=\"http://127.0.0.1:8080/assets/211\" />", html);

            var unlistedHtml = _programs.Text(_programs.Get(ProgramsFixture.SiteUrl + "/ContentPage.aspx?BelvirioId=" + unlisted));
            // Without an alias the toolbox has no url attribute.
            Assert.Contains("<div class=\"addthis_toolbox addthis_16x16_style\" addthis:title=\"Unlisted\" addthis:description=\"About Unlisted.\">", unlistedHtml);
        }

        /// <summary>
        /// A page of the site under parent with its published revision (or a draft) and its content in English;
        /// at /pagetests-{run}-{title}/ below its parent's address.
        /// </summary>
        private long Page(long parent, string title, string content, bool membersOnly = false, long template = 1, int ordinal = 50,
            bool published = true, DateTime? date = null, bool alias = true)
        {
            // The tree node is inserted as a PageItem and its id is returned.
            var tree = (long)_programs.Scalar("INSERT INTO \"Tree\" (\"ParentId\", \"Title\", \"TreeObjectType\", \"Ordinal\", \"IsMembersOnly\") VALUES (@p0, @p1, 'PageItem', @p2, @p3) RETURNING \"Id\"",
                parent, title, ordinal, membersOnly);
            // The node is recorded before the other inserts, so if a later insert fails Dispose
            // still marks it deleted.
            _trees.Add(tree);
            var page = (long)_programs.Scalar("INSERT INTO \"Pages\" (\"TreeId\", \"PageTemplateId\") VALUES (@p0, @p1) RETURNING \"Id\"", tree, template);
            // MetaTitle is the title and MetaDescription is "About {title}.". A missing date is
            // stored as NULL.
            var revision = (long)_programs.Scalar("INSERT INTO \"Revisions\" (\"PageId\", \"Title\", \"MetaTitle\", \"MetaDescription\", \"IsPublished\", \"PublishStartDate\") VALUES (@p0, @p1, @p1, @p2, @p3, @p4) RETURNING \"Id\"",
                page, title, "About " + title + ".", published, (object)date ?? DBNull.Value);
            // With null content no content row exists, which gives the empty page of F2.
            if (content != null)
            {
                _programs.Execute("INSERT INTO \"RevisionContent\" (\"RevisionId\", \"LanguageId\", \"Content\") VALUES (@p0, 2057, @p1)", revision, content);
            }
            if (alias)
            {
                // Pages under node 1 start a new address; deeper pages add to their parent's
                // address, so the parent needs an alias. Example: Section gets
                // /pagetests-{run}-section/ and First gets /pagetests-{run}-section/first/.
                var parentAlias = parent == 1 ? "/pagetests-" + _run + "-" : Alias(parent);
                _programs.Execute("INSERT INTO \"UrlAlias\" (\"SiteId\", \"TreeId\", \"AliasUrl\") VALUES (1, @p0, @p1)", tree, parentAlias + title.ToLower() + "/");
            }
            return tree;
        }

        private string Alias(long tree)
        {
            return (string)_programs.Scalar("SELECT \"AliasUrl\" FROM \"UrlAlias\" WHERE \"TreeId\" = @p0", tree);
        }

        private long PageId(long tree)
        {
            return (long)_programs.Scalar("SELECT \"Id\" FROM \"Pages\" WHERE \"TreeId\" = @p0", tree);
        }

        private long RevisionId(long tree)
        {
            // Page makes one revision per page, so the join yields one row.
            return (long)_programs.Scalar("SELECT r.\"Id\" FROM \"Revisions\" r JOIN \"Pages\" p ON p.\"Id\" = r.\"PageId\" WHERE p.\"TreeId\" = @p0", tree);
        }

        private void Metadata(long tree, string name, string value)
        {
            _programs.Execute("INSERT INTO \"MetaData\" (\"TreeId\", \"MetaName\", \"DataValue\") VALUES (@p0, @p1, @p2)", tree, name, value);
        }

        private long Warnings()
        {
            // Counts error log rows whose content starts with this warning prefix; F4 compares the
            // count before and after rendering.
            return (long)_programs.Scalar("SELECT count(*) FROM \"ErrorLog\" WHERE \"ErrorContent\" LIKE 'Warning #800096881:%'");
        }

        private string Html(long tree)
        {
            var response = _programs.Get(ProgramsFixture.SiteUrl + Alias(tree));
            // A redirect or error fails the test here rather than in a later match.
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return _programs.Text(response);
        }

        private HttpResponseMessage Post(string path, Dictionary<string, string> form, string cookie = null)
        {
            // The form is sent url-encoded. A cookie is added to the headers by hand only when one
            // is given.
            var request = new HttpRequestMessage(HttpMethod.Post, ProgramsFixture.SiteUrl + path) { Content = new FormUrlEncodedContent(form) };
            if (cookie != null)
            {
                request.Headers.Add("Cookie", cookie);
            }
            return _programs.Client.SendAsync(request).Result;
        }

        /// <summary>
        /// The visitor's session that the site began with the response.
        /// </summary>
        private static string Session(HttpResponseMessage response)
        {
            // Keeps only the name=value part of the session cookie. Throws if the response set no
            // such cookie.
            return response.Headers.GetValues("Set-Cookie").First(c => c.StartsWith("ASP.NET_SessionId=")).Split(';')[0];
        }

        internal static string Hidden(string html, string name)
        {
            // The pattern needs type, then name, then value in the input tag. The value is
            // HTML-decoded. With no match the result is an empty string.
            return WebUtility.HtmlDecode(Regex.Match(html, "<input type=\"hidden\"[^>]*? name=\"" + Regex.Escape(name) + "\"[^>]*? value=\"([^\"]*)\"").Groups[1].Value);
        }

        private static string Widget(string name, string id, string text)
        {
            // The widget JSON is escaped with Uri.EscapeDataString and placed in a hidden input
            // between start and end markers.
            var data = "{\"WidgetName\":\"" + name + "\",\"WidgetSettingsVersion\":1,\"Contents\":[[\"text\",\"" + text + "\"]],\"Settings\":{\"WidgetId\":\"" + id + "\",\"CssClass\":\"\"}}";
            return "<div data-widget-start=\"\"><input class=\"widget-data\" type=\"hidden\" value=\"" + Uri.EscapeDataString(data) + "\"><div data-widget-end=\"\"></div></div>";
        }

        /// <summary>
        /// A designer box's row, column and size (x, y).
        /// </summary>
        private static string[] Grid(string html, string box)
        {
            // Matches the opening tag of the box's div. An attribute that is missing yields an
            // empty string.
            var tag = Regex.Match(html, "<div id=\"ctl00_MainContent_" + box + "\"[^>]*>").Value;
            return new[] { "row", "col", "sizex", "sizey" }.Select(a => Regex.Match(tag, " data-" + a + "=\"([^\"]*)\"").Groups[1].Value).ToArray();
        }
    }
}

namespace Belvirio.Tests
{
    // Job F8: machine translation with the CMS's language settings (the CMS's data path). The translation
    // services are outside servers that can't be had: the requests made to them are kept here and answered as
    // an unreachable server answers.
    [Collection("Database")]
    public class TranslateTests
    {
        /// <summary>
        /// Static so Unreachable can add to it. The test clears it before making calls.
        /// </summary>
        private static readonly List<Uri> Requests = new List<Uri>();

        static TranslateTests()
        {
            // Each request to these prefixes is made by Unreachable. The registration happens
            // once, before the test runs.
            WebRequest.RegisterPrefix("https://www.googleapis.com/", new Unreachable());
            WebRequest.RegisterPrefix("https://datamarket.accesscontrol.windows.net/", new Unreachable());
        }

        [Fact]
        public void F8_TheTextGoesMaskedToTheChosenServiceAndComesBackUnchangedWhenItCannotBeReached()
        {
            CmsData.Setup();
            var db = new _BelvirioData.dataDataContext();
            const string text = "<p>Good morning &amp; welcome ~ friends</p>";
            // With no settings row the text comes back unchanged and no request is made.
            db.ExecuteCommand("DELETE FROM \"LanguageSettings\"");
            Requests.Clear();
            try
            {
                Assert.Equal(text, Translate.TranslateString(text, BelvirioLanguage.EnglishGreatBritain, BelvirioLanguage.FrenchFrance));
                Assert.Empty(Requests);

                db.ExecuteCommand("INSERT INTO \"LanguageSettings\" (\"ProviderName\", \"ClientKey\") VALUES ('Google', 'test-key')");
                Assert.Equal(text, Translate.TranslateString(text, BelvirioLanguage.EnglishGreatBritain, BelvirioLanguage.FrenchFrance));
                // The tags, the encoded ampersand and the tilde are each replaced by '¬' (%c2%ac
                // in UTF-8) before sending. Spaces become '+'. When the request fails, the
                // original text is returned.
                Assert.Equal("https://www.googleapis.com/language/translate/v2?key=test-key&q=%c2%acGood+morning+%c2%ac+welcome+%c2%ac+friends%c2%ac&source=en&target=fr",
                    Requests.Single().OriginalString);

                db.ExecuteCommand("UPDATE \"LanguageSettings\" SET \"ProviderName\" = 'Microsoft', \"ClientSecret\" = 'test-secret'");
                Assert.Equal(text, Translate.TranslateString(text, BelvirioLanguage.EnglishGreatBritain, BelvirioLanguage.FrenchFrance));
                // The second provider first asks the token endpoint. That request fails, so the
                // text comes back unchanged.
                Assert.Equal("https://datamarket.accesscontrol.windows.net/v2/OAuth2-13", Requests.Last().OriginalString);
            }
            finally
            {
                // The settings are removed in the finally block so that later tests start without
                // a provider.
                db.ExecuteCommand("DELETE FROM \"LanguageSettings\"");
            }
        }

        private class Unreachable : IWebRequestCreate
        {
            public WebRequest Create(Uri uri)
            {
                Requests.Add(uri);
                // Fails the way a host name that cannot be resolved fails, after the address has
                // been recorded.
                throw new WebException("The remote name could not be resolved: '" + uri.Host + "'", WebExceptionStatus.NameResolutionFailure);
            }
        }
    }
}
