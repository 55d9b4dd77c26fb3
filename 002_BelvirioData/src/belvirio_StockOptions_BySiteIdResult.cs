/*
 * Represents one row that pairs a stock item, with its number, title and manufacturer, with one
 * option's group, name, required flag, costs and tax flag. LINQ to SQL builds instances with the
 * parameterless constructor and writes each column into the private field named by Storage, so
 * loading a row does not run the setters. Each setter assigns only when the value differs and does
 * nothing else. Only StockId is NOT NULL; every option column maps to a Nullable or string type. A
 * row can therefore carry a stock item whose option fields are all empty.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    public class belvirio_StockOptions_BySiteIdResult
    {
        
        /// <summary>
        /// Until a row is loaded, StockId is 0 and every other field is null.
        /// </summary>
        private long _StockId;
        
        private string _StockNo;
        
        private string _Title;
        
        private System.Nullable<long> _ManufacturerId;
        
        private System.Nullable<long> _OptionId;
        
        private string _Group;
        
        private string _GroupType;
        
        private string _Name;
        
        private System.Nullable<bool> _Required;
        
        private System.Nullable<double> _SellingCost;
        
        private System.Nullable<double> _BuyingCost;
        
        private System.Nullable<bool> _TaxExclusive;
        
        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor to create one object for each
        /// row.
        /// </summary>
        public belvirio_StockOptions_BySiteIdResult()
        {
        }
        
        /// <summary>
        /// StockId is the only BigInt NOT NULL column here, so it is the only value always present
        /// in a loaded row.
        /// </summary>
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
        
        /// <summary>
        /// StockNo and Title are VarChar, which holds non-Unicode text, and are limited to 50 and
        /// 100 characters; the setters do not check these limits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockNo", DbType="VarChar(50)")]
        public string StockNo
        {
            get
            {
                return this._StockNo;
            }
            set
            {
                if ((this._StockNo != value))
                {
                    this._StockNo = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(100)")]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this._Title = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManufacturerId", DbType="BigInt")]
        public System.Nullable<long> ManufacturerId
        {
            get
            {
                return this._ManufacturerId;
            }
            set
            {
                if ((this._ManufacturerId != value))
                {
                    this._ManufacturerId = value;
                }
            }
        }
        
        /// <summary>
        /// OptionId is long?, so a row with no option gives null here rather than 0, and HasValue
        /// must be checked before using Value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OptionId", DbType="BigInt")]
        public System.Nullable<long> OptionId
        {
            get
            {
                return this._OptionId;
            }
            set
            {
                if ((this._OptionId != value))
                {
                    this._OptionId = value;
                }
            }
        }
        
        /// <summary>
        /// GROUP is a reserved word in SQL, so the column name is supplied in brackets instead of
        /// being taken from the property name.
        /// </summary>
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
        
        /// <summary>
        /// Required is bool? rather than bool, so there are three states: true, false and null for
        /// a row with no option value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Required", DbType="Bit")]
        public System.Nullable<bool> Required
        {
            get
            {
                return this._Required;
            }
            set
            {
                // Lifted inequality treats two nulls as equal, so setting null on a field that is
                // already null skips the assignment.
                if ((this._Required != value))
                {
                    this._Required = value;
                }
            }
        }
        
        /// <summary>
        /// SellingCost and BuyingCost are double?, so arithmetic on them gives null whenever either
        /// side is null; for example, SellingCost - BuyingCost is null if BuyingCost is null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellingCost", DbType="Float")]
        public System.Nullable<double> SellingCost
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyingCost", DbType="Float")]
        public System.Nullable<double> BuyingCost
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
        
        /// <summary>
        /// TaxExclusive is bool?, so code must decide how to treat null, since a plain if cannot
        /// test a bool? directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxExclusive", DbType="Bit")]
        public System.Nullable<bool> TaxExclusive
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
    }
}
