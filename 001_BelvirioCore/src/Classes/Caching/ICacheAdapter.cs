/*
 * Cache contract: get, set with expiry and optional removal callback, availability check, clear,
 * remove.
 */
using System;

namespace _BelvirioCore.Classes.Caching
{
    public interface ICacheAdapter
    {
        object Get(string key);
        void Set(string key, object value, DateTime expirey, Action<string, object> onRemoved = null);
        bool CacheAvailable();
        void Clear();
        void Remove(string key);
    }
}
