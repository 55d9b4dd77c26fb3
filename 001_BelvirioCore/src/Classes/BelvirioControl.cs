using _BelvirioCore.CmsDataServiceWcf;
using Microsoft.CodeDom.Providers.DotNetCompilerPlatform;
using System;
using System.Data.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace _BelvirioCore.Classes
{
    public class BelvirioControl : WebControl, INamingContainer
    {

        public BelvirioPage Page
        {
            get
            {
                return (BelvirioPage)base.Page;
            }
            set
            {
                base.Page = value;
            }
        }

        static readonly object _membersOnlyTreeIdsLock = new object();


        /// <summary>
        /// With nothing set in ViewState, the id comes from the belvirioId query string, and is 0 when
        /// it is absent, unparsable or there is no HTTP context.
        /// </summary>
        public long TreeId
        {
            get
            {
                if (ViewState["TreeId"] == null)
                {
                    long id = 0;
                    if (System.Web.HttpContext.Current != null)
                    {
                        if (System.Web.HttpContext.Current.Request.QueryString["belvirioId"] != null)
                        {
                            long.TryParse(System.Web.HttpContext.Current.Request.QueryString["belvirioId"], out id);
                        }
                    }
                    return id;

                }
                else
                {
                    return long.Parse(ViewState["TreeId"].ToString());
                }
            }
            set
            {
                ViewState["TreeId"] = value;
            }
        }

        /// <summary>
        /// Members-only flags are cached per tree id in a shared dictionary, with a
        /// lock so only one thread adds each id.
        /// </summary>
        public bool IsMembersOnly
        {
            get
            {
                bool isMembersOnly;
                lock (_membersOnlyTreeIdsLock)
                {
                    if (!TempStaticMembers._membersOnlyTreeIds.TryGetValue(TreeId, out isMembersOnly))
                    {
                        isMembersOnly = Helper.Data.belvirio_TreeIsMembersOnly(TreeId).IsMembersOnly == true;
                        TempStaticMembers._membersOnlyTreeIds.Add(TreeId, isMembersOnly);
                    }
                }
               // The lookup and the add both run under the lock, so they cannot race with
               // another thread's Add or Clear.
                // The whole cache is dropped when it is more than 5 minutes old, so a change to a
                // tree's members-only flag can take up to about that long to show.
                if (TempStaticMembers._lastCleared.AddMinutes(5) < DateTime.Now)
                {
                    lock (_membersOnlyTreeIdsLock)
                    {
                        TempStaticMembers._membersOnlyTreeIds.Clear();
                    }
                    TempStaticMembers._lastCleared = DateTime.Now;
                }
                return isMembersOnly;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            // The check is skipped inside the CMS application itself; on the public site, visitors
            // who fail it are sent to login.
            if (!HelperInternal.IsCmsApplication && !Helper.BelvirioItemAuthorised(IsMembersOnly, false))
            {
                string url = "/login/";
                if (Helper.Settings.LoginUrl != null)
                {
                    url = Helper.Settings.LoginUrl.ToString();
                }
                // Stores the requested URL before redirecting, presumably so login can send the
                // visitor back.
                Helper.LoginRefererUrl = HttpContext.Current.Request.RawUrl;
                // Redirect(url) ends the response, so the share setup below only runs for
                // authorised requests.
                HttpContext.Current.Response.Redirect(url);
            }
            if (this is IAddThis)
            {
                var addThis = (IAddThis)this;

                // Defaults the share URL to the page's alias only when none was set.
                if (addThis.Url == null && Page.PageProperties != null)
                {
                    addThis.Url = Helper.SiteUrl + Page.PageProperties.AliasUrl;
                }
                // only add "addThis" bits if container is set to allow it
                if (addThis.AddThisContainer != null)
                {
                    Helper.SetupAddThis(addThis);
                }
            }
            base.OnPreRender(e);
        }

        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                return HtmlTextWriterTag.Div;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Registers with the owning BelvirioPage before base init; Page is cast to BelvirioPage, so
            // a different page type throws here.
            if (Page != null) Page.BelvirioControlAdded(this);
            base.OnInit(e);
        }

    }
}
