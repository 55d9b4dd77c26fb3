using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace _BelvirioData
{
    /// <summary>
    /// Represents the Revisions_Select_All_ByPageIdResult class
    /// </summary>
    public class Revisions_Select_All_ByPageIdResult
    {
        /// <summary>
        /// Row of a page's revision history. Its key column is named Id, not RevisionId as in the
        /// page results, and LINQ to SQL matches columns to properties by name. Code moving values
        /// between these types must map Id to RevisionId itself.
        /// </summary>
        private long _Id;

        private long? _PageId;

        private string _Content;

        private DateTime? _CreatedDate;

        private string _CreatedBy;

        private string _Teaser;

        /// <summary>
        /// TemplateId is nullable BigInt, while TemplateType below is NOT NULL, so a row can carry
        /// a type without a template id.
        /// </summary>
        private long? _TemplateId;

        /// <summary>
        /// VarChar(2048) holds twice the 1024 characters allowed for the URL columns in the page
        /// results.
        /// </summary>
        private string _PreviewUrl;

        private string _MetaTitle;

        private string _MetaDescription;

        private string _TemplateType;

        /// <summary>
        /// IsPreview, IsLive and IsAuthorisation are nullable Bit columns with three states. A test
        /// like IsLive == true treats null as false, while IsLive != false treats null as true.
        /// </summary>
        private bool? _IsPreview;

        private bool? _IsLive;

        private bool? _IsAuthorisation;

        /// <summary>
        /// Int without NOT NULL maps to int?, so a missing count reads as null, distinct from 0.
        /// </summary>
        private int? _PageCount;

        /// <summary>
        /// Initializes a new instance of the <see cref="Revisions_Select_All_ByPageIdResult" /> class
        /// </summary>
        public Revisions_Select_All_ByPageIdResult()
        {
        }

        /// <summary>
        /// Gets or sets the value for the Id
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "BigInt NOT NULL")]
        public long Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Id is filled through its Storage field when rows load, so this comparison only
                // affects assignments made from code.
                if (_Id != value)
                {
                    _Id = value;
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
                if (_Content != value)
                {
                    _Content = value;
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
        /// Gets or sets the value for the TemplateId
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TemplateId", DbType = "BigInt")]
        public long? TemplateId
        {
            get
            {
                return _TemplateId;
            }
            set
            {
                if (_TemplateId != value)
                {
                    _TemplateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the PreviewUrl
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PreviewUrl", DbType = "VarChar(2048)")]
        public string PreviewUrl
        {
            get
            {
                return _PreviewUrl;
            }
            set
            {
                if (_PreviewUrl != value)
                {
                    _PreviewUrl = value;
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
        /// Gets or sets the value for the IsPreview
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsPreview", DbType = "Bit")]
        public bool? IsPreview
        {
            get
            {
                return _IsPreview;
            }
            set
            {
                // Lifted comparison on bool?: changing null to false or true counts as a change
                // and is stored.
                if (_IsPreview != value)
                {
                    _IsPreview = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the IsLive
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsLive", DbType = "Bit")]
        public bool? IsLive
        {
            get
            {
                return _IsLive;
            }
            set
            {
                if (_IsLive != value)
                {
                    _IsLive = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the IsAuthorisation
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsAuthorisation", DbType = "Bit")]
        public bool? IsAuthorisation
        {
            get
            {
                return _IsAuthorisation;
            }
            set
            {
                if (_IsAuthorisation != value)
                {
                    _IsAuthorisation = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value for the PageCount
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PageCount", DbType = "Int")]
        public int? PageCount
        {
            get
            {
                return _PageCount;
            }
            set
            {
                if (_PageCount != value)
                {
                    _PageCount = value;
                }
            }
        }
    }
}
