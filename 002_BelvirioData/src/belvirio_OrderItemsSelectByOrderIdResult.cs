/*
 * Represents one order line as a result row. The row carries its order id, stock code and title,
 * the quantity and unit prices paid, colour and size text, return details, shipping count and bin
 * location. LINQ to SQL builds each instance through the parameterless constructor and fills the
 * private fields named in each Storage value directly, so the setters run only when other code
 * assigns. Each setter stores a value only when it differs from the one held and does nothing
 * else. NOT NULL columns map to long, int, double or bool, while nullable numeric columns map to
 * Nullable types that may hold no value.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    public class belvirio_OrderItemsSelectByOrderIdResult
    {
        
        /// <summary>
        /// Fields keep their defaults (0, false, null) until a row is loaded or a setter changes
        /// them.
        /// </summary>
        private long _Id;
        
        private long _OrderId;
        
        private string _StockCode;
        
        private string _StockTitle;
        
        private int _Qty;
        
        private double _UnitCostPaid;
        
        private bool _IsDonation;
        
        private double _UnitTaxPaid;
        
        private string _StockColour;
        
        private string _StockSize;
        
        private string _ForeignOrderItemId;
        
        private string _ReturnedOrderIds;
        
        private int _ReturnedOrderQty;
        
        private System.Nullable<long> _StockSizeId;
        
        private System.Nullable<long> _ManufacturerId;
        
        private System.Nullable<int> _QtyShipped;
        
        private string _BinLocation;
        
        private string _UnquieBasketId;
        
        /// <summary>
        /// The public parameterless constructor lets LINQ to SQL create one object for each row
        /// before it fills the fields.
        /// </summary>
        public belvirio_OrderItemsSelectByOrderIdResult()
        {
        }
        
        /// <summary>
        /// Id and OrderId are BigInt NOT NULL, so both are plain longs; a NULL in either column
        /// would make the load fail.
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
        
        /// <summary>
        /// StockCode is VarChar(50), which holds non-Unicode text in SQL Server; the setter does
        /// not check the 50-character limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockCode", DbType="VarChar(50)")]
        public string StockCode
        {
            get
            {
                return this._StockCode;
            }
            set
            {
                if ((this._StockCode != value))
                {
                    this._StockCode = value;
                }
            }
        }
        
        /// <summary>
        /// StockTitle is VarChar(MAX), so unlike StockCode it has no fixed length limit and may be
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockTitle", DbType="VarChar(MAX)")]
        public string StockTitle
        {
            get
            {
                return this._StockTitle;
            }
            set
            {
                if ((this._StockTitle != value))
                {
                    this._StockTitle = value;
                }
            }
        }
        
        /// <summary>
        /// Qty is a 32-bit int, so its range ends at 2,147,483,647; multiplying it by UnitCostPaid
        /// promotes it to double.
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
        /// UnitCostPaid and UnitTaxPaid are Float read as double, so line totals carry binary
        /// rounding; for example, 3 × 0.1 gives 0.30000000000000004.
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
        
        /// <summary>
        /// Bit NOT NULL maps to bool, so IsDonation is always true or false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDonation", DbType="Bit NOT NULL")]
        public bool IsDonation
        {
            get
            {
                return this._IsDonation;
            }
            set
            {
                if ((this._IsDonation != value))
                {
                    this._IsDonation = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockColour", DbType="VarChar(50)")]
        public string StockColour
        {
            get
            {
                return this._StockColour;
            }
            set
            {
                if ((this._StockColour != value))
                {
                    this._StockColour = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockSize", DbType="VarChar(50)")]
        public string StockSize
        {
            get
            {
                return this._StockSize;
            }
            set
            {
                if ((this._StockSize != value))
                {
                    this._StockSize = value;
                }
            }
        }
        
        /// <summary>
        /// ForeignOrderItemId is a VarChar(50) string and is independent of the numeric Id column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignOrderItemId", DbType="VarChar(50)")]
        public string ForeignOrderItemId
        {
            get
            {
                return this._ForeignOrderItemId;
            }
            set
            {
                if ((this._ForeignOrderItemId != value))
                {
                    this._ForeignOrderItemId = value;
                }
            }
        }
        
        /// <summary>
        /// ReturnedOrderIds is a single NVarChar(50) string, not a list type, so any separate ids
        /// in it have to be parsed from the text by its reader.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnedOrderIds", DbType="NVarChar(50)")]
        public string ReturnedOrderIds
        {
            get
            {
                return this._ReturnedOrderIds;
            }
            set
            {
                if ((this._ReturnedOrderIds != value))
                {
                    this._ReturnedOrderIds = value;
                }
            }
        }
        
        /// <summary>
        /// ReturnedOrderQty is NOT NULL while QtyShipped can be null, so a row always has a
        /// returned count, possibly 0, but may lack a shipped count.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnedOrderQty", DbType="Int NOT NULL")]
        public int ReturnedOrderQty
        {
            get
            {
                return this._ReturnedOrderQty;
            }
            set
            {
                if ((this._ReturnedOrderQty != value))
                {
                    this._ReturnedOrderQty = value;
                }
            }
        }
        
        /// <summary>
        /// StockSizeId and ManufacturerId are BigInt without NOT NULL, so they map to long? and
        /// HasValue must be checked before reading Value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockSizeId", DbType="BigInt")]
        public System.Nullable<long> StockSizeId
        {
            get
            {
                return this._StockSizeId;
            }
            set
            {
                // Nullable inequality is lifted: null compared with null counts as equal, so
                // assigning null to a field that is already null skips the assignment.
                if ((this._StockSizeId != value))
                {
                    this._StockSizeId = value;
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
        /// QtyShipped is int?; null means the column had no value, which is distinct from 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyShipped", DbType="Int")]
        public System.Nullable<int> QtyShipped
        {
            get
            {
                return this._QtyShipped;
            }
            set
            {
                if ((this._QtyShipped != value))
                {
                    this._QtyShipped = value;
                }
            }
        }
        
        /// <summary>
        /// BinLocation is NVarChar(50) and nullable, so it may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BinLocation", DbType="NVarChar(50)")]
        public string BinLocation
        {
            get
            {
                return this._BinLocation;
            }
            set
            {
                if ((this._BinLocation != value))
                {
                    this._BinLocation = value;
                }
            }
        }
        
        /// <summary>
        /// The name UnquieBasketId is kept as it stands, and the column is matched by that exact
        /// name; its type is NVarChar(2048), the same as UniqueBasketId in the basket row types.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnquieBasketId", DbType="NVarChar(2048)")]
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
