/*
 * Gives the rest of the program one object for the current site's settings, data-service access,
 * control discovery, navigation markup and a set of string, image, PDF, date and page-script
 * helpers. In the CMS application most site values are read from HelperInternal. The website reads
 * them from SiteData, which comes through Data: the per-request IBelvirioService from the DI
 * container, or one built by BuildService when there is no request. BuildService takes a factory
 * from GetBelvirioServiceFactory, keyed by BelvirioWebServiceKey, SiteId and IsPreview, and that
 * key is fetched over a raw WCF channel by PrivateBelvirioWebServiceKey. State shared across calls
 * (site keys, service factories, the channel factory, the control map, cached aliases and assets,
 * the primary language) lives in instance fields, so it lasts as long as the instance.
 * SetupDependencyInjection has to run before Data is read inside a request or a factory is first
 * built, because both ask HelperInternal.DiContainer.
 */
namespace _BelvirioCore.Classes
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.ServiceModel;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Hosting;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Xml;

    using _BelvirioCore.CmsDataServiceWcf;
    using _BelvirioCore.Classes.Caching;
    using _BelvirioCore.Enums;
    using _BelvirioCore.Services;

    /// <summary>
    /// The instance behind the Helper facade. In the CMS application the members that
    /// HelperInternalInstance already has are answered there; the website reads the same values
    /// from its site row through Data.
    /// </summary>
    public class HelperInstance
    {
        #region member fields

        /// <summary>
        /// Matches a whole img tag, from "&lt;img" up to the first "&gt;", in any case;
        /// ProcessContentImages rewrites each match.
        /// </summary>
        private static readonly Regex RxImgTag = new Regex("<img\\b[^>]*>", RegexOptions.IgnoreCase);
        /// <summary>
        /// Group 1 is the attribute name. The value is in group 2 when double-quoted, group 3 when
        /// single-quoted, or group 4 when unquoted (up to white space or "&gt;"), so width=120
        /// gives group 4 "120".
        /// </summary>
        private static readonly Regex RxAttribute = new Regex("([\\w\\-:]+)\\s*=\\s*(?:\"([^\"]*)\"|'([^']*)'|([^\\s>]+))");
        /// <summary>
        /// Finds pixel widths and heights in an inline style: "width: 300px" gives groups "width"
        /// and "300". Sizes in other units do not match.
        /// </summary>
        private static readonly Regex RxStyleSize = new Regex("(width|height)\\s*:\\s*(\\d+)px", RegexOptions.IgnoreCase);
        /// <summary>
        /// A local part of word characters, dots, dashes and plus signs, then "@" and a domain of
        /// at least two dot-separated labels, so "a@b" alone does not match.
        /// </summary>
        private static readonly Regex RxEmail = new Regex("[\\w\\.\\-+]+@[\\w\\-]+(\\.[\\w\\-]+)+");
        /// <summary>
        /// Runs of five or more decimal character references, the form EncodeEmailAddresses writes.
        /// Shorter runs are left as they are.
        /// </summary>
        private static readonly Regex RxEncodedEmail = new Regex("(&#\\d+;){5,}");

        /// <summary>
        /// Created on first read of CachedAliases; the setter can replace the whole map.
        /// </summary>
        private ConcurrentDictionary<string, CachedAlias> _cachedAliases;
        private ConcurrentDictionary<string, AssetBase> _cachedAssetItems;
        /// <summary>
        /// Site id to the key built by PrivateBelvirioWebServiceKey. Entries are not removed here,
        /// and the host is not part of the lookup, so the key built for the first host asked about
        /// a site is the one returned after that.
        /// </summary>
        private readonly ConcurrentDictionary<long, string> _siteKeys = new ConcurrentDictionary<long, string>();
        /// <summary>
        /// One BelvirioServiceFactory per "key|site|preview" string, filled by
        /// GetBelvirioServiceFactory.
        /// </summary>
        private readonly ConcurrentDictionary<string, BelvirioServiceFactory> _serviceFactories = new ConcurrentDictionary<string, BelvirioServiceFactory>();
        /// <summary>
        /// Built on first use by GetDataService when no new factory is asked for, then reused for
        /// every later shared channel; nothing here closes it.
        /// </summary>
        private ChannelFactory<ICmsDataServiceWcf> _channelFactory;
        /// <summary>
        /// Lower-case control key (see ControlKey) to control type; null until LoadBelvirioControls
        /// or AddControl fills it.
        /// </summary>
        private Dictionary<string, Type> _belvirioControls;
        /// <summary>
        /// Null means IsPreview follows Settings; once set, the stored value wins.
        /// </summary>
        private bool? _isPreview;
        /// <summary>
        /// The website's primary language, looked up once; null only until the first lookup.
        /// </summary>
        private BelvirioLanguage? _primaryLanguage;

        #endregion

        /// <summary>
        /// One attribute of an img tag as ImageProperties returns it: the name in lower case and
        /// the value without its quotes.
        /// </summary>
        public class ImagePropertyItems
        {
            public string Name { get; set; }

            public string Value { get; set; }
        }

        #region Settings and site

        /// <summary>
        /// Read through HelperInternal, so it reflects whatever settings object was registered
        /// there.
        /// </summary>
        public virtual IBelvirioSettings Settings
        {
            get
            {
                return HelperInternal.Settings;
            }
        }

        /// <summary>
        /// The LINQ to SQL context from HelperInternal; the CMS branches below (TreeType,
        /// ImageSizes) query it directly instead of going through Data.
        /// </summary>
        public virtual _BelvirioData.dataDataContext DataConnection
        {
            get
            {
                return HelperInternal.DataConnection;
            }
        }

        /// <summary>
        /// The per-request service registered by SetupDependencyInjection; a thread with no web
        /// request builds its own.
        /// </summary>
        public virtual IBelvirioService Data
        {
            get
            {
                // Outside a request the DI container is not asked, and each read builds a fresh
                // service, so code on a background thread gets a new one every time it reads Data.
                return HttpContext.Current == null ? BuildService() : HelperInternal.DiContainer.GetInstance<IBelvirioService>();
            }
        }

        public virtual CmsDataServiceWcf.belvirio_Site_Select_ByIdResult SiteData
        {
            get
            {
                // Asks the data service on every read; whether the answer is cached depends on the
                // caching the service factory was built with.
                return Data.belvirio_Site_Select_ById();
            }
        }

        public virtual long SiteId
        {
            get
            {
                return Settings.SiteId;
            }
        }

        public virtual string SiteUrl
        {
            get
            {
                // The site properties here share one shape: the CMS reads HelperInternal, the
                // website reads the site row, and a missing row gives an empty string.
                return HelperInternal.IsCmsApplication ? HelperInternal.SiteUrl : SiteData?.SiteUrl ?? string.Empty;
            }
        }

        public virtual string SiteName
        {
            get
            {
                return HelperInternal.IsCmsApplication ? HelperInternal.SiteName : SiteData?.SiteName ?? string.Empty;
            }
        }

        public virtual string SiteEmail
        {
            get
            {
                return HelperInternal.IsCmsApplication ? HelperInternal.SiteEmail : SiteData?.SiteEmail ?? string.Empty;
            }
        }

        public virtual long SiteTreeId
        {
            get
            {
                // With no site row the website gets tree id 0.
                return HelperInternal.IsCmsApplication ? HelperInternal.CurrentCmsSiteTreeId : SiteData?.SiteTreeId ?? 0;
            }
        }

        public virtual string SiteInvoiceeFooter
        {
            get
            {
                return HelperInternal.IsCmsApplication ? HelperInternal.InvoiceFooter : SiteData?.InvoiceFooter ?? string.Empty;
            }
        }

        public virtual string SiteMasterPageScripts
        {
            get
            {
                // Read from the site row in both applications; there is no CMS branch.
                return SiteData?.MasterPageScripts ?? string.Empty;
            }
        }

        public virtual string StylesheetUrl
        {
            get
            {
                return HelperInternal.IsCmsApplication ? HelperInternal.CurrentCmsStyleSheetUrl : SiteData?.CmsStyleSheetUrl ?? string.Empty;
            }
        }

        public virtual string CurrencyLabel
        {
            get
            {
                // The CMS gives its currency display HTML while the website gives the currency
                // display code, so callers get different forms in the two applications.
                return HelperInternal.IsCmsApplication ? HelperInternal.CurrencyDisplayHtml : SiteData?.CurrencyDisplayCode ?? string.Empty;
            }
        }

        public virtual string CmsUrl
        {
            get
            {
                return HelperInternal.IsCmsApplication ? HelperInternal.CmsUrl : SiteData?.CmsUrl ?? string.Empty;
            }
        }

        public virtual long RootStockTreeId
        {
            get
            {
                return HelperInternal.IsCmsApplication ? HelperInternal.RootStockTreeId : SiteData?.StockTreeId ?? 0;
            }
        }

        public virtual long RootStockPageTreeId
        {
            get
            {
                // No CMS branch; 0 when there is no site row.
                return SiteData?.StockPageTreeId ?? 0;
            }
        }

        public virtual int MainImageHeight
        {
            get
            {
                // 600 pixels when there is no site row; MainImageWidth below falls back the same
                // way.
                return HelperInternal.IsCmsApplication ? HelperInternal.MainImageHeight : SiteData?.MainImageHeight ?? 600;
            }
        }

        public virtual int MainImageWidth
        {
            get
            {
                return HelperInternal.IsCmsApplication ? HelperInternal.MainImageWidth : SiteData?.MainImageWidth ?? 600;
            }
        }

        public virtual string BelvirioWebServiceKey
        {
            get
            {
                // The website builds the key from SiteId and the host of the current request;
                // outside a request the host is empty.
                return HelperInternal.IsCmsApplication
                           ? HelperInternal.BelvirioWebServiceKey
                           : PrivateBelvirioWebServiceKey(SiteId, RequestHost, false);
            }
        }

        public virtual bool IsPreview
        {
            get
            {
                // A value set here holds for every later read on this instance until set again.
                // Because GetBelvirioServiceFactory keys on it, changing it also switches Data to
                // a different factory.
                return _isPreview ?? Settings.BelvirioIsPreviewMode;
            }

            set
            {
                _isPreview = value;
            }
        }

        public virtual bool IsMobileApplication
        {
            get
            {
                return Settings.IsMobileApplication;
            }
        }

        public virtual bool IsTabletApplication
        {
            get
            {
                return Settings.IsTabletApplication;
            }
        }

        public virtual bool IsInDebugMode
        {
            get
            {
                return Settings.DebugMode;
            }
        }

        public virtual string LoginUrl
        {
            get
            {
                // Only null falls back to "/login/"; an empty setting is returned as it is.
                return Settings.LoginUrl ?? "/login/";
            }
        }

        public virtual string LoginPopupJs
        {
            get
            {
                var url = Settings.LoginPopupUrl;
                if (string.IsNullOrEmpty(url))
                {
                    return string.Empty;
                }
                // The url is escaped for a JavaScript string literal. The trailing "return false;"
                // lets this be used in an onclick so the link's own navigation is cancelled.
                return string.Format("window.open('{0}', 'belvirioLogin'); return false;", HttpUtility.JavaScriptStringEncode(url));
            }
        }

        /// <summary>
        /// Kept in the visitor's session, so the login page can send the visitor back.
        /// </summary>
        public virtual string LoginRefererUrl
        {
            get
            {
                // With no session (for example a handler without session state) this reads null,
                // and the setter drops the value.
                var session = HttpContext.Current?.Session;
                return session?["LoginRefererUrl"] as string;
            }

            set
            {
                var session = HttpContext.Current?.Session;
                if (session != null)
                {
                    session["LoginRefererUrl"] = value;
                }
            }
        }

        public virtual bool IsCardVerfication
        {
            get
            {
                var session = HttpContext.Current?.Session;
                // A missing value, or one that is not a bool, reads as false.
                return session?["IsCardVerfication"] is bool && (bool)session["IsCardVerfication"];
            }

            set
            {
                var session = HttpContext.Current?.Session;
                if (session != null)
                {
                    session["IsCardVerfication"] = value;
                }
            }
        }

        /// <summary>
        /// Per request: pages clear it and tag filters set it before the content lists are read.
        /// </summary>
        public virtual string TagList
        {
            get
            {
                // Items last for one request only. Outside a request this reads an empty string
                // and writes are dropped.
                return HttpContext.Current?.Items["TagList"] as string ?? string.Empty;
            }

            set
            {
                if (HttpContext.Current != null)
                {
                    HttpContext.Current.Items["TagList"] = value;
                }
            }
        }

        /// <summary>
        /// The visitor's chosen language, kept in the session; the site's primary language until
        /// one is chosen.
        /// </summary>
        public virtual int CurrentLanguageId
        {
            get
            {
                var session = HttpContext.Current?.Session;
                // Only an int stored under this key counts; anything else falls through to the
                // site's primary language.
                if (session?["CurrentLanguageId"] is int)
                {
                    return (int)session["CurrentLanguageId"];
                }
                // The primary language converted with ToLanguageId, so a visitor who has not
                // chosen one sees the site's default.
                return BelvirioPrimaryLanguageId.ToLanguageId();
            }

            set
            {
                var session = HttpContext.Current?.Session;
                if (session != null)
                {
                    session["CurrentLanguageId"] = value;
                }
            }
        }

        public virtual BelvirioLanguage BelvirioPrimaryLanguageId
        {
            get
            {
                if (HelperInternal.IsCmsApplication)
                {
                    var language = HelperInternal.CmsSitePrimaryLanguage;
                    // The CMS branch is not cached and asks HelperInternal each time. No primary
                    // language gives the enum value 0.
                    return language != null ? (BelvirioLanguage)Convert.ToInt32(language.LanguageId) : 0;
                }
                if (_primaryLanguage == null)
                {
                    // Straight to the data service: the caching layer reads CurrentLanguageId,
                    // which falls back to this.
                    var language = UseDataService(s => s.belvirio_Languages_SelectBySiteId(BelvirioWebServiceKey, SiteId, true)).FirstOrDefault();
                    // Stored even when no language is found (as 0), so the lookup runs once per
                    // instance either way.
                    _primaryLanguage = language != null ? (BelvirioLanguage)Convert.ToInt32(language.LanguageId) : 0;
                }
                return _primaryLanguage.Value;
            }
        }

        public virtual HomePageControl CmsControlLoaded
        {
            get
            {
                return CmsContext.ControlLoaded;
            }
        }

        public virtual bool CmsUserIsLoggedIn
        {
            get
            {
                // Any CMS user id above zero counts as signed in.
                return CmsUser.CmsUserId > 0;
            }
        }

        public virtual string GetIeBrowserMode
        {
            get
            {
                var browser = HttpContext.Current?.Request.Browser;
                // Internet Explorer gets its own major version, e.g. version 9 gives "IE=9". Other
                // browsers, and calls outside a request, get "IE=edge".
                return browser != null && browser.Browser == "IE" ? "IE=" + browser.MajorVersion : "IE=edge";
            }
        }

        public virtual string CurrentUrl
        {
            get
            {
                // Empty outside a request.
                return HttpContext.Current?.Request.Url.AbsoluteUri ?? string.Empty;
            }
        }

        #endregion

        #region Countries

        /// <summary>
        /// The country the site trades from.
        /// </summary>
        public virtual string ServersCountry
        {
            get
            {
                // The CMS takes the location from HelperInternal, the website from the site row.
                return HelperInternal.IsCmsApplication ? HelperInternal.SiteLocation : SiteData?.SiteLocation ?? string.Empty;
            }
        }

        /// <summary>
        /// The country customers' addresses default to.
        /// </summary>
        public virtual string ClientsCountry
        {
            get
            {
                // A non-empty DefaultAddressCountry setting overrides the site's own country.
                return string.IsNullOrEmpty(Settings.DefaultAddressCountry) ? ServersCountry : Settings.DefaultAddressCountry;
            }
        }

        public virtual string ClientMobileRegex
        {
            get
            {
                // Empty when the country code is empty or the country is not found; the other five
                // regex properties work the same way.
                return Country(ClientsCountry)?.MobileRegex ?? string.Empty;
            }
        }

        public virtual string ClientPhoneRegex
        {
            get
            {
                return Country(ClientsCountry)?.PhoneRegex ?? string.Empty;
            }
        }

        public virtual string ClientPostcodeRegex
        {
            get
            {
                return Country(ClientsCountry)?.PostcodeRegex ?? string.Empty;
            }
        }

        public virtual string ServerMobileRegex
        {
            get
            {
                return Country(ServersCountry)?.MobileRegex ?? string.Empty;
            }
        }

        public virtual string ServerPhoneRegex
        {
            get
            {
                return Country(ServersCountry)?.PhoneRegex ?? string.Empty;
            }
        }

        public virtual string ServerPostcodeRegex
        {
            get
            {
                return Country(ServersCountry)?.PostcodeRegex ?? string.Empty;
            }
        }

        public virtual List<CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectAllResult> CountryList
        {
            get
            {
                // A new call and a new list on every read.
                return Data.belvirio_AddressCountryCodes_SelectAll().ToList();
            }
        }

        public virtual List<CmsDataServiceWcf.belvirio_AddressStates_SelectByCountryIdResult> StateList(int countryId)
        {
            return Data.belvirio_AddressStates_SelectByCountryId(countryId).ToList();
        }

        public virtual string GetCountryPhoneCode(string ISO3166)
        {
            // Delegates to HelperInternal.
            return HelperInternal.GetCountryPhoneCode(ISO3166);
        }

        private CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectByCountryCodeResult Country(string countryCode)
        {
            // An empty code skips the service call and gives null, which the regex properties
            // above turn into an empty string.
            return string.IsNullOrEmpty(countryCode) ? null : Data.belvirio_AddressCountryCodes_SelectByCountryCode(countryCode);
        }

        #endregion

        #region Services

        public virtual void SetupDependencyInjection(bool isCms, GlobalOptions options)
        {
            // Registers the default LINQ to SQL context and BuildService as the service builder.
            // BuildService in turn reads CachingOptions from the DI container, so it works only
            // once the container has them.
            HelperInternal.SetupDependencyInjection(isCms, options, () => new _BelvirioData.dataDataContext(), BuildService);
        }

        /// <summary>
        /// Lets the host supply its own data-context and service builders in place of the defaults.
        /// </summary>
        public virtual void SetupDependencyInjection(bool isCms, GlobalOptions options, Func<DataContext> dataContextDelegate, Func<IBelvirioService> serviceDelegate)
        {
            HelperInternal.SetupDependencyInjection(isCms, options, dataContextDelegate, serviceDelegate);
        }

        public virtual IBelvirioService BuildService()
        {
            // Each call builds a new service from the shared factory for the current key, site and
            // preview mode.
            return GetBelvirioServiceFactory().BuildService();
        }

        /// <summary>
        /// One factory per site key, site and preview mode, so its proxy types are generated once.
        /// The caching comes from the options given at start-up.
        /// </summary>
        public virtual BelvirioServiceFactory GetBelvirioServiceFactory()
        {
            // The three values are read once, before GetOrAdd, so the dictionary key and the
            // factory built for it agree even if IsPreview changes meanwhile. They give a key such
            // as "host~…|12|False".
            var key = BelvirioWebServiceKey;
            var siteId = (int)SiteId;
            var isPreview = IsPreview;
            return _serviceFactories.GetOrAdd(key + "|" + siteId + "|" + isPreview, k =>
            {
                // Runs only when the key is missing. ConcurrentDictionary may run it more than
                // once under a race, but it keeps a single result.
                var caching = HelperInternal.DiContainer.GetInstance<CachingOptions>();
                return new BelvirioServiceFactory(key, siteId, isPreview, caching.CachingService(), caching.DataServiceFactory(), caching.CachableMethodProvider());
            });
        }

        public virtual ICmsDataServiceWcf GetDataService()
        {
            ChannelFactory<ICmsDataServiceWcf> factory;
            // Uses the shared factory; the out factory is not needed by callers of this overload.
            return GetDataService(false, out factory);
        }

        /// <summary>
        /// A new factory is the caller's to close; otherwise the instance's shared factory is used.
        /// </summary>
        public virtual ICmsDataServiceWcf GetDataService(bool createNewFactory, out ChannelFactory<ICmsDataServiceWcf> factory)
        {
            if (createNewFactory)
            {
                factory = CreateChannelFactory();
            }
            else
            {
                // Created on first use and reused for every later call that does not ask for a new
                // factory.
                factory = _channelFactory ?? (_channelFactory = CreateChannelFactory());
            }
            // Each call opens a new channel, which the caller must close or abort, as
            // UseDataService does.
            return factory.CreateChannel();
        }

        private ChannelFactory<ICmsDataServiceWcf> CreateChannelFactory()
        {
            // With UseConfigForWcf set, the endpoint, binding and address all come from the
            // application's configuration.
            if (Settings.UseConfigForWcf)
            {
                // The client endpoint whose contract is the service contract's configuration name.
                return new ChannelFactory<ICmsDataServiceWcf>("*");
            }

            Uri serviceUri;
            // A missing or relative url stops here before any channel is built.
            if (string.IsNullOrEmpty(Settings.BelvirioServiceUrl) || !Uri.TryCreate(Settings.BelvirioServiceUrl, UriKind.Absolute, out serviceUri))
            {
                // StartupService.Error looks for this text.
                throw new Exception("BelvirioCore: invalid ngageserviceurl - the BelvirioServiceUrl setting is missing or is not an absolute url.");
            }

            // Every size and reader quota is raised to its maximum so large results are not
            // rejected; the WCF default limit for a received message is 65536 bytes.
            var binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max
            };
            // An https address gets transport security; an http address is sent unsecured.
            if (serviceUri.Scheme == Uri.UriSchemeHttps)
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }
            return new ChannelFactory<ICmsDataServiceWcf>(binding, new EndpointAddress(serviceUri));
        }

        /// <summary>
        /// The key the data service takes: the host and the first 30 characters of the site key.
        /// The CMS reads it from its database; the website asks the data service, which needs no
        /// key for this call.
        /// </summary>
        public virtual string PrivateBelvirioWebServiceKey(long siteId, string host, bool isCmsApplication)
        {
            if (isCmsApplication)
            {
                // The CMS reads the key from its own database through HelperInternal.
                return HelperInternal.PrivateBelvirioWebServiceKey(siteId, host);
            }
            // A site id of zero or less gives an empty key without calling the service.
            if (siteId <= 0)
            {
                return string.Empty;
            }

            string key;
            // A cached key skips the service call.
            if (!_siteKeys.TryGetValue(siteId, out key))
            {
                // Reading Data here would lead back through BuildService and
                // GetBelvirioServiceFactory to BelvirioWebServiceKey and this method, so a raw
                // channel is used instead.
                var siteKey = UseDataService(s => s.belvirio_SiteKey_Select_ByUrlSiteId(host, siteId)).FirstOrDefault();
                // Nothing is cached when no key is found, so the next call asks the service again.
                if (siteKey == null)
                {
                    return string.Empty;
                }
                // The site key must be at least 30 characters long, or Substring throws. A host H
                // and site key K give "H~" followed by the first 30 characters of K.
                key = host + "~" + siteKey.SiteKey.Substring(0, 30);
                // If two threads build the key at once, the first one added is kept.
                _siteKeys.TryAdd(siteId, key);
            }
            return key;
        }

        /// <summary>
        /// One call on a channel of its own, closed afterwards.
        /// </summary>
        private T UseDataService<T>(Func<ICmsDataServiceWcf, T> call)
        {
            // A new channel on the shared channel factory.
            var service = GetDataService();
            var channel = (ICommunicationObject)service;
            try
            {
                var result = call(service);
                // Close sits inside the try, so a close that fails is aborted and rethrown like a
                // failed call.
                channel.Close();
                return result;
            }
            catch
            {
                // A faulted channel cannot be closed cleanly, so it is aborted; "throw;" keeps the
                // original stack trace.
                channel.Abort();
                throw;
            }
        }

        public virtual void LogWarning(Exception ex, int warningId)
        {
            // Delegates to HelperInternal; the id is passed on unchanged.
            HelperInternal.LogWarning(ex, warningId);
        }

        public virtual void TestPaymentEvent(long orderId)
        {
            // Raises the payment event for an existing order, with the order, its items and its
            // options read through Data and an empty merchant response, so handlers run without a
            // payment provider's answer.
            BelvirioEvents.Instance.OnPaymemtEvent(this, new PaymentEventArgs
            {
                MerchantFullResponse = string.Empty,
                BelvirioOrder = Data.belvirio_OrderSelectById(orderId, 0L),
                BelvirioOrderItems = Data.belvirio_OrderItemsSelectByOrderId(orderId).ToList(),
                BelvirioOrderOptions = Data.belvirio_OrderOptionsSelectByOrderId(orderId).ToList()
            });
        }

        private static string RequestHost
        {
            get
            {
                // Empty outside a request, which makes the website's BelvirioWebServiceKey lookup
                // use an empty host.
                return HttpContext.Current?.Request.Url.Host ?? string.Empty;
            }
        }

        #endregion

        #region Controls

        public virtual Dictionary<string, Type> BelvirioControls
        {
            get
            {
                // Null until controls are loaded or added.
                return _belvirioControls;
            }

            set
            {
                _belvirioControls = value;
            }
        }

        /// <summary>
        /// Loads the controls of the loaded assemblies and, when the site is hosted, of its bin
        /// folder and uploaded classes.
        /// </summary>
        public virtual void LoadBelvirioControls()
        {
            // When hosted in ASP.NET the uploaded_classes folder and the bin folder are searched
            // too; otherwise only the assemblies already loaded are searched.
            if (HostingEnvironment.IsHosted)
            {
                LoadBelvirioControls(HostingEnvironment.MapPath("~/uploaded_classes"), HttpRuntime.BinDirectory);
            }
            else
            {
                LoadBelvirioControls(null, null);
            }
        }

        /// <summary>
        /// Adds every widget, metadata type and Belvirio control found in the loaded assemblies, in
        /// the assemblies of binFolder and in the C# files under uploadedClasses, compiled here. A
        /// failed compilation is kept for the next request to report, and thrown once the other
        /// controls are loaded.
        /// </summary>
        public virtual void LoadBelvirioControls(string uploadedClasses, string binFolder)
        {
            // A snapshot of the assemblies loaded so far; the bin folder and compiled classes add
            // to it.
            var assemblies = AppDomain.CurrentDomain.GetAssemblies().ToList();

            if (!string.IsNullOrEmpty(binFolder) && Directory.Exists(binFolder))
            {
                foreach (var file in Directory.GetFiles(binFolder, "*.dll"))
                {
                    try
                    {
                        // If LoadFrom returns an assembly that is already in the list, it is not
                        // added again.
                        var assembly = Assembly.LoadFrom(file);
                        if (!assemblies.Contains(assembly))
                        {
                            assemblies.Add(assembly);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A dll that cannot be loaded is logged and skipped, and the loop goes on
                        // with the next file.
                        LogWarning(ex, 320977415);
                    }
                }
            }

            Exception compilationFailed = null;
            if (!string.IsNullOrEmpty(uploadedClasses) && Directory.Exists(uploadedClasses))
            {
                // Every .cs file in every subfolder is compiled together into one assembly.
                var sources = Directory.GetFiles(uploadedClasses, "*.cs", SearchOption.AllDirectories);
                if (sources.Length > 0)
                {
                    try
                    {
                        // The assemblies gathered so far, including those from the bin folder, are
                        // the references, so uploaded classes can use types from them.
                        assemblies.Add(CompileUploadedClasses(sources, assemblies));
                    }
                    catch (Exception ex)
                    {
                        // The failure is held back so controls from the other assemblies still
                        // load.
                        compilationFailed = ex;
                    }
                }
            }

            var coreName = typeof(HelperInstance).Assembly.GetName().Name;
            // The existing dictionary is reused, so controls added earlier with AddControl stay
            // unless a loaded type takes the same key.
            var controls = BelvirioControls ?? new Dictionary<string, Type>();
            // Only this assembly and those referencing it by name are searched; any other assembly
            // is skipped.
            foreach (var assembly in assemblies.Where(a => a == typeof(HelperInstance).Assembly || a.GetReferencedAssemblies().Any(r => r.Name == coreName)))
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    // GetTypes fails as a whole when some types can't load; the types that did
                    // load are kept and the nulls dropped.
                    types = ex.Types.Where(t => t != null).ToArray();
                }

                foreach (var type in types.Where(IsBelvirioControl))
                {
                    // Later assemblies overwrite earlier ones under the same key, so two controls
                    // named "News" in different namespaces leave only the last one found.
                    controls[ControlKey(type)] = type;
                }
            }
            // The map is stored before any compile error is thrown, so the controls that did load
            // are usable either way.
            BelvirioControls = controls;

            if (compilationFailed != null)
            {
                // Rethrown only after every other control is registered.
                throw compilationFailed;
            }
        }

        public virtual void AddControl(Type belvirioControlType)
        {
            // Uses the same key as the loader, so a type added here replaces a loaded type of the
            // same name.
            AddControl(ControlKey(belvirioControlType), belvirioControlType);
        }

        public virtual void AddControl(string name, Type belvirioControlType)
        {
            if (BelvirioControls == null)
            {
                BelvirioControls = new Dictionary<string, Type>();
            }
            // An existing entry under name is overwritten.
            BelvirioControls[name] = belvirioControlType;
        }

        private static Assembly CompileUploadedClasses(string[] sources, IEnumerable<Assembly> references)
        {
            using (var provider = new Microsoft.CSharp.CSharpCodeProvider())
            {
                // The assembly is built in memory; no dll is written to disk.
                var parameters = new CompilerParameters { GenerateInMemory = true };
                // Dynamic assemblies and those without a file location can't be referenced by
                // path. Distinct drops paths that appear twice.
                parameters.ReferencedAssemblies.AddRange(references
                    .Where(a => !a.IsDynamic && !string.IsNullOrEmpty(a.Location))
                    .Select(a => a.Location)
                    .Distinct()
                    .ToArray());

                var results = provider.CompileAssemblyFromFile(parameters, sources);
                if (results.Errors.HasErrors)
                {
                    // Warnings are dropped; each error reads as "File.cs(12): message", and they
                    // are joined with "; ".
                    var errors = results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning)
                        .Select(e => string.Format("{0}({1}): {2}", Path.GetFileName(e.FileName), e.Line, e.ErrorText));
                    var exception = new Exception("Uploaded classes failed to compile: " + string.Join("; ", errors));
                    if (HttpContext.Current != null)
                    {
                        // Kept in application state, so the failure outlives this call and can be
                        // reported on a later request.
                        HttpContext.Current.Application["CompilationFailed"] = exception;
                    }
                    throw exception;
                }
                return results.CompiledAssembly;
            }
        }

        /// <summary>
        /// A type whose fields name an assembly the host lacks fails to load when it is looked at,
        /// and is skipped like the types GetTypes could not load.
        /// </summary>
        private static bool IsBelvirioControl(Type type)
        {
            try
            {
                // Only concrete, closed classes that are widgets, metadata types or Belvirio
                // controls are registered.
                return type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters &&
                       (typeof(IWidget).IsAssignableFrom(type) || typeof(MetadataBase).IsAssignableFrom(type) || typeof(BelvirioControl).IsAssignableFrom(type));
            }
            catch (TypeLoadException)
            {
                return false;
            }
        }

        /// <summary>
        /// Widgets are looked up as "ContentWidget_" and their lower-case name, the other controls
        /// by their lower-case name.
        /// </summary>
        private static string ControlKey(Type type)
        {
            // A widget type NewsList is keyed "ContentWidget_newslist", a control type Banner
            // "banner".
            return typeof(IWidget).IsAssignableFrom(type) ? "ContentWidget_" + type.Name.ToLower() : type.Name.ToLower();
        }

        #endregion

        #region Aliases and assets

        public virtual ConcurrentDictionary<string, CachedAlias> CachedAliases
        {
            get
            {
                // Created on first read.
                return _cachedAliases ?? (_cachedAliases = new ConcurrentDictionary<string, CachedAlias>());
            }

            set
            {
                _cachedAliases = value;
            }
        }

        public virtual ConcurrentDictionary<string, AssetBase> CachedAssetItems
        {
            get
            {
                // Created on first read; there is no setter, so the map is only ever added to or
                // removed from.
                return _cachedAssetItems ?? (_cachedAssetItems = new ConcurrentDictionary<string, AssetBase>());
            }
        }

        /// <summary>
        /// A page alias is any address that is neither a file nor one of the Belvirio handlers.
        /// </summary>
        public virtual bool IsUrlAlias(string url)
        {
            Uri uri;
            // An absolute url uses its path; anything else has its query cut off, so
            // "/about-us?x=1" becomes "/about-us". Null counts as an empty path.
            var path = Uri.TryCreate(url, UriKind.Absolute, out uri) ? uri.AbsolutePath : (url ?? string.Empty).Split('?')[0];
            path = path.ToLower();

            // The text after the last slash: "/images/logo.png" has a dot and is not an alias,
            // while "/about-us/" has an empty last segment and goes on to the handler check.
            var lastSegment = path.Substring(path.LastIndexOf('/') + 1);
            if (lastSegment.Contains("."))
            {
                return false;
            }
            // With no handler paths known, every dot-less path is an alias. Empty entries are
            // skipped because every path contains the empty string; any other handler path found
            // anywhere in the path rules it out.
            var handlerPaths = TempStaticMembers._handlerPaths;
            return handlerPaths == null || !handlerPaths.Any(h => h.Length > 0 && path.Contains(h));
        }

        /// <summary>
        /// Lower case, with spaces as dashes and only letters, digits, dashes, underscores and
        /// slashes kept.
        /// </summary>
        public virtual string ValidAlias(string alias)
        {
            var valid = (alias ?? string.Empty).Trim().ToLower();
            // Runs of white space and dashes become one dash: "  About  Us--Page " gives
            // "about-us-page".
            valid = Regex.Replace(valid, "[\\s\\-]+", "-");
            // Every other character is removed, so "café" gives "caf".
            valid = Regex.Replace(valid, "[^a-z0-9\\-_/]", string.Empty);
            // Repeated slashes collapse to one, e.g. "a//b" gives "a/b".
            valid = Regex.Replace(valid, "/{2,}", "/");
            return valid;
        }

        /// <summary>
        /// Loads the asset of the tree item and keeps it under key when it loaded; a media item
        /// that is not a file is loaded from its embed code.
        /// </summary>
        public virtual AssetBase CachedAssetItemAdd(string key, long assetId, bool loadThumbnail, int maxHeight, int width)
        {
            // An unknown tree item gives an empty type, which counts as not a folder.
            var treeType = (TreeType(assetId) ?? string.Empty).ToLower();
            // The image loader is tried first, told whether the item is a folder.
            AssetBase asset = new ImageAsset(assetId, loadThumbnail, treeType.Contains("folder"), maxHeight, width);
            // A failed load of a non-folder item tries the virtual asset; if that fails too, the
            // image asset and its error are returned.
            if (asset.CustomException != null && !treeType.Contains("folder"))
            {
                var virtualAsset = new VirtualAsset(assetId, loadThumbnail);
                if (virtualAsset.CustomException == null)
                {
                    asset = virtualAsset;
                }
            }
            // Failed loads are returned but not cached, so the next call tries again.
            if (asset.CustomException == null)
            {
                CachedAssetItems[key] = asset;
            }
            return asset;
        }

        public virtual void CachedAssetItemRemove(string key)
        {
            AssetBase removed;
            // A missing key is ignored.
            CachedAssetItems.TryRemove(key, out removed);
        }

        /// <summary>
        /// The tree item's object type, or null when there is no such item.
        /// </summary>
        public virtual string TreeType(long treeId)
        {
            if (HelperInternal.IsCmsApplication)
            {
                // The CMS reads its database directly; the website asks the data service.
                return HelperInternal.DataConnection.belvirio_Tree_SelectById(treeId).FirstOrDefault()?.TreeObjectType;
            }
            return Data.belvirio_Tree_SelectById(treeId).FirstOrDefault()?.TreeObjectType;
        }

        #endregion

        #region Navigation

        public virtual string NavigationHtml(long parentTreeId, int navigationLevels, bool isSubNav)
        {
            // The argument order differs from GetNavigationData: parent and levels swap places, so
            // check the order when changing either.
            return GetNavigationData(navigationLevels, parentTreeId, isSubNav);
        }

        public virtual string GetNavigationData(int navigationLevels, long childTreeId, bool isSubNav)
        {
            // The top list starts at depth 1.
            return GetNavigationData(navigationLevels, childTreeId, 1, isSubNav);
        }

        /// <summary>
        /// A list of the children of childTreeId, each holding the list of its own children down to
        /// navigationLevels. The item on the way to the current page is marked selected.
        /// </summary>
        public virtual string GetNavigationData(int navigationLevels, long childTreeId, int depth, bool isSubNav)
        {
            var items = Data.belvirio_Navigation_SelectByParent(childTreeId);
            // No children gives an empty string rather than an empty list.
            if (items == null || items.Length == 0)
            {
                return string.Empty;
            }

            // The address asked for: after URL aliasing Request.Url is the page template's.
            var currentPath = HttpContext.Current?.Request.RawUrl.Split('?')[0].ToLower() ?? string.Empty;
            var sb = new StringBuilder();
            // The first list is "nav level1"; a nested sub navigation list at depth 2 is "subnav
            // level2".
            sb.AppendFormat("<ul class=\"{0} level{1}\">", isSubNav ? "subnav" : "nav", depth);
            foreach (var item in items)
            {
                var aliasUrl = item.AliasUrl ?? string.Empty;
                // A prefix match, so on "/products/shoes" both "/products/" and "/products/shoes"
                // are marked selected. An alias one character long, such as "/", is left out, or
                // the home page would be selected on every page.
                var isSelected = aliasUrl.Length > 1 && currentPath.StartsWith(aliasUrl.ToLower());
                // The address goes into an attribute and the title into text, each encoded for
                // where it goes.
                sb.AppendFormat("<li{0}><a href=\"{1}\">{2}</a>", isSelected ? " class=\"selected\"" : string.Empty, HttpUtility.HtmlAttributeEncode(aliasUrl), HttpUtility.HtmlEncode(item.Title));
                // Children are fetched while depth is below navigationLevels: 2 levels gives the
                // top list and one nested list, with one service call per item that has its
                // children listed.
                if (depth < navigationLevels)
                {
                    sb.Append(GetNavigationData(navigationLevels, item.Id, depth + 1, isSubNav));
                }
                sb.Append("</li>");
            }
            sb.Append("</ul>");
            return sb.ToString();
        }

        /// <summary>
        /// The navigation as options for a drop-down, the current page selected.
        /// </summary>
        public virtual List<ListItem> NavigationMobileHtml(long parentTreeId, int navigationLevels, int countLevel)
        {
            var items = GenerateNavigationMobileHtml(parentTreeId, navigationLevels, countLevel);
            var currentPath = HttpContext.Current?.Request.RawUrl.Split('?')[0].ToLower();
            // An exact, case-insensitive match on the path without its query; only the first match
            // is selected.
            var current = items.FirstOrDefault(i => i.Value.ToLower() == currentPath);
            if (current != null)
            {
                current.Selected = true;
            }
            return items;
        }

        public virtual List<ListItem> GenerateNavigationMobileHtml(long parentTreeId, int navigationLevels, int countLevel)
        {
            var list = new List<ListItem>();
            var items = Data.belvirio_Navigation_SelectByParent(parentTreeId);
            if (items == null)
            {
                return list;
            }
            foreach (var item in items)
            {
                // The title is indented by its level, the alias url is the value.
                list.Add(new ListItem(Padd(item.Title, countLevel), item.AliasUrl));
                // Starting at countLevel 0 with navigationLevels 2, items at levels 0 and 1 are
                // listed.
                if (countLevel + 1 < navigationLevels)
                {
                    list.AddRange(GenerateNavigationMobileHtml(item.Id, navigationLevels, countLevel + 1));
                }
            }
            return list;
        }

        /// <summary>
        /// Indents an option by its level, e.g. level 2 gives "- - item".
        /// </summary>
        public virtual string Padd(string item, int level)
        {
            // A negative level counts as 0, so the item is returned unindented.
            return string.Concat(Enumerable.Repeat("- ", Math.Max(level, 0))) + item;
        }

        /// <summary>
        /// 1 gives "A", 26 "Z", 27 "AA"; 0 or less gives an empty string.
        /// </summary>
        public virtual string IntToAlpha(int index)
        {
            // A letter numbering with no zero digit. For 28: index 27 gives 'B' (27 % 26 = 1) and
            // 27 / 26 = 1; then index 0 gives 'A', so the result is "AB".
            var alpha = string.Empty;
            while (index > 0)
            {
                index--;
                alpha = (char)('A' + index % 26) + alpha;
                index /= 26;
            }
            return alpha;
        }

        #endregion

        #region Social media

        public virtual void SetupAddThis(IAddThis control)
        {
            // A control with no container gets no markup and no script.
            if (control.AddThisContainer == null)
            {
                return;
            }
            // The script is registered only when the container is already on a page.
            control.AddThisContainer.Controls.Add(new LiteralControl(GenerateAddThisHtml(control.Url, control.Title, control.Description, control.AddThisServices, control.AddThisStyle)));
            if (control.AddThisContainer.Page != null)
            {
                SetupSocialMedia(control.AddThisContainer.Page);
            }
        }

        /// <summary>
        /// A toolbox with one button for each service chosen, styled by the chosen style.
        /// </summary>
        public virtual string GenerateAddThisHtml(string url, string title, string description, AddThisService services, AddThisStyle style)
        {
            var sb = new StringBuilder();
            // A Large style gives the class "addthis_toolbox addthis_32x32_style".
            sb.AppendFormat("<div class=\"addthis_toolbox addthis_{0}_style\"", style == AddThisStyle.Large ? "32x32" : "16x16");
            if (!string.IsNullOrEmpty(url))
            {
                sb.AppendFormat(" addthis:url=\"{0}\"", HttpUtility.HtmlAttributeEncode(url));
            }
            if (!string.IsNullOrEmpty(title))
            {
                sb.AppendFormat(" addthis:title=\"{0}\"", HttpUtility.HtmlAttributeEncode(title));
            }
            if (!string.IsNullOrEmpty(description))
            {
                sb.AppendFormat(" addthis:description=\"{0}\"", HttpUtility.HtmlAttributeEncode(description));
            }
            sb.Append(">");
            // GetValues returns the values in order, so buttons appear as Facebook, Twitter,
            // Email, Print, Pinterest, LinkedIn. The check below keeps single bits only: 4 & 3 is
            // 0, but All (63) & 62 is not.
            foreach (AddThisService service in Enum.GetValues(typeof(AddThisService)))
            {
                var flag = Convert.ToInt64(service);
                // Single services only: "All" and other combinations are not buttons.
                if (flag > 0 && (flag & (flag - 1)) == 0 && services.HasFlag(service))
                {
                    // The lower-case name is the service's button class, e.g. LinkedIn gives
                    // "addthis_button_linkedin".
                    sb.AppendFormat("<a class=\"addthis_button_{0}\"></a>", service.ToString().ToLower());
                }
            }
            sb.Append("</div>");
            return sb.ToString();
        }

        /// <summary>
        /// Adds the sharing script to the page once.
        /// </summary>
        public virtual void SetupSocialMedia(Control page)
        {
            // A control not yet on a page gets nothing.
            var thisPage = page as Page ?? page.Page;
            if (thisPage == null)
            {
                return;
            }
            var url = "//s7.addthis.com/js/300/addthis_widget.js";
            if (!string.IsNullOrEmpty(Settings.AddThisUsername))
            {
                // The username is url-encoded and added as the pubid fragment.
                url += "#pubid=" + HttpUtility.UrlEncode(Settings.AddThisUsername);
            }
            // The include is registered under one key per page type, so repeated calls add the
            // script once.
            BelvirioRegisteredScriptInclude("BelvirioAddThis", url, thisPage);
        }

        #endregion

        #region Strings

        public virtual string UppercaseFirst(string s)
        {
            // These five pass straight through to HelperInternal.
            return HelperInternal.UppercaseFirst(s);
        }

        public virtual string RemoveEmptyTags(string s)
        {
            return HelperInternal.RemoveEmptyTags(s);
        }

        public virtual string EncryptUrlString(string plainText)
        {
            return HelperInternal.EncryptUrlString(plainText);
        }

        public virtual string DecryptUrlString(string plainText)
        {
            return HelperInternal.DecryptUrlString(plainText);
        }

        public virtual void GetEncryptionKeyAndIv(out byte[] key, out byte[] iv)
        {
            HelperInternal.GetEncryptionKeyAndIv(out key, out iv);
        }

        /// <summary>
        /// The teaser when there is one, otherwise the start of the content as plain text, cut at
        /// a word to the site's teaser length.
        /// </summary>
        public virtual string ContentTeaser(string teaser, string content)
        {
            // A teaser counts only if its text is not blank once tags and entities are gone, so
            // "<p>&nbsp;</p>" falls through to the content. A teaser that counts is returned with
            // its HTML, while the fallback is plain text.
            if (!string.IsNullOrWhiteSpace(ReplaceHtmlToPlain(teaser)))
            {
                return teaser;
            }
            var plain = ReplaceHtmlToPlain(content);
            // The CMS uses the site's setting; the website uses a fixed 250.
            var maxLength = HelperInternal.IsCmsApplication ? HelperInternal.SiteTeaserMaxLength : 250;
            if (plain.Length <= maxLength)
            {
                return plain;
            }
            var cut = plain.Substring(0, maxLength);
            var lastSpace = cut.LastIndexOf(' ');
            // Cut back to the last space: with a length of 10, "hello big world" gives "hello
            // big...". With no space after the first character the cut is hard.
            return (lastSpace > 0 ? cut.Substring(0, lastSpace) : cut) + "...";
        }

        /// <summary>
        /// Each word with a capital first letter, e.g. "jOHN smith" gives "John Smith".
        /// </summary>
        public virtual string ToCamelCase(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return string.Empty;
            }
            // ToTitleCase leaves all-capital words as they are, so the input is lower-cased first;
            // the result follows the current culture.
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(input.ToLower());
        }

        /// <summary>
        /// [0] is the text between the first strBegin and the next strEnd (with either marker when
        /// asked), [1] the source after that strEnd. With no match [0] is empty and [1] the whole
        /// source.
        /// </summary>
        public virtual string[] GetStringInBetween(string strBegin, string strEnd, string strSource, bool includeBegin, bool includeEnd)
        {
            var result = new[] { string.Empty, strSource };
            // Ordinal search. An empty strBegin matches at 0 and a null strSource throws.
            var beginIndex = strSource.IndexOf(strBegin, StringComparison.Ordinal);
            if (beginIndex < 0)
            {
                return result;
            }
            var startIndex = beginIndex + strBegin.Length;
            var endIndex = strSource.IndexOf(strEnd, startIndex, StringComparison.Ordinal);
            if (endIndex < 0)
            {
                return result;
            }
            var from = includeBegin ? beginIndex : startIndex;
            var to = includeEnd ? endIndex + strEnd.Length : endIndex;
            // With "[" and "]" on "a[b]c", [0] is "b", or "[b]" with both markers included, and
            // [1] is "c".
            result[0] = strSource.Substring(from, to - from);
            result[1] = strSource.Substring(endIndex + strEnd.Length);
            return result;
        }

        public virtual string ReplaceLastOccurrence(string source, string find, string replace)
        {
            var index = source.LastIndexOf(find, StringComparison.Ordinal);
            // Only the last match changes: "a-b-c" with "-" and "+" gives "a-b+c".
            return index < 0 ? source : source.Remove(index, find.Length).Insert(index, replace);
        }

        /// <summary>
        /// Puts the space spaceIndex characters from the end, e.g. "SW1A1AA" with 3 gives
        /// "SW1A 1AA".
        /// </summary>
        public virtual string AddPostcodeSpace(string postcode, int spaceIndex)
        {
            var compact = (postcode ?? string.Empty).Replace(" ", string.Empty);
            // A spaceIndex of zero or less, or one not shorter than the postcode, returns the
            // postcode with its spaces removed: "AB" with 3 gives "AB".
            if (spaceIndex <= 0 || compact.Length <= spaceIndex)
            {
                return compact;
            }
            return compact.Insert(compact.Length - spaceIndex, " ");
        }

        /// <summary>
        /// Word's typographic quotes, dashes, ellipses and hard spaces as plain characters.
        /// </summary>
        public virtual string ReplaceMsWordChars(string sToReplace)
        {
            if (string.IsNullOrEmpty(sToReplace))
            {
                return string.Empty;
            }
            // Primes are treated as quotes too. The ellipsis becomes three characters, so the
            // result can be longer than the input.
            return sToReplace
                .Replace('\u2018', '\'').Replace('\u2019', '\'').Replace('\u201A', '\'').Replace('\u2032', '\'')
                .Replace('\u201C', '"').Replace('\u201D', '"').Replace('\u201E', '"').Replace('\u2033', '"')
                .Replace('\u2013', '-').Replace('\u2014', '-').Replace('\u2022', '*')
                .Replace('\u00A0', ' ')
                .Replace("\u2026", "...");
        }

        /// <summary>
        /// The text of the html: scripts and styles dropped, tags as spaces, entities decoded and
        /// white space collapsed.
        /// </summary>
        public virtual string ReplaceHtmlToPlain(string sToReplace)
        {
            if (string.IsNullOrEmpty(sToReplace))
            {
                return string.Empty;
            }
            // Scripts and styles go with their content so their code does not become text. The
            // backreference makes the closing tag match the opening one, Singleline lets the
            // content span lines, and the lazy match stops at the first closing tag.
            var plain = Regex.Replace(sToReplace, "<(script|style)\\b[^>]*>.*?</\\1\\s*>", " ", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            // Tags become spaces, so "a<br>b" gives "a b", not "ab".
            plain = Regex.Replace(plain, "<[^>]*>", " ");
            // Entities are decoded after tags are removed, so "&lt;b&gt;" stays as the text "<b>"
            // instead of being stripped as a tag.
            plain = HttpUtility.HtmlDecode(plain);
            return Regex.Replace(plain, "\\s+", " ").Trim();
        }

        public virtual bool HasCapitals(string text)
        {
            // Any upper-case letter in the culture's sense counts, not only A to Z.
            return !string.IsNullOrEmpty(text) && text.Any(char.IsUpper);
        }

        /// <summary>
        /// Writes each e-mail address as character references, which browsers show as the address
        /// and address harvesters do not read.
        /// </summary>
        public virtual string EncodeEmailAddresses(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                // Null gives an empty string.
                return input ?? string.Empty;
            }
            return RxEmail.Replace(input, match => string.Concat(match.Value.Select(c => "&#" + (int)c + ";")));
        }

        /// <summary>
        /// Turns the addresses EncodeEmailAddresses wrote back into plain text.
        /// </summary>
        public virtual string DecodeEmailAddresses(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input ?? string.Empty;
            }
            // A run is replaced only when its decoded text holds an address; other runs of
            // references are kept as they were.
            return RxEncodedEmail.Replace(input, match =>
            {
                var decoded = HttpUtility.HtmlDecode(match.Value);
                return RxEmail.IsMatch(decoded) ? decoded : match.Value;
            });
        }

        public virtual string RandomString(int length, string allowedChars)
        {
            var bytes = new byte[length];
            using (var random = RandomNumberGenerator.Create())
            {
                random.GetBytes(bytes);
            }
            // One random byte picks each character. A length of 0 gives an empty string, and an
            // empty allowedChars throws on the modulo.
            return new string(bytes.Select(b => allowedChars[b % allowedChars.Length]).ToArray());
        }

        #endregion

        #region Images

        public virtual Bitmap CreateThumbnail(Bitmap originalBmp)
        {
            // The CMS uses its thumbnail settings; the website uses 100 by 100.
            var width = HelperInternal.IsCmsApplication ? HelperInternal.ThumbnailImageWidth : 100;
            var height = HelperInternal.IsCmsApplication ? HelperInternal.ThumbnailImageHeight : 100;
            return CreateThumbnail(originalBmp, width, height);
        }

        /// <summary>
        /// A copy scaled to fit within the given size, keeping its proportions.
        /// </summary>
        public virtual Bitmap CreateThumbnail(Bitmap originalBmp, int thumbImageWidth, int thumbImageHeight)
        {
            // The smaller ratio fits both sides: 800x600 into 100x100 gives 0.125 and 100x75.
            // Smaller images are enlarged, so 50x50 becomes 100x100.
            var ratio = Math.Min((float)thumbImageWidth / originalBmp.Width, (float)thumbImageHeight / originalBmp.Height);
            // Each side is at least one pixel.
            var width = Math.Max(1, (int)Math.Round(originalBmp.Width * ratio));
            var height = Math.Max(1, (int)Math.Round(originalBmp.Height * ratio));

            // The new bitmap belongs to the caller to dispose; the original is only read.
            var thumbnail = new Bitmap(width, height);
            using (var graphics = Graphics.FromImage(thumbnail))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(originalBmp, 0, 0, width, height);
            }
            return thumbnail;
        }

        /// <summary>
        /// Sets the document's author and title by an incremental update: a new information
        /// dictionary and a trailer pointing at it are appended to the file.
        /// </summary>
        public virtual void ChangePdfProperties(string docAuthor, string docTitle, string fileLocation)
        {
            // Latin-1 maps each byte to one character, so a position in the text is the same as a
            // byte offset in the file, which the offsets below depend on.
            var latin1 = Encoding.GetEncoding("ISO-8859-1");
            var bytes = File.ReadAllBytes(fileLocation);
            var text = latin1.GetString(bytes);

            // The last startxref points at the newest cross-reference section; it becomes /Prev so
            // readers can still find every earlier object.
            var startXref = Regex.Matches(text, "startxref\\s+(\\d+)").Cast<Match>().LastOrDefault();
            // /Size is the number of object numbers in use, so the new information object takes
            // that number and the new size is one more; /Size 20 gives object 20 and /Size 21.
            var size = Regex.Matches(text, "/Size\\s+(\\d+)").Cast<Match>().LastOrDefault();
            var root = Regex.Matches(text, "/Root\\s+(\\d+\\s+\\d+\\s+R)").Cast<Match>().LastOrDefault();
            if (startXref == null || size == null || root == null)
            {
                throw new InvalidDataException("Not a PDF file: " + fileLocation);
            }

            var infoId = int.Parse(size.Groups[1].Value);
            var update = new StringBuilder();
            update.Append("\n");
            // Counted after the leading newline. The update holds only ASCII (PdfText writes hex),
            // so its character count equals its byte count.
            var infoOffset = bytes.Length + update.Length;
            update.AppendFormat("{0} 0 obj\n<< /Author {1} /Title {2} /ModDate (D:{3}) >>\nendobj\n", infoId, PdfText(docAuthor), PdfText(docTitle), DateTime.UtcNow.ToString("yyyyMMddHHmmss") + "Z");
            var xrefOffset = bytes.Length + update.Length;
            // A cross-reference subsection with one entry: a ten-digit offset, generation 00000,
            // "n" for in use, and "\r\n", which makes the entry the 20 bytes the format expects.
            update.AppendFormat("xref\n{0} 1\n{1:D10} 00000 n\r\n", infoId, infoOffset);
            update.AppendFormat("trailer\n<< /Size {0} /Root {1} /Info {2} 0 R /Prev {3} >>\n", infoId + 1, root.Groups[1].Value, infoId, startXref.Groups[1].Value);
            update.AppendFormat("startxref\n{0}\n%%EOF\n", xrefOffset);

            // Opened for appending, so the original bytes stay. The offsets assume the file has
            // not changed since it was read above.
            using (var stream = new FileStream(fileLocation, FileMode.Append, FileAccess.Write))
            {
                var updateBytes = latin1.GetBytes(update.ToString());
                stream.Write(updateBytes, 0, updateBytes.Length);
            }
        }

        private static string PdfText(string value)
        {
            // UTF-16BE with its byte order mark, as a hex string, so any character is kept.
            var utf16 = Encoding.BigEndianUnicode.GetBytes(value ?? string.Empty);
            // "A" gives the bytes FE FF 00 41 and so "<FEFF0041>".
            return "<FEFF" + string.Concat(utf16.Select(b => b.ToString("X2"))) + ">";
        }

        /// <summary>
        /// The attributes of an img tag, names in lower case.
        /// </summary>
        public virtual List<ImagePropertyItems> ImageProperties(string imgTag)
        {
            var items = new List<ImagePropertyItems>();
            // A null tag gives an empty list; a repeated attribute appears once for each time it
            // occurs.
            foreach (Match match in RxAttribute.Matches(imgTag ?? string.Empty))
            {
                // The value is taken from whichever of the three value groups matched.
                var value = match.Groups[2].Success ? match.Groups[2].Value : match.Groups[3].Success ? match.Groups[3].Value : match.Groups[4].Value;
                // Names are lower-cased so the lookups below can use "src", "width" and "style".
                items.Add(new ImagePropertyItems { Name = match.Groups[1].Value.ToLower(), Value = value });
            }
            return items;
        }

        /// <summary>
        /// For output, the site's asset images ask the asset handler for the width they are shown
        /// at (the width attribute or style); for the database that request is taken off again.
        /// </summary>
        public virtual string ProcessContentImages(string content, bool isForDb)
        {
            if (string.IsNullOrEmpty(content))
            {
                return content ?? string.Empty;
            }
            return RxImgTag.Replace(content, match =>
            {
                var properties = ImageProperties(match.Value);
                var src = properties.FirstOrDefault(p => p.Name == "src")?.Value;
                // Only sources containing "/assets/", in any case, are touched; every other image
                // is left as it was.
                if (src == null || !src.ToLower().Contains("/assets/"))
                {
                    return match.Value;
                }

                // Any query is dropped in both modes, so a stored image loses its width request
                // and an output image gets a fresh one.
                var path = src.Split('?')[0];
                var newSrc = path;
                if (!isForDb)
                {
                    int width;
                    var widthValue = properties.FirstOrDefault(p => p.Name == "width")?.Value;
                    // The attribute must be a plain integer; "120px" fails and the style is tried
                    // instead.
                    if (!int.TryParse(widthValue, out width))
                    {
                        var style = properties.FirstOrDefault(p => p.Name == "style")?.Value ?? string.Empty;
                        var styleWidth = RxStyleSize.Matches(style).Cast<Match>().FirstOrDefault(m => m.Groups[1].Value.ToLower() == "width");
                        // No width in either place gives 0, and the bare path is used.
                        width = styleWidth != null ? int.Parse(styleWidth.Groups[2].Value) : 0;
                    }
                    if (width > 0)
                    {
                        newSrc = path + "?width=" + width;
                    }
                }
                // A tag whose source is unchanged is returned exactly as matched.
                return newSrc == src ? match.Value : match.Value.Replace(src, newSrc);
            });
        }

        /// <summary>
        /// The image's size as "WxH", "0x0" when it can't be read.
        /// </summary>
        public virtual string ImageSizes(string localFilePath)
        {
            try
            {
                // Disposing the image releases the file.
                using (var image = System.Drawing.Image.FromFile(localFilePath))
                {
                    return image.Width + "x" + image.Height;
                }
            }
            catch (Exception ex)
            {
                // A missing or unreadable file is logged and reported as "0x0".
                LogWarning(ex, 517400936);
                return "0x0";
            }
        }

        public virtual string ImageSizes(long treeId, bool isThumbnail)
        {
            string folderLocation;
            string fileName;
            if (HelperInternal.IsCmsApplication)
            {
                // SingleOrDefault throws if the tree item has more than one asset row.
                var asset = HelperInternal.DataConnection.AssetToTree_Select_ByTreeId(treeId).SingleOrDefault();
                folderLocation = asset?.FolderLocation;
                fileName = asset?.FileName;
            }
            else
            {
                var asset = Data.belvirio_Asset_SelectByTreeId(treeId);
                folderLocation = asset?.FolderLocation;
                fileName = asset?.FileName;
            }
            if (fileName == null)
            {
                return "0x0";
            }
            // The name is lower-cased and switched to the wanted variant: "Photo_ORIG.jpg" with
            // isThumbnail true gives "photo_thumb.jpg".
            fileName = isThumbnail ? fileName.ToLower().Replace("_orig", "_thumb") : fileName.ToLower().Replace("_thumb", "_orig");
            // The folder and the file name are joined as they are and mapped to a disk path.
            return ImageSizes(HostingEnvironment.MapPath(folderLocation + fileName));
        }

        #endregion

        #region Dates

        public virtual DateTime ConvertToServerTime(DateTime inputDateTime, string fromTimeZone)
        {
            // A system time-zone id; an unknown id throws TimeZoneNotFoundException.
            var timeZone = TimeZoneInfo.FindSystemTimeZoneById(fromTimeZone);
            // The kind is set to Unspecified because ConvertTime rejects a Local or Utc time whose
            // kind does not match the source zone.
            return TimeZoneInfo.ConvertTime(DateTime.SpecifyKind(inputDateTime, DateTimeKind.Unspecified), timeZone, TimeZoneInfo.Local);
        }

        public virtual DateTime ConvertFromServerTime(DateTime inputDateTime, string toTimeZone)
        {
            var timeZone = TimeZoneInfo.FindSystemTimeZoneById(toTimeZone);
            // The reverse of ConvertToServerTime, with the same rule on the kind.
            return TimeZoneInfo.ConvertTime(DateTime.SpecifyKind(inputDateTime, DateTimeKind.Unspecified), TimeZoneInfo.Local, timeZone);
        }

        public virtual DateTime ConvertFromDateTimeOffset(DateTimeOffset dateTime)
        {
            // The offset time as the server's local clock time.
            return dateTime.LocalDateTime;
        }

        #endregion

        #region Pages

        /// <summary>
        /// Members-only items need a signed-in member, of one of validUserTypes when given; the
        /// BelvirioItemAuthorised event then has the last word.
        /// </summary>
        public virtual bool BelvirioItemAuthorised(bool isMembersOnly, bool isMembersAssignedOnly)
        {
            // With no user types given, any signed-in member passes the type check.
            return BelvirioItemAuthorised(isMembersOnly, isMembersAssignedOnly, null);
        }

        public virtual bool BelvirioItemAuthorised(bool isMembersOnly, bool isMembersAssignedOnly, string validUserTypes)
        {
            if (!isMembersOnly && !isMembersAssignedOnly)
            {
                // Public items pass without any check or event.
                return true;
            }
            // Members-only items need a signed-in member.
            if (WebUser.UserId <= 0)
            {
                return false;
            }
            if (!string.IsNullOrEmpty(validUserTypes))
            {
                // Both lists are split on commas and trimmed, and matched case-sensitively: "Gold,
                // Silver" allows a member whose types include "Silver".
                var userTypes = WebUser.UserTypeList.Split(',').Select(t => t.Trim());
                if (!validUserTypes.Split(',').Select(t => t.Trim()).Intersect(userTypes).Any())
                {
                    return false;
                }
            }
            // The event's answer is the final result.
            return BelvirioEvents.Instance.OnBelvirioItemAuthorisedEvent(new BelvirioItemAuthorisedEventArgs
            {
                IsMembersOnly = isMembersOnly,
                IsMembersAssignedOnly = isMembersAssignedOnly
            });
        }

        /// <summary>
        /// A script block under key, in the page head or at the end of the form; the script may
        /// come with or without its script tags.
        /// </summary>
        public virtual void BelvirioRegisteredScriptBlock(string key, string script, Page page, bool headerScript)
        {
            // Decides whether script tags must be added around the script.
            var hasTags = script.TrimStart().StartsWith("<script", StringComparison.OrdinalIgnoreCase);
            if (headerScript && page.Header != null)
            {
                // The head path remembers each key in the page's items, so the same key is added
                // once per page.
                if (page.Items.Contains("BelvirioScript_" + key))
                {
                    return;
                }
                page.Items["BelvirioScript_" + key] = true;
                page.Header.Controls.Add(new LiteralControl(hasTags ? script : "<script type=\"text/javascript\">" + script + "</script>"));
            }
            else
            {
                // The last argument adds script tags only when the script has none; ClientScript
                // itself keeps one script per page type and key.
                page.ClientScript.RegisterStartupScript(page.GetType(), key, script, !hasTags);
            }
        }

        public virtual void BelvirioRegisteredScriptInclude(string key, string url, Page page)
        {
            // ClientScript keeps one include per page type and key, so a repeated key is ignored.
            page.ClientScript.RegisterClientScriptInclude(page.GetType(), key, url);
        }

        #endregion
    }
}
