/*
 * Wraps calls in a caching layer chosen per method by attributes on reflected method metadata.
 * CacheMethod is the entry point: when the main cache is available and the name is on the
 * provider's list, CachingWrapper appends the preview flag and language id to the arguments, picks
 * the matching overload, and dispatches by attribute to temp, fixed-expiration or tree-checked
 * caching; otherwise the body just runs. Every wrapper builds its key with GenerateCacheKey,
 * stores a null result as CachableNullObject so a cached null differs from a miss, and returns
 * what it reads back from the cache. Tree entries carry the time they were stored and are dropped
 * when GetLastChanged, itself temp-cached, reports a later change.
 */
namespace _BelvirioCore.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using _BelvirioCore.Classes;
    using _BelvirioCore.Classes.Caching;
    using static _BelvirioCore.Classes.BelvirioServiceFactory;
    using _BelvirioCore.CmsDataServiceWcf;

    using MethodInfo = System.Reflection.MethodInfo;

    public class CachingService : ICachingService
    {
        protected List<MethodInfo> CachingMethods;
        protected IEnumerable<string> CachingMethodNames;
        protected ICacheAdapter Cache;
        protected ITempCacheAdapter TempCache;
        protected IBelvirioDataServiceFactory InnerServiceFactory;

        public CachingService(ICacheAdapter cache, ITempCacheAdapter tempCache, IBelvirioDataServiceFactory innerServiceFactory, ICacheableMethodProvider cacheableMethodProvider)
        {
            Cache = cache;
            TempCache = tempCache;
            InnerServiceFactory = innerServiceFactory;
            CachingMethods = cacheableMethodProvider.GetMethodsToCache().ToList();
            // A deferred LINQ query over CachingMethods, so each Contains walks the list again;
            // overloads put a name in it more than once, which Contains ignores.
            CachingMethodNames = CachingMethods.Select(m => m.Name);
        }

        public virtual T CacheMethod<T>(Func<T> methodBody, string methodName, object[] methodArgs)
        {
            // When the cache is unavailable, CachingWrapper is never reached, so no Clear
            // attribute takes effect either.
            if (Cache.CacheAvailable() && CachingMethodNames.Contains(methodName))
            {
                return CachingWrapper(methodBody, methodName, methodArgs);
            }
            else
            {
                return methodBody();
            }
        }

        protected virtual T CachingWrapper<T>(Func<T> methodBody, string methodName, params object[] methodArgs)
        {
            // The two values are appended before overload matching, so an overloaded method
            // matches only if its declared parameters also end with the types of these two values.
            var paramList = new List<object>(methodArgs);
            paramList.Add(Helper.IsPreview);
            paramList.Add(Helper.CurrentLanguageId);
            methodArgs = paramList.ToArray();


            var candidates = CachingMethods.Where(m => m.Name == methodName).ToList();
            // Allow for overloaded methods. Find the one with correct method params.
            if (candidates.Count > 1)
            {
                candidates = candidates.Where(m =>
                {
                    var mParams = m.GetParameters().Select(p => p.ParameterType);
                    // Runtime types must equal declared types exactly: an argument of a derived
                    // type fails to match a base-type parameter, and a null argument makes GetType
                    // throw.
                    var argsParams = methodArgs.Select(p => p.GetType());
                    return mParams.SequenceEqual(argsParams);
                }).ToList();
            }
            // If filtering leaves no candidate, the body runs uncached; Single throws if more than
            // one is left.
            if (candidates.Any())
            {
                
                if (!candidates.Single().IsDefined(typeof(NoCacheAttribute)))
                {
                    // Clearing happens before this method's own caching. The cache attributes are
                    // then tested in a fixed order, temp, fixed, tree, so a method carrying
                    // several gets only the first; one with only Clear attributes falls through to
                    // the uncached call at the end.
                    if (candidates.Single().IsDefined(typeof(ClearTempCacheAttribute)))
                    {
                        ClearTempCache();
                    }
                    if (candidates.Single().IsDefined(typeof(ClearFixedCacheAttribute)))
                    {
                        ClearFixedCache();
                    }

                    if (candidates.Single().IsDefined(typeof(TempCacheAttribute)))
                    {
                        return TempCacheWrapper(methodBody, methodName, methodArgs);
                    }

                    if (candidates.Single().IsDefined(typeof(FixedExpirationCacheAttribute)))
                    {
                        var secondsToCacheFor = candidates.Single().GetCustomAttribute<FixedExpirationCacheAttribute>().SecondsToCacheFor;
                        return FixedCacheWrapper(methodBody, methodName, secondsToCacheFor, methodArgs);
                    }

                    if (candidates.Single().IsDefined(typeof(TreeCacheAttribute)))
                    {
                        var secondsToCacheFor = candidates.Single().GetCustomAttribute<TreeCacheAttribute>().SecondsToCacheFor;
                        return TreeCacheWrapper(methodBody, methodName, secondsToCacheFor, methodArgs);
                    }
                }
            }
            return methodBody();
        }



        protected virtual T TempCacheWrapper<T>(Func<T> code, string methodName, params object[] paramaters)
        {
            string key = GenerateCacheKey(methodName, paramaters);
            if (TempCache.Get(key) == null)
            {
                object result = code();
                // The comparison is by reference: for a reference type only null matches, while a
                // boxed value type never equals a separately boxed default, so an int result of 0
                // is stored as 0, not as the null marker.
                TempCache.Set(key, result == (object) default(T) ? new CachableNullObject() : result);
            }
            // The value is read back instead of returned directly, so an entry gone between Set
            // and Get yields default(T).
            var cachedResult = TempCache.Get(key);
            if (cachedResult == null || cachedResult is CachableNullObject)
            {
                return default(T);
            }
            else
            {
                return (T) cachedResult;
            }

        }
        protected virtual void ClearTempCache()
        {
            TempCache.Clear();
        }

        protected virtual void ClearFixedCache()
        {
            Cache.Clear();
        }


        protected virtual T FixedCacheWrapper<T>(Func<T> code, string methodName, int secondsToCacheFor, params object[] paramaters)
        {
            string key = GenerateCacheKey(methodName, paramaters);
            if (Cache.Get(key) == null)
            {
                object result = code();
                result = result == (object) default(T) ? new CachableNullObject() : result;
                // Absolute expiration counted from local time now.
                Cache.Set(key, result, DateTime.Now.AddSeconds(secondsToCacheFor), null);
            }
            var cachedResult = Cache.Get(key);
            if (cachedResult == null || cachedResult is CachableNullObject)
            {
                return default(T);
            }
            else
            {
                return (T) cachedResult;
            }
        }

        protected virtual DateTime GetLastChanged()
        {
            long treeId = HelperInternal.IsCmsApplication ? HelperInternal.CurrentCmsSiteTreeId : Helper.SiteTreeId;


            // The check itself is temp-cached under the tree id and 1, so repeated tree lookups
            // within one temp-cache lifetime make one pair of service calls.
            return TempCacheWrapper(() =>
            {
                var service = InnerServiceFactory.BuildService();
                var treeChanged = service.belvirio_Tree_CheckModified(Helper.BelvirioWebServiceKey, treeId.ToString(), Helper.SiteId);
                var cmsCfgChanged = service.belvirio_Tree_CheckModified(Helper.BelvirioWebServiceKey, "1", Helper.SiteId);
                // The later of the two dates wins; a missing date counts as DateTime.MinValue, so
                // if both are missing the result is MinValue and no tree entry is ever
                // invalidated.
                return (new[] { treeChanged.DateModified ?? DateTime.MinValue, cmsCfgChanged.DateModified ?? DateTime.MinValue }).Max();
            }, "GetLastChanged", treeId, 1);



        }

        protected virtual T TreeCacheWrapper<T>(Func<T> code, string methodName, int secondsToCacheFor, params object[] paramaters)
        {
            var key = GenerateCacheKey(methodName, paramaters);

            // An entry that is not a Tuple<DateTime, object> is treated as a miss and overwritten.
            var cachedResult = Cache.Get(key) as Tuple<DateTime, object>;
            if (cachedResult != null)
            {
                var contentChanged = GetLastChanged();
                // For example, an entry stored at 10:00 is removed if the tree changed at 10:05,
                // and kept if it changed at 9:55.
                if (contentChanged > cachedResult.Item1)
                {
                    Cache.Remove(key);
                    cachedResult = null;
                }


            }
            if (cachedResult == null)
            {
                object result = code();
                result = result == (object) default(T) ? new CachableNullObject() : result;
                // The stamp is taken after the body has run, so a change made while it ran is not
                // seen as newer.
                Cache.Set(key, new Tuple<DateTime, object>(DateTime.Now, result), DateTime.Now.AddSeconds(secondsToCacheFor), null);
            }
            cachedResult = Cache.Get(key) as Tuple<DateTime, object>;
            if (cachedResult == null || cachedResult.Item2 is CachableNullObject)
            {
                return default(T);
            }
            else
            {
                return (T) cachedResult.Item2;
            }
        }

        private string GenerateCacheKey(string methodName, object[] paramaters)
        {



            // Pipes inside arguments become spaces so they can't pass for the separator, and null
            // arguments show as "null". For example, method GetPage with arguments 5 and "a|b"
            // gives a key starting "BelvirioCache_GetPage_5|a b|", followed by the preview flag and
            // the language id.
            return $"BelvirioCache_{methodName}_{string.Join("|", paramaters.Select(p => (p ?? "null").ToString().Replace("|", " ")))}|{Helper.IsPreview}|{Helper.CurrentLanguageId}";
        }
    }
}
