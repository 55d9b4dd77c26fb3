namespace _BelvirioData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class MobileAppSettings_SelectResult
	{
		
		private int _Id;
		
		private int _UserLoggedInTime;
		
		private int _AdvertHeight;
		
		private string _DefaultAssetListingUrl;
		
		private string _DefaultLanguageId;
		
		private string _DefaultPageListingUrl;
		
		private string _LogoUrl;
		
		private System.Nullable<long> _MobileAppTreeId;
		
		private string _BelvirioKey;
		
		private bool _ShowAlertIcon;
		
		private string _StatusBarTheme;
		
		private string _StylesheetUrl;
		
		private System.DateTime _DateModified;
		
		private string _BaseAppColour;
		
		private string _NavBackgroundImage;
		
		private string _BaseBackgroundImageDark;
		
		private string _BaseBackgroundImageLight;
		
		private string _FeatureItemColour;
		
		private string _FeatureItemFontColour;
		
		private string _ListingItemColour;
		
		private string _ListingItemFontColour;
		
		private string _ListingArrowColour;
		
		private string _ListingItemSeperatorColour;
		
		private string _NavOffFontColour;
		
		private string _NavOnFontColour;

		private string _CertificateName;

		private string _CertificatePassword;
		
		private string _HeaderBarColourDark;
		
		private string _HeaderBarColourLight;
		
		private string _AndroidKey;

		private string _AndroidSenderId;
		
		public MobileAppSettings_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserLoggedInTime", DbType="Int NOT NULL")]
		public int UserLoggedInTime
		{
			get
			{
				return this._UserLoggedInTime;
			}
			set
			{
				if ((this._UserLoggedInTime != value))
				{
					this._UserLoggedInTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvertHeight", DbType="Int NOT NULL")]
		public int AdvertHeight
		{
			get
			{
				return this._AdvertHeight;
			}
			set
			{
				if ((this._AdvertHeight != value))
				{
					this._AdvertHeight = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultAssetListingUrl", DbType="VarChar(MAX)")]
		public string DefaultAssetListingUrl
		{
			get
			{
				return this._DefaultAssetListingUrl;
			}
			set
			{
				if ((this._DefaultAssetListingUrl != value))
				{
					this._DefaultAssetListingUrl = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultLanguageId", DbType="NVarChar(10)")]
		public string DefaultLanguageId
		{
			get
			{
				return this._DefaultLanguageId;
			}
			set
			{
				if ((this._DefaultLanguageId != value))
				{
					this._DefaultLanguageId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPageListingUrl", DbType="VarChar(MAX)")]
		public string DefaultPageListingUrl
		{
			get
			{
				return this._DefaultPageListingUrl;
			}
			set
			{
				if ((this._DefaultPageListingUrl != value))
				{
					this._DefaultPageListingUrl = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogoUrl", DbType="VarChar(MAX)")]
		public string LogoUrl
		{
			get
			{
				return this._LogoUrl;
			}
			set
			{
				if ((this._LogoUrl != value))
				{
					this._LogoUrl = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobileAppTreeId", DbType="BigInt")]
		public System.Nullable<long> MobileAppTreeId
		{
			get
			{
				return this._MobileAppTreeId;
			}
			set
			{
				if ((this._MobileAppTreeId != value))
				{
					this._MobileAppTreeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BelvirioKey", DbType="NVarChar(2048)")]
		public string BelvirioKey
		{
			get
			{
				return this._BelvirioKey;
			}
			set
			{
				if ((this._BelvirioKey != value))
				{
					this._BelvirioKey = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowAlertIcon", DbType="Bit NOT NULL")]
		public bool ShowAlertIcon
		{
			get
			{
				return this._ShowAlertIcon;
			}
			set
			{
				if ((this._ShowAlertIcon != value))
				{
					this._ShowAlertIcon = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusBarTheme", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string StatusBarTheme
		{
			get
			{
				return this._StatusBarTheme;
			}
			set
			{
				if ((this._StatusBarTheme != value))
				{
					this._StatusBarTheme = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StylesheetUrl", DbType="NVarChar(2048)")]
		public string StylesheetUrl
		{
			get
			{
				return this._StylesheetUrl;
			}
			set
			{
				if ((this._StylesheetUrl != value))
				{
					this._StylesheetUrl = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModified", DbType="DateTime NOT NULL")]
		public System.DateTime DateModified
		{
			get
			{
				return this._DateModified;
			}
			set
			{
				if ((this._DateModified != value))
				{
					this._DateModified = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseAppColour", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string BaseAppColour
		{
			get
			{
				return this._BaseAppColour;
			}
			set
			{
				if ((this._BaseAppColour != value))
				{
					this._BaseAppColour = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NavBackgroundImage", DbType="VarChar(2048) NOT NULL", CanBeNull=false)]
		public string NavBackgroundImage
		{
			get
			{
				return this._NavBackgroundImage;
			}
			set
			{
				if ((this._NavBackgroundImage != value))
				{
					this._NavBackgroundImage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseBackgroundImageDark", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string BaseBackgroundImageDark
		{
			get
			{
				return this._BaseBackgroundImageDark;
			}
			set
			{
				if ((this._BaseBackgroundImageDark != value))
				{
					this._BaseBackgroundImageDark = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseBackgroundImageLight", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string BaseBackgroundImageLight
		{
			get
			{
				return this._BaseBackgroundImageLight;
			}
			set
			{
				if ((this._BaseBackgroundImageLight != value))
				{
					this._BaseBackgroundImageLight = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeatureItemColour", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string FeatureItemColour
		{
			get
			{
				return this._FeatureItemColour;
			}
			set
			{
				if ((this._FeatureItemColour != value))
				{
					this._FeatureItemColour = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeatureItemFontColour", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string FeatureItemFontColour
		{
			get
			{
				return this._FeatureItemFontColour;
			}
			set
			{
				if ((this._FeatureItemFontColour != value))
				{
					this._FeatureItemFontColour = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListingItemColour", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ListingItemColour
		{
			get
			{
				return this._ListingItemColour;
			}
			set
			{
				if ((this._ListingItemColour != value))
				{
					this._ListingItemColour = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListingItemFontColour", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ListingItemFontColour
		{
			get
			{
				return this._ListingItemFontColour;
			}
			set
			{
				if ((this._ListingItemFontColour != value))
				{
					this._ListingItemFontColour = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListingArrowColour", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ListingArrowColour
		{
			get
			{
				return this._ListingArrowColour;
			}
			set
			{
				if ((this._ListingArrowColour != value))
				{
					this._ListingArrowColour = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ListingItemSeperatorColour", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string ListingItemSeperatorColour
		{
			get
			{
				return this._ListingItemSeperatorColour;
			}
			set
			{
				if ((this._ListingItemSeperatorColour != value))
				{
					this._ListingItemSeperatorColour = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NavOffFontColour", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string NavOffFontColour
		{
			get
			{
				return this._NavOffFontColour;
			}
			set
			{
				if ((this._NavOffFontColour != value))
				{
					this._NavOffFontColour = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NavOnFontColour", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string NavOnFontColour
		{
			get
			{
				return this._NavOnFontColour;
			}
			set
			{
				if ((this._NavOnFontColour != value))
				{
					this._NavOnFontColour = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificateName", DbType="NVarChar(50)")]
		public string CertificateName
		{
			get
			{
				return this._CertificateName;
			}
			set
			{
				if ((this._CertificateName != value))
				{
					this._CertificateName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertificatePassword", DbType="NVarChar(50)")]
		public string CertificatePassword
		{
			get
			{
				return this._CertificatePassword;
			}
			set
			{
				if ((this._CertificatePassword != value))
				{
					this._CertificatePassword = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeaderBarColourDark", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string HeaderBarColourDark
		{
			get
			{
				return this._HeaderBarColourDark;
			}
			set
			{
				if ((this._HeaderBarColourDark != value))
				{
					this._HeaderBarColourDark = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeaderBarColourLight", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string HeaderBarColourLight
		{
			get
			{
				return this._HeaderBarColourLight;
			}
			set
			{
				if ((this._HeaderBarColourLight != value))
				{
					this._HeaderBarColourLight = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AndroidKey", DbType="NVarChar(2048)")]
		public string AndroidKey
		{
			get
			{
				return this._AndroidKey;
			}
			set
			{
				if ((this._AndroidKey != value))
				{
					this._AndroidKey = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AndroidSenderId", DbType="NVarChar(50)")]
		public string AndroidSenderId
		{
			get
			{
				return this._AndroidSenderId;
			}
			set
			{
				if ((this._AndroidSenderId != value))
				{
					this._AndroidSenderId = value;
				}
			}
		}
	}

	public class Site_Select_AllResult
	{
		
		private long _Id;
		
		private string _SiteName;
		
		private string _SiteEmail;
		
		private string _SiteUrl;
		
		private string _SitePreviewUrl;
		
		private string _CmsStyleSheetUrl;
		
		private string _AliasDefaultPage;
		
		private int _RevsionSaveAmount;
		
		private bool _AdvertsEnabled;
		
		private string _MasterPageScripts;
		
		private int _TeaserMaxLength;
		
		private System.Nullable<long> _StockTreeId;
		
		private string _InvoiceFooter;
		
		private string _ReceiptHtml;
		
		private string _DeliveryDefaultEmailContent;
		
		private string _CollectDefaultEmailContent;
		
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
		
		private System.Nullable<bool> _BasketDropoutIsActive;
		
		private System.Nullable<long> _BasketDropoutHtmlTemplateId;
		
		private System.Nullable<int> _BasketDropoutEmailDelay;
		
		private System.Nullable<int> _EcomContentWidth;
		
		private string _SiteKey;
		
		private string _TaxLabel;
		
		public Site_Select_AllResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevsionSaveAmount", DbType="Int NOT NULL")]
		public int RevsionSaveAmount
		{
			get
			{
				return this._RevsionSaveAmount;
			}
			set
			{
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
				if ((this._AdvertsEnabled != value))
				{
					this._AdvertsEnabled = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAmount", DbType="Float")]
		public System.Nullable<double> TaxAmount
		{
			get
			{
				return this._TaxAmount;
			}
			set
			{
				if ((this._TaxAmount != value))
				{
					this._TaxAmount = value;
				}
			}
		}
		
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
	}
	
	public class belvirio_StockOptions_SelectAllResult
	{
		
		private long _Id;
		
		private long _StockId;
		
		private string _Group;
		
		private string _GroupType;
		
		private string _Name;
		
		private bool _Required;
		
		private double _SellingCost;
		
		private double _BuyingCost;
		
		private bool _TaxExclusive;
		
		private int _Ordinal;
		
		private System.Nullable<System.DateTime> _DateModified;
		
		public belvirio_StockOptions_SelectAllResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockId", DbType="BigInt NOT NULL")]
		public long StockId
		{
			get
			{
				return this._StockId;
			}
			set
			{
				if ((this._StockId != value))
				{
					this._StockId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Group]", Storage="_Group", DbType="NVarChar(50)")]
		public string Group
		{
			get
			{
				return this._Group;
			}
			set
			{
				if ((this._Group != value))
				{
					this._Group = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupType", DbType="NVarChar(50)")]
		public string GroupType
		{
			get
			{
				return this._GroupType;
			}
			set
			{
				if ((this._GroupType != value))
				{
					this._GroupType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(200)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Required", DbType="Bit NOT NULL")]
		public bool Required
		{
			get
			{
				return this._Required;
			}
			set
			{
				if ((this._Required != value))
				{
					this._Required = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellingCost", DbType="Float NOT NULL")]
		public double SellingCost
		{
			get
			{
				return this._SellingCost;
			}
			set
			{
				if ((this._SellingCost != value))
				{
					this._SellingCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyingCost", DbType="Float NOT NULL")]
		public double BuyingCost
		{
			get
			{
				return this._BuyingCost;
			}
			set
			{
				if ((this._BuyingCost != value))
				{
					this._BuyingCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxExclusive", DbType="Bit NOT NULL")]
		public bool TaxExclusive
		{
			get
			{
				return this._TaxExclusive;
			}
			set
			{
				if ((this._TaxExclusive != value))
				{
					this._TaxExclusive = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordinal", DbType="Int NOT NULL")]
		public int Ordinal
		{
			get
			{
				return this._Ordinal;
			}
			set
			{
				if ((this._Ordinal != value))
				{
					this._Ordinal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModified", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateModified
		{
			get
			{
				return this._DateModified;
			}
			set
			{
				if ((this._DateModified != value))
				{
					this._DateModified = value;
				}
			}
		}
	}
	
	public class belvirio_StockOptions_SelectResult
	{
		
		private long _Id;
		
		private long _StockId;
		
		private string _Group;
		
		private string _GroupType;
		
		private string _Name;
		
		private bool _Required;
		
		private double _SellingCost;
		
		private double _BuyingCost;
		
		private bool _TaxExclusive;
		
		private int _Ordinal;
		
		public belvirio_StockOptions_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockId", DbType="BigInt NOT NULL")]
		public long StockId
		{
			get
			{
				return this._StockId;
			}
			set
			{
				if ((this._StockId != value))
				{
					this._StockId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Group]", Storage="_Group", DbType="NVarChar(50)")]
		public string Group
		{
			get
			{
				return this._Group;
			}
			set
			{
				if ((this._Group != value))
				{
					this._Group = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupType", DbType="NVarChar(50)")]
		public string GroupType
		{
			get
			{
				return this._GroupType;
			}
			set
			{
				if ((this._GroupType != value))
				{
					this._GroupType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(200)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Required", DbType="Bit NOT NULL")]
		public bool Required
		{
			get
			{
				return this._Required;
			}
			set
			{
				if ((this._Required != value))
				{
					this._Required = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellingCost", DbType="Float NOT NULL")]
		public double SellingCost
		{
			get
			{
				return this._SellingCost;
			}
			set
			{
				if ((this._SellingCost != value))
				{
					this._SellingCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyingCost", DbType="Float NOT NULL")]
		public double BuyingCost
		{
			get
			{
				return this._BuyingCost;
			}
			set
			{
				if ((this._BuyingCost != value))
				{
					this._BuyingCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxExclusive", DbType="Bit NOT NULL")]
		public bool TaxExclusive
		{
			get
			{
				return this._TaxExclusive;
			}
			set
			{
				if ((this._TaxExclusive != value))
				{
					this._TaxExclusive = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordinal", DbType="Int NOT NULL")]
		public int Ordinal
		{
			get
			{
				return this._Ordinal;
			}
			set
			{
				if ((this._Ordinal != value))
				{
					this._Ordinal = value;
				}
			}
		}
	}
}
