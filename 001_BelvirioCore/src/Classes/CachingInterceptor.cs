/*
 * A Castle DynamicProxy interceptor that routes each proxied call through
 * ICachingService.CacheMethod, keyed by method name and arguments, and returns whatever
 * CacheMethod gives back.
 */
using Castle.DynamicProxy;
using _BelvirioCore.Services;

namespace _BelvirioCore.Classes
{
    public class CachingInterceptor : IInterceptor
    {
        private readonly ICachingService _cachingService;

        public CachingInterceptor(ICachingService cachingService)
        {
            this._cachingService = cachingService;
        }

        public void Intercept(IInvocation invocation)
        {
            var service = invocation.InvocationTarget;
            // The lambda calls the target only when CacheMethod chooses to invoke it.
            var result = this._cachingService.CacheMethod(() => invocation.MethodInvocationTarget.Invoke(service, (object[]) invocation.Arguments),
                invocation.Method.Name,
                (object[])invocation.Arguments);
            invocation.ReturnValue = result;
        }
    }
}
