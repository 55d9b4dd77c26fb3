#pragma warning disable 1591

namespace _BelvirioData
{
	
	/// <summary>
	/// Flattens stock, colour, size, manufacturer, tree and site columns into one row. NOT NULL
	/// columns map to value types such as long, int, double and bool, and nullable ones map to
	/// System.Nullable or string, so a null in a NOT NULL column cannot be held in this shape.
	/// </summary>
	public class belvirio_Stock_SelectAllResult
	{
		
		/// <summary>
		/// LINQ to SQL fills this field directly through the Storage string on StockId. Renaming
		/// the field without changing that string breaks the mapping, and the same holds for every
		/// field in this document.
		/// </summary>
		private long _StockId;
		
		private string _StockNo;
		
		private string _Title;
		
		private string _ShortDescription;
		
		private string _Description;
		
		/// <summary>
		/// The cost fields are double, mapped from SQL Float, so they hold binary approximations:
		/// 0.1 plus 0.2 gives 0.30000000000000004, not 0.3.
		/// </summary>
		private double _Cost;
		
		private double _BuyingCost;
		
		private double _RRPCost;
		
		/// <summary>
		/// Held as an int, not a bool, to match its DbType Int NOT NULL. No code here limits which
		/// int values it carries.
		/// </summary>
		private int _VatExclusive;
		
		private double _OfferCost;
		
		private bool _DisplayImageGallery;
		
		private bool _IsDonation;
		
		/// <summary>
		/// This is nullable because the column is BigInt without NOT NULL. ManufacturerName further
		/// down is a string that can be null on its own, independent of this id.
		/// </summary>
		private System.Nullable<long> _ManufacturerId;
		
		private long _ColourId;
		
		private string _ColourName;
		
		private string _ColourValue;
		
		private long _SizeId;
		
		private string _Size;
		
		private int _StockLevel;
		
		private int _StockAllocated;
		
		private string _ManufacturerCode;
		
		/// <summary>
		/// Weight is a whole number (BigInt), while the three dimension fields are double. Mixing
		/// them in arithmetic promotes the long to double.
		/// </summary>
		private long _Weight;
		
		private double _CostAddition;
		
		private string _BarCode;
		
		private double _DimensionsWidth;
		
		private double _DimensionsHeight;
		
		private double _DimensionsDepth;
		
		/// <summary>
		/// Has three states. A null compares false against both true and false, so
		/// (ZeroLevelAllowedToBuy == true) and (ZeroLevelAllowedToBuy != false) disagree when the
		/// column is null.
		/// </summary>
		private System.Nullable<bool> _ZeroLevelAllowedToBuy;
		
		private System.Nullable<long> _StockAssetTreeId;
		
		private string _AliasUrl;
		
		private string _ManufacturerName;
		
		private string _VariationOneLabel;
		
		private string _VariationTwoLabel;
		
		private long _TreeId;
		
		private long _ParentTreeId;
		
		private long _SiteId;
		
		/// <summary>
		/// Nullable Int. Nothing in this class computes or checks it; it only carries what the
		/// query returns.
		/// </summary>
		private System.Nullable<int> _Checksum;
		
		/// <summary>
		/// LINQ to SQL needs this empty public constructor to create a row before it fills the
		/// fields. Built by hand, every field starts at its default: 0, false or null.
		/// </summary>
		public belvirio_Stock_SelectAllResult()
		{
		}
		
		/// <summary>
		/// Storage names the private field that LINQ to SQL writes, so loading rows skips the
		/// setter. DbType BigInt NOT NULL matches the non-nullable long.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockId", DbType="BigInt NOT NULL")]
		public long StockId
		{
			get
			{
				return this._StockId;
			}
			// The setter assigns only when the new value differs. Nothing else runs on assignment,
			// so setting an equal value leaves the object exactly as it was, and no change notice
			// is raised either way.
			set
			{
				if ((this._StockId != value))
				{
					this._StockId = value;
				}
			}
		}
		
		/// <summary>
		/// The length in VarChar(50) is only metadata here. The setter accepts a string of any
		/// length, or null.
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
				// For strings, != compares contents, not references, so assigning an equal string
				// held in another instance does not replace the field.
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
		
		/// <summary>
		/// VarChar(MAX) places no length bound on the mapped string, unlike the 100 and 200 limits
		/// on Title and ShortDescription.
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
		
		/// <summary>
		/// Cost, BuyingCost, RRPCost, OfferCost and CostAddition are all Float NOT NULL, so a
		/// missing value can never show up as null. It can only be a number, with a default of 0.0
		/// when a row is built by hand.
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
				// For doubles, NaN != NaN is true, so assigning NaN reassigns the field every
				// time. With every other value, equal numbers skip the assignment.
				if ((this._Cost != value))
				{
					this._Cost = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RRPCost", DbType="Float NOT NULL")]
		public double RRPCost
		{
			get
			{
				return this._RRPCost;
			}
			set
			{
				if ((this._RRPCost != value))
				{
					this._RRPCost = value;
				}
			}
		}
		
		/// <summary>
		/// The mapping requires a non-null Int, and a row built by hand starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatExclusive", DbType="Int NOT NULL")]
		public int VatExclusive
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
		/// BigInt with no NOT NULL, so the property is long?. A row without a manufacturer arrives
		/// as null, not as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManufacturerId", DbType="BigInt")]
		public System.Nullable<long> ManufacturerId
		{
			get
			{
				return this._ManufacturerId;
			}
			set
			{
				// On long? this is a lifted comparison: null != null is false, so nothing is
				// assigned, while null != 5 is true and 5 replaces null.
				if ((this._ManufacturerId != value))
				{
					this._ManufacturerId = value;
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
		/// Size is NVarChar while ColourName is VarChar. Both map to .NET string, so the difference
		/// shows only in what the database column can store.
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
		/// StockLevel and StockAllocated are plain ints, so StockLevel - StockAllocated is always
		/// an int here. For example, 3 - 5 gives -2, and nothing in this class keeps the result at
		/// zero or above.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManufacturerCode", DbType="NVarChar(150)")]
		public string ManufacturerCode
		{
			get
			{
				return this._ManufacturerCode;
			}
			set
			{
				if ((this._ManufacturerCode != value))
				{
					this._ManufacturerCode = value;
				}
			}
		}
		
		/// <summary>
		/// Weight maps to long from BigInt NOT NULL, so fractional weights cannot be carried in
		/// this shape.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostAddition", DbType="Float NOT NULL")]
		public double CostAddition
		{
			get
			{
				return this._CostAddition;
			}
			set
			{
				if ((this._CostAddition != value))
				{
					this._CostAddition = value;
				}
			}
		}
		
		/// <summary>
		/// BarCode and AliasUrl share the VarChar(1024) type. The setters enforce neither limit.
		/// </summary>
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
		
		/// <summary>
		/// Bit without NOT NULL maps to bool? rather than bool, giving the three-state behaviour
		/// described on the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZeroLevelAllowedToBuy", DbType="Bit")]
		public System.Nullable<bool> ZeroLevelAllowedToBuy
		{
			get
			{
				return this._ZeroLevelAllowedToBuy;
			}
			set
			{
				if ((this._ZeroLevelAllowedToBuy != value))
				{
					this._ZeroLevelAllowedToBuy = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable BigInt, so a stock row with no linked asset tree node carries null here rather
		/// than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockAssetTreeId", DbType="BigInt")]
		public System.Nullable<long> StockAssetTreeId
		{
			get
			{
				return this._StockAssetTreeId;
			}
			set
			{
				if ((this._StockAssetTreeId != value))
				{
					this._StockAssetTreeId = value;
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
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL that the column is never null. The string property can
		/// still be set to null by hand, because the setter does no check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VariationOneLabel", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string VariationOneLabel
		{
			get
			{
				return this._VariationOneLabel;
			}
			set
			{
				if ((this._VariationOneLabel != value))
				{
					this._VariationOneLabel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VariationTwoLabel", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string VariationTwoLabel
		{
			get
			{
				return this._VariationTwoLabel;
			}
			set
			{
				if ((this._VariationTwoLabel != value))
				{
					this._VariationTwoLabel = value;
				}
			}
		}
		
		/// <summary>
		/// TreeId and ParentTreeId are both non-nullable longs, so every row carries a number for
		/// each. This class gives no value special meaning.
		/// </summary>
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
		
		/// <summary>
		/// SiteId is BigInt NOT NULL, so every row carries a site number.
		/// </summary>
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
		
		/// <summary>
		/// Int without NOT NULL maps to int?. The lifted != in the setter treats two nulls as
		/// equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checksum", DbType="Int")]
		public System.Nullable<int> Checksum
		{
			get
			{
				return this._Checksum;
			}
			set
			{
				if ((this._Checksum != value))
				{
					this._Checksum = value;
				}
			}
		}
	}
	
	/// <summary>
	/// A one-column result shape. LINQ to SQL fills NewSiteId from the single result column.
	/// </summary>
	public class Site_InsertResult
	{
		
		/// <summary>
		/// Defaults to 0 until LINQ to SQL fills it from the result.
		/// </summary>
		private long _NewSiteId;
		
		public Site_InsertResult()
		{
		}
		
		/// <summary>
		/// BigInt NOT NULL maps to a plain long, so this result always carries a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewSiteId", DbType="BigInt NOT NULL")]
		public long NewSiteId
		{
			get
			{
				return this._NewSiteId;
			}
			set
			{
				if ((this._NewSiteId != value))
				{
					this._NewSiteId = value;
				}
			}
		}
	}
	
	/// <summary>
	/// This holds one stock row selected by catalogue tree node. Its key column is Id, not StockId
	/// as in belvirio_Stock_SelectAllResult. StockLevel and StockAllocated are nullable here but not
	/// there. Moving values between the two classes therefore needs explicit null handling.
	/// </summary>
	public class Stock_SelectByTreeIdResult
	{
		
		/// <summary>
		/// Same BigInt NOT NULL type as StockId in belvirio_Stock_SelectAllResult, so values copy
		/// across without conversion.
		/// </summary>
		private long _Id;
		
		private string _StockNo;
		
		private string _Title;
		
		private string _ShortDescription;
		
		private string _Description;
		
		private double _Cost;
		
		private double _OfferCost;
		
		/// <summary>
		/// IsActive exists in this shape but not in belvirio_Stock_SelectAllResult. Copying rows
		/// that way drops it.
		/// </summary>
		private bool _IsActive;
		
		private bool _DisplayImageGallery;
		
		/// <summary>
		/// NVarChar(MAX) allows Unicode text of any length, unlike the VarChar(MAX) Description.
		/// </summary>
		private string _Specs;
		
		private string _PriceOverrideLabel;
		
		private System.Nullable<int> _StockLevel;
		
		private System.Nullable<int> _StockAllocated;
		
		/// <summary>
		/// These two item fields are strings mapped from VarChar(1024), separate from the numeric
		/// StockLevel and StockAllocated. The class does not tie their contents together.
		/// </summary>
		private string _StockLevelItems;
		
		private string _StockAllocatedItems;
		
		/// <summary>
		/// Nullable Int, so a row can report no count at all, which is distinct from a count of 0.
		/// </summary>
		private System.Nullable<int> _StockVariationCount;
		
		private string _MetaTitle;
		
		private string _MetaDescription;
		
		private System.Nullable<long> _ManufacturerId;
		
		private string _Manufacturer;
		
		private double _BuyingCost;
		
		private double _RRPCost;
		
		private string _ExtraInfo;
		
		private System.Nullable<long> _ThumbnailAssetId;
		
		private string _ColourLabel;
		
		private string _SizeLabel;
		
		/// <summary>
		/// Non-nullable DateTime. A row built by hand starts at DateTime.MinValue, not at null.
		/// </summary>
		private System.DateTime _AvailableDate;
		
		private long _TreeId;
		
		private bool _ShowOnGoogle;
		
		private System.DateTime _PublishStartDate;
		
		/// <summary>
		/// Only the end date is nullable. PublishStartDate and AvailableDate are always set.
		/// </summary>
		private System.Nullable<System.DateTime> _PublishEndDate;
		
		/// <summary>
		/// ParentIds is held as a single string, not parsed into numbers by this class.
		/// </summary>
		private string _ParentIds;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create a row before it fills the
		/// fields by Storage name.
		/// </summary>
		public Stock_SelectByTreeIdResult()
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
		/// Bit NOT NULL maps to a plain bool, so a missing value cannot be told apart from false.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Specs", DbType="NVarChar(MAX)")]
		public string Specs
		{
			get
			{
				return this._Specs;
			}
			set
			{
				if ((this._Specs != value))
				{
					this._Specs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceOverrideLabel", DbType="NVarChar(50)")]
		public string PriceOverrideLabel
		{
			get
			{
				return this._PriceOverrideLabel;
			}
			set
			{
				if ((this._PriceOverrideLabel != value))
				{
					this._PriceOverrideLabel = value;
				}
			}
		}
		
		/// <summary>
		/// This column is nullable here, while StockLevel in belvirio_Stock_SelectAllResult is int
		/// NOT NULL. Callers must handle null apart from zero before doing arithmetic. For example,
		/// with int? operands, 5 - null gives null, not 5, so StockLevel - StockAllocated is null
		/// if either side is null.
		/// </summary>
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
		
		/// <summary>
		/// Nullable like StockLevel. StockAllocated.GetValueOrDefault() turns null into 0, while
		/// StockAllocated.HasValue tells the two apart.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevelItems", DbType="VarChar(1024)")]
		public string StockLevelItems
		{
			get
			{
				return this._StockLevelItems;
			}
			set
			{
				if ((this._StockLevelItems != value))
				{
					this._StockLevelItems = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockAllocatedItems", DbType="VarChar(1024)")]
		public string StockAllocatedItems
		{
			get
			{
				return this._StockAllocatedItems;
			}
			set
			{
				if ((this._StockAllocatedItems != value))
				{
					this._StockAllocatedItems = value;
				}
			}
		}
		
		/// <summary>
		/// Int without NOT NULL gives int?. A comparison such as StockVariationCount &gt; 0 is
		/// false when the value is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockVariationCount", DbType="Int")]
		public System.Nullable<int> StockVariationCount
		{
			get
			{
				return this._StockVariationCount;
			}
			set
			{
				if ((this._StockVariationCount != value))
				{
					this._StockVariationCount = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Manufacturer", DbType="VarChar(50)")]
		public string Manufacturer
		{
			get
			{
				return this._Manufacturer;
			}
			set
			{
				if ((this._Manufacturer != value))
				{
					this._Manufacturer = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RRPCost", DbType="Float NOT NULL")]
		public double RRPCost
		{
			get
			{
				return this._RRPCost;
			}
			set
			{
				if ((this._RRPCost != value))
				{
					this._RRPCost = value;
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
		
		/// <summary>
		/// BigInt without NOT NULL, so a row with no thumbnail carries null rather than an id of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThumbnailAssetId", DbType="BigInt")]
		public System.Nullable<long> ThumbnailAssetId
		{
			get
			{
				return this._ThumbnailAssetId;
			}
			set
			{
				if ((this._ThumbnailAssetId != value))
				{
					this._ThumbnailAssetId = value;
				}
			}
		}
		
		/// <summary>
		/// ColourLabel and SizeLabel are marked CanBeNull=false, while ColourName in
		/// belvirio_Stock_SelectAllResult may be null.
		/// </summary>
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
		
		/// <summary>
		/// DateTime NOT NULL maps to a plain DateTime, so this property never holds null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailableDate", DbType="DateTime NOT NULL")]
		public System.DateTime AvailableDate
		{
			get
			{
				return this._AvailableDate;
			}
			set
			{
				// DateTime != compares ticks only and ignores Kind. Two values with the same ticks
				// but different Kind count as equal, and the setter does not assign.
				if ((this._AvailableDate != value))
				{
					this._AvailableDate = value;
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
		
		/// <summary>
		/// PublishStartDate is always present, while PublishEndDate below may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublishStartDate", DbType="DateTime NOT NULL")]
		public System.DateTime PublishStartDate
		{
			get
			{
				return this._PublishStartDate;
			}
			set
			{
				if ((this._PublishStartDate != value))
				{
					this._PublishStartDate = value;
				}
			}
		}
		
		/// <summary>
		/// With PublishEndDate null, DateTime.Now &lt;= PublishEndDate is false, because lifted
		/// comparisons with null give false. A date-window test must handle null separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublishEndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PublishEndDate
		{
			get
			{
				return this._PublishEndDate;
			}
			set
			{
				if ((this._PublishEndDate != value))
				{
					this._PublishEndDate = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(4000) is stored as one string. The class splits nothing and checks nothing
		/// about it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentIds", DbType="NVarChar(4000)")]
		public string ParentIds
		{
			get
			{
				return this._ParentIds;
			}
			set
			{
				if ((this._ParentIds != value))
				{
					this._ParentIds = value;
				}
			}
		}
	}
	
	/// <summary>
	/// A one-column result shape that carries only AliasUrl back from the query.
	/// </summary>
	public class Stock_UpdateResult
	{
		
		private string _AliasUrl;
		
		public Stock_UpdateResult()
		{
		}
		
		/// <summary>
		/// VarChar(1024), the same type as AliasUrl in belvirio_Stock_SelectAllResult, so the value
		/// copies across as is.
		/// </summary>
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
	}
	
	/// <summary>
	/// Holds one merchant row: an id plus string columns. Every column except Id may be null.
	/// </summary>
	public class belvirio_ECommerceMerchants_Select_ByMerchantNameResult
	{
		
		private long _Id;
		
		private string _MerchantName;
		
		private string _MerchantUrl;
		
		private string _MerchantDisplayImage;
		
		private string _MerchantUsername;
		
		/// <summary>
		/// Held as the plain string the column returns. This class transforms neither this field
		/// nor _MerchantPreSharedKey.
		/// </summary>
		private string _MerchantPassword;
		
		private string _ButtonText;
		
		private string _MerchantPreSharedKey;
		
		private string _MerchantSuccessUrl;
		
		private string _MerchantCancelUrl;
		
		public belvirio_ECommerceMerchants_Select_ByMerchantNameResult()
		{
		}
		
		/// <summary>
		/// BigInt NOT NULL gives a plain long, defaulting to 0 when the row is built by hand.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MerchantName", DbType="VarChar(50)")]
		public string MerchantName
		{
			get
			{
				return this._MerchantName;
			}
			set
			{
				if ((this._MerchantName != value))
				{
					this._MerchantName = value;
				}
			}
		}
		
		/// <summary>
		/// MerchantUrl is VarChar(1024), while the success and cancel URLs below are
		/// NVarChar(2048). Each maps to string with no length check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MerchantUrl", DbType="VarChar(1024)")]
		public string MerchantUrl
		{
			get
			{
				return this._MerchantUrl;
			}
			set
			{
				if ((this._MerchantUrl != value))
				{
					this._MerchantUrl = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MerchantDisplayImage", DbType="VarChar(150)")]
		public string MerchantDisplayImage
		{
			get
			{
				return this._MerchantDisplayImage;
			}
			set
			{
				if ((this._MerchantDisplayImage != value))
				{
					this._MerchantDisplayImage = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MerchantUsername", DbType="VarChar(50)")]
		public string MerchantUsername
		{
			get
			{
				return this._MerchantUsername;
			}
			set
			{
				if ((this._MerchantUsername != value))
				{
					this._MerchantUsername = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MerchantPassword", DbType="VarChar(100)")]
		public string MerchantPassword
		{
			get
			{
				return this._MerchantPassword;
			}
			set
			{
				if ((this._MerchantPassword != value))
				{
					this._MerchantPassword = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ButtonText", DbType="VarChar(50)")]
		public string ButtonText
		{
			get
			{
				return this._ButtonText;
			}
			set
			{
				if ((this._ButtonText != value))
				{
					this._ButtonText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MerchantPreSharedKey", DbType="VarChar(2048)")]
		public string MerchantPreSharedKey
		{
			get
			{
				return this._MerchantPreSharedKey;
			}
			set
			{
				if ((this._MerchantPreSharedKey != value))
				{
					this._MerchantPreSharedKey = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(2048) lets this URL hold Unicode characters, which the VarChar MerchantUrl
		/// column cannot store.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MerchantSuccessUrl", DbType="NVarChar(2048)")]
		public string MerchantSuccessUrl
		{
			get
			{
				return this._MerchantSuccessUrl;
			}
			set
			{
				if ((this._MerchantSuccessUrl != value))
				{
					this._MerchantSuccessUrl = value;
				}
			}
		}
		
		/// <summary>
		/// Same type as MerchantSuccessUrl. Null here stays null, since no default is filled in.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MerchantCancelUrl", DbType="NVarChar(2048)")]
		public string MerchantCancelUrl
		{
			get
			{
				return this._MerchantCancelUrl;
			}
			set
			{
				if ((this._MerchantCancelUrl != value))
				{
					this._MerchantCancelUrl = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
