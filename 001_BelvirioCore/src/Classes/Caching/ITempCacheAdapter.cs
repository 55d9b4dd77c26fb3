/*
 * Key-value store contract with a check that the store is available and a call that empties it.
 */
namespace _BelvirioCore.Classes.Caching {
    using System.Web;

    public interface ITempCacheAdapter {
        object Get(string key);
        void Set(string key, object value);
        bool CacheAvailable();
        void Clear();
    }
}
