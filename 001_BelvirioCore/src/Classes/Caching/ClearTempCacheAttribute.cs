using System;

namespace _BelvirioCore.Classes.Caching
{
    /// <summary>
    /// Calling the method clears the temp cache first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ClearTempCacheAttribute : Attribute
    {
    }
}
