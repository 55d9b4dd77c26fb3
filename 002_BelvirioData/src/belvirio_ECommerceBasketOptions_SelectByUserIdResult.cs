/*
 * Holds one row of a result set as a plain object, with one property for each column, which LINQ
 * to SQL fills when it reads the rows. Each ColumnAttribute gives the SQL type of its column. Its
 * Storage value names the private field that LINQ to SQL writes straight into, so loading a row
 * does not run the setters. Each setter assigns only when the new value differs from the current
 * one and does nothing more. Nothing is shared between instances, and no call order is needed
 * beyond constructing the object and then reading or setting properties.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    public class belvirio_ECommerceBasketOptions_SelectByUserIdResult
    {
        
        /// <summary>
        /// The fields keep the CLR defaults (0, false, null) until a row is loaded into them or a
        /// setter runs.
        /// </summary>
        private long _Id;
        
        private long _StockId;
        
        private string _Group;
        
        private string _GroupType;
        
        private string _Name;
        
        private bool _Required;
        
        private double _SellingCost;
        
        private double _BuyingCost;
        
        private bool _TaxExclusive;
        
        private string _UniqueBasketId;
        
        private string _Value;
        
        /// <summary>
        /// LINQ to SQL needs this public parameterless constructor so it can create one instance
        /// for each row before it fills the fields.
        /// </summary>
        public belvirio_ECommerceBasketOptions_SelectByUserIdResult()
        {
        }
        
        /// <summary>
        /// BigInt NOT NULL maps to a non-nullable long, so a NULL in this column cannot be held and
        /// makes LINQ to SQL fail the load instead of producing 0.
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
                // The inequality check only skips a redundant assignment; no event, flag or other
                // state depends on it.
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
        
        /// <summary>
        /// GROUP is a reserved word in SQL, so the column name is given explicitly in brackets
        /// rather than taken from the property name.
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
        
        /// <summary>
        /// NVarChar(200) holds up to 200 Unicode characters, but this setter does not check length,
        /// so a longer string can be assigned in memory.
        /// </summary>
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
        /// Bit NOT NULL maps to a plain bool, so a loaded row always has true or false here and
        /// never null.
        /// </summary>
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
        
        /// <summary>
        /// SellingCost and BuyingCost are SQL Float columns read as double, so arithmetic on them
        /// rounds in binary; for example, 0.1 + 0.2 gives 0.30000000000000004, not 0.3.
        /// </summary>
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
        
        /// <summary>
        /// UniqueBasketId is declared with the same name and NVarChar(2048) type as the one in
        /// belvirio_ECommerceBaskets_SelectByUserIdResult.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniqueBasketId", DbType="NVarChar(2048)")]
        public string UniqueBasketId
        {
            get
            {
                return this._UniqueBasketId;
            }
            set
            {
                if ((this._UniqueBasketId != value))
                {
                    this._UniqueBasketId = value;
                }
            }
        }
        
        /// <summary>
        /// This column has no NOT NULL, so code reading Value must handle null as well as an empty
        /// string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(1024)")]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if ((this._Value != value))
                {
                    this._Value = value;
                }
            }
        }
    }
}
