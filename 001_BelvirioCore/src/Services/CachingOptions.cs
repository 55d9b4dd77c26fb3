/*
 * Builds the default objects the caching layer is resolved from, each exposed through a delegate
 * that can be replaced. The constructor creates one data service factory and one cacheable method
 * provider, so the two getter delegates keep returning those same instances.
 */
using System;
using _BelvirioCore.Classes;
using _BelvirioCore.Classes.Caching;
using static _BelvirioCore.Classes.BelvirioServiceFactory;

namespace _BelvirioCore.Services
{
    public class CachingOptions
    {
        public CachingOptions()
        {
            var dataServiceFactory = new BasicBelvirioServiceFactory();
            var cachableMethodProvider = new CacheableMethodsFromInterface<IBelvirioServiceCacheInfo>();


            // Each call creates a new CachingService with new HttpCache and TempHttpCache objects,
            // but shares the captured factory and provider.
            CachingService = () => new CachingService(new HttpCache(), new TempHttpCache(), dataServiceFactory, cachableMethodProvider);

            DataServiceFactory = () => dataServiceFactory;

            CachableMethodProvider = () => cachableMethodProvider;
        }

        public Func<ICachingService> CachingService { get; set; }
        public Func<IBelvirioDataServiceFactory> DataServiceFactory { get; set; }
        public Func<ICacheableMethodProvider> CachableMethodProvider { get; set; }
    }
}
