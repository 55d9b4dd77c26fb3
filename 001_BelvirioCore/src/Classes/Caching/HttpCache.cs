using System;
using System.Linq;
using System.Web;
using System.Web.Caching;

namespace _BelvirioCore.Classes.Caching
{
    /// <summary>
    /// The fixed and tree cache, kept in the ASP.NET application cache.
    /// </summary>
    public class HttpCache : ICacheAdapter
    {
        // Every key the caching service makes starts with this, so Clear leaves the other
        // entries of the application cache alone.
        private const string KeyPrefix = "BelvirioCache_";

        public object Get(string key)
        {
            return HttpRuntime.Cache.Get(key);
        }

        public void Set(string key, object value, DateTime expirey, Action<string, object> onRemoved = null)
        {
            CacheItemRemovedCallback removedCallback = null;
            if (onRemoved != null)
            {
                removedCallback = (removedKey, removedValue, reason) => onRemoved(removedKey, removedValue);
            }
            HttpRuntime.Cache.Insert(key, value, null, expirey, Cache.NoSlidingExpiration, CacheItemPriority.Normal, removedCallback);
        }

        /// <summary>
        /// Only within a request: the caching service then also uses the temp cache, which lives
        /// in the request.
        /// </summary>
        public bool CacheAvailable()
        {
            return HttpContext.Current != null;
        }

        public void Clear()
        {
            var keys = HttpRuntime.Cache.Cast<System.Collections.DictionaryEntry>()
                .Select(e => (string)e.Key)
                .Where(k => k.StartsWith(KeyPrefix))
                .ToList();
            foreach (var key in keys)
            {
                HttpRuntime.Cache.Remove(key);
            }
        }

        public void Remove(string key)
        {
            HttpRuntime.Cache.Remove(key);
        }
    }
}
