#pragma warning disable 1591

namespace _BelvirioData
{
	using System;

	public class belvirio_StockSize_ByBarcodeResult
	{
		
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
		
		private string _StockNo;
		
		private System.Nullable<bool> _AllowedToPurchase;
		
		private bool _IsActive;
		
		private System.DateTime _AvailableDate;
		
		private bool _ShowOnGoogle;
		
		private long _StockTreeId;
		
		private System.Nullable<int> _EbayQty;
		
		private System.Nullable<double> _EbayCost;
		
		private System.Nullable<int> _EbayAutoRepostQty;
		
		private System.Nullable<int> _AmazonQty;
		
		private System.Nullable<double> _AmazonCost;
		
		private System.Nullable<int> _AmazonAutoRepostQty;
		
		private string _ImageList;
		
		public belvirio_StockSize_ByBarcodeResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreTaxTotal", DbType="Float NOT NULL")]
		public double PreTaxTotal
		{
			get
			{
				return this._PreTaxTotal;
			}
			set
			{
				if ((this._PreTaxTotal != value))
				{
					this._PreTaxTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreTaxOfferTotal", DbType="Float NOT NULL")]
		public double PreTaxOfferTotal
		{
			get
			{
				return this._PreTaxOfferTotal;
			}
			set
			{
				if ((this._PreTaxOfferTotal != value))
				{
					this._PreTaxOfferTotal = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RrpTotal", DbType="Float NOT NULL")]
		public double RrpTotal
		{
			get
			{
				return this._RrpTotal;
			}
			set
			{
				if ((this._RrpTotal != value))
				{
					this._RrpTotal = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevelAction", DbType="VarChar(100)")]
		public string StockLevelAction
		{
			get
			{
				return this._StockLevelAction;
			}
			set
			{
				if ((this._StockLevelAction != value))
				{
					this._StockLevelAction = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowedToPurchase", DbType="Bit")]
		public System.Nullable<bool> AllowedToPurchase
		{
			get
			{
				return this._AllowedToPurchase;
			}
			set
			{
				if ((this._AllowedToPurchase != value))
				{
					this._AllowedToPurchase = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailableDate", DbType="DateTime NOT NULL")]
		public System.DateTime AvailableDate
		{
			get
			{
				return this._AvailableDate;
			}
			set
			{
				if ((this._AvailableDate != value))
				{
					this._AvailableDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowOnGoogle", DbType="Bit NOT NULL")]
		public bool ShowOnGoogle
		{
			get
			{
				return this._ShowOnGoogle;
			}
			set
			{
				if ((this._ShowOnGoogle != value))
				{
					this._ShowOnGoogle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockTreeId", DbType="BigInt NOT NULL")]
		public long StockTreeId
		{
			get
			{
				return this._StockTreeId;
			}
			set
			{
				if ((this._StockTreeId != value))
				{
					this._StockTreeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayQty", DbType="Int")]
		public System.Nullable<int> EbayQty
		{
			get
			{
				return this._EbayQty;
			}
			set
			{
				if ((this._EbayQty != value))
				{
					this._EbayQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayCost", DbType="Float")]
		public System.Nullable<double> EbayCost
		{
			get
			{
				return this._EbayCost;
			}
			set
			{
				if ((this._EbayCost != value))
				{
					this._EbayCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayAutoRepostQty", DbType="Int")]
		public System.Nullable<int> EbayAutoRepostQty
		{
			get
			{
				return this._EbayAutoRepostQty;
			}
			set
			{
				if ((this._EbayAutoRepostQty != value))
				{
					this._EbayAutoRepostQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonQty", DbType="Int")]
		public System.Nullable<int> AmazonQty
		{
			get
			{
				return this._AmazonQty;
			}
			set
			{
				if ((this._AmazonQty != value))
				{
					this._AmazonQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonCost", DbType="Float")]
		public System.Nullable<double> AmazonCost
		{
			get
			{
				return this._AmazonCost;
			}
			set
			{
				if ((this._AmazonCost != value))
				{
					this._AmazonCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonAutoRepostQty", DbType="Int")]
		public System.Nullable<int> AmazonAutoRepostQty
		{
			get
			{
				return this._AmazonAutoRepostQty;
			}
			set
			{
				if ((this._AmazonAutoRepostQty != value))
				{
					this._AmazonAutoRepostQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageList", DbType="NVarChar(MAX)")]
		public string ImageList
		{
			get
			{
				return this._ImageList;
			}
			set
			{
				if ((this._ImageList != value))
				{
					this._ImageList = value;
				}
			}
		}
	}
	
	public class Stock_ByStockNoResult
	{
		
		private long _Id;
		
		private string _StockNo;
		
		private string _Title;
		
		private string _ShortDescription;
		
		private string _Description;
		
		private double _PreTaxCost;
		
		private double _OfferCost;
		
		private bool _IsActive;
		
		private bool _DisplayImageGallery;
		
		private System.Nullable<int> _StockLevel;
		
		private System.Nullable<int> _StockAllocated;
		
		private bool _IsDonation;
		
		private string _AliasUrl;
		
		private System.Nullable<long> _AssetTreeId;
		
		private System.Nullable<long> _MinWeight;
		
		private string _ExtraInfo;
		
		private System.DateTime _DateCreated;
		
		private long _TreeId;
		
		private long _ParentTreeId;
		
		private string _ColourLabel;
		
		private string _SizeLabel;
		
		private string _MetaTitle;
		
		private string _MetaDescription;
		
		private System.Nullable<long> _ManufacturerId;
		
		private string _BusinessName;
		
		private System.DateTime _AvailableDate;
		
		private bool _TaxExclusive;
		
		private System.Nullable<System.DateTime> _DateModified;
		
		private string _GalleryImages;
		
		private long _StockTreeId;
		
		private string _ChildTreeIds;
		
		private int _EbayQty;
		
		private double _EbayCost;
		
		private System.Nullable<int> _EbayAutoRepostQty;
		
		private int _AmazonQty;
		
		private double _AmazonCost;
		
		private System.Nullable<int> _AmazonAutoRepostQty;
		
		private string _ImageList;

		public Stock_ByStockNoResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreTaxCost", DbType="Float NOT NULL")]
		public double PreTaxCost
		{
			get
			{
				return this._PreTaxCost;
			}
			set
			{
				if ((this._PreTaxCost != value))
				{
					this._PreTaxCost = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayImageGallery", DbType="Bit NOT NULL")]
		public bool DisplayImageGallery
		{
			get
			{
				return this._DisplayImageGallery;
			}
			set
			{
				if ((this._DisplayImageGallery != value))
				{
					this._DisplayImageGallery = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevel", DbType="Int")]
		public System.Nullable<int> StockLevel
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockAllocated", DbType="Int")]
		public System.Nullable<int> StockAllocated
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetTreeId", DbType="BigInt")]
		public System.Nullable<long> AssetTreeId
		{
			get
			{
				return this._AssetTreeId;
			}
			set
			{
				if ((this._AssetTreeId != value))
				{
					this._AssetTreeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinWeight", DbType="BigInt")]
		public System.Nullable<long> MinWeight
		{
			get
			{
				return this._MinWeight;
			}
			set
			{
				if ((this._MinWeight != value))
				{
					this._MinWeight = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreated", DbType="DateTime NOT NULL")]
		public System.DateTime DateCreated
		{
			get
			{
				return this._DateCreated;
			}
			set
			{
				if ((this._DateCreated != value))
				{
					this._DateCreated = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentTreeId", DbType="BigInt NOT NULL")]
		public long ParentTreeId
		{
			get
			{
				return this._ParentTreeId;
			}
			set
			{
				if ((this._ParentTreeId != value))
				{
					this._ParentTreeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourLabel", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ColourLabel
		{
			get
			{
				return this._ColourLabel;
			}
			set
			{
				if ((this._ColourLabel != value))
				{
					this._ColourLabel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeLabel", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SizeLabel
		{
			get
			{
				return this._SizeLabel;
			}
			set
			{
				if ((this._SizeLabel != value))
				{
					this._SizeLabel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetaTitle", DbType="VarChar(150)")]
		public string MetaTitle
		{
			get
			{
				return this._MetaTitle;
			}
			set
			{
				if ((this._MetaTitle != value))
				{
					this._MetaTitle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetaDescription", DbType="VarChar(300)")]
		public string MetaDescription
		{
			get
			{
				return this._MetaDescription;
			}
			set
			{
				if ((this._MetaDescription != value))
				{
					this._MetaDescription = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessName", DbType="VarChar(50)")]
		public string BusinessName
		{
			get
			{
				return this._BusinessName;
			}
			set
			{
				if ((this._BusinessName != value))
				{
					this._BusinessName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailableDate", DbType="DateTime NOT NULL")]
		public System.DateTime AvailableDate
		{
			get
			{
				return this._AvailableDate;
			}
			set
			{
				if ((this._AvailableDate != value))
				{
					this._AvailableDate = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GalleryImages", DbType="NVarChar(2048)")]
		public string GalleryImages
		{
			get
			{
				return this._GalleryImages;
			}
			set
			{
				if ((this._GalleryImages != value))
				{
					this._GalleryImages = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockTreeId", DbType="BigInt NOT NULL")]
		public long StockTreeId
		{
			get
			{
				return this._StockTreeId;
			}
			set
			{
				if ((this._StockTreeId != value))
				{
					this._StockTreeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildTreeIds", DbType="NVarChar(4000)")]
		public string ChildTreeIds
		{
			get
			{
				return this._ChildTreeIds;
			}
			set
			{
				if ((this._ChildTreeIds != value))
				{
					this._ChildTreeIds = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayQty", DbType="Int NOT NULL")]
		public int EbayQty
		{
			get
			{
				return this._EbayQty;
			}
			set
			{
				if ((this._EbayQty != value))
				{
					this._EbayQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayCost", DbType="Float NOT NULL")]
		public double EbayCost
		{
			get
			{
				return this._EbayCost;
			}
			set
			{
				if ((this._EbayCost != value))
				{
					this._EbayCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayAutoRepostQty", DbType="Int")]
		public System.Nullable<int> EbayAutoRepostQty
		{
			get
			{
				return this._EbayAutoRepostQty;
			}
			set
			{
				if ((this._EbayAutoRepostQty != value))
				{
					this._EbayAutoRepostQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonQty", DbType="Int NOT NULL")]
		public int AmazonQty
		{
			get
			{
				return this._AmazonQty;
			}
			set
			{
				if ((this._AmazonQty != value))
				{
					this._AmazonQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonCost", DbType="Float NOT NULL")]
		public double AmazonCost
		{
			get
			{
				return this._AmazonCost;
			}
			set
			{
				if ((this._AmazonCost != value))
				{
					this._AmazonCost = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonAutoRepostQty", DbType="Int")]
		public System.Nullable<int> AmazonAutoRepostQty
		{
			get
			{
				return this._AmazonAutoRepostQty;
			}
			set
			{
				if ((this._AmazonAutoRepostQty != value))
				{
					this._AmazonAutoRepostQty = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageList", DbType="NVarChar(MAX)")]
		public string ImageList
		{
			get
			{
				return this._ImageList;
			}
			set
			{
				if ((this._ImageList != value))
				{
					this._ImageList = value;
				}
			}
		}
	}
	
	public class AssetsToStock_LinkResult
	{
		
		private System.Nullable<long> _AssetToStockId;
		
		public AssetsToStock_LinkResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetToStockId", DbType="BigInt")]
		public System.Nullable<long> AssetToStockId
		{
			get
			{
				return this._AssetToStockId;
			}
			set
			{
				if ((this._AssetToStockId != value))
				{
					this._AssetToStockId = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
