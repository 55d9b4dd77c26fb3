/*
 * Holds startup settings as delegates that return the URL aliasing service and the site settings,
 * plus a CachingOptions instance. Each default can be replaced before startup reads it.
 */
using System;
using _BelvirioCore.Classes;
using _BelvirioCore.Classes.Caching;
using static _BelvirioCore.Classes.BelvirioServiceFactory;

namespace _BelvirioCore.Services
{
    public class GlobalOptions
    {
        public Func<IUrlAliasingService> UrlAliasingService { get; set; } = () => new UrlAliasingService();
        public Func<_BelvirioCore.Classes.IBelvirioSettings> SiteSettings { get; set; } = () => new BelvirioSettings();

        public CachingOptions Caching { get; set; } = new CachingOptions();
    }
}
