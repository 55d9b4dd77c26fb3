/*
 * Exposes application configuration as typed, read-only properties; each getter looks up its key
 * on every get and nothing is stored in the instance. Almost every property goes through
 * GetSetting, which takes the appSettings value for a key, or the supplied fallback string if the
 * key is absent, and parses it as int, long, float or bool, or returns it as a string.
 * ConnectionString reads the connectionStrings section instead. SiteId and IsCmsApplication also
 * consult helper state outside this class. Missing or malformed values surface as an
 * ArgumentException that names the key and the raw text.
 */
using System;
using System.Configuration;
using System.Diagnostics;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Implements both settings interfaces with one set of getters, so a single instance can be
    /// given to code expecting either IBelvirioSettings or the data layer's IConnectionSettings.
    /// </summary>
    public class BelvirioSettings : IBelvirioSettings, _BelvirioData.IConnectionSettings
    {
        /// <summary>
        /// Reads from the connectionStrings section rather than appSettings, so it bypasses
        /// GetSetting and has no fallback.
        /// </summary>
        public virtual string ConnectionString
        {
            // Throws NullReferenceException when the "BelvirioCmsConnectionString" entry is absent.
            get { return ConfigurationManager.ConnectionStrings["BelvirioCmsConnectionString"].ConnectionString; }
            // Assignments are discarded. Every setter in this class is empty, so values only ever
            // come from configuration or helper state.
            set { }
        }

        public virtual string AddThisUsername
        {
            // No fallback is passed, so an absent key yields null. Every string setting without a
            // fallback behaves this way, unlike WarningsToIgnore, which falls back to an empty
            // string.
            get { return GetSetting<string>("AddThisUsername"); }
            set { }
        }


        public virtual string CurrencyList
        {
            get { return GetSetting<string>("CurrencyList"); }
            set { }
        }

        public virtual bool ContentUseFullWebsiteUrls
        {
            // bool.FalseString is "False", which Boolean.Parse turns into false when the key is
            // missing. A present value must read "true" or "false" in any letter case, so "1" or
            // "yes" ends in an ArgumentException.
            get { return GetSetting<bool>("ContentUseFullWebsiteUrls", bool.FalseString); }
            set { }
        }

        public virtual string AdvertLiveUrl
        {
            get { return GetSetting<string>("AdvertLiveUrl"); }
            set { }
        }

        public virtual int BrowserCacheTime
        {
            // With no BrowserCacheTime key, the fallback "168" is parsed by Int32.Parse, giving
            // 168. A value like "1 week" fails to parse and surfaces as an ArgumentException
            // naming this key.
            get { return GetSetting<int>("BrowserCacheTime", "168"); }
            set { }
        }

        public virtual string CmsServiceWhiteListIps
        {
            get { return GetSetting<string>("CmsServiceWhiteListIps"); }
            set { }
        }

        public virtual string CustomServerErrorUrl
        {
            get { return GetSetting<string>("CustomServerErrorUrl"); }
            set { }
        }

        public virtual float DateVsContentModifier
        {
            // Single.Parse uses the current culture, so a configured "2.5" is read with that
            // culture's decimal separator. The fallback "2" contains no separator and parses to 2.
            get { return GetSetting<float>("DateVsContentModifier", "2"); }
            set { }
        }

        public virtual string DebugLogPath
        {
            get { return GetSetting<string>("DebugLogPath"); }
            set { }
        }

        public virtual string DefaultEditorLanguage
        {
            get { return GetSetting<string>("DefaultEditorLanguage"); }
            set { }
        }

        public virtual bool DebugMode
        {
            // Booleans without a fallback still do not throw on a missing key, because GetSetting
            // substitutes "False" for a null value, so an absent DebugMode reads as false.
            get { return GetSetting<bool>("DebugMode"); }
            set { }
        }

        public virtual string DefaultTagGroup
        {
            get { return GetSetting<string>("DefaultTagGroup"); }
            set { }
        }

        public virtual string DesktopServiceWhiteListIps
        {
            get { return GetSetting<string>("DesktopServiceWhiteListIps"); }
            set { }
        }

        public virtual bool EnableBundling
        {
            get { return GetSetting<bool>("EnableBundling"); }
            set { }
        }

        public virtual bool IsMobileApplication
        {
            get { return GetSetting<bool>("IsMobileApplication"); }
            set { }
        }

        public virtual bool IsTabletApplication
        {
            get { return GetSetting<bool>("IsTabletApplication"); }
            set { }
        }

        public virtual bool LogWarnings
        {
            get { return GetSetting<bool>("LogWarnings"); }
            set { }
        }

        public virtual string WarningsToIgnore
        {
            // With String.Empty as the fallback, an absent key reads as "" rather than null.
            get { return GetSetting<string>("WarningsToIgnore", String.Empty); }
            set { }
        }


        public virtual string LoginPopupUrl
        {
            get { return GetSetting<string>("LoginPopupUrl"); }
            set { }
        }

        public virtual string LoginUrl
        {
            get { return GetSetting<string>("LoginUrl"); }
            set { }
        }

        public virtual string MetaDescValidationMode
        {
            get { return GetSetting<string>("MetaDescValidationMode"); }
            set { }
        }

        public virtual float NewerContentModifier
        {
            get { return GetSetting<float>("NewerContentModifier", "5"); }
            set { }
        }

        public virtual string BelvirioCmsKey
        {
            get { return GetSetting<string>("BelvirioCmsKey"); }
            set { }
        }

        public virtual string BelvirioCmsUrl
        {
            get { return GetSetting<string>("BelvirioCmsUrl"); }
            set { }
        }

        public virtual string BelvirioDocumentAllowList
        {
            get { return GetSetting<string>("BelvirioDocumentAllowList"); }
            set { }
        }

        public virtual string BelvirioImageAllowList
        {
            get { return GetSetting<string>("BelvirioImageAllowList"); }
            set { }
        }

        public virtual string BelvirioOrgName
        {
            get { return GetSetting<string>("BelvirioOrgName"); }
            set { }
        }

        public virtual string SearchPath
        {
            get { return GetSetting<string>("SearchPath"); }
            set { }
        }

        public virtual bool SecureEmail
        {
            get { return GetSetting<bool>("SecureEmail"); }
            set { }
        }

        public virtual string SupportEmail
        {
            get { return GetSetting<string>("SupportEmail"); }
            set { }
        }

        public virtual bool UseConfigForWcf
        {
            get { return GetSetting<bool>("UseConfigForWcf"); }
            set { }
        }

        public virtual string BasketUrl
        {
            get { return GetSetting<string>("BasketUrl"); }
            set { }
        }

        public virtual string CheckoutCompleteUrl
        {
            get { return GetSetting<string>("CheckoutCompleteUrl"); }
            set { }
        }

        public virtual string CheckoutUrl
        {
            get { return GetSetting<string>("CheckoutUrl"); }
            set { }
        }

        public virtual string SubscriptionCancelledUrl
        {
            get { return GetSetting<string>("SubscriptionCancelledUrl"); }
            set { }
        }

        public virtual string SubscriptionCompleteUrl
        {
            get { return GetSetting<string>("SubscriptionCompleteUrl"); }
            set { }
        }

        public virtual bool CheckoutUrlIsSsl
        {
            get { return GetSetting<bool>("CheckoutUrlIsSsl"); }
            set { }
        }

        public virtual bool WrapContentInRow
        {
            get { return GetSetting<bool>("WrapContentInRow"); }
            set { }
        }

        public virtual string PaymentDomain
        {
            get { return GetSetting<string>("PaymentDomain"); }
            set { }
        }

        public virtual bool BelvirioIsPreviewMode
        {
            get { return GetSetting<bool>("BelvirioIsPreviewMode"); }
            set { }
        }

        public virtual string BelvirioAssetFolder
        {
            get { return GetSetting<string>("BelvirioAssetFolder"); }
            set { }
        }

        public virtual string BelvirioServiceUrl
        {
            get { return GetSetting<string>("BelvirioServiceUrl"); }
            set { }
        }

        public virtual bool ServiceAsApplication
        {
            get { return GetSetting<bool>("ServiceAsApplication", bool.FalseString); }
            set { }
        }

        public virtual string FixedEncryptionKey
        {
            get { return GetSetting<string>("FixedEncryptionKey"); }
            set { }
        }

        public virtual string DefaultAddressCountry
        {
            get { return GetSetting<string>("DefaultAddressCountry"); }
            set { }
        }

        public virtual int WebUserLoginExpiry
        {
            // Integers without a fallback throw when the key is missing. Int32.Parse(null) raises
            // ArgumentNullException, which GetSetting wraps in an ArgumentException.
            get { return GetSetting<int>("WebUserLoginExpiry"); }
            set { }
        }

        public virtual bool CompressImages
        {
            // Reads as true when CompressImages is absent, as ShowDispatchOption below does.
            get { return GetSetting<bool>("CompressImages", bool.TrueString); }
            set { }
        }

        public virtual bool ShowDispatchOption
        {
            get { return GetSetting<bool>("ShowDispatchOption", bool.TrueString); }
            set { }
        }

        public virtual int MobileAppHomeLimit
        {
            get { return GetSetting<int>("MobileAppHomeLimit", "5"); }
            set { }
        }

        public virtual int MobileDataCacheTime
        {
            get { return GetSetting<int>("MobileDataCacheTime", "20"); }
            set { }
        }

        public virtual long SiteId
        {
            get
            {
                // In CMS mode the site id comes from HelperInternal rather than from
                // configuration, so the SiteId key is read only in the other case. There a missing
                // key throws, as it does for any number without a fallback.
                if (HelperInternal.IsCmsApplication)
                {
                    return HelperInternal.CurrentCmsSiteId;
                }
                else
                    return GetSetting<long>("SiteId");
            }
            set { }
        }

        public virtual bool ImageResizeOnDemand
        {
            get { return GetSetting<bool>("ImageResizeOnDemand"); }
            set { }
        }

        public virtual string EbayDefaultCategoryId
        {
            get { return GetSetting<string>("EbayDefaultCategoryId"); }
            set { }
        }

        public virtual string AmazonDefaultCategoryId
        {
            get { return GetSetting<string>("AmazonDefaultCategoryId"); }
            set { }
        }

        public virtual string AmazonDefaultCategoryIdTwo
        {
            get { return GetSetting<string>("AmazonDefaultCategoryIdTwo"); }
            set { }
        }

        public virtual bool IsMvcSite
        {
            get { return GetSetting<bool>("IsMvcSite"); }
            set { }
        }

        public virtual bool IsCmsApplication
        {
            // True whenever the BelvirioCmsKey app setting exists, even if it is empty.
            get { return Helper.Settings.BelvirioCmsKey != null; }
            set { }
        }


        /// <summary>
        /// Overload for settings with no fallback. Passing null means a missing key gives null for
        /// strings, false for booleans and an ArgumentException for numbers.
        /// </summary>
        protected virtual T GetSetting<T>(string name)
        {
            return GetSetting<T>(name, null);
        }

        /// <summary>
        /// Resolves a key to a typed value. The raw string comes from appSettings or from the
        /// fallback, then the switch on T's short type name picks the parser.
        /// </summary>
        protected virtual T GetSetting<T>(string name, string defaultValue)
        {
            try
            {
                var valueString = ConfigurationManager.AppSettings[name] ?? defaultValue;
                Object value = null;
                try
                {
                    // Only String, Int64, Int32, Single and Boolean are handled. Any other T, such
                    // as double or DateTime, reaches the default branch, whose exception is caught
                    // just below and rethrown as an ArgumentException.
                    switch (typeof (T).Name)
                    {
                        case "String":
                            value = valueString;
                            break;
                        case "Int64":
                            value = Int64.Parse(valueString);
                            break;
                        case "Int32":
                            value = Int32.Parse(valueString);
                            break;
                        case "Single":
                            value = Single.Parse(valueString);
                            break;
                        case "Boolean":
                            value = Boolean.Parse(valueString ?? Boolean.FalseString);
                            break;
                        default:
                            throw new Exception("Error processing setting '" + name + "' " + typeof (T).Name +
                                                " is not a valid type");
                    }
                }
                catch (Exception ex)
                {
                    // Parse failures and unsupported types both end here. The message carries the
                    // raw text and the key, e.g. "Could not parse 'abc' as Int32 for setting
                    // 'BrowserCacheTime'", and the original exception becomes InnerException.
                    throw new ArgumentException(
                        "Could not parse '" + valueString + "' as " + typeof (T).Name + " for setting '" + name + "'",
                        ex);
                }

                try
                {
                    // value already holds an object of type T from the matching branch, or null
                    // for a missing string, so this unboxing matches.
                    return (T) value;
                }
                catch (Exception ex)
                {
                    throw new ArgumentNullException(
                        "Could not find setting '" + name + "' and no default value is available", ex);
                }
            }
            catch
            {
                Debug.Assert(true, "Default settings are broke");
                // A bare throw rethrows the caught exception unchanged, keeping its type and stack
                // trace for callers.
                throw;
            }
        }
    }
}
