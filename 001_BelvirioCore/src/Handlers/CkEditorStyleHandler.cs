/*
 * Builds the stylesheet that CKEditor uses for the current site and serves it as text/css. The
 * first request for a site builds it in three parts. First come comment blocks listing format tags
 * and a style set, taken from the site's font and class records. Then come the downloaded
 * Bootstrap CSS and the site's own stylesheet. Last come the local editor contents.css and a body
 * rule. The result is cached per site ID in HelperInternal.EditorStyles, and the downloaded parts
 * are cached in bootstrapCss and HelperInternal.SiteStylesheets, so later builds skip those
 * downloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using _BelvirioCore.Classes;
using System.Linq.Expressions;
using _BelvirioData;
using System.Text;
using System.Net;

namespace _BelvirioCore.Handlers
{
    public class CkEditorStyleHandler : IHttpHandler
    {
        /// <summary>
        /// Holds the downloaded Bootstrap CSS for every request in the process. An empty value
        /// means not fetched yet, so after a failed download the next uncached build tries again.
        /// </summary>
        private static string bootstrapCss = "";
        
        public virtual bool IsReusable
        {
            get { return true; }
        }

        public virtual void ProcessRequest(HttpContext context)
        {
            long _siteId = HelperInternal.CurrentCmsSiteId;

            string _css = null;
            // A cached entry is returned as it is; otherwise _css stays null and the stylesheet is
            // built below.
            if (HelperInternal.EditorStyles.ContainsKey(_siteId))
            {
                _css = HelperInternal.EditorStyles[_siteId];
            }

            if (_css == null)
            {
                    // DownloadCss needs the site stylesheet URL. Without one, the request throws
                    // and nothing is cached.
                    if (HelperInternal.CurrentCmsStyleSheetUrl != null)
                    {
                        _css = this.BuildFormatTagsAndStyleSet(_siteId);
                        _css += this.DownloadCss();

                        this.ChangeCssForEditor(ref _css);

                        // TryAdd keeps the first entry if another request already cached this
                        // site, but this request still returns its own build.
                        HelperInternal.EditorStyles.TryAdd(_siteId, _css);
                    }
                    else
                    {
                        throw new Exception("Invalid site ID");
                    }
            }

            context.Response.ContentType = "text/css";
            context.Response.Write(_css);
        }

        /// <summary>
        /// Returns two comments that carry editor settings. CKEFormatTags is a lowercase semicolon
        /// list of the site's font styles, or p;h1;h2;h3;h4 when the site has none. CKEStyleSet is
        /// a JSON-like array with one entry per site CSS class.
        /// </summary>
        protected virtual string BuildFormatTagsAndStyleSet(long siteId)
        {
            List<string> _formatTags = new List<string>();
            List<_BelvirioData.CssFonts_SelectBySiteIdResult> _fonts = HelperInternal.CssFontsBySiteId(siteId);
            if (_fonts.Count > 0)
            {
                _formatTags = _fonts.ConvertAll<string>(obj => obj.FontStyle);
            }
            else
            {
                _formatTags.Add("p");
                _formatTags.Add("h1");
                _formatTags.Add("h2");
                _formatTags.Add("h3");
                _formatTags.Add("h4");
            }

            string _css = "\n/* CKEFormatTags: " + String.Join(";", _formatTags).Trim(";".ToCharArray()).ToLower() + " */";

            StringBuilder _styleSet = new StringBuilder();
            _styleSet.Append("\n/* CKEStyleSet:[");

            List<_BelvirioData.CssClasses_SelectBySiteIdResult> _cssClasses = HelperInternal.CssClassesBySiteId(siteId);

            foreach (var _class in _cssClasses)
            {
                // Outer dots are trimmed, so .intro becomes intro. A dot that remains splits
                // element from class, so p.intro gives element "p" and class intro. A plain intro
                // applies to every tag in the list below.
                string _name = _class.CssClass.Trim(".".ToCharArray());
                string _element = "['a', 'abbr', 'acronym', 'address', 'applet', 'area', 'article', 'aside', 'b', 'bdi', 'bdo', 'big', 'blockquote', 'br', 'button', 'caption', 'center', 'cite', 'code', 'col', 'colgroup', 'datalist', 'dd', 'del', 'details', 'dfn', 'dialog', 'dir', 'div', 'dl', 'dt', 'em', 'embed', 'fieldset', 'figcaption', 'figure', 'font', 'footer', 'form', 'h1','h2','h3','h4','h5','h6', 'p', 'header', 'hr', 'i', 'img', 'input', 'ins', 'kbd', 'keygen', 'label', 'legend', 'li', 'link', 'main', 'map', 'mark', 'menu', 'menuitem', 'meta', 'meter', 'nav', 'noscript', 'ol', 'optgroup', 'option', 'output', 'p','pre', 'progress', 'q', 'rp', 'rt', 's', 'samp', 'section', 'select', 'small', 'source', 'span', 'strike', 'strong', 'style', 'sub', 'summary', 'sup', 'table', 'tbody', 'td', 'textarea', 'tfoot', 'th', 'thead', 'time', 'title', 'tr', 'track', 'tt', 'u', 'ul', 'wbr']".Replace("'", "\"");

                if (_name.Contains("."))
                {
                    var _nameAndElement = _name.Split(".".ToCharArray());
                    _element = "\"" + _nameAndElement[0] + "\"";
                    _name = _nameAndElement[1];
                }

                _styleSet.Append("{ \"name\": \"" + _class.DisplayName + "\"");
                _styleSet.Append(",\"element\": " + _element);
                _styleSet.Append(",\"attributes\": { \"class\": \"" + _name + "\" } },");
            }

            // The comma after the last entry is trimmed before the array is closed, so a site with
            // no classes gives an empty array.
            _css += _styleSet.ToString().Trim(",".ToCharArray()) + "]*/\n";

            return _css;
        }

        /// <summary>
        /// Returns Bootstrap CSS followed by the site stylesheet, each taken from its cache or
        /// downloaded. A download that throws WebException becomes a comment naming the URL, so the
        /// editor still gets whatever was fetched.
        /// </summary>
        protected virtual string DownloadCss()
        {
            var _css = String.Empty;
            if (String.IsNullOrEmpty(bootstrapCss))
            {
                using (WebClient client = new WebClient())
                {
                    var _url = "http://maxcdn.bootstrapcdn.com/bootstrap/latest/css/bootstrap.min.css";
                    try
                    {
                        bootstrapCss += client.DownloadString(_url);
                        _css = bootstrapCss;
                    }
                    catch (WebException)
                    {
                        _css += String.Format("\n/* Couldn't download from {0} */\n", _url);
                    }
                }
            }
            else
            {
                _css = bootstrapCss;
            }

            string _siteCssUrl = HelperInternal.CurrentCmsStyleSheetUrl;

            if (HelperInternal.SiteStylesheets.ContainsKey(_siteCssUrl))
            {
                _css = _css + HelperInternal.SiteStylesheets[_siteCssUrl];
            }
            else
            {
                if (!_siteCssUrl.StartsWith("http"))
                {
                    _siteCssUrl = "http://" + _siteCssUrl;
                }
                if (_siteCssUrl.Length > 8)
                {
                    using (WebClient client = new WebClient())
                    {
                        try
                        {
                            var _siteCss = client.DownloadString(_siteCssUrl);
                            if (_siteCss.Contains("/*CK-EXCLUDE*/"))
                            {
                                _siteCss = _siteCss.Substring(0, _siteCss.IndexOf("/*CK-EXCLUDE*/"));
                            }

                            _css = _css + _siteCss;

                            HelperInternal.SiteStylesheets.TryAdd(HelperInternal.CurrentCmsStyleSheetUrl, _siteCss);
                        }
                        catch (WebException)
                        {
                            _css += String.Format("\n/* Couldn't download from {0} */\n", _siteCssUrl);
                        }
                    }
                }
            }

            return _css;
        }

        /// <summary>
        /// Appends the local contents.css if the file exists, then a body.cke_editable rule. The
        /// rule's width is the --EDITORWIDTH-- placeholder, and its background copies the first
        /// body background colour found.
        /// </summary>
        protected virtual void ChangeCssForEditor(ref string css)
        {
            string _ckeContentsPath = HttpContext.Current.Server.MapPath("/ckeditor/contents.css");
            if (System.IO.File.Exists(_ckeContentsPath))
            {
                css += "\n\n/*/ckeditor/contents.css*/\n\n" + System.IO.File.ReadAllText(_ckeContentsPath);
            }

            string _cssTrim = css.Replace(" ", String.Empty);
            if (_cssTrim.Contains("body{background-color:"))
            {
                // The colour is read from the CSS with its spaces removed: the seven characters
                // after body{background-color: are cut at a semicolon, so #fff; gives #fff.
                string _backgroundColor = _cssTrim.Substring(_cssTrim.IndexOf("body{background-color:") + 22, 7);
                if (_backgroundColor.Contains(";"))
                {
                    _backgroundColor = _backgroundColor.Substring(0, _backgroundColor.IndexOf(";"));
                }
                css = String.Format("{0} body.cke_editable{{ width:--EDITORWIDTH--; background-color:{1}!important; }}", css, _backgroundColor);
            }
            else
            {
                css = String.Format("{0} body.cke_editable{{ width:--EDITORWIDTH--; }}", css);
            }
        }
    }
}
