/*
 * Exercises the website's HTTP handlers end to end against the running programs, with each test
 * inserting the database rows and image files it needs. Row, Page, Alias and Asset add data
 * through the fixture and push a matching delete onto _cleanup, which Dispose replays last-added
 * first, so rows that point at others go before them. Requests go through the fixture's Get; Text,
 * Xml and Size read the answer's body. Prepare and the widget test keep a session cookie in
 * _session that later requests in the same test send back. The random _n suffix keeps aliases and
 * file names apart from other data in the shared database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Belvirio.Tests
{
    // Jobs C1-C19: the website's handlers as ./start serves them, on rows and files each test puts in and removes.
    [Collection("Programs")]
    public class WebsiteHandlerTests : IDisposable
    {
        private const string Site = ProgramsFixture.SiteUrl;
        private readonly ProgramsFixture _programs;
        /// <summary>
        /// Undo steps for every row and file a test makes. Dispose runs them in reverse, so for a
        /// page the alias, content, revision, page and tree rows go in that order.
        /// </summary>
        private readonly List<Action> _cleanup = new List<Action>();
        /// <summary>
        /// Eight hex characters of a new Guid. xUnit makes a new instance per test, so each test
        /// gets its own suffix for aliases and file names.
        /// </summary>
        private readonly string _n = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// A "name=value" cookie taken from the first Set-Cookie header by Prepare or C16. It stays
        /// null until one of them runs.
        /// </summary>
        private string _session;

        public WebsiteHandlerTests(ProgramsFixture programs)
        {
            _programs = programs;
        }

        [Fact]
        public void C1_RobotsTxtDisallowsThePagesExcludedFromSearchEngines()
        {
            Alias(Row("Tree", "Title,ExcludeFromSearchEngines", "Hidden A", true), "/hidden-a-" + _n + "/");
            Alias(Row("Tree", "Title,ExcludeFromSearchEngines", "Hidden B", true), "/hidden-b-" + _n + "/");
            // Also excluded but marked deleted. The assertion below checks that robots.txt leaves
            // it out.
            Alias(Row("Tree", "Title,ExcludeFromSearchEngines,IsDeleted", "Gone", true, true), "/gone-" + _n + "/");

            var text = Text("/robots.txt");
            // Each rule must end in a bare "\n", so the line ending is part of what is checked.
            Assert.Contains("Disallow: /hidden-a-" + _n + "/\n", text);
            Assert.Contains("Disallow: /hidden-b-" + _n + "/\n", text);
            Assert.DoesNotContain("/gone-" + _n + "/", text);
        }

        [Fact]
        public void C2_SitemapsIndexTheContentStockAndProductImages()
        {
            var page = Page(1, "Page " + _n, "/page-" + _n + "/", DateTime.Today, "<p>x</p>");
            // For each colour: a picture tree row, an Asset row naming its file, a product tree
            // row under parent 8, a Stock row tying the product to the picture, and the product's
            // /shop/ alias.
            foreach (var colour in new[] { "green", "white" })
            {
                var picture = Row("Tree", "Title,TreeObjectType", colour, "AssetItem");
                Row("Asset", "TreeId,Title,FileName,FolderLocation", picture, colour + " picture", colour + "_orig.jpg", "/uploaded_assets/images/");
                var product = Row("Tree", "ParentId,Title,TreeObjectType", 8L, colour + " " + _n, "EcomProduct");
                Row("Stock", "TreeId,Title,AssetTreeId", product, colour, picture);
                Alias(product, "/shop/" + colour + "-" + _n + "/");
            }

            // Every entry is in the sitemap protocol's namespace, as its root is.
            var sitemaps = XNamespace.Get("http://www.sitemaps.org/schemas/sitemap/0.9");
            var index = Xml("/sitemap.xml?id=0").Descendants(sitemaps + "loc").Select(e => e.Value).ToList();
            // The prefix every entry shares is stripped, so only the query's remainder is
            // compared, and in this order: stock, images, then content for site 1.
            Assert.Equal(new[] { "-1&stock=true", "-1&images=true", "1&content=true" }, index.Select(l => l.Replace(Site + "/sitemap.xml?id=", string.Empty)));
            var stock = Xml("/sitemap.xml?id=-1&stock=true").Descendants(sitemaps + "loc").Select(e => e.Value).ToList();
            Assert.Contains("http://127.0.0.1/shop/green-" + _n + "/", stock);
            Assert.Contains("http://127.0.0.1/shop/white-" + _n + "/", stock);
            // The image sitemap is read as the UTF-8 it is sent as.
            var image = XNamespace.Get("http://www.google.com/schemas/sitemap-image/1.1") + "image";
            // The child values of each image element are joined with "|". Location comes first and
            // title second, giving for example "…/green_orig.jpg|green picture".
            var images = Xml("/sitemap.xml?id=-1&images=true").Descendants(sitemaps + "url").Elements(image).Select(i => string.Join("|", i.Elements().Select(e => e.Value))).ToList();
            Assert.Contains("http://127.0.0.1/uploaded_assets/images/green_orig.jpg|green picture", images);
            Assert.Contains("http://127.0.0.1/uploaded_assets/images/white_orig.jpg|white picture", images);
            Assert.Contains("<li><a href=\"http://127.0.0.1/page-" + _n + "/\">Page " + _n + "</a></li>", Text("/sitemap.html?id=1&content=true"));
            // The content sitemap lists pages only; the product alias, which is in the stock
            // sitemap, must not appear here.
            Assert.DoesNotContain("/shop/green-" + _n + "/", Text("/sitemap.html?id=1&content=true"));
        }

        [Fact]
        public void C3_TheRssFeedListsAPagesChildren()
        {
            // A fixed publish time, so the pubDate expected at the end can be worked out here.
            var published = new DateTime(2026, 5, 1, 10, 0, 0);
            var news = Page(1, "News " + _n, "/news-" + _n + "/", published, "<p>All the news.</p>");
            Page(news, "First", "/news-" + _n + "/first/", published.AddDays(1), "<p>One</p>");
            Page(news, "Second", "/news-" + _n + "/second/", published.AddDays(2), "<p>Two</p>");

            // ngageid is the parent page's tree id; the feed's items are that page's children.
            var channel = Xml("/RssFeedHandler.ashx?ngageid=" + news).Root.Element("channel");
            Assert.Equal("News " + _n, (string)channel.Element("title"));
            Assert.Equal("http://www.shop.example/news-" + _n + "/", (string)channel.Element("link"));
            Assert.Equal(new[] { "First", "Second" }, channel.Elements("item").Select(i => (string)i.Element("title")));
            var second = channel.Elements("item").Last();
            Assert.Equal("<p>Two</p>", (string)second.Element("description"));
            Assert.Equal("shop@shop.example (tests)", (string)second.Element("author"));
            // pubDate is the revision's publish start turned to UTC and written in the "r" (RFC
            // 1123) pattern.
            Assert.Equal(published.AddDays(2).ToUniversalTime().ToString("r"), (string)second.Element("pubDate"));

            // An unknown page: an empty feed.
            Assert.Empty(Xml("/RssFeedHandler.ashx?ngageid=" + int.MaxValue).Root.Elements());
        }

        [Fact]
        public void C4_AssetsAndThumbnailsAreServedResizedOnRequestAndMembersOnlyGuarded()
        {
            // 100x50 original, so its thumbnail file, written at a fifth of the size, is 20x10.
            var shirt = Asset(100, 50, false);
            var members = Asset(30, 30, true);
            var file = File.ReadAllBytes(Path.Combine(_programs.Root, "web", "site", "uploaded_assets", "images", "test-" + _n + "-" + shirt + "_orig.png"));

            var asset = _programs.Get(Site + "/assets/" + shirt);
            Assert.Equal("image/png", asset.Content.Headers.ContentType.MediaType);
            Assert.Equal(file, asset.Content.ReadAsByteArrayAsync().Result);
            // /thumbnails/ serves the _thumb file Asset wrote: 100/5 by 50/5 gives 20x10.
            Assert.Equal("20x10", Size("/thumbnails/" + shirt));
            // A width alone keeps the ratio. 50 × 25 / 100 = 12.5, which comes back as 13.
            Assert.Equal("25x13", Size("/assets/" + shirt + "?width=25"));
            // maxheight 25 halves the 50 height, and the width follows, 100 to 50.
            Assert.Equal("50x25", Size("/assets/" + shirt + "?maxheight=25"));

            // The members-only asset sends a visitor without a member cookie to /login/ instead of
            // serving the file.
            var login = _programs.Get(Site + "/assets/" + members);
            Assert.Equal(HttpStatusCode.Found, login.StatusCode);
            Assert.Equal("/login/", login.Headers.Location.OriginalString);
            // int.MaxValue is an id that no tree row in these tests has.
            var unknown = _programs.Get(Site + "/assets/" + int.MaxValue);
            Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
            Assert.Equal("404 Error: File not found!", _programs.Text(unknown));
            Assert.Equal("Error: 647 AssetId is not pressent!abc", Text("/assets/abc"));
        }

        [Fact]
        public void C5_AnImagesSizeIsGivenAsWidthByHeight()
        {
            var shirt = Asset(100, 50, false);
            var other = Asset(64, 48, false);

            // Sizes are read from the original file unless isthumb asks for the _thumb file (20x10
            // here).
            Assert.Equal("100x50", Text("/AssetDimensions.ashx?assetid=" + shirt));
            Assert.Equal("64x48", Text("/AssetDimensions.ashx?assetid=" + other));
            Assert.Equal("20x10", Text("/AssetDimensions.ashx?assetid=" + shirt + "&isthumb=true"));
            // A full URL under /uploaded_assets/ is mapped to the same file the asset id points
            // at.
            Assert.Equal("64x48", Text("/AssetDimensions.ashx?filePath=http://www.shop.example/uploaded_assets/images/test-" + _n + "-" + other + "_orig.png"));
            // For an asset that is not there, the answer is 0x0 rather than an error.
            Assert.Equal("0x0", Text("/AssetDimensions.ashx?assetid=" + int.MaxValue));
        }

        [Fact]
        public void C6_AnAdvertsViewIsRecordedAndItsClickRecordedAndRedirected()
        {
            var picture = Asset(300, 100, false);
            var summer = Row("Adverts", "SiteId,NavigationUrl", 1L, "www.shop.example/summer/");
            var winter = Row("Adverts", "SiteId,NavigationUrl", 1L, "http://www.shop.example/winter/");
            // The handler makes the AdvertReports rows, not Row. This delete is added after the
            // adverts' own, so it runs before them.
            _cleanup.Add(() => _programs.Execute("DELETE FROM \"AdvertReports\" WHERE \"AdvertId\" IN (@p0, @p1)", summer, winter));
            // ErrorLog is emptied so that the count at the end sees only this test's requests.
            _programs.Execute("DELETE FROM \"ErrorLog\"");

            // A view has no isClicked: it answers with the picture's bytes and records a report
            // that is not clicked, live, for tree 2.
            var view = _programs.Get(Site + "/adverts/" + summer + "?isLive=true&treeId=2&assetTreeId=" + picture);
            Assert.Equal("image/png", view.Content.Headers.ContentType.MediaType);
            Assert.Equal(File.ReadAllBytes(Path.Combine(_programs.Root, "web", "site", "uploaded_assets", "images", "test-" + _n + "-" + picture + "_orig.png")), view.Content.ReadAsByteArrayAsync().Result);
            // Winter is clicked twice, so its clicked count must reach 2. Every click is recorded,
            // not just the first.
            foreach (var advert in new[] { summer, winter, winter })
            {
                var click = _programs.Get(Site + "/adverts/" + advert + "?isLive=false&treeId=3&isClicked=1&assetTreeId=" + picture);
                Assert.Equal(advert == summer ? "http://www.shop.example/summer/" : "http://www.shop.example/winter/", click.Headers.Location.OriginalString);
            }
            Assert.Equal(1L, _programs.Scalar("SELECT count(*) FROM \"AdvertReports\" WHERE \"AdvertId\" = @p0 AND NOT \"IsClicked\" AND \"IsLiveUrl\" AND \"TreeId\" = 2", summer));
            Assert.Equal(1L, _programs.Scalar("SELECT count(*) FROM \"AdvertReports\" WHERE \"AdvertId\" = @p0 AND \"IsClicked\" AND NOT \"IsLiveUrl\" AND \"TreeId\" = 3", summer));
            Assert.Equal(2L, _programs.Scalar("SELECT count(*) FROM \"AdvertReports\" WHERE \"AdvertId\" = @p0 AND \"IsClicked\"", winter));

            // An advert that is not there leads nowhere; only that is a warning.
            Assert.Equal(string.Empty, Text("/adverts/" + int.MaxValue + "?isLive=true&treeId=2&isClicked=1&assetTreeId=" + picture));
            // Of all the requests above, only the missing advert's leaves a warning in ErrorLog.
            Assert.Equal(1L, _programs.Scalar("SELECT count(*) FROM \"ErrorLog\" WHERE \"ErrorContent\" LIKE 'Warning #590343520:%'"));
        }

        [Fact]
        public void C7_CaptchaImagesAreServedByTheirId()
        {
            // The example page with two items puts two captcha links in its HTML. Their ids are
            // taken from the query strings.
            var ids = Regex.Matches(Prepare("a,b"), "CaptchaHandler.ashx\\?id=(\\w+)").Cast<Match>().Select(m => m.Groups[1].Value).ToList();

            Assert.Equal(2, ids.Distinct().Count());
            foreach (var id in ids)
            {
                var image = _programs.Get(Site + "/CaptchaHandler.ashx?id=" + id);
                Assert.Equal("image/gif", image.Content.Headers.ContentType.MediaType);
                using (var gif = Image.FromStream(image.Content.ReadAsStreamAsync().Result))
                {
                    Assert.Equal(new Size(200, 100), gif.Size);
                }
            }
            // An id the session does not hold gives an empty body. With no id at all, the request
            // is sent to the error handler.
            Assert.Equal(string.Empty, Text("/CaptchaHandler.ashx?id=unknown"));
            Assert.Equal("/server-error-handler/", _programs.Get(Site + "/CaptchaHandler.ashx").Headers.Location.OriginalString);
        }

        [Fact]
        public void C8_AGiftVoucherIsShownByItsCode()
        {
            var first = Guid.NewGuid().ToString();
            var second = Guid.NewGuid().ToString();
            Row("PromoCodes", "SiteId,PromoCode,EmailGuid,Html", 1L, "A" + _n, first, "<p>Voucher A</p>");
            Row("PromoCodes", "SiteId,PromoCode,EmailGuid,Html", 1L, "B" + _n, second, "<p>Voucher B</p>");

            // The code is found from the path even when its Guid is written in capitals, and from
            // the id query below.
            Assert.Equal("<p>Voucher A</p>", Text("/gift-voucher/" + first.ToUpper()));
            Assert.Equal("<p>Voucher B</p>", Text("/gift-voucher/?id=" + second));
            Assert.Equal("Gift Voucher not found.", Text("/gift-voucher/" + Guid.NewGuid()));
        }

        [Fact]
        public void C9_AnEmailIsShownInTheBrowserWithoutItsBrowserLinkAndWithoutCounting()
        {
            var first = Guid.NewGuid().ToString();
            var second = Guid.NewGuid().ToString();
            // The first mail has a style block, a contenteditable attribute and a reporting image,
            // which the browser view rewrites.
            Row("Emailing", "Subject,Content,ViewInBrowserGuid", "A", "<style>p{}</style><p contenteditable=\"true\">A</p><img src=\"/email-reporting/?image=x\" />", first);
            Row("Emailing", "Subject,Content,ViewInBrowserGuid", "B", "<p>B</p>", second);

            // The view puts a rule hiding .view-in-browser at the front of the mail's own style
            // block and strips contenteditable="true", which leaves a space. It also puts
            // no-record=1 into the reporting link, so viewing does not count as an opening.
            Assert.Equal("<style>.view-in-browser{ display:none!important; }p{}</style><p >A</p><img src=\"/email-reporting/?no-record=1&image=x\" />", Text("/EmailBrowserView.ashx?id=" + first));
            Assert.Equal("<p>B</p>", Text("/EmailBrowserView.ashx?id=" + second));
            // With no id the handler refuses, with 403 and a fixed text.
            var denied = _programs.Get(Site + "/EmailBrowserView.ashx");
            Assert.Equal(HttpStatusCode.Forbidden, denied.StatusCode);
            Assert.Equal("403 Access denied!", _programs.Text(denied));
        }

        [Fact]
        public void C10_AnUnsubscribeLinkStopsAtTheWithheldUrlKey()
        {
            var denied = _programs.Get(Site + "/EmailUnsubscribe.ashx");
            Assert.Equal(HttpStatusCode.Forbidden, denied.StatusCode);

            // The link's id is decrypted with the key that is withheld from this code: the request fails there.
            _programs.Get(Site + "/server-error-handler/");
            Assert.Equal("/server-error-handler/", _programs.Get(Site + "/EmailUnsubscribe.ashx?id=0011AABB").Headers.Location.OriginalString);
            _programs.Get(Site + "/server-error-handler/");
            // The failed request's error is recorded as an Emailing row holding the error text.
            // The newest row that names the id is taken and then removed after the test.
            var mail = Convert.ToInt64(_programs.Scalar("SELECT max(\"Id\") FROM \"Emailing\" WHERE \"Content\" LIKE '%EmailUnsubscribe.ashx?id=0011AABB%'"));
            _cleanup.Add(() => _programs.Execute("DELETE FROM \"Emailing\" WHERE \"Id\" = @p0", mail));
            Assert.Contains("CryptographicException: Specified key is not a valid size for this algorithm.", (string)_programs.Scalar("SELECT \"Content\" FROM \"Emailing\" WHERE \"Id\" = @p0", mail));
        }

        [Fact]
        public void C11_AnEmailsClicksAreCountedAndRedirectedItsOpeningsStopAtTheUrlKey()
        {
            var email = Guid.NewGuid().ToString();
            // The reporting rows are made by the handler, so they are removed by the mail's Guid
            // rather than through Row.
            _cleanup.Add(() => _programs.Execute("DELETE FROM \"EmailingReports\" WHERE \"EmailGuid\" = @p0", email));

            foreach (var address in new[] { "ann@mail.example", "bob@mail.example", "ann@mail.example" })
            {
                // A click link is Guid~address~target. The handler counts it and redirects to the
                // target.
                var click = _programs.Get(Site + "/email-reporting/?click=" + email + "~" + address + "~http://www.shop.example/sale/");
                Assert.Equal("http://www.shop.example/sale/", click.Headers.Location.OriginalString);
            }
            // One row per address, counted per click, with opening counts left at 0: two clicks by
            // one address, one by the other. ORDER BY 1 fixes the order.
            Assert.Equal("ann@mail.example=2,bob@mail.example=1", string.Join(",", Rows("SELECT \"EmailAddress\" || '=' || \"ClickCount\" FROM \"EmailingReports\" WHERE \"EmailGuid\" = @p0 AND \"OpenCount\" = 0 ORDER BY 1", email)));
            Assert.Equal(HttpStatusCode.Forbidden, _programs.Get(Site + "/email-reporting/").StatusCode);
            // The opening's image link is encrypted with the withheld key.
            Assert.Equal("/server-error-handler/", _programs.Get(Site + "/email-reporting/?image=0011AABB").Headers.Location.OriginalString);
        }

        [Fact]
        public void C12_APreparedDownloadIsServedOnce()
        {
            // The example page links one download per item. Both are served only with the session
            // cookie Prepare kept.
            var links = Regex.Matches(Prepare("Apples,Pears"), "/DownloadData.ashx\\?id=[^\"]+").Cast<Match>().Select(m => m.Value).ToList();

            Assert.Equal(2, links.Count);
            var apples = _programs.Get(Site + links[0], cookie: _session);
            Assert.Equal("text/plain", apples.Content.Headers.ContentType.MediaType);
            Assert.Contains("attachment; filename=Apples.txt", apples.Content.Headers.GetValues("Content-Disposition").Single());
            Assert.Equal("Apples", _programs.Text(apples));
            Assert.Equal("Pears", _programs.Text(_programs.Get(Site + links[1], cookie: _session)));
            // A second fetch of the same link is empty: each prepared download is served once.
            Assert.Equal(string.Empty, _programs.Text(_programs.Get(Site + links[0], cookie: _session)));
            Assert.Equal(string.Empty, _programs.Text(_programs.Get(Site + "/DownloadData.ashx?id=unknown", cookie: _session)));
        }

        [Fact]
        public void C13_APdfIsDownloadedOnce()
        {
            Prepare("Apples,Pears");

            var pdf = _programs.Get(Site + "/DownloadPdf.ashx", cookie: _session);
            Assert.Equal("application/pdf", pdf.Content.Headers.ContentType.MediaType);
            Assert.Equal("items.pdf", pdf.Content.Headers.ContentDisposition.FileName);
            var text = _programs.Text(pdf);
            Assert.StartsWith("%PDF-1.4", text);
            // The items are joined with ", " and written as one PDF text-showing string.
            Assert.Contains("(Apples, Pears) Tj", text);
            // As with the downloads, the PDF comes only once per session.
            Assert.Equal(string.Empty, _programs.Text(_programs.Get(Site + "/DownloadPdf.ashx", cookie: _session)));
        }

        [Fact]
        public void C14_ATableIsExportedAsCsv()
        {
            // Without a session holding a table, the export is empty.
            Assert.Equal(string.Empty, Text("/ExportToCsv.ashx"));
            Prepare("Apples,Pears");

            var csv = _programs.Get(Site + "/ExportToCsv.ashx", cookie: _session);
            Assert.Equal("text/csv", csv.Content.Headers.ContentType.MediaType);
            Assert.Contains("attachment; filename=items.csv", csv.Content.Headers.GetValues("Content-Disposition").Single());
            // A header row, then each item with its letter count (Apples has 6, Pears 5), every
            // field quoted. Windows line endings are turned to "\n" so either ending passes.
            Assert.Equal("\"Item\",\"Letters\"\n\"Apples\",\"6\"\n\"Pears\",\"5\"\n", _programs.Text(csv).Replace("\r\n", "\n"));
        }

        [Fact]
        public void C15_APageIsPrinted()
        {
            // Without a prepared session there is nothing to print.
            Assert.Equal(string.Empty, Text("/BelvirioPrintPage.ashx"));
            Prepare("Apples,Pears");

            Assert.Equal("<script>window.print();</script><ul><li>Apples</li><li>Pears</li></ul>", _programs.Text(_programs.Get(Site + "/BelvirioPrintPage.ashx", cookie: _session)));
        }

        [Fact]
        public void C16_WidgetScriptsAreServedAndWidgetCallsAnsweredWithTheCsrfToken()
        {
            // Two widgets whose settings JSON sits URL-encoded in a hidden input: widget ids w0
            // and w1, with contents "Hi" and "Hello".
            var content = string.Concat(new[] { "Hi", "Hello" }.Select((text, i) => "<div data-widget-start=\"\"><input class=\"widget-data\" type=\"hidden\" value=\""
                + Uri.EscapeDataString("{\"WidgetName\":\"ExampleWidget\",\"WidgetSettingsVersion\":1,\"Contents\":[[\"text\",\"" + text + "\"]],\"Settings\":{\"WidgetId\":\"w" + i + "\"}}")
                + "\" /><div data-widget-end=\"\"></div></div>"));
            var page = Page(1, "Widgets " + _n, "/widgets-" + _n + "/", DateTime.Today, content);

            var resources = _programs.Get(Site + "/WidgetResources.axd");
            // WidgetResources.axd starts the session whose CSRF token the script carries. Call
            // sends this cookie back so that the token matches.
            _session = resources.Headers.GetValues("Set-Cookie").Single().Split(';')[0];
            var script = _programs.Text(resources);
            // The script must begin with the token line: ten word characters in quotes, then "\n".
            var token = Regex.Match(script, "^window.csrfToken = '(\\w{10})';\n").Groups[1].Value;
            Assert.NotEmpty(token);
            Assert.Contains("function buildWidget(widgetType, args) {", script);
            Assert.Contains("//examplewidget\n\n// The example widget's script", script);

            // The greet call joins the widget's text with the name sent in data. The page's tree
            // id and language let the site find the widget on the page.
            Assert.Equal("{\"message\":\"Hi, Ann\"}", Call("w0", token, page));
            Assert.Equal("{\"message\":\"Hello, Ann\"}", Call("w1", token, page));
            // A token that does not match is answered with a redirect, which Call returns as its
            // Location.
            Assert.Equal("/server-error-handler/", Call("w0", "wrong", page));
        }

        [Fact]
        public void C17_AnUploadIsTakenOnlyFromAMember()
        {
            // A member's cookie is read with a key built from constants withheld from this code, so no member can be
            // signed in here: a visitor's upload is refused, and neither a file nor a link is kept.
            var links = _programs.Scalar("SELECT count(*) FROM \"UserAssignedLinks\"");
            Assert.Equal("{\"files\": [\"\"]}", UploadAnswer("notes.txt", Encoding.UTF8.GetBytes("hello")));
            Assert.Equal(links, _programs.Scalar("SELECT count(*) FROM \"UserAssignedLinks\""));
        }

        [Fact]
        public void C18_AnUploadIsShownOnlyToAMember()
        {
            // A member's cookie is read with a key built from constants withheld from this code, so no member
            // can be signed in here: the visitor and an unreadable cookie are both refused.
            foreach (var cookie in new[] { null, "belvirioUserId=QUJDREVGR0hJSktMTU5PUA==" })
            {
                var denied = _programs.Get(Site + "/UserAssetDisplay.ashx?assetid=1", cookie: cookie);
                Assert.Equal(HttpStatusCode.Forbidden, denied.StatusCode);
                Assert.Equal("403 Access denied!", _programs.Text(denied));
            }
        }

        [Fact]
        public void C19_TheUploadButtonShowsItsText()
        {
            // The text is URL-escaped for the query. The site must HTML-encode the ampersand and
            // the apostrophe, as the next assertion shows.
            var html = Text("/FileUploadBtn.ashx?btnText=" + Uri.EscapeDataString("Tom & Jerry's files"));

            Assert.StartsWith("<script src=\"//assets.cms-static.example/static/js/jquery-2-1-1/jquery.min.js\"></script><script src=\"//assets.cms-static.example/static/js/jquery-2-1-1/BelvirioAjaxUpload.js\"></script>", html);
            Assert.EndsWith("<a id=\"UploadButton\" href=\"#\" class=\"btn file-upload-btn\">Tom &amp; Jerry&#39;s files</a>", html);
            Assert.EndsWith("class=\"btn file-upload-btn\">Upload</a>", Text("/FileUploadBtn.ashx?btnText=Upload"));
            // With no btnText the button is rendered with empty text.
            Assert.EndsWith("class=\"btn file-upload-btn\"></a>", Text("/FileUploadBtn.ashx"));
        }

        public void Dispose()
        {
            // Enumerable.Reverse gives last-added first, so dependent rows and files go before
            // what they refer to.
            foreach (var action in Enumerable.Reverse(_cleanup))
            {
                action();
            }
        }

        private string Text(string path)
        {
            return _programs.Text(_programs.Get(Site + path));
        }

        private XDocument Xml(string path)
        {
            // Loading from the stream lets the XML's own declaration pick the encoding; the image
            // sitemap's UTF-8 is read that way.
            return XDocument.Load(_programs.Get(Site + path).Content.ReadAsStreamAsync().Result);
        }

        private string Size(string path)
        {
            // Decodes the answer as an image and reports its size as "WxH", the same form the
            // dimensions handler returns.
            using (var image = Image.FromStream(_programs.Get(Site + path).Content.ReadAsStreamAsync().Result))
            {
                return image.Width + "x" + image.Height;
            }
        }

        private List<string> Rows(string sql, params object[] values)
        {
            using (var connection = _programs.OpenDatabase())
            using (var command = new Npgsql.NpgsqlCommand(sql, connection))
            {
                for (var i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("p" + i, values[i]);
                }
                using (var reader = command.ExecuteReader())
                {
                    var rows = new List<string>();
                    while (reader.Read())
                    {
                        rows.Add(reader.GetString(0));
                    }
                    return rows;
                }
            }
        }

        // A row of the table, removed after the test: columns are comma-separated, values in their order.
        private long Row(string table, string columns, params object[] values)
        {
            // For example, Row("Asset", "TreeId,Title", 5L, "x") runs INSERT INTO "Asset"
            // ("TreeId", "Title") VALUES (@p0, @p1) RETURNING "Id". The table therefore needs an
            // Id column.
            var sql = string.Format("INSERT INTO \"{0}\" (\"{1}\") VALUES ({2}) RETURNING \"Id\"", table, columns.Replace(",", "\", \""), string.Join(", ", values.Select((v, i) => "@p" + i)));
            // Convert.ToInt64 copes with whichever integer type the Id column comes back as.
            var id = Convert.ToInt64(_programs.Scalar(sql, values));
            _cleanup.Add(() => _programs.Execute("DELETE FROM \"" + table + "\" WHERE \"Id\" = @p0", id));
            return id;
        }

        private void Alias(long treeId, string alias)
        {
            // Every alias here is for site 1, the site these handlers serve.
            Row("UrlAlias", "SiteId,TreeId,AliasUrl", 1L, treeId, alias);
        }

        // A published page under the parent, with its content and alias; its tree id.
        private long Page(long parentId, string title, string alias, DateTime published, string content)
        {
            // A page needs a tree row, a Pages row with template 1, a published revision, and its
            // content in language 2057, the same language the widget call sends.
            var treeId = Row("Tree", "ParentId,Title,TreeObjectType", parentId, title, "PageItem");
            var pageId = Row("Pages", "TreeId,PageTemplateId", treeId, 1L);
            var revisionId = Row("Revisions", "PageId,Title,IsPublished,PublishStartDate,CreatedBy", pageId, title, true, published, "tests");
            _programs.Execute("INSERT INTO \"RevisionContent\" (\"RevisionId\", \"LanguageId\", \"Content\") VALUES (@p0, 2057, @p1)", revisionId, content);
            // RevisionContent is inserted without Row, so its delete is added by hand. Being added
            // after the revision's, it runs before it.
            _cleanup.Add(() => _programs.Execute("DELETE FROM \"RevisionContent\" WHERE \"RevisionId\" = @p0", revisionId));
            Alias(treeId, alias);
            return treeId;
        }

        // An image asset (and its thumbnail, a fifth of its size) in the site's images folder; its tree id.
        private long Asset(int width, int height, bool membersOnly)
        {
            // The files are named after the tree id, so the asset id can be used to find its file
            // on disk.
            var treeId = Row("Tree", "Title,TreeObjectType", "test", "AssetItem");
            var folder = Path.Combine(_programs.Root, "web", "site", "uploaded_assets", "images");
            var name = "test-" + _n + "-" + treeId + "_orig.png";
            File.WriteAllBytes(Path.Combine(folder, name), Png(width, height));
            // The thumbnail is a fifth of the size, with integer division: 64x48 gives 12x9.
            File.WriteAllBytes(Path.Combine(folder, name.Replace("_orig", "_thumb")), Png(width / 5, height / 5));
            _cleanup.Add(() => File.Delete(Path.Combine(folder, name)));
            _cleanup.Add(() => File.Delete(Path.Combine(folder, name.Replace("_orig", "_thumb"))));
            Row("Asset", "TreeId,Title,OriginalFileName,FileName,FolderLocation,IsMembersOnly", treeId, "test", "test.png", name, "/uploaded_assets/images/", membersOnly);
            return treeId;
        }

        private static byte[] Png(int width, int height)
        {
            // A blank bitmap saved as PNG: only its size matters to these tests.
            using (var bitmap = new Bitmap(width, height))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        // The example page puts the items' downloads, captchas, CSV, PDF and print page in a new session.
        private string Prepare(string items)
        {
            var page = _programs.Get(Site + "/HandlerExample.aspx?items=" + items);
            // The page's single Set-Cookie starts the session that holds the items. Single throws
            // if the answer sets none or more than one.
            _session = page.Headers.GetValues("Set-Cookie").Single().Split(';')[0];
            return _programs.Text(page);
        }

        private string Call(string widgetId, string token, long treeId)
        {
            // A form post naming the widget in the query, with the token, the method, its JSON
            // data and the page it is on.
            var request = new HttpRequestMessage(HttpMethod.Post, Site + "/widgetResources.axd?widgetCall=" + widgetId)
            {
                Content = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "token", token }, { "method", "greet" }, { "data", "{\"name\":\"Ann\"}" },
                    { "pageData", "{\"treeId\":" + treeId + ",\"languageId\":2057}" }
                })
            };
            request.Headers.Add("Cookie", _session);
            var response = _programs.Client.SendAsync(request).Result;
            // A redirect is returned as its Location, so a refused call can be told apart from an
            // answer.
            return response.StatusCode == HttpStatusCode.Found ? response.Headers.Location.OriginalString : _programs.Text(response);
        }

        private string UploadAnswer(string fileName, byte[] data)
        {
            // A multipart form with a group field and one file under files[].
            var form = new MultipartFormDataContent { { new StringContent("summer things"), "group" }, { new ByteArrayContent(data), "files[]", fileName } };
            var request = new HttpRequestMessage(HttpMethod.Post, Site + "/UserAssetUpload.ashx") { Content = form };
            // Asks for a JSON answer, which is then compared as text.
            request.Headers.Add("Accept", "application/json");
            return _programs.Text(_programs.Client.SendAsync(request).Result);
        }
    }
}
