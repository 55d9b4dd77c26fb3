using System.Collections.Generic;
using System.Web;

namespace _BelvirioCore.Classes.Caching
{
    /// <summary>
    /// The temp cache: its entries live in the current request's items and go with it.
    /// </summary>
    public class TempHttpCache : ITempCacheAdapter
    {
        private const string ItemsKey = "BelvirioTempCache";

        // Kept under one key of the request's items, so Clear leaves the other items alone.
        private static Dictionary<string, object> Entries
        {
            get
            {
                var entries = HttpContext.Current.Items[ItemsKey] as Dictionary<string, object>;
                if (entries == null)
                {
                    entries = new Dictionary<string, object>();
                    HttpContext.Current.Items[ItemsKey] = entries;
                }
                return entries;
            }
        }

        public object Get(string key)
        {
            object value;
            return Entries.TryGetValue(key, out value) ? value : null;
        }

        public void Set(string key, object value)
        {
            Entries[key] = value;
        }

        public bool CacheAvailable()
        {
            return HttpContext.Current != null;
        }

        public void Clear()
        {
            Entries.Clear();
        }
    }
}
