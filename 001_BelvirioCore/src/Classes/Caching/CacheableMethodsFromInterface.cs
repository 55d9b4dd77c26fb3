using System.Collections.Generic;
using System.Reflection;

namespace _BelvirioCore.Classes.Caching
{
    /// <summary>
    /// The methods to cache are those the interface T declares, with their cache attributes.
    /// </summary>
    public class CacheableMethodsFromInterface<T> : ICacheableMethodProvider
    {
        public IEnumerable<MethodInfo> GetMethodsToCache()
        {
            return typeof(T).GetMethods();
        }
    }
}
