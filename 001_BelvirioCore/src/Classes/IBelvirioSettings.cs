/*
 * Lists the site-wide settings as read-only properties, so callers read every value without
 * knowing where it comes from, and nothing can be set through this interface.
 */
namespace _BelvirioCore.Classes
{
    /// <summary>
    /// The settings read through Helper.Settings and HelperInternal.Settings. BelvirioSettings
    /// reads each from config; GlobalOptions.SiteSettings can supply another implementation.
    /// </summary>
    public interface IBelvirioSettings
    {
        string ConnectionString { get; }
        string CurrencyList { get; }
        bool ContentUseFullWebsiteUrls { get; }
        int BrowserCacheTime { get; }
        string CustomServerErrorUrl { get; }
        float DateVsContentModifier { get; }
        string DefaultEditorLanguage { get; }
        bool DebugMode { get; }
        bool LogWarnings { get; }
        string WarningsToIgnore { get; }
        string LoginUrl { get; }
        string MetaDescValidationMode { get; }
        float NewerContentModifier { get; }
        string BelvirioCmsKey { get; }
        string BelvirioDocumentAllowList { get; }
        string BelvirioImageAllowList { get; }
        string BelvirioOrgName { get; }
        string SearchPath { get; }
        bool SecureEmail { get; }
        string SupportEmail { get; }
        string BasketUrl { get; }
        /// <summary>
        /// PaymentSense redirects here after a result, adding complete with the encrypted order id
        /// on success, or payment-error=1 and a status otherwise.
        /// </summary>
        string CheckoutCompleteUrl { get; }
        string SubscriptionCancelledUrl { get; }
        string SubscriptionCompleteUrl { get; }
        bool CheckoutUrlIsSsl { get; }
        bool WrapContentInRow { get; }
        /// <summary>
        /// When non-empty, PaymentSense uses this in place of the site URL to build its callback
        /// URL.
        /// </summary>
        string PaymentDomain { get; }
        string BelvirioAssetFolder { get; }
        bool ServiceAsApplication { get; }
        string FixedEncryptionKey { get; }
        int WebUserLoginExpiry { get; }
        bool IsMvcSite { get; }
        bool IsCmsApplication { get; }
        string AddThisUsername { get; }
        bool IsMobileApplication { get; }
        bool IsTabletApplication { get; }
        string LoginPopupUrl { get; }
        bool UseConfigForWcf { get; }
        bool BelvirioIsPreviewMode { get; }
        string BelvirioServiceUrl { get; }
        string DefaultAddressCountry { get; }
        long SiteId { get; }
    }
}
