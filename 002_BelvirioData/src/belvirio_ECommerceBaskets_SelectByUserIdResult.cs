/*
 * Represents one row of a result set that describes a stock item. The row carries the item's text,
 * its colour and size, its weight, its prices, a quantity and its dimensions. LINQ to SQL creates
 * the object with the parameterless constructor and copies each column into the private field
 * named by that property's Storage value, so the setters do not run during a load. Every setter
 * stores the value only when it differs from the current one and raises nothing. Columns marked
 * NOT NULL map to value types, while the remaining text columns map to string and may be null.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    public class belvirio_ECommerceBaskets_SelectByUserIdResult
    {
        
        /// <summary>
        /// The defaults (0, false, null) stay in place until a row is loaded or a setter assigns a
        /// value.
        /// </summary>
        private long _StockId;
        
        private string _UniqueBasketId;
        
        private string _StockNo;
        
        private bool _IsDonation;
        
        private string _Description;
        
        private string _ShortDescription;
        
        private string _Title;
        
        private bool _VatExclusive;
        
        private long _ColourId;
        
        private string _ColourName;
        
        private long _SizeId;
        
        private string _Size;
        
        private long _Weight;
        
        private double _Cost;
        
        private double _OfferCost;
        
        private int _Qty;
        
        private double _DimensionsWidth;
        
        private double _DimensionsHeight;
        
        private double _DimensionsDepth;
        
        private string _ExtraInfo;
        
        /// <summary>
        /// LINQ to SQL calls this constructor once for each row before it writes the column values
        /// into the fields.
        /// </summary>
        public belvirio_ECommerceBaskets_SelectByUserIdResult()
        {
        }
        
        /// <summary>
        /// StockId is BigInt NOT NULL, so it is always a long; a NULL in this column would stop
        /// LINQ to SQL from loading the row.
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
        /// NVarChar(2048) with no NOT NULL, so UniqueBasketId can be null; it has the same
        /// declaration as the UniqueBasketId in the basket option row type.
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
        /// VarChar holds non-Unicode text in SQL Server, unlike the NVarChar columns here, so
        /// characters outside the column's code page may already be replaced before they reach this
        /// string.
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
        
        /// <summary>
        /// Bit NOT NULL maps to bool, so IsDonation is true or false for every loaded row.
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
        
        /// <summary>
        /// VarChar(MAX) has no fixed length limit, so Description can hold much more text than the
        /// other string columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(MAX)")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this._Description = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortDescription", DbType="VarChar(200)")]
        public string ShortDescription
        {
            get
            {
                return this._ShortDescription;
            }
            set
            {
                if ((this._ShortDescription != value))
                {
                    this._ShortDescription = value;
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
        
        /// <summary>
        /// VatExclusive is a non-nullable bool, so a row cannot leave it unknown; false is a real
        /// value here, not a missing one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatExclusive", DbType="Bit NOT NULL")]
        public bool VatExclusive
        {
            get
            {
                return this._VatExclusive;
            }
            set
            {
                if ((this._VatExclusive != value))
                {
                    this._VatExclusive = value;
                }
            }
        }
        
        /// <summary>
        /// ColourId is NOT NULL while ColourName can be null, so a row may carry a colour id with
        /// no name beside it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourId", DbType="BigInt NOT NULL")]
        public long ColourId
        {
            get
            {
                return this._ColourId;
            }
            set
            {
                if ((this._ColourId != value))
                {
                    this._ColourId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourName", DbType="VarChar(50)")]
        public string ColourName
        {
            get
            {
                return this._ColourName;
            }
            set
            {
                if ((this._ColourName != value))
                {
                    this._ColourName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeId", DbType="BigInt NOT NULL")]
        public long SizeId
        {
            get
            {
                return this._SizeId;
            }
            set
            {
                if ((this._SizeId != value))
                {
                    this._SizeId = value;
                }
            }
        }
        
        /// <summary>
        /// Size is NVarChar(100), which allows Unicode text, while ColourName beside it is
        /// VarChar(50).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="NVarChar(100)")]
        public string Size
        {
            get
            {
                return this._Size;
            }
            set
            {
                if ((this._Size != value))
                {
                    this._Size = value;
                }
            }
        }
        
        /// <summary>
        /// Weight is BigInt read as long, so it holds whole numbers only; a fractional weight such
        /// as 1.5 cannot be stored in it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="BigInt NOT NULL")]
        public long Weight
        {
            get
            {
                return this._Weight;
            }
            set
            {
                if ((this._Weight != value))
                {
                    this._Weight = value;
                }
            }
        }
        
        /// <summary>
        /// Cost and OfferCost are Float read as double, so totals built from them carry binary
        /// rounding; for example, 3 × 0.1 gives 0.30000000000000004.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Float NOT NULL")]
        public double Cost
        {
            get
            {
                return this._Cost;
            }
            set
            {
                if ((this._Cost != value))
                {
                    this._Cost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferCost", DbType="Float NOT NULL")]
        public double OfferCost
        {
            get
            {
                return this._OfferCost;
            }
            set
            {
                if ((this._OfferCost != value))
                {
                    this._OfferCost = value;
                }
            }
        }
        
        /// <summary>
        /// Qty is a 32-bit int with a largest value of 2,147,483,647. Multiplying it by Cost
        /// promotes it to double, so the product does not overflow.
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
        /// The three dimension columns are Float NOT NULL, so each is always a number and 0 can
        /// stand for an unset size.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionsWidth", DbType="Float NOT NULL")]
        public double DimensionsWidth
        {
            get
            {
                return this._DimensionsWidth;
            }
            set
            {
                // For double, NaN != NaN is true, so assigning NaN when the field already holds
                // NaN still performs the assignment; the result is the same either way.
                if ((this._DimensionsWidth != value))
                {
                    this._DimensionsWidth = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionsHeight", DbType="Float NOT NULL")]
        public double DimensionsHeight
        {
            get
            {
                return this._DimensionsHeight;
            }
            set
            {
                if ((this._DimensionsHeight != value))
                {
                    this._DimensionsHeight = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionsDepth", DbType="Float NOT NULL")]
        public double DimensionsDepth
        {
            get
            {
                return this._DimensionsDepth;
            }
            set
            {
                if ((this._DimensionsDepth != value))
                {
                    this._DimensionsDepth = value;
                }
            }
        }
        
        /// <summary>
        /// ExtraInfo is VarChar(MAX) and nullable, so it can be null or very long.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfo", DbType="VarChar(MAX)")]
        public string ExtraInfo
        {
            get
            {
                return this._ExtraInfo;
            }
            set
            {
                if ((this._ExtraInfo != value))
                {
                    this._ExtraInfo = value;
                }
            }
        }
    }
}
