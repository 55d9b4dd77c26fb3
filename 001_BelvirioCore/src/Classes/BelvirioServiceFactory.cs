/*
 * Builds an IBelvirioService whose calls pass through two Castle DynamicProxy layers before they
 * reach an ICmsDataServiceWcf: an outer caching proxy and an inner target-less proxy driven by a
 * DefaultsInterceptor. The constructor runs MapMethods once. It pairs each IBelvirioService method
 * signature with a function that expands the caller's arguments into the full argument list of the
 * data-service method with the same name. The site key, site id and preview flag are fixed for
 * each factory, and the language is read each time a mapped function runs.
 */
using Castle.DynamicProxy;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using _BelvirioCore.Classes.Caching;
using _BelvirioCore.CmsDataServiceWcf;
using _BelvirioCore.Services;
using Helper = _BelvirioCore.Classes.Helper;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Builds the service as a caching proxy around a defaults proxy. The defaults proxy fills in
    /// the site key, site id, language and preview arguments that IBelvirioService leaves out.
    /// </summary>
    public class BelvirioServiceFactory : IBelvirioServiceFactory
    {
        private readonly string _belvirioServiceKey;
        private readonly int _siteId;
        private readonly bool _isPreview;
        private readonly ProxyGenerator _generator;
        /// <summary>
        /// Keyed by method name plus each parameter's name and type name, for example
        /// "GetPage|treeId:Int64". Each value turns a call's short argument list into the target's
        /// full list.
        /// </summary>
        private readonly Dictionary<string, Func<object[], IEnumerable<object>>> _mappedMethods;
        private readonly IBelvirioDataServiceFactory _innerServiceFactory;
        private readonly ICachingService _cachingService;

        public BelvirioServiceFactory(string belvirioServiceKey, int siteId, bool isPreview, ICachingService cachingService,
            IBelvirioDataServiceFactory innerServiceFactory = null, ICacheableMethodProvider cacheableMethodProvider = null)
        {
            _generator = new ProxyGenerator();
            _belvirioServiceKey = belvirioServiceKey;
            _siteId = siteId;
            _isPreview = isPreview;
            // MapMethods throws if any IBelvirioService method has no namesake on
            // ICmsDataServiceWcf, so a mismatch fails when the factory is constructed rather than
            // on first call.
            _mappedMethods = MapMethods();
            // A null inner factory falls back to BasicBelvirioServiceFactory, which takes its data
            // service from Helper.GetDataService.
            _innerServiceFactory = innerServiceFactory ?? new BasicBelvirioServiceFactory();
            _cachingService = cachingService;
        }

        public virtual IBelvirioService BuildService()
        {
            // Each BuildService call asks the inner factory for a new data service and wraps it in
            // new proxies.
            var baseDataService = _innerServiceFactory.BuildService();
            var dataService = (IBelvirioService)this._generator.CreateInterfaceProxyWithoutTarget(typeof(IBelvirioService), new DefaultsInterceptor(baseDataService, _mappedMethods));
            // The caching layer sees the caller's arguments as given, before the defaults layer
            // adds the site key, site id, language and preview values.
            var cachingDataService = this._generator.CreateInterfaceProxyWithTarget(dataService, new CachingInterceptor(_cachingService));
            return cachingDataService;
        }

        protected Dictionary<string, Func<object[], IEnumerable<object>>> MapMethods()
        {
            var methodArguments = new Dictionary<string, Func<object[], IEnumerable<object>>>();

            var belvirioServiceMethods = new List<MethodInfo>();
            belvirioServiceMethods.AddRange(typeof(IBelvirioService).GetMethods());

            var dataServiceMethods = new List<MethodInfo>();
            dataServiceMethods.AddRange(typeof(ICmsDataServiceWcf).GetMethods());
            // Overloads on the data-service side collapse to the first of each name that
            // GetMethods returns, so matching below is by name only and SingleOrDefault cannot
            // find duplicates.
            dataServiceMethods = dataServiceMethods.GroupBy(m => m.Name).Select(g => g.First()).ToList();

            foreach (var method in belvirioServiceMethods)
            {
                var targetMethod =
                    dataServiceMethods.SingleOrDefault(m => m.Name == method.Name);
                if (targetMethod == null)
                {
                    throw new Exception("Method " + method.Name + " exists in IBelvirioService but not ICmsDataServiceWcf");
                }
                var targetParams = targetMethod.GetParameters();

                //Method signature is used to instead of method names in case there's method overloads
                var signature = method.Name + "|" + string.Join("|",
                    method.GetParameters().Select(p => p.Name + ":" + p.ParameterType.Name));
                // A repeated signature keeps its first entry; Dictionary.Add would throw on the
                // duplicate key.
                if (methodArguments.ContainsKey(signature)) continue;

                methodArguments.Add(signature, args =>
                {
                    var list = new List<object>();

                    var argCounter = 0;
                    // Target parameters are filled in order. Names matched case-insensitively take
                    // factory values, and every other parameter takes the next caller argument.
                    // For example, target (belvirioSiteKey, siteId, treeId, languageId) with args
                    // [42] gives [key, siteId, 42, current language].
                    foreach (var targetParam in targetParams)
                    {
                        if (targetParam.Name.ToLower() == "belviriositekey")
                        {
                            list.Add(_belvirioServiceKey);
                            continue;
                        }
                        if (targetParam.Name.ToLower() == "siteid")
                        {
                            list.Add(_siteId);
                            continue;
                        }
                        if (targetParam.Name.ToLower() == "languageid")
                        {
                            // Read when the function runs, so each call uses the language current
                            // at that moment.
                            list.Add(Helper.CurrentLanguageId);
                            continue;
                        }
                        if (targetParam.Name.ToLower() == "ispreview" || targetParam.Name.ToLower() == "ispreviewsite" ||
                            targetParam.Name.ToLower() == "ispreviewmode")
                        {
                            list.Add(_isPreview);
                            continue;
                        }
                        // Caller arguments must cover every target parameter not filled above, in
                        // the same order; fewer would throw at args[argCounter].
                        list.Add(args[argCounter]);
                        argCounter++;
                    }
                    return list;
                });
            }

            return methodArguments;
        }

        /// <summary>
        /// The default inner factory, used when none is passed to the constructor.
        /// </summary>
        public class BasicBelvirioServiceFactory : IBelvirioDataServiceFactory
        {
            public ICmsDataServiceWcf BuildService()
            {
                return Helper.GetDataService();
            }
        }

        /// <summary>
        /// Lets a caller supply the underlying data service, for example a substitute in place of
        /// Helper.GetDataService.
        /// </summary>
        public interface IBelvirioDataServiceFactory
        {
            ICmsDataServiceWcf BuildService();
        }
    }
}
