/*
 * Holds rows returned by three stored procedures as plain objects, with one class per result shape
 * and one property per column. Each property's ColumnAttribute names its private field as Storage
 * and gives the SQL type, so LINQ to SQL matches result columns to property names and writes
 * straight into the fields. Columns declared NOT NULL map to plain value types, and all others map
 * to Nullable value types or strings. The classes share no state and call nothing, and every
 * setter stores a value only when it differs from the current one.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace _BelvirioData
{


    /// <summary>
    /// Result row carrying the wider set of site settings: identity and URLs, text limits, invoice
    /// and email texts, tax and currency, marketplace account fields, catalogue tree and template
    /// ids, and basket reminder settings. Only Id, RevsionSaveAmount, AdvertsEnabled and
    /// TeaserMaxLength are NOT NULL columns, so every other property can come back null from a row.
    /// </summary>
    public class Site_Select_ByIdResult
    {

        /// <summary>
        /// Backs a BigInt NOT NULL column, so it is a plain long; a new instance holds 0 until a
        /// row or caller sets it.
        /// </summary>
        private long _Id;

        private string _SiteName;

        private string _SiteEmail;

        private string _SiteUrl;

        private string _SitePreviewUrl;

        private string _CmsStyleSheetUrl;

        private string _AliasDefaultPage;

        /// <summary>
        /// Backs an Int NOT NULL column; a new instance holds 0, which a caller cannot tell apart
        /// from a stored 0.
        /// </summary>
        private int _RevsionSaveAmount;

        /// <summary>
        /// Backs a Bit NOT NULL column, so it is never null and starts as false on a new instance.
        /// </summary>
        private bool _AdvertsEnabled;

        private string _MasterPageScripts;

        /// <summary>
        /// Int NOT NULL like RevsionSaveAmount; the class applies no range check, so a negative or
        /// zero value is held as returned.
        /// </summary>
        private int _TeaserMaxLength;

        private string _GoogleApi;

        private string _InvoiceFooter;

        private string _ReceiptHtml;

        private string _DeliveryDefaultEmailContent;

        private string _CollectDefaultEmailContent;

        /// <summary>
        /// SQL Float with no precision is an 8-byte value and maps to double; kept nullable so a
        /// missing value reads as null rather than 0.
        /// </summary>
        private System.Nullable<double> _TaxAmount;

        private string _BarcodeType;

        private string _Currency;

        private string _CurrencyDisplayCode;

        private string _AmazonMarketPlaceId;

        private string _AmazonMarketPlaceUrl;

        private string _AmazonMerchantId;

        private string _AmazonMwsAccessKeyId;

        private string _AmazonMwsSecretKey;

        private string _EbayApiServerUrl;

        private string _EbayApiToken;

        private string _SiteLocation;

        /// <summary>
        /// Nullable because the Int column allows NULL; no default width is substituted here.
        /// </summary>
        private System.Nullable<int> _EcomContentWidth;

        private string _SiteKey;

        private System.Nullable<long> _StockTreeId;

        private System.Nullable<long> _RelatedPageTreeId;

        private System.Nullable<int> _CategoryDisplayAmount;

        private System.Nullable<int> _ProductDisplayAmount;

        private System.Nullable<long> _CategoryTemplateId;

        private System.Nullable<long> _ProductTemplateId;

        private string _BasketDescription;

        private string _TaxLabel;

        private System.Nullable<bool> _ManageStockLevel;

        private string _CompanyAddress;

        private System.Nullable<bool> _BasketDropoutIsActive;

        private System.Nullable<long> _BasketDropoutHtmlTemplateId;

        private System.Nullable<int> _BasketDropoutEmailDelay;

        /// <summary>
        /// Holds the whole NVarChar(1024) value as one string; this class does not split or parse
        /// it into ids.
        /// </summary>
        private string _UserTypeIdList;

        /// <summary>
        /// Nullable BigInt; null and 0 are distinct states for callers to check.
        /// </summary>
        private System.Nullable<long> _EcomId;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create each row object before
        /// filling its fields; it sets nothing, so every field starts at its type default (0, false
        /// or null).
        /// </summary>
        public Site_Select_ByIdResult()
        {
        }

        /// <summary>
        /// Storage points LINQ to SQL at _Id, so when a row is read the field is assigned directly
        /// and this setter runs only when other code sets the property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
        public long Id
        {
            get
            {
                // Returns the field as stored; there is no lazy loading or database call behind
                // any getter in this file.
                return this._Id;
            }
            set
            {
                // Skips the write when the value is unchanged; with no change notification or
                // tracking here, the result is the same as assigning every time.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        /// <summary>
        /// VarChar(50) is the column's size in the database; the property itself accepts a string
        /// of any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteName", DbType="VarChar(50)")]
        public string SiteName
        {
            get
            {
                return this._SiteName;
            }
            set
            {
                // String != compares contents, not references, so an equal string is not stored
                // again; null and "" count as different values.
                if ((this._SiteName != value))
                {
                    this._SiteName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteEmail", DbType="VarChar(150)")]
        public string SiteEmail
        {
            get
            {
                return this._SiteEmail;
            }
            set
            {
                if ((this._SiteEmail != value))
                {
                    this._SiteEmail = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteUrl", DbType="VarChar(150)")]
        public string SiteUrl
        {
            get
            {
                return this._SiteUrl;
            }
            set
            {
                if ((this._SiteUrl != value))
                {
                    this._SiteUrl = value;
                }
            }
        }

        /// <summary>
        /// Same VarChar(150) size as SiteUrl; the two URLs are independent columns and neither is
        /// derived from the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SitePreviewUrl", DbType="VarChar(150)")]
        public string SitePreviewUrl
        {
            get
            {
                return this._SitePreviewUrl;
            }
            set
            {
                if ((this._SitePreviewUrl != value))
                {
                    this._SitePreviewUrl = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CmsStyleSheetUrl", DbType="VarChar(150)")]
        public string CmsStyleSheetUrl
        {
            get
            {
                return this._CmsStyleSheetUrl;
            }
            set
            {
                if ((this._CmsStyleSheetUrl != value))
                {
                    this._CmsStyleSheetUrl = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AliasDefaultPage", DbType="VarChar(50)")]
        public string AliasDefaultPage
        {
            get
            {
                return this._AliasDefaultPage;
            }
            set
            {
                if ((this._AliasDefaultPage != value))
                {
                    this._AliasDefaultPage = value;
                }
            }
        }

        /// <summary>
        /// With no Name given, the column is matched by the member name, so renaming this property,
        /// even to correct its spelling, would stop the column from mapping unless Name is added to
        /// the attribute.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevsionSaveAmount", DbType="Int NOT NULL")]
        public int RevsionSaveAmount
        {
            get
            {
                return this._RevsionSaveAmount;
            }
            set
            {
                // Plain int comparison; for example 10 against a stored 10 skips the write, and 0
                // against a new instance's 0 skips it too.
                if ((this._RevsionSaveAmount != value))
                {
                    this._RevsionSaveAmount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvertsEnabled", DbType="Bit NOT NULL")]
        public bool AdvertsEnabled
        {
            get
            {
                return this._AdvertsEnabled;
            }
            set
            {
                // For a non-nullable bool, assigning false to a new instance changes nothing
                // because the field already holds false.
                if ((this._AdvertsEnabled != value))
                {
                    this._AdvertsEnabled = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) holds Unicode text of any length, unlike most neighbouring text columns,
        /// which are VarChar with fixed sizes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterPageScripts", DbType="NVarChar(MAX)")]
        public string MasterPageScripts
        {
            get
            {
                return this._MasterPageScripts;
            }
            set
            {
                if ((this._MasterPageScripts != value))
                {
                    this._MasterPageScripts = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeaserMaxLength", DbType="Int NOT NULL")]
        public int TeaserMaxLength
        {
            get
            {
                return this._TeaserMaxLength;
            }
            set
            {
                if ((this._TeaserMaxLength != value))
                {
                    this._TeaserMaxLength = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoogleApi", DbType="VarChar(250)")]
        public string GoogleApi
        {
            get
            {
                return this._GoogleApi;
            }
            set
            {
                if ((this._GoogleApi != value))
                {
                    this._GoogleApi = value;
                }
            }
        }

        /// <summary>
        /// VarChar(MAX) has no length limit in the database; like every string here it may be null
        /// when the column is NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceFooter", DbType="VarChar(MAX)")]
        public string InvoiceFooter
        {
            get
            {
                return this._InvoiceFooter;
            }
            set
            {
                if ((this._InvoiceFooter != value))
                {
                    this._InvoiceFooter = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptHtml", DbType="VarChar(MAX)")]
        public string ReceiptHtml
        {
            get
            {
                return this._ReceiptHtml;
            }
            set
            {
                if ((this._ReceiptHtml != value))
                {
                    this._ReceiptHtml = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDefaultEmailContent", DbType="VarChar(MAX)")]
        public string DeliveryDefaultEmailContent
        {
            get
            {
                return this._DeliveryDefaultEmailContent;
            }
            set
            {
                if ((this._DeliveryDefaultEmailContent != value))
                {
                    this._DeliveryDefaultEmailContent = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CollectDefaultEmailContent", DbType="VarChar(MAX)")]
        public string CollectDefaultEmailContent
        {
            get
            {
                return this._CollectDefaultEmailContent;
            }
            set
            {
                if ((this._CollectDefaultEmailContent != value))
                {
                    this._CollectDefaultEmailContent = value;
                }
            }
        }

        /// <summary>
        /// Float maps to Nullable double; no rounding or scaling is applied to the stored rate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAmount", DbType="Float")]
        public System.Nullable<double> TaxAmount
        {
            get
            {
                return this._TaxAmount;
            }
            set
            {
                // Nullable != is lifted: null against null is equal and skips the write, null
                // against 0.2 differs and stores it; a NaN compares unequal to itself, so it is
                // always stored.
                if ((this._TaxAmount != value))
                {
                    this._TaxAmount = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(10): Unicode, short; the value is kept as returned and not checked against any
        /// list of types.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarcodeType", DbType="NVarChar(10)")]
        public string BarcodeType
        {
            get
            {
                return this._BarcodeType;
            }
            set
            {
                if ((this._BarcodeType != value))
                {
                    this._BarcodeType = value;
                }
            }
        }

        /// <summary>
        /// Currency and CurrencyDisplayCode are separate columns (VarChar(10) and VarChar(20));
        /// neither is derived from the other here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="VarChar(10)")]
        public string Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                if ((this._Currency != value))
                {
                    this._Currency = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyDisplayCode", DbType="VarChar(20)")]
        public string CurrencyDisplayCode
        {
            get
            {
                return this._CurrencyDisplayCode;
            }
            set
            {
                if ((this._CurrencyDisplayCode != value))
                {
                    this._CurrencyDisplayCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonMarketPlaceId", DbType="VarChar(50)")]
        public string AmazonMarketPlaceId
        {
            get
            {
                return this._AmazonMarketPlaceId;
            }
            set
            {
                if ((this._AmazonMarketPlaceId != value))
                {
                    this._AmazonMarketPlaceId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonMarketPlaceUrl", DbType="VarChar(50)")]
        public string AmazonMarketPlaceUrl
        {
            get
            {
                return this._AmazonMarketPlaceUrl;
            }
            set
            {
                if ((this._AmazonMarketPlaceUrl != value))
                {
                    this._AmazonMarketPlaceUrl = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonMerchantId", DbType="VarChar(50)")]
        public string AmazonMerchantId
        {
            get
            {
                return this._AmazonMerchantId;
            }
            set
            {
                if ((this._AmazonMerchantId != value))
                {
                    this._AmazonMerchantId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonMwsAccessKeyId", DbType="VarChar(50)")]
        public string AmazonMwsAccessKeyId
        {
            get
            {
                return this._AmazonMwsAccessKeyId;
            }
            set
            {
                if ((this._AmazonMwsAccessKeyId != value))
                {
                    this._AmazonMwsAccessKeyId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonMwsSecretKey", DbType="VarChar(50)")]
        public string AmazonMwsSecretKey
        {
            get
            {
                return this._AmazonMwsSecretKey;
            }
            set
            {
                if ((this._AmazonMwsSecretKey != value))
                {
                    this._AmazonMwsSecretKey = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(50) while the token below allows 2048 characters; the two eBay columns have
        /// unrelated sizes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayApiServerUrl", DbType="NVarChar(50)")]
        public string EbayApiServerUrl
        {
            get
            {
                return this._EbayApiServerUrl;
            }
            set
            {
                if ((this._EbayApiServerUrl != value))
                {
                    this._EbayApiServerUrl = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayApiToken", DbType="NVarChar(2048)")]
        public string EbayApiToken
        {
            get
            {
                return this._EbayApiToken;
            }
            set
            {
                if ((this._EbayApiToken != value))
                {
                    this._EbayApiToken = value;
                }
            }
        }

        /// <summary>
        /// VarChar(15); the string is held as returned, with no parsing into a culture or region.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteLocation", DbType="VarChar(15)")]
        public string SiteLocation
        {
            get
            {
                return this._SiteLocation;
            }
            set
            {
                if ((this._SiteLocation != value))
                {
                    this._SiteLocation = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int; callers reading Value on null get InvalidOperationException, so HasValue
        /// or GetValueOrDefault is needed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EcomContentWidth", DbType="Int")]
        public System.Nullable<int> EcomContentWidth
        {
            get
            {
                return this._EcomContentWidth;
            }
            set
            {
                if ((this._EcomContentWidth != value))
                {
                    this._EcomContentWidth = value;
                }
            }
        }

        /// <summary>
        /// VarChar(2048), one of the two widest fixed-size columns in this class, matching
        /// EbayApiToken's length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteKey", DbType="VarChar(2048)")]
        public string SiteKey
        {
            get
            {
                return this._SiteKey;
            }
            set
            {
                if ((this._SiteKey != value))
                {
                    this._SiteKey = value;
                }
            }
        }

        /// <summary>
        /// Nullable BigInt id; null means the column was NULL for this row, which is distinct from
        /// an id of 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockTreeId", DbType="BigInt")]
        public System.Nullable<long> StockTreeId
        {
            get
            {
                // Returns the Nullable as is; no fallback id is supplied when the column is NULL.
                return this._StockTreeId;
            }
            set
            {
                if ((this._StockTreeId != value))
                {
                    this._StockTreeId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelatedPageTreeId", DbType="BigInt")]
        public System.Nullable<long> RelatedPageTreeId
        {
            get
            {
                return this._RelatedPageTreeId;
            }
            set
            {
                if ((this._RelatedPageTreeId != value))
                {
                    this._RelatedPageTreeId = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int; a caller wanting a number can use GetValueOrDefault(n), which returns n
        /// only when the value is null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryDisplayAmount", DbType="Int")]
        public System.Nullable<int> CategoryDisplayAmount
        {
            get
            {
                return this._CategoryDisplayAmount;
            }
            set
            {
                if ((this._CategoryDisplayAmount != value))
                {
                    this._CategoryDisplayAmount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductDisplayAmount", DbType="Int")]
        public System.Nullable<int> ProductDisplayAmount
        {
            get
            {
                return this._ProductDisplayAmount;
            }
            set
            {
                if ((this._ProductDisplayAmount != value))
                {
                    this._ProductDisplayAmount = value;
                }
            }
        }

        /// <summary>
        /// CategoryTemplateId and ProductTemplateId are separate nullable BigInt columns and may be
        /// null independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryTemplateId", DbType="BigInt")]
        public System.Nullable<long> CategoryTemplateId
        {
            get
            {
                return this._CategoryTemplateId;
            }
            set
            {
                if ((this._CategoryTemplateId != value))
                {
                    this._CategoryTemplateId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductTemplateId", DbType="BigInt")]
        public System.Nullable<long> ProductTemplateId
        {
            get
            {
                return this._ProductTemplateId;
            }
            set
            {
                if ((this._ProductTemplateId != value))
                {
                    this._ProductTemplateId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasketDescription", DbType="VarChar(50)")]
        public string BasketDescription
        {
            get
            {
                return this._BasketDescription;
            }
            set
            {
                if ((this._BasketDescription != value))
                {
                    this._BasketDescription = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxLabel", DbType="VarChar(20)")]
        public string TaxLabel
        {
            get
            {
                return this._TaxLabel;
            }
            set
            {
                if ((this._TaxLabel != value))
                {
                    this._TaxLabel = value;
                }
            }
        }

        /// <summary>
        /// Nullable bool has three states; in a condition it must be tested as ManageStockLevel ==
        /// true, since null is neither true nor false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManageStockLevel", DbType="Bit")]
        public System.Nullable<bool> ManageStockLevel
        {
            get
            {
                return this._ManageStockLevel;
            }
            set
            {
                if ((this._ManageStockLevel != value))
                {
                    this._ManageStockLevel = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyAddress", DbType="VarChar(MAX)")]
        public string CompanyAddress
        {
            get
            {
                return this._CompanyAddress;
            }
            set
            {
                if ((this._CompanyAddress != value))
                {
                    this._CompanyAddress = value;
                }
            }
        }

        /// <summary>
        /// Three-state like ManageStockLevel: null, false and true are all possible values from the
        /// Bit column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasketDropoutIsActive", DbType="Bit")]
        public System.Nullable<bool> BasketDropoutIsActive
        {
            get
            {
                return this._BasketDropoutIsActive;
            }
            set
            {
                if ((this._BasketDropoutIsActive != value))
                {
                    this._BasketDropoutIsActive = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasketDropoutHtmlTemplateId", DbType="BigInt")]
        public System.Nullable<long> BasketDropoutHtmlTemplateId
        {
            get
            {
                return this._BasketDropoutHtmlTemplateId;
            }
            set
            {
                if ((this._BasketDropoutHtmlTemplateId != value))
                {
                    this._BasketDropoutHtmlTemplateId = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int; the class stores the number as returned and applies no unit conversion or
        /// range check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasketDropoutEmailDelay", DbType="Int")]
        public System.Nullable<int> BasketDropoutEmailDelay
        {
            get
            {
                return this._BasketDropoutEmailDelay;
            }
            set
            {
                if ((this._BasketDropoutEmailDelay != value))
                {
                    this._BasketDropoutEmailDelay = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(1024) text; any list structure inside the string is left to callers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserTypeIdList", DbType="NVarChar(1024)")]
        public string UserTypeIdList
        {
            get
            {
                return this._UserTypeIdList;
            }
            set
            {
                if ((this._UserTypeIdList != value))
                {
                    this._UserTypeIdList = value;
                }
            }
        }

        /// <summary>
        /// Last column of this shape; nullable BigInt, so a row may carry no value here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EcomId", DbType="BigInt")]
        public System.Nullable<long> EcomId
        {
            get
            {
                return this._EcomId;
            }
            set
            {
                if ((this._EcomId != value))
                {
                    this._EcomId = value;
                }
            }
        }
    }

    /// <summary>
    /// Result row for belvirio_Site_Select_ById. Its column set differs from Site_Select_ByIdResult:
    /// it has VatAmount instead of TaxAmount, adds SiteTreeId, CmsUrl, image sizes, StockPageTreeId
    /// and CmsVersion, and lacks the marketplace and basket-reminder columns. Because columns match
    /// by property name, one procedure's rows cannot be read into the other class.
    /// </summary>
    public class belvirio_Site_Select_ByIdResult
    {

        /// <summary>
        /// BigInt NOT NULL again, so Id is the only non-nullable value type in this class; every
        /// other column may be null.
        /// </summary>
        private long _Id;

        private string _SiteName;

        private string _SiteEmail;

        private string _SiteUrl;

        private string _CmsStyleSheetUrl;

        private string _GoogleApi;

        private System.Nullable<int> _CategoryDisplayAmount;

        private System.Nullable<int> _ProductDisplayAmount;

        private string _Currency;

        private string _CurrencyDisplayCode;

        /// <summary>
        /// Float column named VatAmount; code moving between the two site classes must map it to
        /// TaxAmount by hand.
        /// </summary>
        private System.Nullable<double> _VatAmount;

        private string _SiteLocation;

        private System.Nullable<bool> _ManageStockLevel;

        private string _BasketDescription;

        private System.Nullable<long> _StockTreeId;

        private string _MasterPageScripts;

        /// <summary>
        /// Nullable BigInt; this class has no RelatedPageTreeId, so tree ids differ between the two
        /// site shapes.
        /// </summary>
        private System.Nullable<long> _SiteTreeId;

        private string _TaxLabel;

        private string _ReceiptHtml;

        private string _DeliveryDefaultEmailContent;

        private string _CollectDefaultEmailContent;

        private string _InvoiceFooter;

        private string _CmsUrl;

        /// <summary>
        /// Height and width are separate nullable Int columns; one can be null while the other is
        /// set.
        /// </summary>
        private System.Nullable<int> _MainImageHeight;

        private System.Nullable<int> _MainImageWidth;

        private System.Nullable<long> _StockPageTreeId;

        /// <summary>
        /// Float, so a version is held as a double; for example 2.10 and 2.1 are the same value and
        /// compare equal.
        /// </summary>
        private System.Nullable<double> _CmsVersion;

        /// <summary>
        /// Parameterless constructor required for LINQ to SQL to create each row; all fields start
        /// null except _Id, which starts at 0.
        /// </summary>
        public belvirio_Site_Select_ByIdResult()
        {
        }

        /// <summary>
        /// Storage names _Id, so row reads bypass the setter and write the field directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
        public long Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Same guard as the other class: equal values skip the write, and the result
                // matches an unconditional assignment.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteName", DbType="VarChar(50)")]
        public string SiteName
        {
            get
            {
                return this._SiteName;
            }
            set
            {
                if ((this._SiteName != value))
                {
                    this._SiteName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteEmail", DbType="VarChar(150)")]
        public string SiteEmail
        {
            get
            {
                return this._SiteEmail;
            }
            set
            {
                if ((this._SiteEmail != value))
                {
                    this._SiteEmail = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteUrl", DbType="VarChar(150)")]
        public string SiteUrl
        {
            get
            {
                return this._SiteUrl;
            }
            set
            {
                if ((this._SiteUrl != value))
                {
                    this._SiteUrl = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CmsStyleSheetUrl", DbType="VarChar(150)")]
        public string CmsStyleSheetUrl
        {
            get
            {
                return this._CmsStyleSheetUrl;
            }
            set
            {
                if ((this._CmsStyleSheetUrl != value))
                {
                    this._CmsStyleSheetUrl = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoogleApi", DbType="VarChar(250)")]
        public string GoogleApi
        {
            get
            {
                return this._GoogleApi;
            }
            set
            {
                if ((this._GoogleApi != value))
                {
                    this._GoogleApi = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryDisplayAmount", DbType="Int")]
        public System.Nullable<int> CategoryDisplayAmount
        {
            get
            {
                return this._CategoryDisplayAmount;
            }
            set
            {
                if ((this._CategoryDisplayAmount != value))
                {
                    this._CategoryDisplayAmount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductDisplayAmount", DbType="Int")]
        public System.Nullable<int> ProductDisplayAmount
        {
            get
            {
                return this._ProductDisplayAmount;
            }
            set
            {
                if ((this._ProductDisplayAmount != value))
                {
                    this._ProductDisplayAmount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", DbType="VarChar(10)")]
        public string Currency
        {
            get
            {
                return this._Currency;
            }
            set
            {
                if ((this._Currency != value))
                {
                    this._Currency = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyDisplayCode", DbType="VarChar(20)")]
        public string CurrencyDisplayCode
        {
            get
            {
                return this._CurrencyDisplayCode;
            }
            set
            {
                if ((this._CurrencyDisplayCode != value))
                {
                    this._CurrencyDisplayCode = value;
                }
            }
        }

        /// <summary>
        /// Float maps to Nullable double, the same type and column size as TaxAmount in the other
        /// site result.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatAmount", DbType="Float")]
        public System.Nullable<double> VatAmount
        {
            get
            {
                return this._VatAmount;
            }
            set
            {
                // Lifted comparison: 0.2 against a stored null differs and is stored; null against
                // null skips the write.
                if ((this._VatAmount != value))
                {
                    this._VatAmount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteLocation", DbType="VarChar(15)")]
        public string SiteLocation
        {
            get
            {
                return this._SiteLocation;
            }
            set
            {
                if ((this._SiteLocation != value))
                {
                    this._SiteLocation = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManageStockLevel", DbType="Bit")]
        public System.Nullable<bool> ManageStockLevel
        {
            get
            {
                return this._ManageStockLevel;
            }
            set
            {
                if ((this._ManageStockLevel != value))
                {
                    this._ManageStockLevel = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BasketDescription", DbType="VarChar(50)")]
        public string BasketDescription
        {
            get
            {
                return this._BasketDescription;
            }
            set
            {
                if ((this._BasketDescription != value))
                {
                    this._BasketDescription = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockTreeId", DbType="BigInt")]
        public System.Nullable<long> StockTreeId
        {
            get
            {
                return this._StockTreeId;
            }
            set
            {
                if ((this._StockTreeId != value))
                {
                    this._StockTreeId = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) Unicode text, the same column type the other site result uses for this
        /// property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterPageScripts", DbType="NVarChar(MAX)")]
        public string MasterPageScripts
        {
            get
            {
                return this._MasterPageScripts;
            }
            set
            {
                if ((this._MasterPageScripts != value))
                {
                    this._MasterPageScripts = value;
                }
            }
        }

        /// <summary>
        /// Nullable BigInt present only in this shape; null when the column is NULL for the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteTreeId", DbType="BigInt")]
        public System.Nullable<long> SiteTreeId
        {
            get
            {
                return this._SiteTreeId;
            }
            set
            {
                if ((this._SiteTreeId != value))
                {
                    this._SiteTreeId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxLabel", DbType="VarChar(20)")]
        public string TaxLabel
        {
            get
            {
                return this._TaxLabel;
            }
            set
            {
                if ((this._TaxLabel != value))
                {
                    this._TaxLabel = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptHtml", DbType="VarChar(MAX)")]
        public string ReceiptHtml
        {
            get
            {
                return this._ReceiptHtml;
            }
            set
            {
                if ((this._ReceiptHtml != value))
                {
                    this._ReceiptHtml = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDefaultEmailContent", DbType="VarChar(MAX)")]
        public string DeliveryDefaultEmailContent
        {
            get
            {
                return this._DeliveryDefaultEmailContent;
            }
            set
            {
                if ((this._DeliveryDefaultEmailContent != value))
                {
                    this._DeliveryDefaultEmailContent = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CollectDefaultEmailContent", DbType="VarChar(MAX)")]
        public string CollectDefaultEmailContent
        {
            get
            {
                return this._CollectDefaultEmailContent;
            }
            set
            {
                if ((this._CollectDefaultEmailContent != value))
                {
                    this._CollectDefaultEmailContent = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceFooter", DbType="VarChar(MAX)")]
        public string InvoiceFooter
        {
            get
            {
                return this._InvoiceFooter;
            }
            set
            {
                if ((this._InvoiceFooter != value))
                {
                    this._InvoiceFooter = value;
                }
            }
        }

        /// <summary>
        /// NVarChar(250): Unicode and wider than the VarChar(150) SiteUrl and CmsStyleSheetUrl
        /// columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CmsUrl", DbType="NVarChar(250)")]
        public string CmsUrl
        {
            get
            {
                return this._CmsUrl;
            }
            set
            {
                if ((this._CmsUrl != value))
                {
                    this._CmsUrl = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int; no default size is applied when the column is NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainImageHeight", DbType="Int")]
        public System.Nullable<int> MainImageHeight
        {
            get
            {
                return this._MainImageHeight;
            }
            set
            {
                if ((this._MainImageHeight != value))
                {
                    this._MainImageHeight = value;
                }
            }
        }

        /// <summary>
        /// Nullable Int, independent of MainImageHeight; callers needing both must check each one
        /// for null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainImageWidth", DbType="Int")]
        public System.Nullable<int> MainImageWidth
        {
            get
            {
                return this._MainImageWidth;
            }
            set
            {
                if ((this._MainImageWidth != value))
                {
                    this._MainImageWidth = value;
                }
            }
        }

        /// <summary>
        /// Separate column from StockTreeId; both are nullable BigInt and may hold different ids or
        /// nulls.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockPageTreeId", DbType="BigInt")]
        public System.Nullable<long> StockPageTreeId
        {
            get
            {
                return this._StockPageTreeId;
            }
            set
            {
                if ((this._StockPageTreeId != value))
                {
                    this._StockPageTreeId = value;
                }
            }
        }

        /// <summary>
        /// Nullable double; a null version and 0 are distinct states for callers to check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CmsVersion", DbType="Float")]
        public System.Nullable<double> CmsVersion
        {
            get
            {
                return this._CmsVersion;
            }
            set
            {
                // Assigned only when different; for example a stored 2.1 followed by 2.10 skips
                // the write, since both are the same double.
                if ((this._CmsVersion != value))
                {
                    this._CmsVersion = value;
                }
            }
        }
    }

    /// <summary>
    /// One month/year pair per result row for belvirio_Pages_SelectDatesLatestRecursive_ByTreeId.
    /// Rows are read in the order the query returns them. The two parts are separate nullable ints,
    /// not a date.
    /// </summary>
    public class belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdResult
    {

        /// <summary>
        /// Nullable Int month; the class applies no 1 to 12 range check, so any int or null is held
        /// as returned.
        /// </summary>
        private System.Nullable<int> _DateMonth;

        /// <summary>
        /// Nullable Int year, independent of the month; either part can be null without the other.
        /// </summary>
        private System.Nullable<int> _DateYear;

        /// <summary>
        /// Parameterless constructor required for LINQ to SQL row creation; both parts start null.
        /// </summary>
        public belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdResult()
        {
        }

        /// <summary>
        /// To build a DateTime, a caller needs both parts non-null, and new DateTime(year, month,
        /// 1) throws ArgumentOutOfRangeException when month is outside 1 to 12.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateMonth", DbType="Int")]
        public System.Nullable<int> DateMonth
        {
            get
            {
                return this._DateMonth;
            }
            set
            {
                // Lifted != on Nullable int: 3 against a stored null differs and is stored, and
                // null against null skips the write.
                if ((this._DateMonth != value))
                {
                    this._DateMonth = value;
                }
            }
        }

        /// <summary>
        /// Matched to the DateYear column by member name, since the attribute sets no Name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateYear", DbType="Int")]
        public System.Nullable<int> DateYear
        {
            get
            {
                return this._DateYear;
            }
            set
            {
                // Same lifted comparison as DateMonth; for example 2020 against a stored 2020
                // skips the write.
                if ((this._DateYear != value))
                {
                    this._DateYear = value;
                }
            }
        }
    }
}
