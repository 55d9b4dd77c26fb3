using System;
using System.Web;
using System.Web.UI.HtmlControls;

namespace _BelvirioCore.Services
{
    /// <summary>
    /// Contains methods to implement output caching of methods based on their parameters
    /// </summary>
    public interface ICachingService
    {
        /// <summary>
        /// Results are keyed by methodName together with methodArgs, so arguments of different
        /// value must produce different keys.
        /// </summary>
        T CacheMethod<T>(Func<T> methodBody, string methodName, params object[] methodArgs);
    }
}
