/*
 * Static fields shared across the whole application domain, which other code sets and reads; the
 * class has no logic and no locking of its own.
 */
using System;
using System.Collections.Generic;

namespace _BelvirioCore.Classes
{
    public class TempStaticMembers
    {
        public static BelvirioEvents _instance;
        public static string _path;
        public static WorkerThread _current;
        public static List<string> _handlerPaths;
        public static bool _hasLoadedWidgets;
        internal static CmsDataServiceWcf.belvirio_SiteKey_Select_ByUrlSiteIdResult _siteKey;
        internal static bool _siteKeyValid;

        /// <summary>
        /// Both initialisers run when the type is first used, so _lastCleared starts at that
        /// moment.
        /// </summary>
        public static Dictionary<long, bool> _membersOnlyTreeIds = new Dictionary<long, bool>();
        public static DateTime _lastCleared = DateTime.Now;
    }
}
