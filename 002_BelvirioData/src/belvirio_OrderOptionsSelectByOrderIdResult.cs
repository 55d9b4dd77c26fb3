/*
 * Represents one option row attached to an order. The row carries its name and value text, a
 * quantity and the unit cost, tax and buying cost. LINQ to SQL creates each instance with the
 * parameterless constructor and writes the columns into the private fields named by Storage,
 * without calling the setters. Each setter assigns only when the value changes and has no other
 * effect. UnquieBasketId is the one text column declared both NOT NULL and CanBeNull=false.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    public class belvirio_OrderOptionsSelectByOrderIdResult
    {
        
        /// <summary>
        /// The fields hold the CLR defaults until a row is loaded or a setter runs.
        /// </summary>
        private long _Id;
        
        private long _OrderId;
        
        private string _OptionName;
        
        private string _OptionValue;
        
        private int _Qty;
        
        private double _UnitCostPaid;
        
        private double _UnitTaxPaid;
        
        private double _BuyingCost;
        
        private string _UnquieBasketId;
        
        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create one instance for each row.
        /// </summary>
        public belvirio_OrderOptionsSelectByOrderIdResult()
        {
        }
        
        /// <summary>
        /// Id and OrderId are BigInt NOT NULL, so both are always plain longs in a loaded row.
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
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderId", DbType="BigInt NOT NULL")]
        public long OrderId
        {
            get
            {
                return this._OrderId;
            }
            set
            {
                if ((this._OrderId != value))
                {
                    this._OrderId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OptionName", DbType="NVarChar(200)")]
        public string OptionName
        {
            get
            {
                return this._OptionName;
            }
            set
            {
                if ((this._OptionName != value))
                {
                    this._OptionName = value;
                }
            }
        }
        
        /// <summary>
        /// OptionValue allows up to 2048 Unicode characters, far more than the 200 allowed for
        /// OptionName.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OptionValue", DbType="NVarChar(2048)")]
        public string OptionValue
        {
            get
            {
                return this._OptionValue;
            }
            set
            {
                if ((this._OptionValue != value))
                {
                    this._OptionValue = value;
                }
            }
        }
        
        /// <summary>
        /// Qty is a non-nullable int, so a loaded row always has a count here, possibly 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Int NOT NULL")]
        public int Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                if ((this._Qty != value))
                {
                    this._Qty = value;
                }
            }
        }
        
        /// <summary>
        /// The three cost columns are Float read as double, so sums carry binary rounding; for
        /// example, 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitCostPaid", DbType="Float NOT NULL")]
        public double UnitCostPaid
        {
            get
            {
                return this._UnitCostPaid;
            }
            set
            {
                if ((this._UnitCostPaid != value))
                {
                    this._UnitCostPaid = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitTaxPaid", DbType="Float NOT NULL")]
        public double UnitTaxPaid
        {
            get
            {
                return this._UnitTaxPaid;
            }
            set
            {
                if ((this._UnitTaxPaid != value))
                {
                    this._UnitTaxPaid = value;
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
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL that this column is never null, but the setter itself
        /// still accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnquieBasketId", CanBeNull=false, DbType="NVarChar(2048) NOT NULL")]
        public string UnquieBasketId
        {
            get
            {
                return this._UnquieBasketId;
            }
            set
            {
                if ((this._UnquieBasketId != value))
                {
                    this._UnquieBasketId = value;
                }
            }
        }
    }
}
