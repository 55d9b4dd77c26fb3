namespace _BelvirioData
{
    public class Pages_SelectCheckedOutResult
    {
        private long _TreeId;

        private long _PageId;

        private string _Title;

        private string _AliasUrl;

        private System.Nullable<System.DateTime> _LastEditedDate;

        private string _LastEditBy;

        private System.Nullable<long> _RevisionId;

        private System.Nullable<int> _LanguageId;

        public Pages_SelectCheckedOutResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreeId", DbType="BigInt NOT NULL")]
        public long TreeId
        {
            get
            {
                return this._TreeId;
            }
            set
            {
                if ((this._TreeId != value))
                {
                    this._TreeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageId", DbType="BigInt NOT NULL")]
        public long PageId
        {
            get
            {
                return this._PageId;
            }
            set
            {
                if ((this._PageId != value))
                {
                    this._PageId = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AliasUrl", DbType="VarChar(1024)")]
        public string AliasUrl
        {
            get
            {
                return this._AliasUrl;
            }
            set
            {
                if ((this._AliasUrl != value))
                {
                    this._AliasUrl = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastEditedDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> LastEditedDate
        {
            get
            {
                return this._LastEditedDate;
            }
            set
            {
                if ((this._LastEditedDate != value))
                {
                    this._LastEditedDate = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastEditBy", DbType="VarChar(50)")]
        public string LastEditBy
        {
            get
            {
                return this._LastEditBy;
            }
            set
            {
                if ((this._LastEditBy != value))
                {
                    this._LastEditBy = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevisionId", DbType="BigInt")]
        public System.Nullable<long> RevisionId
        {
            get
            {
                return this._RevisionId;
            }
            set
            {
                if ((this._RevisionId != value))
                {
                    this._RevisionId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageId", DbType="Int")]
        public System.Nullable<int> LanguageId
        {
            get
            {
                return this._LanguageId;
            }
            set
            {
                if ((this._LanguageId != value))
                {
                    this._LanguageId = value;
                }
            }
        }
    }

    public class WindowsService_SelectAllResult
    {
        private long _Id;

        private string _Name;

        private long _TypeId;

        private System.Nullable<System.DateTime> _LastRun;

        private System.Nullable<System.DateTime> _NextRun;

        private string _Errors;

        private bool _IsActive;

        private System.Nullable<System.DateTime> _DateModified;

        private string _ServiceType;

        private string _ConnectionString;

        public WindowsService_SelectAllResult()
        {
        }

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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeId", DbType="BigInt NOT NULL")]
        public long TypeId
        {
            get
            {
                return this._TypeId;
            }
            set
            {
                if ((this._TypeId != value))
                {
                    this._TypeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastRun", DbType="DateTime")]
        public System.Nullable<System.DateTime> LastRun
        {
            get
            {
                return this._LastRun;
            }
            set
            {
                if ((this._LastRun != value))
                {
                    this._LastRun = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextRun", DbType="DateTime")]
        public System.Nullable<System.DateTime> NextRun
        {
            get
            {
                return this._NextRun;
            }
            set
            {
                if ((this._NextRun != value))
                {
                    this._NextRun = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Errors", DbType="NVarChar(MAX)")]
        public string Errors
        {
            get
            {
                return this._Errors;
            }
            set
            {
                if ((this._Errors != value))
                {
                    this._Errors = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this._IsActive = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModified", DbType="DateTime")]
        public System.Nullable<System.DateTime> DateModified
        {
            get
            {
                return this._DateModified;
            }
            set
            {
                if ((this._DateModified != value))
                {
                    this._DateModified = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceType", DbType="NVarChar(50)")]
        public string ServiceType
        {
            get
            {
                return this._ServiceType;
            }
            set
            {
                if ((this._ServiceType != value))
                {
                    this._ServiceType = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionString", DbType="VarChar(1) NOT NULL", CanBeNull=false)]
        public string ConnectionString
        {
            get
            {
                return this._ConnectionString;
            }
            set
            {
                if ((this._ConnectionString != value))
                {
                    this._ConnectionString = value;
                }
            }
        }
    }

    public class StockColoursSizes_SelectByTreeIdResult
    {
        private long _SizeId;

        private string _ColourSize;

        private double _GrossCost;
        
        private double _GrossOfferCost;
        
        private double _GrossRrpCost;
        
        private string _Title;
        
        private string _Description;

        private string _StockNo;

        private int _StockLevel;

        private int _StockAllocated;

        private string _ColourValue;

        private long _ColourId;

        private string _Barcode;

        private double _GrossBuyingCost;

        private bool _VatExclusive;

        public StockColoursSizes_SelectByTreeIdResult()
        {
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourSize", DbType="NVarChar(153)")]
        public string ColourSize
        {
            get
            {
                return this._ColourSize;
            }
            set
            {
                if ((this._ColourSize != value))
                {
                    this._ColourSize = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossCost", DbType="Float NOT NULL")]
        public double GrossCost
        {
            get
            {
                return this._GrossCost;
            }
            set
            {
                if ((this._GrossCost != value))
                {
                    this._GrossCost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossOfferCost", DbType="Float NOT NULL")]
        public double GrossOfferCost
        {
            get
            {
                return this._GrossOfferCost;
            }
            set
            {
                if ((this._GrossOfferCost != value))
                {
                    this._GrossOfferCost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossRrpCost", DbType="Float NOT NULL")]
        public double GrossRrpCost
        {
            get
            {
                return this._GrossRrpCost;
            }
            set
            {
                if ((this._GrossRrpCost != value))
                {
                    this._GrossRrpCost = value;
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevel", DbType="Int NOT NULL")]
        public int StockLevel
        {
            get
            {
                return this._StockLevel;
            }
            set
            {
                if ((this._StockLevel != value))
                {
                    this._StockLevel = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockAllocated", DbType="Int NOT NULL")]
        public int StockAllocated
        {
            get
            {
                return this._StockAllocated;
            }
            set
            {
                if ((this._StockAllocated != value))
                {
                    this._StockAllocated = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourValue", DbType="VarChar(20)")]
        public string ColourValue
        {
            get
            {
                return this._ColourValue;
            }
            set
            {
                if ((this._ColourValue != value))
                {
                    this._ColourValue = value;
                }
            }
        }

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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barcode", DbType="VarChar(1024)")]
        public string Barcode
        {
            get
            {
                return this._Barcode;
            }
            set
            {
                if ((this._Barcode != value))
                {
                    this._Barcode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossBuyingCost", DbType="Float NOT NULL")]
        public double GrossBuyingCost
        {
            get
            {
                return this._GrossBuyingCost;
            }
            set
            {
                if ((this._GrossBuyingCost != value))
                {
                    this._GrossBuyingCost = value;
                }
            }
        }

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
    }

    public class StockPortalItems_SelectByStatusResult
    {
        private long _SizeId;

        private string _ColourSize;

        private double _GrossCost;

        private long _StockId;

        private string _Title;

        private string _Description;

        private string _StockNo;

        private int _StockLevel;

        private int _StockAllocated;

        private string _ColourValue;

        private string _ColourName;

        private string _SizeName;

        private string _BarCode;

        private double _DimensionsWidth;

        private double _DimensionsHeight;

        private double _DimensionsDepth;

        private long _Weight;

        private long _ColourId;

        private int _PortalQty;

        private double _PortalCost;

        private double _PortalShippingCost;

        private string _PortalItemInfo;

        private string _PortalExtraInfo;

        private System.Nullable<double> _PortalLowestCost;

        private System.Nullable<double> _PortalLowestShippingCost;

        private string _PortalStatus;

        private string _Type;

        private long _TreeId;

        private long _SiteId;

        private string _ManufacturerName;

        private string _ForeignId;

        private string _ImageUrls;

        private string _ShippingOption;

        private string _Duration;

        private string _Categories;

        public StockPortalItems_SelectByStatusResult()
        {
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourSize", DbType="NVarChar(153)")]
        public string ColourSize
        {
            get
            {
                return this._ColourSize;
            }
            set
            {
                if ((this._ColourSize != value))
                {
                    this._ColourSize = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossCost", DbType="Float NOT NULL")]
        public double GrossCost
        {
            get
            {
                return this._GrossCost;
            }
            set
            {
                if ((this._GrossCost != value))
                {
                    this._GrossCost = value;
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(150)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevel", DbType="Int NOT NULL")]
        public int StockLevel
        {
            get
            {
                return this._StockLevel;
            }
            set
            {
                if ((this._StockLevel != value))
                {
                    this._StockLevel = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockAllocated", DbType="Int NOT NULL")]
        public int StockAllocated
        {
            get
            {
                return this._StockAllocated;
            }
            set
            {
                if ((this._StockAllocated != value))
                {
                    this._StockAllocated = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourValue", DbType="VarChar(20)")]
        public string ColourValue
        {
            get
            {
                return this._ColourValue;
            }
            set
            {
                if ((this._ColourValue != value))
                {
                    this._ColourValue = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeName", DbType="NVarChar(100)")]
        public string SizeName
        {
            get
            {
                return this._SizeName;
            }
            set
            {
                if ((this._SizeName != value))
                {
                    this._SizeName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarCode", DbType="VarChar(1024)")]
        public string BarCode
        {
            get
            {
                return this._BarCode;
            }
            set
            {
                if ((this._BarCode != value))
                {
                    this._BarCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionsWidth", DbType="Float NOT NULL")]
        public double DimensionsWidth
        {
            get
            {
                return this._DimensionsWidth;
            }
            set
            {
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalQty", DbType="Int NOT NULL")]
        public int PortalQty
        {
            get
            {
                return this._PortalQty;
            }
            set
            {
                if ((this._PortalQty != value))
                {
                    this._PortalQty = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalCost", DbType="Float NOT NULL")]
        public double PortalCost
        {
            get
            {
                return this._PortalCost;
            }
            set
            {
                if ((this._PortalCost != value))
                {
                    this._PortalCost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalShippingCost", DbType="Float NOT NULL")]
        public double PortalShippingCost
        {
            get
            {
                return this._PortalShippingCost;
            }
            set
            {
                if ((this._PortalShippingCost != value))
                {
                    this._PortalShippingCost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalItemInfo", DbType="VarChar(MAX)")]
        public string PortalItemInfo
        {
            get
            {
                return this._PortalItemInfo;
            }
            set
            {
                if ((this._PortalItemInfo != value))
                {
                    this._PortalItemInfo = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalExtraInfo", DbType="VarChar(MAX)")]
        public string PortalExtraInfo
        {
            get
            {
                return this._PortalExtraInfo;
            }
            set
            {
                if ((this._PortalExtraInfo != value))
                {
                    this._PortalExtraInfo = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalLowestCost", DbType="Float")]
        public System.Nullable<double> PortalLowestCost
        {
            get
            {
                return this._PortalLowestCost;
            }
            set
            {
                if ((this._PortalLowestCost != value))
                {
                    this._PortalLowestCost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalLowestShippingCost", DbType="Float")]
        public System.Nullable<double> PortalLowestShippingCost
        {
            get
            {
                return this._PortalLowestShippingCost;
            }
            set
            {
                if ((this._PortalLowestShippingCost != value))
                {
                    this._PortalLowestShippingCost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalStatus", DbType="VarChar(MAX)")]
        public string PortalStatus
        {
            get
            {
                return this._PortalStatus;
            }
            set
            {
                if ((this._PortalStatus != value))
                {
                    this._PortalStatus = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="VarChar(50)")]
        public string Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                if ((this._Type != value))
                {
                    this._Type = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreeId", DbType="BigInt NOT NULL")]
        public long TreeId
        {
            get
            {
                return this._TreeId;
            }
            set
            {
                if ((this._TreeId != value))
                {
                    this._TreeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteId", DbType="BigInt NOT NULL")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManufacturerName", DbType="VarChar(50)")]
        public string ManufacturerName
        {
            get
            {
                return this._ManufacturerName;
            }
            set
            {
                if ((this._ManufacturerName != value))
                {
                    this._ManufacturerName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignId", DbType="VarChar(2048)")]
        public string ForeignId
        {
            get
            {
                return this._ForeignId;
            }
            set
            {
                if ((this._ForeignId != value))
                {
                    this._ForeignId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageUrls", DbType="NVarChar(2048)")]
        public string ImageUrls
        {
            get
            {
                return this._ImageUrls;
            }
            set
            {
                if ((this._ImageUrls != value))
                {
                    this._ImageUrls = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingOption", DbType="NVarChar(150)")]
        public string ShippingOption
        {
            get
            {
                return this._ShippingOption;
            }
            set
            {
                if ((this._ShippingOption != value))
                {
                    this._ShippingOption = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duration", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string Duration
        {
            get
            {
                return this._Duration;
            }
            set
            {
                if ((this._Duration != value))
                {
                    this._Duration = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Categories", DbType="NVarChar(200)")]
        public string Categories
        {
            get
            {
                return this._Categories;
            }
            set
            {
                if ((this._Categories != value))
                {
                    this._Categories = value;
                }
            }
        }
    }

    public class Emailing_InsertResult
    {
        private System.Nullable<decimal> _NewEmailId;

        public Emailing_InsertResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewEmailId", DbType="Decimal(38,0)")]
        public System.Nullable<decimal> NewEmailId
        {
            get
            {
                return this._NewEmailId;
            }
            set
            {
                if ((this._NewEmailId != value))
                {
                    this._NewEmailId = value;
                }
            }
        }
    }

    public class PromoCodes_InsertUpdateResult
    {
        private System.Guid _EmailGuid;

        public PromoCodes_InsertUpdateResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailGuid", DbType="UniqueIdentifier NOT NULL")]
        public System.Guid EmailGuid
        {
            get
            {
                return this._EmailGuid;
            }
            set
            {
                if ((this._EmailGuid != value))
                {
                    this._EmailGuid = value;
                }
            }
        }
    }
}
