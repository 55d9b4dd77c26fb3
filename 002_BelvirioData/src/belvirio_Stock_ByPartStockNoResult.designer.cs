namespace _BelvirioData {
    
    
    public class belvirio_Stock_ByPartStockNoResult {
        
        private long _StockId;
        
        private long _SizeId;
        
        private string _SizeName;
        
        private int _StockLevel;
        
        private int _StockAllocated;
        
        private long _Weight;
        
        private string _Title;
        
        private string _ColourName;
        
        private double _PreTaxTotal;
        
        private double _PreTaxOfferTotal;
        
        private double _BuyingCost;
        
        private double _RrpTotal;
        
        private bool _TaxExclusive;
        
        private string _BinLocation;
        
        private string _StockLevelAction;
        
        private string _Barcode;
        
        private string _StockNo;
        
        private System.Nullable<bool> _AllowedToPurchase;
        
        private bool _IsActive;
        
        private System.DateTime _AvailableDate;
        
        private bool _ShowOnGoogle;
        
        private long _StockTreeId;
        
        private System.Nullable<int> _EbayPostOptions;
        
        private System.Nullable<int> _EbayQty;
        
        private System.Nullable<double> _EbayCost;
        
        private System.Nullable<int> _EbayAutoRepostQty;
        
        private System.Nullable<int> _AmazonPostOptions;
        
        private System.Nullable<int> _AmazonQty;
        
        private System.Nullable<double> _AmazonCost;
        
        private System.Nullable<int> _AmazonAutoRepostQty;
        
        private string _ImageList;
        
        public belvirio_Stock_ByPartStockNoResult() {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockId", DbType="BigInt NOT NULL")]
        public long StockId {
            get {
                return this._StockId;
            }
            set {
                if ((this._StockId != value)) {
                    this._StockId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeId", DbType="BigInt NOT NULL")]
        public long SizeId {
            get {
                return this._SizeId;
            }
            set {
                if ((this._SizeId != value)) {
                    this._SizeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeName", DbType="NVarChar(100)")]
        public string SizeName {
            get {
                return this._SizeName;
            }
            set {
                if ((this._SizeName != value)) {
                    this._SizeName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevel", DbType="Int NOT NULL")]
        public int StockLevel {
            get {
                return this._StockLevel;
            }
            set {
                if ((this._StockLevel != value)) {
                    this._StockLevel = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockAllocated", DbType="Int NOT NULL")]
        public int StockAllocated {
            get {
                return this._StockAllocated;
            }
            set {
                if ((this._StockAllocated != value)) {
                    this._StockAllocated = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="BigInt NOT NULL")]
        public long Weight {
            get {
                return this._Weight;
            }
            set {
                if ((this._Weight != value)) {
                    this._Weight = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(100)")]
        public string Title {
            get {
                return this._Title;
            }
            set {
                if ((this._Title != value)) {
                    this._Title = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourName", DbType="VarChar(50)")]
        public string ColourName {
            get {
                return this._ColourName;
            }
            set {
                if ((this._ColourName != value)) {
                    this._ColourName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreTaxTotal", DbType="Float NOT NULL")]
        public double PreTaxTotal {
            get {
                return this._PreTaxTotal;
            }
            set {
                if ((this._PreTaxTotal != value)) {
                    this._PreTaxTotal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreTaxOfferTotal", DbType="Float NOT NULL")]
        public double PreTaxOfferTotal {
            get {
                return this._PreTaxOfferTotal;
            }
            set {
                if ((this._PreTaxOfferTotal != value)) {
                    this._PreTaxOfferTotal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyingCost", DbType="Float NOT NULL")]
        public double BuyingCost {
            get {
                return this._BuyingCost;
            }
            set {
                if ((this._BuyingCost != value)) {
                    this._BuyingCost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RrpTotal", DbType="Float NOT NULL")]
        public double RrpTotal {
            get {
                return this._RrpTotal;
            }
            set {
                if ((this._RrpTotal != value)) {
                    this._RrpTotal = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxExclusive", DbType="Bit NOT NULL")]
        public bool TaxExclusive {
            get {
                return this._TaxExclusive;
            }
            set {
                if ((this._TaxExclusive != value)) {
                    this._TaxExclusive = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BinLocation", DbType="NVarChar(50)")]
        public string BinLocation {
            get {
                return this._BinLocation;
            }
            set {
                if ((this._BinLocation != value)) {
                    this._BinLocation = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevelAction", DbType="VarChar(100)")]
        public string StockLevelAction {
            get {
                return this._StockLevelAction;
            }
            set {
                if ((this._StockLevelAction != value)) {
                    this._StockLevelAction = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barcode", DbType="VarChar(1024)")]
        public string Barcode {
            get {
                return this._Barcode;
            }
            set {
                if ((this._Barcode != value)) {
                    this._Barcode = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockNo", DbType="VarChar(50)")]
        public string StockNo {
            get {
                return this._StockNo;
            }
            set {
                if ((this._StockNo != value)) {
                    this._StockNo = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowedToPurchase", DbType="Bit")]
        public System.Nullable<bool> AllowedToPurchase {
            get {
                return this._AllowedToPurchase;
            }
            set {
                if ((this._AllowedToPurchase != value)) {
                    this._AllowedToPurchase = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive {
            get {
                return this._IsActive;
            }
            set {
                if ((this._IsActive != value)) {
                    this._IsActive = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailableDate", DbType="DateTime NOT NULL")]
        public System.DateTime AvailableDate {
            get {
                return this._AvailableDate;
            }
            set {
                if ((this._AvailableDate != value)) {
                    this._AvailableDate = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowOnGoogle", DbType="Bit NOT NULL")]
        public bool ShowOnGoogle {
            get {
                return this._ShowOnGoogle;
            }
            set {
                if ((this._ShowOnGoogle != value)) {
                    this._ShowOnGoogle = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockTreeId", DbType="BigInt NOT NULL")]
        public long StockTreeId {
            get {
                return this._StockTreeId;
            }
            set {
                if ((this._StockTreeId != value)) {
                    this._StockTreeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayPostOptions", DbType="Int")]
        public System.Nullable<int> EbayPostOptions {
            get {
                return this._EbayPostOptions;
            }
            set {
                if ((this._EbayPostOptions != value)) {
                    this._EbayPostOptions = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayQty", DbType="Int")]
        public System.Nullable<int> EbayQty {
            get {
                return this._EbayQty;
            }
            set {
                if ((this._EbayQty != value)) {
                    this._EbayQty = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayCost", DbType="Float")]
        public System.Nullable<double> EbayCost {
            get {
                return this._EbayCost;
            }
            set {
                if ((this._EbayCost != value)) {
                    this._EbayCost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayAutoRepostQty", DbType="Int")]
        public System.Nullable<int> EbayAutoRepostQty {
            get {
                return this._EbayAutoRepostQty;
            }
            set {
                if ((this._EbayAutoRepostQty != value)) {
                    this._EbayAutoRepostQty = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonPostOptions", DbType="Int")]
        public System.Nullable<int> AmazonPostOptions {
            get {
                return this._AmazonPostOptions;
            }
            set {
                if ((this._AmazonPostOptions != value)) {
                    this._AmazonPostOptions = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonQty", DbType="Int")]
        public System.Nullable<int> AmazonQty {
            get {
                return this._AmazonQty;
            }
            set {
                if ((this._AmazonQty != value)) {
                    this._AmazonQty = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonCost", DbType="Float")]
        public System.Nullable<double> AmazonCost {
            get {
                return this._AmazonCost;
            }
            set {
                if ((this._AmazonCost != value)) {
                    this._AmazonCost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonAutoRepostQty", DbType="Int")]
        public System.Nullable<int> AmazonAutoRepostQty {
            get {
                return this._AmazonAutoRepostQty;
            }
            set {
                if ((this._AmazonAutoRepostQty != value)) {
                    this._AmazonAutoRepostQty = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageList", DbType="NVarChar(MAX)")]
        public string ImageList {
            get {
                return this._ImageList;
            }
            set {
                if ((this._ImageList != value)) {
                    this._ImageList = value;
                }
            }
        }
    }
}
