/*
 * Holds one row of a delivery-option result set as LINQ to SQL reads it. Each public property
 * carries a Column attribute: its Storage names the private field that the reader fills, and its
 * DbType records the SQL Server column type. The class has no Table attribute, so it describes a
 * result shape rather than a mapped table. Apart from its fields it keeps no state and does no
 * work.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// A plain class with no base type and no interfaces, so a filled instance is a simple holder.
    /// Edits to its properties stay in memory and nothing here writes them back.
    /// </summary>
    public class DeliveryOptions_SelectAllResult
    {
        /// <summary>
        /// This is the Storage target for Id. LINQ to SQL writes this field directly, so the Id
        /// setter does not run while rows are read.
        /// </summary>
        private long _Id;
        private string _OptionName;
        private long _SiteId;
        private int _Ordinal;
        private bool _UseWebService;
        private bool _IsPrimary;
        private string _TrackingUrl;
        private bool _ValidateAllBasketItems;
        private string _DispatchProcessType;
        private string _DispatchCalculation;
        private string _Organisation;
        /// <summary>
        /// Nullable because the Int column admits NULL. A NULL count arrives as null rather than 0,
        /// so read it with HasValue or GetValueOrDefault, because .Value throws on null.
        /// </summary>
        private System.Nullable<int> _CostsCount;
        private System.Nullable<int> _CountryCount;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to create one instance per row.
        /// Fields hold their defaults (0, false, null) until the row is copied in.
        /// </summary>
        public DeliveryOptions_SelectAllResult()
        {
        }

        /// <summary>
        /// The attribute sets no Name, so the property name is also the result column name it binds
        /// to, and renaming the property alone stops it binding. Because the column is NOT NULL and
        /// the type is a plain long, a NULL here fails the read instead of giving 0.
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
                // The setter assigns only when the value differs. No event or other side effect
                // follows in either case.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        /// <summary>
        /// VarChar(50) is the width on the database side only. Nothing here trims or checks length,
        /// so a longer string or null stays in memory exactly as it was set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OptionName", DbType = "VarChar(50)")]
        public string OptionName
        {
            get
            {
                return this._OptionName;
            }
            set
            {
                // String != compares by value, so assigning an equal string from another instance
                // keeps the reference already stored.
                if ((this._OptionName != value))
                {
                    this._OptionName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SiteId", DbType = "BigInt NOT NULL")]
        public long SiteId
        {
            get
            {
                return this._SiteId;
            }
            set
            {
                if ((this._SiteId != value))
                {
                    this._SiteId = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL maps to int. The value is returned as read, and nothing in this class sorts
        /// rows by it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ordinal", DbType = "Int NOT NULL")]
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

        /// <summary>
        /// Bit NOT NULL becomes bool, so a database 1 reads as true and 0 as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UseWebService", DbType = "Bit NOT NULL")]
        public bool UseWebService
        {
            get
            {
                return this._UseWebService;
            }
            set
            {
                if ((this._UseWebService != value))
                {
                    this._UseWebService = value;
                }
            }
        }

        /// <summary>
        /// This is a plain bool per row. Nothing here stops several rows from reading true at once.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsPrimary", DbType = "Bit NOT NULL")]
        public bool IsPrimary
        {
            get
            {
                return this._IsPrimary;
            }
            set
            {
                if ((this._IsPrimary != value))
                {
                    this._IsPrimary = value;
                }
            }
        }

        /// <summary>
        /// A raw string of up to 150 characters in the database. Nothing here parses it or checks
        /// that it is a well-formed URL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrackingUrl", DbType = "VarChar(150)")]
        public string TrackingUrl
        {
            get
            {
                return this._TrackingUrl;
            }
            set
            {
                if ((this._TrackingUrl != value))
                {
                    this._TrackingUrl = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ValidateAllBasketItems", DbType = "Bit NOT NULL")]
        public bool ValidateAllBasketItems
        {
            get
            {
                return this._ValidateAllBasketItems;
            }
            set
            {
                if ((this._ValidateAllBasketItems != value))
                {
                    this._ValidateAllBasketItems = value;
                }
            }
        }

        /// <summary>
        /// These two VarChar(50) values are kept as free strings. Nothing here limits them to a
        /// fixed set of values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DispatchProcessType", DbType = "VarChar(50)")]
        public string DispatchProcessType
        {
            get
            {
                return this._DispatchProcessType;
            }
            set
            {
                if ((this._DispatchProcessType != value))
                {
                    this._DispatchProcessType = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DispatchCalculation", DbType = "VarChar(50)")]
        public string DispatchCalculation
        {
            get
            {
                return this._DispatchCalculation;
            }
            set
            {
                if ((this._DispatchCalculation != value))
                {
                    this._DispatchCalculation = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Organisation", DbType = "VarChar(150)")]
        public string Organisation
        {
            get
            {
                return this._Organisation;
            }
            set
            {
                if ((this._Organisation != value))
                {
                    this._Organisation = value;
                }
            }
        }

        /// <summary>
        /// Both counts are nullable Int columns. A null count is distinct from a count of 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CostsCount", DbType = "Int")]
        public System.Nullable<int> CostsCount
        {
            get
            {
                return this._CostsCount;
            }
            set
            {
                // The lifted != on Nullable<int> treats null and null as equal and skips the
                // write. Null against 0 counts as a change, so setting 0 over null stores 0.
                if ((this._CostsCount != value))
                {
                    this._CostsCount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryCount", DbType = "Int")]
        public System.Nullable<int> CountryCount
        {
            get
            {
                return this._CountryCount;
            }
            set
            {
                if ((this._CountryCount != value))
                {
                    this._CountryCount = value;
                }
            }
        }
    }
}
