// Stands in for SimpleInjector.Integration.Web (SimpleInjector 3.x), which the package registry here
// does not serve: the RegisterPerWebRequest extension the project calls.
using System;
using SimpleInjector.Integration.Web;

namespace SimpleInjector
{
    public static class SimpleInjectorWebExtensions
    {
        private static readonly WebRequestLifestyle Lifestyle = new WebRequestLifestyle();

        /// <summary>
        /// Registers <paramref name="instanceCreator"/> so that one instance is made per HTTP request and
        /// disposed when that request ends.
        /// </summary>
        public static void RegisterPerWebRequest<TService>(this Container container, Func<TService> instanceCreator)
            where TService : class
        {
            container.Register(instanceCreator, Lifestyle);
        }
    }
}
