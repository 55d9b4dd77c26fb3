<%@ Page Language="C#" Inherits="_BelvirioCore.Classes.BelvirioPage" MasterPageFile="~/Site.Master" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="System.Text" %>
<%@ Import Namespace="_BelvirioCore.Classes" %>
<%@ Import Namespace="_BelvirioCore.CmsDataServiceWcf" %>
<%@ Register TagPrefix="belvirio" Namespace="_BelvirioCore.Classes" Assembly="_BelvirioCore" %>
<script runat="server">
    // The page of the site's CMS pages (their template, /ContentPage.aspx?BelvirioId=<tree id>): the page's
    // content in the visitor's language (for members only where the page is), its metadata fields, its child
    // pages with a picture, date and teaser each, the share buttons, and on the home page the designer's
    // boxes. ?lang=<code> chooses another of the site's languages for the visitor.

    // Dates are shown in the site's time zone.
    private const string SiteTimeZone = "Europe/London";

    private PageItem _page;

    protected override void OnPreInit(EventArgs e)
    {
        // Before BelvirioPage reads the page, so that its title is in the chosen language too; a code that is
        // not one of the site's languages is passed over.
        var code = Request.QueryString["lang"];
        if (code != null)
        {
            var language = Helper.Data.belvirio_Languages_SelectBySiteId(false).Select(l => (BelvirioLanguage)l.LanguageId).FirstOrDefault(l => l.ToLanguageCode() == code);
            if (language != 0)
            {
                Helper.CurrentLanguageId = language.ToLanguageId();
            }
        }
        base.OnPreInit(e);
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        _page = PageProperties;
        if (_page != null && _page.AliasUrl == "/")
        {
            phDesigner.Controls.Add(new DesignerBox { ID = "welcome", Text = "Welcome! Have a look around.", MinWidth = 400 });
            phDesigner.Controls.Add(new DesignerBox { ID = "offers", Text = "This week's offers." });
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (_page == null || _page.PageId == null)
        {
            return;
        }

        // The content: images of the site's assets asked for at the width they are shown.
        _page.Content = Helper.ProcessContentImages(_page.Content, false);
        _BelvirioCore.Classes.Content.ProcessAndLoadInToContainer(_page, ctlContent);

        foreach (var item in Helper.Data.belvirio_MetaDataItems_SelectByTreeId(_page.TreeId))
        {
            var metadata = MetadataBase.NewMetadataByName(item.DataType);
            if (metadata == null || item.DataValue == null)
            {
                continue;
            }
            metadata.LabelText = item.MetaDisplayLabel;
            metadata.SetupField(new TextBox());
            metadata.SerializedData = item.DataValue;
            phMetadata.Controls.Add(new LiteralControl(string.Format("<dt>{0}</dt><dd>{1}</dd>", HttpUtility.HtmlEncode(metadata.LabelText), metadata.FrontendHtml)));
        }

        // Each child page with the thumbnail of its first picture (when that is one of the site's assets), the
        // date it was published and its teaser.
        var children = new StringBuilder();
        foreach (var child in Helper.Data.belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId(_page.TreeId, 0, 10, null, null, null))
        {
            var image = _BelvirioCore.Classes.Content.GetFirstImgSrcInContent(child.Content ?? string.Empty).Split('?')[0];
            children.AppendFormat("<li><a href=\"{0}\">{1}</a>", HttpUtility.HtmlAttributeEncode(child.AliasUrl), HttpUtility.HtmlEncode(child.Title));
            if (image.StartsWith("/assets/"))
            {
                children.AppendFormat(" <img src=\"/thumbnails/{0}\" alt=\"\" />", HttpUtility.HtmlAttributeEncode(image.Substring("/assets/".Length)));
            }
            if (child.PublishStartDate.HasValue)
            {
                var published = Helper.ConvertFromServerTime(child.PublishStartDate.Value, SiteTimeZone);
                children.AppendFormat(" <time datetime=\"{0:yyyy-MM-ddTHH:mm}\">{0:d MMMM yyyy}</time>", published);
            }
            children.AppendFormat(" <p>{0}</p></li>", HttpUtility.HtmlEncode(Helper.ContentTeaser(child.Teaser, child.Content)));
        }
        litChildren.Text = children.Length == 0 ? string.Empty : "<ul class=\"children\">" + children + "</ul>";

        // Facebook and Twitter buttons sharing the page at its address; a page without one (reached by its id
        // only) is shared at the address the visitor is on.
        var share = new TemplatedControl();
        share.Controls.Add(new Panel { ID = "pnlAddThis", CssClass = "share" });
        new AddThisTemplate(share, _page.AliasUrl == null ? null : Helper.SiteUrl + _page.AliasUrl, AddThisService.Facebook | AddThisService.Twitter)
        {
            Title = _page.MetaTitle,
            Description = _page.MetaDescription
        }.InstantiateIn(phShare);
    }

    /// <summary>
    /// A box of the home page designer (widgetDashboard.js), which places it on its grid by the attributes
    /// HomePageWidgetSetup writes. The designer's moves, resizes and removals come back as client callbacks
    /// ("id~MOVE~col~row", "id~RESIZE~x~y", "id~REMOVE"); the layout is kept for the visitor's session.
    /// </summary>
    public class DesignerBox : BelvirioControl, IHomePageWidget, ICallbackEventHandler
    {
        private readonly HomePageWidgetSetup _setup;

        public DesignerBox()
        {
            _setup = new HomePageWidgetSetup(this);
            _setup.WidgetChanged += delegate
            {
                Page.Session["Designer_" + ID] = string.Join("~", _setup.Column, _setup.Row, _setup.SizeX, _setup.SizeY);
                return true;
            };
        }

        public string Text { get; set; }

        public bool EnableHomePageBehaviour
        {
            get { return true; }
        }

        public int MinWidth { get; set; }

        public int MinHeight
        {
            get { return 0; }
        }

        public int MaxWidth
        {
            get { return 960; }
        }

        public int MaxHeight
        {
            get { return 480; }
        }

        protected override void OnInit(EventArgs e)
        {
            var layout = Page.Session["Designer_" + ID] as string;
            if (layout != null)
            {
                var parts = layout.Split('~').Select(p => int.Parse(p)).ToArray();
                _setup.Column = parts[0];
                _setup.Row = parts[1];
                _setup.SizeX = parts[2];
                _setup.SizeY = parts[3];
            }
            Visible = _setup.Column != int.MinValue;
            base.OnInit(e);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(Text);
            base.RenderContents(writer);
        }

        public void RaiseCallbackEvent(string eventArgument)
        {
            _setup.RaiseCallbackEvent(eventArgument);
        }

        public string GetCallbackResult()
        {
            return _setup.GetCallbackResult();
        }
    }
</script>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1><%: _page == null ? null : _page.DisplayTitle ?? _page.Title %></h1>
    <asp:PlaceHolder ID="phDesigner" runat="server" />
    <belvirio:BelvirioControl ID="ctlContent" runat="server" CssClass="content" />
    <dl class="metadata"><asp:PlaceHolder ID="phMetadata" runat="server" /></dl>
    <asp:Literal ID="litChildren" runat="server" />
    <asp:PlaceHolder ID="phShare" runat="server" />
</asp:Content>
