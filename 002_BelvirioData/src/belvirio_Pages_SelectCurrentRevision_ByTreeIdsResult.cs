using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace _BelvirioData
{
    /// <summary>
    /// Represents the belvirio_Pages_SelectCurrentRevision_ByTreeIdsResult class
    /// </summary>
    public class belvirio_Pages_SelectCurrentRevision_ByTreeIdsResult
    {
        /// <summary>
        /// Row returned by the procedure that takes several tree ids. It has the same columns,
        /// types and Storage fields as belvirio_Pages_SelectCurrentRevision_ByTreeIdResult. A column
        /// added to one procedure maps only into the class that declares it.
        /// </summary>
        private long _RevisionId;

        /// <summary>
        /// BigInt without NOT NULL maps to long?, so a row may carry no page id; check HasValue
        /// first.
        /// </summary>
        private long? _PageId;

        /// <summary>
        /// VarChar(MAX) has no length limit here, and the value is null when the column is NULL.
        /// </summary>
        private string _Content;

        /// <summary>
        /// Either publish bound may be null. SQL datetime stores time only to about 1/300 second,
        /// so exact comparisons after a round trip can fail.
        /// </summary>
        private DateTime? _PublishStartDate;

        private DateTime? _PublishEndDate;

        /// <summary>
        /// Declared NOT NULL with CanBeNull = false, so rows carry a value of up to 50 Unicode
        /// characters. The setter still accepts null from code.
        /// </summary>
        private string _TemplateType;

        private DateTime? _CreatedDate;

        private string _CreatedBy;

        private string _Teaser;

        /// <summary>
        /// Widths here (Title 100, DisplayTitle 200, MetaTitle 150, MetaDescription 300) bound what
        /// the column can hold. The setters do not cap length.
        /// </summary>
        private string _Title;

        private string _DisplayTitle;

        private string _PageTemplate;

        private string _MetaTitle;

        private string _MetaDescription;

        /// <summary>
        /// Bit NOT NULL maps to plain bool with no unknown state; a NULL from the procedure makes
        /// materialization fail.
        /// </summary>
        private bool _IsMembersOnly;

        /// <summary>
        /// NVarChar(50) holds Unicode text, unlike the neighbouring VarChar columns.
        /// </summary>
        private string _MasterPageFile;

        private string _AliasUrl;

        private long? _RootTreeId;

        private string _CanonicalUrl;

        /// <summary>
        /// TreeId, RevisionId and ParentTreeId map to non-nullable long, so a NULL in any of them
        /// makes the row fail to load rather than read as 0.
        /// </summary>
        private long _TreeId;

        /// <summary>
        /// Float maps to double?, so fractional ordinals such as 1.5 are representable, and null is
        /// kept apart from any number.
        /// </summary>
        private double? _Ordinal;

        private DateTime? _DateModified;

        /// <summary>
        /// AssetTreeId and RootTreeId may be null, unlike TreeId and ParentTreeId.
        /// </summary>
        private long? _AssetTreeId;

        private long _ParentTreeId;

        /// <summary>
        /// Initializes a new instance of the <see cref="belvirio_Pages_SelectCurrentRevision_ByTreeIdsResult" /> class
        /// </summary>
        public belvirio_Pages_SelectCurrentRevision_ByTreeIdsResult()
        {
        }

        /// <summary>
        /// Gets or sets the value for the RevisionId
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RevisionId", DbType = "BigInt NOT NULL")]
        public long RevisionId
        {
            get
            {
                return _RevisionId;
            }
            set
            {
                // LINQ to SQL fills _RevisionId through Storage, so this setter runs only for
                // assignments from code. The comparison just skips rewriting an equal value, since
                // nothing is notified.
                if (_RevisionId != value)
                {
                    _RevisionId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the PageId
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PageId", DbType = "BigInt")]
        public long? PageId
        {
            get
            {
                return _PageId;
            }
            set
            {
                // Lifted comparison on long?: null against null is equal, and null against 5 is
                // unequal, so setting null is stored.
                if (_PageId != value)
                {
                    _PageId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the Content
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Content", DbType = "VarChar(MAX)")]
        public string Content
        {
            get
            {
                return _Content;
            }
            set
            {
                // String != compares contents, so an equal string from another source leaves the
                // field unchanged.
                if (_Content != value)
                {
                    _Content = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the PublishStartDate
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PublishStartDate", DbType = "DateTime")]
        public DateTime? PublishStartDate
        {
            get
            {
                return _PublishStartDate;
            }
            set
            {
                if (_PublishStartDate != value)
                {
                    _PublishStartDate = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the PublishEndDate
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PublishEndDate", DbType = "DateTime")]
        public DateTime? PublishEndDate
        {
            get
            {
                return _PublishEndDate;
            }
            set
            {
                if (_PublishEndDate != value)
                {
                    _PublishEndDate = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the TemplateType
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TemplateType", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string TemplateType
        {
            get
            {
                return _TemplateType;
            }
            set
            {
                if (_TemplateType != value)
                {
                    _TemplateType = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the CreatedDate
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreatedDate", DbType = "DateTime")]
        public DateTime? CreatedDate
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                if (_CreatedDate != value)
                {
                    _CreatedDate = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the CreatedBy
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreatedBy", DbType = "VarChar(150)")]
        public string CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                if (_CreatedBy != value)
                {
                    _CreatedBy = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the Teaser
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Teaser", DbType = "VarChar(MAX)")]
        public string Teaser
        {
            get
            {
                return _Teaser;
            }
            set
            {
                if (_Teaser != value)
                {
                    _Teaser = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the Title
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title", DbType = "VarChar(100)")]
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                if (_Title != value)
                {
                    _Title = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the DisplayTitle
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DisplayTitle", DbType = "VarChar(200)")]
        public string DisplayTitle
        {
            get
            {
                return _DisplayTitle;
            }
            set
            {
                if (_DisplayTitle != value)
                {
                    _DisplayTitle = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the PageTemplate
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PageTemplate", DbType = "VarChar(250)")]
        public string PageTemplate
        {
            get
            {
                return _PageTemplate;
            }
            set
            {
                if (_PageTemplate != value)
                {
                    _PageTemplate = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the MetaTitle
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MetaTitle", DbType = "VarChar(150)")]
        public string MetaTitle
        {
            get
            {
                return _MetaTitle;
            }
            set
            {
                if (_MetaTitle != value)
                {
                    _MetaTitle = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the MetaDescription
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MetaDescription", DbType = "VarChar(300)")]
        public string MetaDescription
        {
            get
            {
                return _MetaDescription;
            }
            set
            {
                if (_MetaDescription != value)
                {
                    _MetaDescription = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the IsMembersOnly
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsMembersOnly", DbType = "Bit NOT NULL")]
        public bool IsMembersOnly
        {
            get
            {
                return _IsMembersOnly;
            }
            set
            {
                if (_IsMembersOnly != value)
                {
                    _IsMembersOnly = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the MasterPageFile
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MasterPageFile", DbType = "NVarChar(50)")]
        public string MasterPageFile
        {
            get
            {
                return _MasterPageFile;
            }
            set
            {
                if (_MasterPageFile != value)
                {
                    _MasterPageFile = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the AliasUrl
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AliasUrl", DbType = "VarChar(1024)")]
        public string AliasUrl
        {
            get
            {
                return _AliasUrl;
            }
            set
            {
                if (_AliasUrl != value)
                {
                    _AliasUrl = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the RootTreeId
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RootTreeId", DbType = "BigInt")]
        public long? RootTreeId
        {
            get
            {
                return _RootTreeId;
            }
            set
            {
                if (_RootTreeId != value)
                {
                    _RootTreeId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the CanonicalUrl
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CanonicalUrl", DbType = "VarChar(1024)")]
        public string CanonicalUrl
        {
            get
            {
                return _CanonicalUrl;
            }
            set
            {
                if (_CanonicalUrl != value)
                {
                    _CanonicalUrl = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the TreeId
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TreeId", DbType = "BigInt NOT NULL")]
        public long TreeId
        {
            get
            {
                return _TreeId;
            }
            set
            {
                if (_TreeId != value)
                {
                    _TreeId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the Ordinal
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ordinal", DbType = "Float")]
        public double? Ordinal
        {
            get
            {
                return _Ordinal;
            }
            set
            {
                // NaN is unequal to itself, so assigning NaN always re-stores it, with no other
                // effect.
                if (_Ordinal != value)
                {
                    _Ordinal = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the DateModified
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateModified", DbType = "DateTime")]
        public DateTime? DateModified
        {
            get
            {
                return _DateModified;
            }
            set
            {
                if (_DateModified != value)
                {
                    _DateModified = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the AssetTreeId
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AssetTreeId", DbType = "BigInt")]
        public long? AssetTreeId
        {
            get
            {
                return _AssetTreeId;
            }
            set
            {
                if (_AssetTreeId != value)
                {
                    _AssetTreeId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the ParentTreeId
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParentTreeId", DbType = "BigInt NOT NULL")]
        public long ParentTreeId
        {
            get
            {
                return _ParentTreeId;
            }
            set
            {
                if (_ParentTreeId != value)
                {
                    _ParentTreeId = value;
                }
            }
        }
    }
}
