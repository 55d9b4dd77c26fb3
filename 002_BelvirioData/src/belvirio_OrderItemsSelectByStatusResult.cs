/*
 * Holds one order-line row read through LINQ to SQL. Each of its seventeen properties carries a
 * Column attribute: Storage names the private field filled by the reader, and DbType gives the SQL
 * Server type. NOT NULL columns use plain value types, nullable ones use Nullable<T>, and Float
 * columns arrive as double. The class computes nothing, so it never combines Qty, UnitCostPaid,
 * UnitTaxPaid, ReturnedOrderQty or QtyShipped.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    public class belvirio_OrderItemsSelectByStatusResult
    {
        private long _Id;
        /// <summary>
        /// Holds the parent order id as read. Nothing here checks it against an order row.
        /// </summary>
        private long _OrderId;
        private string _StockCode;
        private string _StockTitle;
        /// <summary>
        /// Int NOT NULL. The sign and range are not checked, so a 0 or a negative value is stored
        /// as read.
        /// </summary>
        private int _Qty;
        /// <summary>
        /// Float maps to double, a binary floating-point type, so amounts such as 0.1 are not held
        /// exactly. For example, 3 * 0.1 evaluates to 0.30000000000000004.
        /// </summary>
        private double _UnitCostPaid;
        private bool _IsDonation;
        private double _UnitTaxPaid;
        private string _StockColour;
        private string _StockSize;
        private string _ForeignOrderItemId;
        /// <summary>
        /// One NVarChar(50) string. Any separators inside it are not split here.
        /// </summary>
        private string _ReturnedOrderIds;
        private int _ReturnedOrderQty;
        /// <summary>
        /// These two ids are nullable BigInt columns. A null means the column was NULL and is
        /// distinct from an id of 0.
        /// </summary>
        private System.Nullable<long> _StockSizeId;
        private System.Nullable<long> _ManufacturerId;
        /// <summary>
        /// Null when the column is NULL, which is distinct from 0 shipped. Use GetValueOrDefault if
        /// null should count as 0.
        /// </summary>
        private System.Nullable<int> _QtyShipped;
        private string _BinLocation;

        /// <summary>
        /// The parameterless constructor lets LINQ to SQL create an instance per row.
        /// </summary>
        public belvirio_OrderItemsSelectByStatusResult()
        {
        }

        /// <summary>
        /// The property name is the bound column name, because the attribute sets no Name. A NULL
        /// in this NOT NULL column cannot be read into a long.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrderId", DbType = "BigInt NOT NULL")]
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
        /// VarChar(MAX) has no fixed width, so the title may be of any length or null.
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
        /// The same Float to double mapping applies to the tax column below. Amounts are stored as
        /// read, and nothing here rounds them.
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
                // The != on double is exact, so 19.99 and 19.990000000000002 count as different
                // and the new value is written. NaN never equals itself, so assigning NaN always
                // writes.
                if ((this._UnitCostPaid != value))
                {
                    this._UnitCostPaid = value;
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL becomes a plain bool, with only two states.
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
        
        /// <summary>
        /// StockSize as text and StockSizeId as a number are separate columns. Nothing here keeps
        /// them consistent.
        /// </summary>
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
        /// Int NOT NULL. Because 0 is both the default and a valid value, a 0 does not show whether
        /// the row was filled.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockSizeId", DbType="BigInt")]
        public System.Nullable<long> StockSizeId
        {
            get
            {
                return this._StockSizeId;
            }
            set
            {
                // Lifted comparison applies here: null against 0 counts as a change and is
                // written.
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
        /// NVarChar(50), stored as read. Nothing here checks its format.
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
    }
}
