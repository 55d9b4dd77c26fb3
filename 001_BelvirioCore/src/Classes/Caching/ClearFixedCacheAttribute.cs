using System;

namespace _BelvirioCore.Classes.Caching
{
    /// <summary>
    /// Calling the method clears the fixed and tree cache first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ClearFixedCacheAttribute : Attribute
    {
    }
}
