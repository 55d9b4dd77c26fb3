/*
 * Keeps each CMS user's working state. The area shown, clicked navigation id, selected root tree
 * id and language live in a static ConcurrentDictionary shared by all requests in the application,
 * keyed by an id built from the user and the session. The last clicked asset and page tree ids
 * live in the ASP.NET session instead. The static properties resolve the key on every access;
 * getters return defaults when no entry exists, and setters create the entry on first write.
 */
using System;
using System.Web;
using _BelvirioCore.Enums;
using System.Collections.Concurrent;

namespace _BelvirioCore.Classes
{

    class CmsContext
    {
        private static readonly ConcurrentDictionary<long, CmsContext> CmsUserContexts = new ConcurrentDictionary<long, CmsContext>();

        private CmsContext()
        {
            // These are the defaults of a newly created entry. A getter with no entry returns its
            // own default instead, for example 0 for language rather than the primary language.
            AreaLoaded = HomePageControl.Home;
            NavId = 0;
            RootTreeId = 0;
            Language = Helper.BelvirioPrimaryLanguageId;
        }

        public HomePageControl AreaLoaded { get; set; }
        public long NavId { get; set; }
        public long RootTreeId { get; set; }
        public BelvirioLanguage Language { get; set; }



        private static long GetUniqueUserId()
        {
            // OnGetUserId, when assigned, replaces the cookie-based key entirely.
            if (OnGetUserId != null)
            {
                return OnGetUserId();
            }
            else
            {
                // Expects the ASP.NET_SessionId cookie on the request. The key puts the user id in
                // the millions and the sum of the cookie's character codes, mod 1,000,000, below
                // it: user 7 with a sum of 2,345 gives 7,002,345.
                String sessionId = HttpContext.Current.Request.Cookies["ASP.NET_SessionId"].Value;
                long asciiSum = 0;
                char[] characters = sessionId.ToCharArray();
                foreach (char @char in characters)
                {
                    asciiSum = asciiSum + Convert.ToUInt32(@char);
                }
                return (CmsUser.CmsUserId * 1000000) + (asciiSum % 1000000);
            }
        }
        internal static Func<long> OnGetUserId;


        internal static HomePageControl ControlLoaded
        {
            get
            {
                // With no entry for the current key, the area reads as Home.
                return  CmsUserContexts.Keys.Contains(GetUniqueUserId()) ?  CmsUserContexts[GetUniqueUserId()].AreaLoaded : HomePageControl.Home;
            }
            set
            {
                var uniqueId = GetUniqueUserId();
                // Fetches or creates the entry, updates one field and stores it again by removing
                // then adding it; the other fields of an existing entry are kept.
                var context = CmsUserContexts.ContainsKey(uniqueId) ? CmsUserContexts[uniqueId] : new CmsContext();
                context.AreaLoaded = value;
                CmsContext temp;
                CmsUserContexts.TryRemove(uniqueId, out temp);
                CmsUserContexts.TryAdd(uniqueId, context);
            }
        }


        internal static Int64 LastClickedAssetsSessionTreeId
        {
            get
            {
                long treeId = 0;
                if (HttpContext.Current.Session["LastClickedAssetsSessionTreeId"] != null)
                {
                    // The session holds the value as it was set; it is read back through ToString
                    // and parsed, and 0 means nothing is stored yet.
                    treeId = Int64.Parse(HttpContext.Current.Session["LastClickedAssetsSessionTreeId"].ToString());
                }
                return treeId;
            }
            set
            {

                HttpContext.Current.Session["LastClickedAssetsSessionTreeId"] = value;
            }
        }

        internal static Int64 LastClickedPagesSessionTreeId
        {
            get
            {
                long treeId = 0;
                if (HttpContext.Current.Session["LastClickedPagesSessionTreeId"] != null)
                {
                    treeId = Int64.Parse(HttpContext.Current.Session["LastClickedPagesSessionTreeId"].ToString());
                }
                return treeId;
            }
            set
            {
                HttpContext.Current.Session["LastClickedPagesSessionTreeId"] = value;
            }

        }

        internal static long CurrentCmsClickedNavId
        {
            get
            {
                return !CmsUserContexts.Keys.Contains(GetUniqueUserId()) ? 0 : CmsUserContexts[GetUniqueUserId()].NavId;

            }
            set
            {
                var uniqueId = GetUniqueUserId();

                var context = CmsUserContexts.ContainsKey(uniqueId) ? CmsUserContexts[uniqueId] : new CmsContext();
                context.NavId = value;
                CmsContext temp;
                CmsUserContexts.TryRemove(uniqueId, out temp);
                CmsUserContexts.TryAdd(uniqueId, context);
            }
        }

        internal static BelvirioLanguage CurrentCmsLanguageId
        {
            get
            {
                return !CmsUserContexts.Keys.Contains(GetUniqueUserId()) ? 0 : CmsUserContexts[GetUniqueUserId()].Language;
            }
            set
            {
                var uniqueId = GetUniqueUserId();
                var context = CmsUserContexts.ContainsKey(uniqueId) ? CmsUserContexts[uniqueId] : new CmsContext();
                context.Language = value;
                CmsContext temp;
                CmsUserContexts.TryRemove(uniqueId, out temp);
                CmsUserContexts.TryAdd(uniqueId, context);
            }
        }

        internal static Int64 CurrentCmsSelectedRootTreeId
        {
            get
            {

                return !CmsUserContexts.Keys.Contains(GetUniqueUserId()) ? 0 : CmsUserContexts[GetUniqueUserId()].RootTreeId;
            }

            set
            {
                var uniqueId = GetUniqueUserId();

                var context = CmsUserContexts.ContainsKey(uniqueId) ? CmsUserContexts[uniqueId] : new CmsContext();
                context.RootTreeId = value;
                CmsContext temp;
                CmsUserContexts.TryRemove(uniqueId, out temp);
                CmsUserContexts.TryAdd(uniqueId, context);
            }
        }
    }
}
