using System;

namespace _BelvirioCore.Classes.Caching
{
    /// <summary>
    /// The result is kept in the temp cache, which lasts for the current request.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class TempCacheAttribute : Attribute
    {
    }
}
