using System;

namespace _BelvirioCore.Classes.Caching
{
    /// <summary>
    /// The method is never cached, whatever other cache attribute it has.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class NoCacheAttribute : Attribute
    {
    }
}
