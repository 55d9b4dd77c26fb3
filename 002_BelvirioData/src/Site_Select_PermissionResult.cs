/*
 * Holds one row of a site result set as read through LINQ to SQL. It has eleven properties, and
 * each one's Column attribute maps it to the private field named in Storage, with DbType giving
 * the SQL Server type. There is no Table attribute and no behaviour beyond get and set.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class Site_Select_PermissionResult
    {
        private long _Id;
        private string _SiteName;
        private string _SiteEmail;
        private string _SiteUrl;
        private string _SitePreviewUrl;
        private string _CmsStyleSheetUrl;
        private string _AliasDefaultPage;
        /// <summary>
        /// The spelling RevsionSaveAmount appears in the field, the Storage value and the property.
        /// Storage must name an existing field, and the property name is the bound column name, so
        /// all three must change together.
        /// </summary>
        private int _RevsionSaveAmount;
        private bool _AdvertsEnabled;
        private string _MasterPageScripts;
        private int _TeaserMaxLength;

        /// <summary>
        /// The parameterless constructor lets LINQ to SQL create an instance for each row before it
        /// fills the fields.
        /// </summary>
        public Site_Select_PermissionResult()
        {
        }

        /// <summary>
        /// BigInt NOT NULL maps to a plain long, so a NULL Id cannot be read into this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "BigInt NOT NULL")]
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

        /// <summary>
        /// VarChar(50) limits length only in the database. In memory the string may be null or
        /// longer.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SiteName", DbType = "VarChar(50)")]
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

        /// <summary>
        /// Held as a plain string. Nothing here checks the email format.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SiteEmail", DbType = "VarChar(150)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SiteUrl", DbType = "VarChar(150)")]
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
        /// The site URL and the preview URL come from two separate columns. Nothing here keeps them
        /// consistent with each other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SitePreviewUrl", DbType = "VarChar(150)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CmsStyleSheetUrl", DbType = "VarChar(150)")]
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

        /// <summary>
        /// The short form ColumnAttribute resolves through the using directive for
        /// System.Data.Linq.Mapping. It is the same attribute as the fully qualified form used
        /// above.
        /// </summary>
        [ColumnAttribute(Storage = "_AliasDefaultPage", DbType = "VarChar(50)")]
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
        /// Int NOT NULL maps to int. Because 0 is also the field's default, a 0 read from the
        /// database looks the same as an instance that has not been filled.
        /// </summary>
        [ColumnAttribute(Storage = "_RevsionSaveAmount", DbType = "Int NOT NULL")]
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

        /// <summary>
        /// Bit NOT NULL becomes a plain bool, so this flag has only two states.
        /// </summary>
        [ColumnAttribute(Storage = "_AdvertsEnabled", DbType = "Bit NOT NULL")]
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

        /// <summary>
        /// NVarChar(MAX) is a Unicode column with no fixed width. The whole text is held as one
        /// string, unaltered.
        /// </summary>
        [ColumnAttribute(Storage = "_MasterPageScripts", DbType = "NVarChar(MAX)")]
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
        /// Int NOT NULL, stored as read. Nothing here keeps it positive or within a range.
        /// </summary>
        [ColumnAttribute(Storage = "_TeaserMaxLength", DbType = "Int NOT NULL")]
        public int TeaserMaxLength
        {
            get
            {
                return this._TeaserMaxLength;
            }
            set
            {
                // The setter assigns only when the value differs, and nothing else happens on set.
                if ((this._TeaserMaxLength != value))
                {
                    this._TeaserMaxLength = value;
                }
            }
        }
    }
}
