// Stands in for SimpleInjector.Integration.Web (SimpleInjector 3.x), which the package registry here
// does not serve: the per-web-request lifestyle. One scope per request lives in HttpContext.Items and
// is disposed, with the instances it made, when the request ends.
using System;
using System.Web;

[assembly: PreApplicationStartMethod(typeof(SimpleInjector.Integration.Web.SimpleInjectorWebInitializer), "Initialize")]

namespace SimpleInjector.Integration.Web
{
    public sealed class WebRequestLifestyle : ScopedLifestyle
    {
        private static readonly object ScopeKey = new object();

        public WebRequestLifestyle() : base("Web Request", true)
        {
        }

        protected override Func<Scope> CreateCurrentScopeProvider(Container container)
        {
            return () => GetOrCreateScope(HttpContext.Current, container);
        }

        internal static void CleanUpWebRequest(HttpContext context)
        {
            var scope = (Scope)context.Items[ScopeKey];
            if (scope != null)
            {
                context.Items.Remove(ScopeKey);
                scope.Dispose();
            }
        }

        private static Scope GetOrCreateScope(HttpContext context, Container container)
        {
            // Outside a request there is no scope, and Simple Injector refuses the instance.
            if (context == null)
            {
                return null;
            }

            var scope = (Scope)context.Items[ScopeKey];
            if (scope == null)
            {
                context.Items[ScopeKey] = scope = new Scope(container);
            }
            return scope;
        }
    }

    /// <summary>
    /// Adds the module that ends each request's scope; ASP.NET calls this before the application starts.
    /// </summary>
    public static class SimpleInjectorWebInitializer
    {
        public static void Initialize()
        {
            HttpApplication.RegisterModule(typeof(SimpleInjectorHttpModule));
        }
    }

    public sealed class SimpleInjectorHttpModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
            context.EndRequest += (sender, e) => WebRequestLifestyle.CleanUpWebRequest(((HttpApplication)sender).Context);
        }

        public void Dispose()
        {
        }
    }
}
