/*
 * Supplies MethodInfo objects that an implementer selects for caching.
 */
using System.Collections.Generic;
using System.Reflection;

namespace _BelvirioCore.Classes.Caching
{
    public interface ICacheableMethodProvider
    {
        IEnumerable<MethodInfo> GetMethodsToCache();
    }
}
