using System;

namespace _BelvirioCore.Classes.Caching
{
    /// <summary>
    /// The result is kept until the site's tree changes after it was stored, and at most for the
    /// given number of seconds (1500 when none is given).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class TreeCacheAttribute : Attribute
    {
        public TreeCacheAttribute()
            : this(1500)
        {
        }

        public TreeCacheAttribute(int secondsToCacheFor)
        {
            SecondsToCacheFor = secondsToCacheFor;
        }

        public int SecondsToCacheFor { get; private set; }
    }
}
