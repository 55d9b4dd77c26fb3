/*
 * Holds one row of a LINQ to SQL result with twenty-seven mapped columns. These cover an int id, a
 * nullable long app id, URLs, timing numbers, a language id, many colour strings, image strings, a
 * status bar theme and a modified-date string. LINQ to SQL writes each private field through its
 * ColumnAttribute Storage name. The nullable columns use Nullable or plain strings, and the NOT
 * NULL ones carry CanBeNull=false or are value types. No property depends on another, and the
 * setters only skip writes of equal values.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;

    public class belvirio_MobileApp_SelectSettingsResult
    {
        /// <summary>
        /// Id is an Int NOT NULL held in an int, while MobileAppId is a nullable BigInt in a long?.
        /// The two ids differ in both width and nullability.
        /// </summary>
        private int _Id;

        private System.Nullable<long> _MobileAppId;

        private string _LogoUrl;

        private System.Nullable<int> _UserLoggedInTime;

        private string _BelvirioKey;

        private string _DefaultLanguageId;

        private string _DefaultPageListingUrl;

        private string _BaseAppColour;

        private string _BaseBackgroundImageDark;

        private string _BaseBackgroundImageLight;

        private string _FeatureItemColour;

        private string _FeatureItemFontColour;

        private string _ListingItemColour;

        private string _ListingItemFontColour;

        private string _ListingArrowColour;

        private string _ListingItemSeperatorColour;

        private string _NavBackgroundImage;

        private string _NavOffFontColour;

        private string _NavOnFontColour;

        private int _AdvertHeight;

        private string _DefaultAssetListingUrl;

        private System.Nullable<int> _AdvertRotationTime;

        private string _StatusBarTheme;

        private string _StylesheetUrl;

        private string _DateModified;

        private string _HeaderBarColourLight;

        private string _HeaderBarColourDark;

        /// <summary>
        /// LINQ to SQL uses this empty constructor to create the instance and then writes every
        /// field. Before that, the int fields read 0 and the strings and Nullables read null.
        /// </summary>
        public belvirio_MobileApp_SelectSettingsResult()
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobileAppId", DbType="BigInt")]
        public System.Nullable<long> MobileAppId
        {
            get
            {
                return this._MobileAppId;
            }
            set
            {
                // The lifted != treats null and null as equal, so assigning null to a null
                // MobileAppId leaves the field unchanged.
                if ((this._MobileAppId != value))
                {
                    this._MobileAppId = value;
                }
            }
        }

        /// <summary>
        /// LogoUrl is VarChar(MAX), which is non-Unicode in SQL Server, unlike the NVarChar text
        /// columns in this row. That matters when a value holds characters outside the column's
        /// code page.
        /// </summary>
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

        /// <summary>
        /// UserLoggedInTime is a nullable Int, so callers must handle null separately from 0. The
        /// class does not define its unit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserLoggedInTime", DbType="Int")]
        public System.Nullable<int> UserLoggedInTime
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

        /// <summary>
        /// BelvirioKey is nullable here, so a settings row may load without one.
        /// </summary>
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

        /// <summary>
        /// DefaultLanguageId is held as a string of up to 10 characters, not a number, so it is
        /// compared as text.
        /// </summary>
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

        /// <summary>
        /// DefaultPageListingUrl and DefaultAssetListingUrl are both nullable VarChar(MAX), so
        /// either may load as null.
        /// </summary>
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

        /// <summary>
        /// The colour columns are each NOT NULL NVarChar(10) with CanBeNull=false. The class does
        /// not check the length or format of the stored strings.
        /// </summary>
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

        /// <summary>
        /// BaseBackgroundImageDark and BaseBackgroundImageLight are NOT NULL VarChar(MAX), so both
        /// are required in the mapping and unbounded in length.
        /// </summary>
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

        /// <summary>
        /// NavBackgroundImage is NOT NULL but limited to VarChar(2048), unlike the two base
        /// background images, which use VarChar(MAX).
        /// </summary>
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

        /// <summary>
        /// AdvertHeight is an Int NOT NULL in a plain int and cannot be null. AdvertRotationTime,
        /// by contrast, is a nullable int.
        /// </summary>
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

        /// <summary>
        /// A null AdvertRotationTime is distinct from 0. The lifted != treats null against 0 as
        /// different, so the write happens.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvertRotationTime", DbType="Int")]
        public System.Nullable<int> AdvertRotationTime
        {
            get
            {
                return this._AdvertRotationTime;
            }
            set
            {
                if ((this._AdvertRotationTime != value))
                {
                    this._AdvertRotationTime = value;
                }
            }
        }

        /// <summary>
        /// StatusBarTheme is a NOT NULL NVarChar(50). It allows more characters than the colour
        /// columns but is still required.
        /// </summary>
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

        /// <summary>
        /// StylesheetUrl is a nullable NVarChar(2048) and may load as null.
        /// </summary>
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

        /// <summary>
        /// DateModified is held as a VarChar(25) string rather than a DateTime. Any parsing or date
        /// comparison is left to the code that reads it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModified", DbType="VarChar(25)")]
        public string DateModified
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

        /// <summary>
        /// HeaderBarColourLight and HeaderBarColourDark follow the same NOT NULL NVarChar(10)
        /// mapping as the other colour columns.
        /// </summary>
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
    }
}
