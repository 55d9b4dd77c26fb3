namespace _BelvirioCore.Classes
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Drawing;
    using System.Linq;
    using System.ServiceModel;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    using _BelvirioCore.CmsDataServiceWcf;
    using _BelvirioCore.Classes.Caching;
    using _BelvirioCore.Enums;
    using _BelvirioCore.Services;

    using _BelvirioData;

    /// <summary>
    /// Static facade over one HelperInstance. Every member forwards to whatever GetInstance returns
    /// at the moment of the call, so pages can use Helper.X without holding an instance, and
    /// replacing GetInstance redirects all of them together.
    /// </summary>
    public static class Helper
    {
        #region static member fields

        /// <summary>
        ///     The _instance.
        /// </summary>

        // ReSharper disable once InconsistentNaming
        
        private static HelperInstance _instance = new HelperInstance();

        /// <summary>
        ///     Gets or sets the get instance.
        /// </summary>
        public static Func<HelperInstance> GetInstance = () => _instance;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Raises the payment event directly with a blank merchant response, without going through
        /// HelperInstance.TestPaymentEvent. Both the order and its items are read through Data,
        /// which resolves GetInstance separately for each read.
        /// </summary>
        public static void testPayment(long orderId)
        {
            // The sender is null, so handlers must not rely on it. ToList runs the items query
            // before the event fires, so handlers get a materialised list rather than a deferred
            // query. The order lookup passes 0L as its second argument.
            BelvirioEvents.Instance.OnPaymemtEvent(null, new PaymentEventArgs()
                                                          {
                                                              MerchantFullResponse = "",
                                                              BelvirioOrder = Data.belvirio_OrderSelectById(orderId, 0L),
                                                              BelvirioOrderItems = Data.belvirio_OrderItemsSelectByOrderId(orderId).ToList()
                                                          });
        }
        #endregion

        #region Public Properties

        /// <summary>
        ///     Gets the login url.
        /// </summary>
        public static string LoginUrl
        {
            get
            {
                // Like every property below, this is read live from the current instance on each
                // access, so callers should not assume two reads return the same value.
                return GetInstance().LoginUrl;
            }
        }

        /// <summary>
        ///     Gets or sets the login referer url.
        /// </summary>
        public static string LoginRefererUrl
        {
            get
            {
                return GetInstance().LoginRefererUrl;
            }

            set
            {
                // Writes to the instance that GetInstance currently returns. If that instance is
                // the shared static one, the value is seen by every caller, not just the current
                // one.
                GetInstance().LoginRefererUrl = value;
            }
        }

        /// <summary>
        ///     Gets the servers country.
        /// </summary>
        public static string ServersCountry
        {
            get
            {
                return GetInstance().ServersCountry;
            }
        }

        /// <summary>
        ///     Gets the clients country.
        /// </summary>
        public static string ClientsCountry
        {
            get
            {
                return GetInstance().ClientsCountry;
            }
        }

        /// <summary>
        ///     Gets the client mobile regex.
        /// </summary>
        public static string ClientMobileRegex
        {
            get
            {
                return GetInstance().ClientMobileRegex;
            }
        }

        /// <summary>
        ///     Gets the client phone regex.
        /// </summary>
        public static string ClientPhoneRegex
        {
            get
            {
                return GetInstance().ClientPhoneRegex;
            }
        }

        /// <summary>
        ///     Gets the client postcode regex.
        /// </summary>
        public static string ClientPostcodeRegex
        {
            get
            {
                return GetInstance().ClientPostcodeRegex;
            }
        }

        /// <summary>
        ///     Gets the server mobile regex.
        /// </summary>
        public static string ServerMobileRegex
        {
            get
            {
                return GetInstance().ServerMobileRegex;
            }
        }

        /// <summary>
        ///     Gets the server phone regex.
        /// </summary>
        public static string ServerPhoneRegex
        {
            get
            {
                return GetInstance().ServerPhoneRegex;
            }
        }

        /// <summary>
        ///     Gets the server postcode regex.
        /// </summary>
        public static string ServerPostcodeRegex
        {
            get
            {
                return GetInstance().ServerPostcodeRegex;
            }
        }

        /// <summary>
        ///     Gets the login popup js.
        /// </summary>
        public static string LoginPopupJs
        {
            get
            {
                return GetInstance().LoginPopupJs;
            }
        }

        /// <summary>
        ///     Gets or sets the cached aliases.
        /// </summary>
        public static ConcurrentDictionary<string, CachedAlias> CachedAliases
        {
            get
            {
                return GetInstance().CachedAliases;
            }

            set
            {
                // Replaces the whole dictionary on the current instance. Callers holding the old
                // reference keep working on the old dictionary.
                GetInstance().CachedAliases = value;
            }
        }

        /// <summary>
        ///     Gets the belvirio web service key.
        /// </summary>
        public static string BelvirioWebServiceKey
        {
            get
            {
                return GetInstance().BelvirioWebServiceKey;
            }
        }

        /// <summary>
        ///     Gets a value indicating whether is mobile application.
        /// </summary>
        public static bool IsMobileApplication
        {
            get
            {
                return GetInstance().IsMobileApplication;
            }
        }

        /// <summary>
        ///     Gets a value indicating whether is tablet application.
        /// </summary>
        public static bool IsTabletApplication
        {
            get
            {
                return GetInstance().IsTabletApplication;
            }
        }

        /// <summary>
        ///     Gets the get ie browser mode.
        /// </summary>
        public static string GetIeBrowserMode
        {
            get
            {
                return GetInstance().GetIeBrowserMode;
            }
        }

        /// <summary>
        ///     Gets the current url.
        /// </summary>
        public static string CurrentUrl
        {
            get
            {
                return GetInstance().CurrentUrl;
            }
        }

        /// <summary>
        ///     Gets or sets the tag list.
        /// </summary>
        public static string TagList
        {
            get
            {
                return GetInstance().TagList;
            }

            set
            {
                // Writes to the current instance, so whatever is set here is what later TagList
                // reads return until it is set again.
                GetInstance().TagList = value;
            }
        }

        /// <summary>
        ///     Gets the data.
        /// </summary>
        public static IBelvirioService Data
        {
            get
            {
                // Resolved on every access. A new GetInstance can therefore point data access
                // somewhere else without any change to the callers.
                return GetInstance().Data;
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether is preview.
        /// </summary>
        public static bool IsPreview
        {
            get
            {
                return GetInstance().IsPreview;
            }

            set
            {
                // Stored on the current instance rather than per call. Code that sets it should
                // expect later readers of the same instance to see the change.
                GetInstance().IsPreview = value;
            }
        }

        /// <summary>
        ///     Gets the site data.
        /// </summary>
        public static CmsDataServiceWcf.belvirio_Site_Select_ByIdResult SiteData
        {
            get
            {
                return GetInstance().SiteData;
            }
        }

        /// <summary>
        ///     Gets the root stock tree id.
        /// </summary>
        public static long RootStockTreeId
        {
            get
            {
                return GetInstance().RootStockTreeId;
            }
        }

        /// <summary>
        ///     Gets the root stock page tree id.
        /// </summary>
        public static long RootStockPageTreeId
        {
            get
            {
                return GetInstance().RootStockPageTreeId;
            }
        }

        /// <summary>
        ///     Gets the site name.
        /// </summary>
        public static string SiteName
        {
            get
            {
                return GetInstance().SiteName;
            }
        }

        /// <summary>
        ///     Gets the site email.
        /// </summary>
        public static string SiteEmail
        {
            get
            {
                return GetInstance().SiteEmail;
            }
        }

        /// <summary>
        ///     Gets the main image height.
        /// </summary>
        public static int MainImageHeight
        {
            get
            {
                return GetInstance().MainImageHeight;
            }
        }

        /// <summary>
        ///     Gets the main image width.
        /// </summary>
        public static int MainImageWidth
        {
            get
            {
                return GetInstance().MainImageWidth;
            }
        }

        /// <summary>
        ///     Gets the site tree id.
        /// </summary>
        public static long SiteTreeId
        {
            get
            {
                return GetInstance().SiteTreeId;
            }
        }


        /// <summary>
        ///     Gets the site Invoicee Footer
        /// </summary>
        public static string SiteInvoiceeFooter
        {
            get
            {
                return GetInstance().SiteInvoiceeFooter;
            }
        }

        /// <summary>
        ///     Gets the site url.
        /// </summary>
        public static string SiteUrl
        {
            get
            {
                return GetInstance().SiteUrl;
            }
        }

        /// <summary>
        ///     Gets the site master page scripts.
        /// </summary>
        public static string SiteMasterPageScripts
        {
            get
            {
                return GetInstance().SiteMasterPageScripts;
            }
        }

        /// <summary>
        ///     Gets the stylesheet url.
        /// </summary>
        public static string StylesheetUrl
        {
            get
            {
                return GetInstance().StylesheetUrl;
            }
        }

        /// <summary>
        ///     Gets the site id.
        /// </summary>
        public static long SiteId
        {
            get
            {
                return GetInstance().SiteId;
            }
        }

        /// <summary>
        ///     Gets the currency label.
        /// </summary>
        public static string CurrencyLabel
        {
            get
            {
                return GetInstance().CurrencyLabel;
            }
        }

        /// <summary>
        ///     Gets the cms url.
        /// </summary>
        public static string CmsUrl
        {
            get
            {
                return GetInstance().CmsUrl;
            }
        }

        /// <summary>
        ///     Gets a value indicating whether cms user is logged in.
        /// </summary>
        public static bool CmsUserIsLoggedIn
        {
            get
            {
                return GetInstance().CmsUserIsLoggedIn;
            }
        }

        /// <summary>
        ///     Gets the country list.
        /// </summary>
        public static List<CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectAllResult> CountryList
        {
            get
            {
                return GetInstance().CountryList;
            }
        }

        /// <summary>
        ///     Gets or sets the belvirio controls.
        /// </summary>
        public static Dictionary<string, Type> BelvirioControls
        {
            get
            {
                return GetInstance().BelvirioControls;
            }

            set
            {
                // Replaces the whole control map. Entries added earlier through AddControl are
                // kept only if the new dictionary already contains them.
                GetInstance().BelvirioControls = value;
            }
        }

        /// <summary>
        ///     Gets a value indicating whether is in debug mode.
        /// </summary>
        public static bool IsInDebugMode
        {
            get
            {
                return GetInstance().IsInDebugMode;
            }
        }

        /// <summary>
        ///     Gets or sets the current language id.
        /// </summary>
        public static int CurrentLanguageId
        {
            get
            {
                return GetInstance().CurrentLanguageId;
            }

            set
            {
                // Stored on the current instance, and every later call reads it from there. Any
                // code that changes the language should set it before building output that depends
                // on it.
                GetInstance().CurrentLanguageId = value;
            }
        }
        /// <summary>
        ///     Gets the belvirio primary language Id.
        /// </summary>
        public static BelvirioLanguage BelvirioPrimaryLanguageId
        {
            get
            {
                return GetInstance().BelvirioPrimaryLanguageId;
            }
        }

        /// <summary>
        ///     Gets the cached asset items.
        /// </summary>
        public static ConcurrentDictionary<string, AssetBase> CachedAssetItems
        {
            get
            {
                return GetInstance().CachedAssetItems;
            }
        }
        #endregion

        #region Public Methods and Operators

        /// <summary>
        ///     The test payment event.
        /// </summary>
        public static void TestPaymentEvent(long orderId)

        {
            // Leaves building the payment event to the instance, unlike testPayment above, which
            // builds the event args itself.
            GetInstance().TestPaymentEvent(orderId);
        }

         /// <summary>
        ///     Gets or sets a value indicating whether is card verification.
        /// </summary>
        public static bool IsCardVerfication
        {
            get
            {
                return GetInstance().IsCardVerfication;
            }
            set
            {
                // Stored on the current instance like the other setters, so the value persists for
                // later readers of that instance.
                GetInstance().IsCardVerfication = value;
            }
        }


        /// <summary>
        ///     Gets the cms page control.
        /// </summary>
        public static HomePageControl CmsControlLoaded
        {
            get
            {
                return GetInstance().CmsControlLoaded;
            }
        }

        /// <summary>
        ///     Gets the data connection.
        /// </summary>
        public static dataDataContext DataConnection
        {
            get
            {
                return GetInstance().DataConnection;
            }
        }

        /// <summary>
        ///     Gets the settings.
        /// </summary>
        public static IBelvirioSettings Settings
        {
            get
            {
                return GetInstance().Settings;
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The private belvirio web service key.
        /// </summary>
        /// <param name="siteId">
        /// The site id.
        /// </param>
        /// <param name="host">
        /// The host.
        /// </param>
        /// <param name="isCmsApplication">
        /// The is cms application.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string PrivateBelvirioWebServiceKey(long siteId, string host, bool isCmsApplication)
        {
            // Every argument is passed through unchanged. How the key is derived from them is
            // decided entirely by the instance.
            return GetInstance().PrivateBelvirioWebServiceKey(siteId, host, isCmsApplication);
        }

        /// <summary>
        ///     The get data service.
        /// </summary>
        /// <returns>
        ///     The <see cref="ICmsDataServiceWcf" />.
        /// </returns>
        public static ICmsDataServiceWcf GetDataService()
        {
            return GetInstance().GetDataService();
        }

        /// <summary>
        /// The get data service.
        /// </summary>
        /// <param name="createNewFactory">
        /// The create new factory.
        /// </param>
        /// <param name="factory">
        /// The factory.
        /// </param>
        /// <returns>
        /// The <see cref="ICmsDataServiceWcf"/>.
        /// </returns>
        public static ICmsDataServiceWcf GetDataService(bool createNewFactory, out ChannelFactory<ICmsDataServiceWcf> factory)
        {
            // Goes through the instance. The caller receives the factory through the out
            // parameter, so the caller is the one left holding it after the call.
            return GetInstance().GetDataService(createNewFactory, out factory);
        }

        /// <summary>
        /// The is url alias.
        /// </summary>
        /// <param name="url">
        /// The url.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool IsUrlAlias(string url)
        {
            return GetInstance().IsUrlAlias(url);
        }

        /// <summary>
        /// The valid alias.
        /// </summary>
        /// <param name="alias">
        /// The alias.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string ValidAlias(string alias)
        {
            return GetInstance().ValidAlias(alias);
        }

        /// <summary>
        /// The state list.
        /// </summary>
        /// <param name="countryId">
        /// The country id.
        /// </param>
        /// <returns>
        /// The <see cref="List{T}"/>.
        /// </returns>
        public static List<CmsDataServiceWcf.belvirio_AddressStates_SelectByCountryIdResult> StateList(int countryId)
        {
            return GetInstance().StateList(countryId);
        }

        /// <summary>
        ///     The load belvirio controls.
        /// </summary>
        public static void LoadBelvirioControls()
        {
               // Loads controls on the current instance. The results can be read back through
               // BelvirioControls.
               GetInstance().LoadBelvirioControls();
        }

        public static void LoadBelvirioControls(string uploadedClasses, string binFolder)
        {
            // Overload that passes an uploaded class list and a bin folder through to the
            // instance.
            GetInstance().LoadBelvirioControls(uploadedClasses, binFolder);
        }
        /// <summary>
        /// The add control.
        /// </summary>
        /// <param name="belvirioControlType">
        /// The belvirio control type.
        /// </param>
        public static void AddControl(Type belvirioControlType)
        {
            // Adds to the control map on the current instance. Replacing BelvirioControls
            // afterwards drops this entry unless the new map includes it.
            GetInstance().AddControl(belvirioControlType);
        }

        /// <summary>
        /// The add control.
        /// </summary>
        /// <param name="name">
        /// The name.
        /// </param>
        /// <param name="belvirioControlType">
        /// The belvirio control type.
        /// </param>
        public static void AddControl(string name, Type belvirioControlType)
        {
            GetInstance().AddControl(name, belvirioControlType);
        }

        /// <summary>
        /// The content teaser.
        /// </summary>
        /// <param name="teaser">
        /// The teaser.
        /// </param>
        /// <param name="content">
        /// The content.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string ContentTeaser(string teaser, string content)
        {
            return GetInstance().ContentTeaser(teaser, content);
        }

        /// <summary>
        /// The uppercase first.
        /// </summary>
        /// <param name="s">
        /// The s.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string UppercaseFirst(string s)
        {
            return GetInstance().UppercaseFirst(s);
        }

        /// <summary>
        /// The to camel case.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string ToCamelCase(string input)
        {
            return GetInstance().ToCamelCase(input);
        }

        /// <summary>
        /// The get string in between.
        /// </summary>
        /// <param name="strBegin">
        /// The str begin.
        /// </param>
        /// <param name="strEnd">
        /// The str end.
        /// </param>
        /// <param name="strSource">
        /// The str source.
        /// </param>
        /// <param name="includeBegin">
        /// The include begin.
        /// </param>
        /// <param name="includeEnd">
        /// The include end.
        /// </param>
        /// <returns>
        /// The <see cref="string[]"/>.
        /// </returns>
        public static string[] GetStringInBetween(string strBegin, string strEnd, string strSource, bool includeBegin, bool includeEnd)
        {
            return GetInstance().GetStringInBetween(strBegin, strEnd, strSource, includeBegin, includeEnd);
        }

        /// <summary>
        /// The replace last occurrence.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        /// <param name="find">
        /// The find.
        /// </param>
        /// <param name="replace">
        /// The replace.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string ReplaceLastOccurrence(string source, string find, string replace)
        {
            return GetInstance().ReplaceLastOccurrence(source, find, replace);
        }

        /// <summary>
        /// The add postcode space.
        /// </summary>
        /// <param name="postcode">
        /// The postcode.
        /// </param>
        /// <param name="spaceIndex">
        /// The space index.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string AddPostcodeSpace(string postcode, int spaceIndex)
        {
            return GetInstance().AddPostcodeSpace(postcode, spaceIndex);
        }

        /// <summary>
        /// The replace ms word chars.
        /// </summary>
        /// <param name="sToReplace">
        /// The s to replace.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string ReplaceMsWordChars(string sToReplace)
        {
            return GetInstance().ReplaceMsWordChars(sToReplace);
        }

        /// <summary>
        /// The replace html to plain.
        /// </summary>
        /// <param name="sToReplace">
        /// The s to replace.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string ReplaceHtmlToPlain(string sToReplace)
        {
            return GetInstance().ReplaceHtmlToPlain(sToReplace);
        }

        /// <summary>
        /// The remove empty tags.
        /// </summary>
        /// <param name="s">
        /// The s.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string RemoveEmptyTags(string s)
        {
            return GetInstance().RemoveEmptyTags(s);
        }

        /// <summary>
        /// The has capitals.
        /// </summary>
        /// <param name="text">
        /// The text.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool HasCapitals(string text)
        {
            return GetInstance().HasCapitals(text);
        }

        /// <summary>
        /// The setup add this.
        /// </summary>
        /// <param name="control">
        /// The control.
        /// </param>
        public static void SetupAddThis(IAddThis control)
        {
            GetInstance().SetupAddThis(control);
        }

        /// <summary>
        /// The generate add this html.
        /// </summary>
        /// <param name="url">
        /// The url.
        /// </param>
        /// <param name="title">
        /// The title.
        /// </param>
        /// <param name="description">
        /// The description.
        /// </param>
        /// <param name="services">
        /// The services.
        /// </param>
        /// <param name="style">
        /// The style.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GenerateAddThisHtml(
            string url,
            string title,
            string description,
            AddThisService services,
            AddThisStyle style)
        {
            return GetInstance().GenerateAddThisHtml(url, title, description, services, style);
        }


        /// <summary>
        /// The setup social media.
        /// </summary>
        /// <param name="page">
        /// The page.
        /// </param>
        public static void SetupSocialMedia(Control page)
        {
            GetInstance().SetupSocialMedia(page);
        }

        /// <summary>
        /// The encode email addresses.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string EncodeEmailAddresses(string input)
        {
            return GetInstance().EncodeEmailAddresses(input);
        }

        /// <summary>
        /// The decode email addresses.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string DecodeEmailAddresses(string input)
        {
            return GetInstance().DecodeEmailAddresses(input);
        }

        /// <summary>
        /// The navigation html.
        /// </summary>
        /// <param name="parentTreeId">
        /// The parent tree id.
        /// </param>
        /// <param name="navigationLevels">
        /// The navigation levels.
        /// </param>
        /// <param name="isSubNav">
        /// The is sub nav.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string NavigationHtml(long parentTreeId, int navigationLevels, bool isSubNav)
        {
            return GetInstance().NavigationHtml(parentTreeId, navigationLevels, isSubNav);
        }

        /// <summary>
        /// The get navigation data.
        /// </summary>
        /// <param name="navigationLevels">
        /// The navigation levels.
        /// </param>
        /// <param name="childTreeId">
        /// The child tree id.
        /// </param>
        /// <param name="isSubNav">
        /// The is sub nav.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GetNavigationData(int navigationLevels, long childTreeId, bool isSubNav)
        {
            return GetInstance().GetNavigationData(navigationLevels, childTreeId, isSubNav);
        }

        /// <summary>
        /// The get navigation data.
        /// </summary>
        /// <param name="navigationLevels">
        /// The navigation levels.
        /// </param>
        /// <param name="childTreeId">
        /// The child tree id.
        /// </param>
        /// <param name="depth">
        /// The depth.
        /// </param>
        /// <param name="isSubNav">
        /// The is sub nav.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GetNavigationData(int navigationLevels, long childTreeId, int depth, bool isSubNav)
        {
            return GetInstance().GetNavigationData(navigationLevels, childTreeId, depth, isSubNav);
        }

        /// <summary>
        /// The navigation mobile html.
        /// </summary>
        /// <param name="parentTreeId">
        /// The parent tree id.
        /// </param>
        /// <param name="navigationLevels">
        /// The navigation levels.
        /// </param>
        /// <param name="countLevel">
        /// The count level.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        public static List<ListItem> NavigationMobileHtml(long parentTreeId, int navigationLevels, int countLevel)
        {
            return GetInstance().NavigationMobileHtml(parentTreeId, navigationLevels, countLevel);
        }

        /// <summary>
        /// The generate navigation mobile html.
        /// </summary>
        /// <param name="parentTreeId">
        /// The parent tree id.
        /// </param>
        /// <param name="navigationLevels">
        /// The navigation levels.
        /// </param>
        /// <param name="countLevel">
        /// The count level.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        public static List<ListItem> GenerateNavigationMobileHtml(long parentTreeId, int navigationLevels, int countLevel)
        {
            return GetInstance().GenerateNavigationMobileHtml(parentTreeId, navigationLevels, countLevel);
        }

        /// <summary>
        /// The padd.
        /// </summary>
        /// <param name="item">
        /// The item.
        /// </param>
        /// <param name="level">
        /// The level.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string Padd(string item, int level)
        {
            return GetInstance().Padd(item, level);
        }

        /// <summary>
        /// The int to alpha.
        /// </summary>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string IntToAlpha(int index)
        {
            return GetInstance().IntToAlpha(index);
        }

        /// <summary>
        /// The encrypt url string.
        /// </summary>
        /// <param name="plainText">
        /// The plain text.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string EncryptUrlString(string plainText)
        {
            // Must be paired with DecryptUrlString on an instance that uses the same key and IV.
            // Otherwise a value encrypted here cannot be read back.
            return GetInstance().EncryptUrlString(plainText);
        }

        /// <summary>
        /// The decrypt url string.
        /// </summary>
        /// <param name="plainText">
        /// The plain text.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string DecryptUrlString(string plainText)
        {
            // The parameter is named plainText but it receives the encrypted string produced by
            // EncryptUrlString.
            return GetInstance().DecryptUrlString(plainText);
        }

        /// <summary>
        /// The get encryption key and iv.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="iv">
        /// The iv.
        /// </param>
        public static void GetEncryptionKeyAndIv(out byte[] key, out byte[] iv)
        {
            // Both the key and the IV are returned through out parameters, so the caller gets both
            // from a single call.
            GetInstance().GetEncryptionKeyAndIv(out key, out iv);
        }

        /// <summary>
        /// The create thumbnail.
        /// </summary>
        /// <param name="originalBmp">
        /// The original bmp.
        /// </param>
        /// <returns>
        /// The <see cref="Bitmap"/>.
        /// </returns>
        public static Bitmap CreateThumbnail(Bitmap originalBmp)
        {
            // Overload that takes no size. The dimensions used are decided by the instance.
            return GetInstance().CreateThumbnail(originalBmp);
        }

        /// <summary>
        /// The create thumbnail.
        /// </summary>
        /// <param name="originalBmp">
        /// The original bmp.
        /// </param>
        /// <param name="thumbImageWidth">
        /// The thumb image width.
        /// </param>
        /// <param name="thumbImageHeight">
        /// The thumb image height.
        /// </param>
        /// <returns>
        /// The <see cref="Bitmap"/>.
        /// </returns>
        public static Bitmap CreateThumbnail(Bitmap originalBmp, int thumbImageWidth, int thumbImageHeight)
        {
            return GetInstance().CreateThumbnail(originalBmp, thumbImageWidth, thumbImageHeight);
        }

        /// <summary>
        /// The change pdf properties.
        /// </summary>
        /// <param name="docAuthor">
        /// The doc author.
        /// </param>
        /// <param name="docTitle">
        /// The doc title.
        /// </param>
        /// <param name="fileLocation">
        /// The file location.
        /// </param>
        public static void ChangePdfProperties(string docAuthor, string docTitle, string fileLocation)
        {
            GetInstance().ChangePdfProperties(docAuthor, docTitle, fileLocation);
        }

        /// <summary>
        /// The belvirio item authorised.
        /// </summary>
        /// <param name="isMembersOnly">
        /// The is members only.
        /// </param>
        /// <param name="isMembersAssignedOnly">
        /// The is members assigned only.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool BelvirioItemAuthorised(bool isMembersOnly, bool isMembersAssignedOnly)
        {
            return GetInstance().BelvirioItemAuthorised(isMembersOnly, isMembersAssignedOnly);
        }

        /// <summary>
        /// The belvirio item authorised.
        /// </summary>
        /// <param name="isMembersOnly">
        /// The is members only.
        /// </param>
        /// <param name="isMembersAssignedOnly">
        /// The is members assigned only.
        /// </param>
        /// <param name="validUserTypes">
        /// The valid user types.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public static bool BelvirioItemAuthorised(bool isMembersOnly, bool isMembersAssignedOnly, string validUserTypes)
        {
            return GetInstance().BelvirioItemAuthorised(isMembersOnly, isMembersAssignedOnly, validUserTypes);
        }


        /// <summary>
        /// The image properties.
        /// </summary>
        /// <param name="imgTag">
        /// The img tag.
        /// </param>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        public static List<HelperInstance.ImagePropertyItems> ImageProperties(string imgTag)
        {
            return GetInstance().ImageProperties(imgTag);
        }

        /// <summary>
        /// The process content images.
        /// </summary>
        /// <param name="content">
        /// The content.
        /// </param>
        /// <param name="isForDb">
        /// The is for db.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string ProcessContentImages(string content, bool isForDb)
        {
            return GetInstance().ProcessContentImages(content, isForDb);
        }

        /// <summary>
        /// The image sizes.
        /// </summary>
        /// <param name="localFilePath">
        /// The local file path.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string ImageSizes(string localFilePath)
        {
            return GetInstance().ImageSizes(localFilePath);
        }

        /// <summary>
        /// The image sizes.
        /// </summary>
        /// <param name="treeId">
        /// The tree id.
        /// </param>
        /// <param name="isThumbnail">
        /// The is thumbnail.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string ImageSizes(long treeId, bool isThumbnail)
        {
            return GetInstance().ImageSizes(treeId, isThumbnail);
        }

        /// <summary>
        /// The tree type.
        /// </summary>
        /// <param name="treeId">
        /// The tree id.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string TreeType(long treeId)
        {
            return GetInstance().TreeType(treeId);
        }

        /// <summary>
        /// The cached asset item add.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="assetId">
        /// The asset id.
        /// </param>
        /// <param name="loadThumbnail">
        /// The load thumbnail.
        /// </param>
        /// <param name="maxHeight">
        /// The max height.
        /// </param>
        /// <param name="width">
        /// The width.
        /// </param>
        /// <returns>
        /// The <see cref="AssetBase"/>.
        /// </returns>
        public static AssetBase CachedAssetItemAdd(string key, long assetId, bool loadThumbnail = false, int maxHeight = 0, int width = 0)
        {
            // Adds to the same store exposed by CachedAssetItems, keyed by the given key. The
            // AssetBase that is returned is the cached item.
            return GetInstance().CachedAssetItemAdd(key, assetId, loadThumbnail, maxHeight, width);
        }

        /// <summary>
        /// The cached asset item remove.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        public static void CachedAssetItemRemove(string key)
        {
            // Removes from the same store that CachedAssetItemAdd fills.
            GetInstance().CachedAssetItemRemove(key);
        }

        /// <summary>
        /// The convert to server time.
        /// </summary>
        /// <param name="inputDateTime">
        /// The input date time.
        /// </param>
        /// <param name="fromTimeZone">
        /// The from time zone.
        /// </param>
        /// <returns>
        /// The <see cref="DateTime"/>.
        /// </returns>
        public static DateTime ConvertToServerTime(DateTime inputDateTime, string fromTimeZone)
        {
            // Pairs with ConvertFromServerTime. The time zone is passed as a string and
            // interpreted by the instance.
            return GetInstance().ConvertToServerTime(inputDateTime, fromTimeZone);
        }

        /// <summary>
        /// The convert from server time.
        /// </summary>
        /// <param name="inputDateTime">
        /// The input date time.
        /// </param>
        /// <param name="toTimeZone">
        /// The to time zone.
        /// </param>
        /// <returns>
        /// The <see cref="DateTime"/>.
        /// </returns>
        public static DateTime ConvertFromServerTime(DateTime inputDateTime, string toTimeZone)
        {
            return GetInstance().ConvertFromServerTime(inputDateTime, toTimeZone);
        }

        /// <summary>
        /// The convert from date time offset.
        /// </summary>
        /// <param name="dateTime">
        /// The date time.
        /// </param>
        /// <returns>
        /// The <see cref="DateTime"/>.
        /// </returns>
        public static DateTime ConvertFromDateTimeOffset(DateTimeOffset dateTime)
        {
            return GetInstance().ConvertFromDateTimeOffset(dateTime);
        }

        /// <summary>
        /// The register script.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="script">
        /// The script.
        /// </param>
        /// <param name="page">
        /// The thisPage.
        /// </param>
        /// <param name="headerScript">
        /// The header script.
        /// </param>
        public static void BelvirioRegisteredScriptBlock(string key, string script, Page page, bool headerScript)
        {
            // The key is passed through with the script. It is the name under which the script
            // block is registered on the given page.
            GetInstance().BelvirioRegisteredScriptBlock(key, script, page, headerScript);
        }

        /// <summary>
        /// The register script.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="url">
        /// The url.
        /// </param>
        /// <param name="page">
        /// The thisPage.
        /// </param>
        public static void BelvirioRegisteredScriptInclude(string key, string url, Page page)
        {
            // Uses the same key-based registration as the script block overload, but registers a
            // script include by URL instead of an inline block.
            GetInstance().BelvirioRegisteredScriptInclude(key, url, page);
        }

        /// <summary>
        /// The random string.
        /// </summary>
        /// <param name="length">
        /// The length.
        /// </param>
        /// <param name="allowedChars">
        /// The allowed chars.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string RandomString(int length, string allowedChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789")
        {
            // The default character set has 62 characters: 26 lowercase letters, 26 uppercase
            // letters and 10 digits. Passing a different string limits the output to those
            // characters.
            return GetInstance().RandomString(length, allowedChars);
        }

        public static void LogWarning(Exception ex, int warningId = 0)
        {
            GetInstance().LogWarning(ex, warningId);
        }

        /// <summary>
        /// The setup dependency injection.
        /// </summary>
        /// <param name="isCms">
        /// The is cms.
        /// </param>
        /// <param name="options">
        /// The options.
        /// </param>
        public static void SetupDependencyInjection(bool isCms, GlobalOptions options)
        {
            // Sets up services on the current instance. This is the overload that takes only the
            // CMS flag and the options.
            GetInstance().SetupDependencyInjection(isCms, options);
        }

        /// <summary>
        /// The setup dependency injection.
        /// </summary>
        /// <param name="isCms">
        /// The is cms.
        /// </param>
        /// <param name="options">
        /// The options.
        /// </param>
        /// <param name="dataContextDelegate">
        /// The data context delegate.
        /// </param>
        /// <param name="serviceDelegate">
        /// The service delegate.
        /// </param>
        public static void SetupDependencyInjection(
            bool isCms,
            GlobalOptions options,
            Func<DataContext> dataContextDelegate,
            Func<IBelvirioService> serviceDelegate)
        {
            // Passes the data context and service delegates through to the instance as given,
            // without calling them here.
            GetInstance().SetupDependencyInjection(isCms, options, dataContextDelegate, serviceDelegate);
        }

        /// <summary>
        /// The build service.
        /// </summary>
        /// <returns>
        /// The <see cref="IBelvirioService"/>.
        /// </returns>
        public static IBelvirioService BuildService()
        {
            return GetInstance().BuildService();
        }

        /// <summary>
        /// The get belvirio service factory.
        /// </summary>
        /// <returns>
        /// The <see cref="BelvirioServiceFactory"/>.
        /// </returns>
        public static BelvirioServiceFactory GetBelvirioServiceFactory()
        {
            return GetInstance().GetBelvirioServiceFactory();
        }

        /// <summary>
        /// The get country phone code.
        /// </summary>
        /// <param name="ISO3166">
        /// The iso 3166.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public static string GetCountryPhoneCode(string ISO3166)
        {
            // The parameter name ISO3166 is kept as is and passed straight through to the
            // instance.
            return GetInstance().GetCountryPhoneCode(ISO3166);
        }
        #endregion
    }
}
