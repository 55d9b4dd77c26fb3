/*
 * One search hit rebuilt from a stored Lucene document. FromLucene parses the stored strings into
 * typed values. Setting ShortDescription or LongDescription also derives a tag-stripped plain text
 * for matching and a paragraph-wrapped display text. MatchedText and Score are left out of XML
 * serialization, and the derived text properties have no setter, so the serializer skips them too.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using _BelvirioCore.CmsDataServiceWcf;
using Lucene.Net.Documents;
using Lucene.Net.Analysis;
using Lucene.Net.Search;
using Lucene.Net.Search.Highlight;
using Lucene.Net.Util;
using System.Text.RegularExpressions;


namespace _BelvirioCore.Classes.Search
{
    public class SearchItem
    {
        public long SiteId { get; set; }
        public long TreeId { get; set; }
        public long RootId { get; set; }
        public String ParentIds { get; set; }
        public String Title { get; set; }
        public String ObjectType { get; set; }
        public DateTime PublishedStartDate { get; set; }
        public DateTime PublishedEndDate { get; set; }
        public String LastEditedBy { get; set; }
        public DateTime LastEditedDate { get; set; }
        public bool IsCmsOnly { get; set; }
        public bool IsPrimary { get; set; }
        public String ShortDescriptionText { get { return _shortDescriptionText; } }
        public String LongDescriptionText { get { return _longDescriptionText; } }
        public String ShortDescriptionDisplayText { get { return _shortDescriptionDisplayText; } }
        public String LongDescriptionDisplayText { get { return _longDescriptionDisplayText; } }
        public String Alias { get;set; }

        string _shortDescriptionText;
        string _longDescriptionText;
        string _shortDescriptionDisplayText;
        string _longDescriptionDisplayText;

        string _shortdescription;
        /// <summary>
        /// The pattern is non-greedy, so "&lt;b&gt;x&lt;/b&gt;" loses each tag separately and keeps
        /// x.
        /// </summary>
        readonly Regex _rxStripHtml = new Regex(@"<.*?>");

        public String ShortDescription 
        {
            get { return _shortdescription; }
            set
            {
                // Decoding first means text that arrives already encoded is not encoded twice. A
                // null value throws at the Replace calls below.
                var inVal = HttpUtility.HtmlDecode(value);
                _shortdescription = HttpUtility.HtmlEncode(inVal);
                // Line breaks and paragraph ends become a newline plus a space, then each tag
                // becomes a space. For example "<p>Hi</p><p>there</p>" gives " Hi\n  there\n ".
                _shortDescriptionText = _rxStripHtml.Replace(inVal.Replace("<br />", "\n ").Replace("</p>", "\n "), " ");
                // The display text is the same plain text wrapped in a single paragraph.
                _shortDescriptionDisplayText = String.Format("<p>{0}</p>", _rxStripHtml.Replace(inVal.Replace("<br />", "\n ").Replace("</p>", "\n "), " "));
            }
        }

        string _longDescription;
        public String LongDescription
        {
            get { return _longDescription; }
            set
            {
                // Same derivation as ShortDescription, applied to the long text.
                var inVal = HttpUtility.HtmlDecode(value);
                _longDescription = HttpUtility.HtmlEncode(inVal);
                _longDescriptionText = _rxStripHtml.Replace(inVal.Replace("<br />", "\n ").Replace("</p>", "\n "), " ");
                _longDescriptionDisplayText = String.Format("<p>{0}</p>", _rxStripHtml.Replace(inVal.Replace("<br />", "\n ").Replace("</p>", "\n "), " "));
            }
        }
        
        [XmlIgnore]
        public String MatchedText { get; set; }
        [XmlIgnore]
        public float Score { get; set; }

        /// <summary>
        /// Stored dates must be in dd/MM/yyyy HH:mm:ss. They parse with no kind set, so ToLocalTime
        /// treats them as UTC. A missing or malformed numeric, date or boolean field makes its
        /// Parse throw. ParentIds is not filled here.
        /// </summary>
        public static SearchItem FromLucene(Document doc, float score) 
        {
            return new SearchItem
            {
                TreeId = long.Parse(doc.Get("treeId")),
                RootId = long.Parse(doc.Get("rootId")),
                Title = doc.Get("title"),
                ObjectType = doc.Get("objectType"),
                PublishedStartDate = DateTime.ParseExact(doc.Get("publishedStartDate"), "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture).ToLocalTime(),
                PublishedEndDate = DateTime.ParseExact(doc.Get("publishedEndDate"), "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture).ToLocalTime(),
                LastEditedBy = doc.Get("lastEditedBy"),
                LastEditedDate = DateTime.ParseExact(doc.Get("lastEditedDate"), "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture).ToLocalTime(),
                IsCmsOnly = Boolean.Parse(doc.Get("isCmsOnly")),
                IsPrimary = Boolean.Parse(doc.Get("isPrimary")),
                ShortDescription = doc.Get("shortDescription"),
                LongDescription = doc.Get("longDescription"),
                Score = score,
                Alias = doc.Get("alias"),
                SiteId = long.Parse(doc.Get("siteId"))
            };
        }
    }
}
