using System;

namespace _BelvirioCore.Classes.Caching
{
    /// <summary>
    /// The result is kept in the cache for the given number of seconds from when it was stored.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class FixedExpirationCacheAttribute : Attribute
    {
        public FixedExpirationCacheAttribute(int secondsToCacheFor)
        {
            SecondsToCacheFor = secondsToCacheFor;
        }

        public int SecondsToCacheFor { get; private set; }
    }
}
