/*
 * Records in session whether the page for the query string's BelvirioId was just loaded without a
 * postback, so PageHasLoaded can answer on later requests. OnLoad first clears a record older than
 * two seconds, then runs the base load, then either stamps the current id and time or clears the
 * record on a postback.
 */
using System;
using System.Web;
using System.Web.UI;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// The state is kept in the visitor's session. PageHasLoaded is true only after a first,
    /// non-postback load of the same BelvirioId within the last 2 seconds.
    /// </summary>
    public class BelvirioMasterPage : MasterPage
    {
        /// <summary>
        /// When the session has no value, the fallback is one minute ago, which is already past the
        /// two-second window, so the first OnLoad of a session resets all three values.
        /// </summary>
        DateTime _loadedLast { get { return Session["BelvirioMasterPage.LoadedLast"] as DateTime? ?? DateTime.Now.AddMinutes(-1); } set { Session["BelvirioMasterPage.LoadedLast"] = value; } }
        Int64 _loadedTreeId { get { return Session["BelvirioMasterPage.LoadedTreeId"] as Int64? ?? 0; } set { Session["BelvirioMasterPage.LoadedTreeId"] = value; } }
        bool _loadedPage { get { return Session["BelvirioMasterPage.LoadedPage"] as bool? ?? false; } set { Session["BelvirioMasterPage.LoadedPage"] = value; } }

        public Int64 PageTreeId
        {
            get
            {
                Int64 treeId = 0;
                // A missing or non-numeric BelvirioId leaves treeId at 0, because TryParse writes
                // 0 when it fails.
                Int64.TryParse(Request.QueryString["BelvirioId"], out treeId);
                return treeId;
            }
        }
        public bool PageHasLoaded
        {
            get
            {
                bool loaded = false;
                // A page without a BelvirioId has id 0, so it can match a stored id of 0 when
                // _loadedPage is true.
                if (_loadedTreeId == this.PageTreeId && _loadedPage == true)
                {
                    loaded = true;
                }

                return loaded;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // This stale check runs before base.OnLoad, so Load handlers on this master page see
            // the record after the reset but before this request's update.
            if (_loadedLast.AddSeconds(2) < DateTime.Now)
            {
                _loadedLast = DateTime.Now;
                _loadedTreeId = 0;
                _loadedPage = false;
            }

            base.OnLoad(e);

            // A postback clears the record, so PageHasLoaded reads false until the next
            // non-postback load.
            if (!IsPostBack)
            {
                _loadedLast = DateTime.Now;
                _loadedTreeId = this.PageTreeId;
                _loadedPage = true;
            }
            else
            {
                _loadedTreeId = 0;
                _loadedPage = false;
            }
        }
    }
}
