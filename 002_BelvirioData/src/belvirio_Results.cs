/*
 * Maps rows returned by SQL stored procedures to plain objects through LINQ to SQL. Each class
 * keeps one private field per result column, and the ColumnAttribute on the matching property
 * names that field as Storage, so the mapper writes loaded values straight into the fields without
 * running the setters. Each setter compares the new value with the stored one and, only when they
 * differ, calls a Changing hook, stores the value, then calls a Changed hook. The constructor
 * calls OnCreated before any value is stored. No state is shared between classes or between
 * instances.
 */
namespace _BelvirioData
{
	#region Usings

using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

#endregion
	
	///<summary>
    /// StockPortalItems_SelectByStatusTypeResult
    ///</summary>
    public partial class StockPortalItems_SelectByStatusTypeResult 
    {
        /// <summary>
        /// One instance holds one row of the stock portal item result. Every field below is the
        /// Storage target of one mapped property, so values loaded from the database land here
        /// without calling any Onv_ hook. Value-typed fields for NOT NULL columns hold zero or
        /// false until a row is loaded or a property is assigned.
        /// </summary>
        private long _SizeId;
        
        private string _ColourSize;
        
        /// <summary>
        /// GrossCost maps a SQL float, which is a 64-bit floating type, so a double holds it
        /// without narrowing.
        /// </summary>
        private double _GrossCost;
        
        private long _StockId;
        
        private string _Title;
        
        private string _Description;
        
        private string _StockNo;
        
        /// <summary>
        /// StockLevel and StockAllocated are plain int because both columns are declared Int NOT
        /// NULL. This field has no way to represent a database NULL.
        /// </summary>
        private int _StockLevel;
        
        private int _StockAllocated;
        
        private string _ColourValue;
        
        private string _ColourName;
        
        private string _SizeName;
        
        private string _BarCode;
        
        /// <summary>
        /// The three dimension fields are non-nullable doubles, so an unknown dimension can only be
        /// stored as a number such as 0, never as null.
        /// </summary>
        private double _DimensionsWidth;
        
        private double _DimensionsHeight;
        
        private double _DimensionsDepth;
        
        /// <summary>
        /// Weight is a long from a BigInt column, unlike the double dimensions, so it holds whole
        /// numbers only.
        /// </summary>
        private long _Weight;
        
        private long _ColourId;
        
        private string _ExtraInfo;
        
        private string _ColourLabel;
        
        private string _SizeLabel;
        
        private int _PortalQty;
        
        private double _PortalCost;
        
        private double _PortalShippingCost;
        
        private string _PortalItemInfo;
        
        private string _PortalExtraInfo;
        
        /// <summary>
        /// PortalLowestCost and PortalLowestShippingCost are the two Float columns declared without
        /// NOT NULL, hence Nullable&lt;double&gt;. A null here means the row carried no value,
        /// which is not the same as 0.0.
        /// </summary>
        private System.Nullable<double> _PortalLowestCost;
        
        private System.Nullable<double> _PortalLowestShippingCost;
        
        private string _PortalStatus;
        
        private string _Type;
        
        /// <summary>
        /// TreeId and SiteId are non-nullable longs, so every loaded row carries both keys.
        /// </summary>
        private long _TreeId;
        
        private long _SiteId;
        
        private string _ManufacturerName;
        
        private string _ForeignId;
        
        private string _ImageUrls;
        
        private string _ShippingOption;
        
        private string _Duration;
        
        private string _Categories;
        
        private string _OptionGroup;
        
        private string _OptionGroupType;
        
        private string _OptionName;
        
        private double _OptionSellingCost;
        
        private bool _OptionTaxExclusive;

        /// <summary>
        /// The mapper creates each row object through this parameterless constructor. OnCreated
        /// runs before any column value is written, so an implementation sees only default field
        /// values.
        /// </summary>
        public StockPortalItems_SelectByStatusTypeResult() 
		{
			OnCreated();
		}

        /// <summary>
        /// Storage tells the mapper to write the private field directly, and DbType records the
        /// column's SQL type. NOT NULL matches the non-nullable long property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeId", DbType="BigInt NOT NULL")]
		public long SizeId
		{
			get
			{
                return this._SizeId;
            }
            // Every property in this document uses this setter pattern. Assigning the value
            // already stored does nothing. Otherwise Changing receives the new value while the
            // field still holds the old one, the field is updated, and Changed runs afterwards.
            // For example, with SizeId at 5, assigning 5 calls no hook, while assigning 7 calls
            // Onv_SizeIdChanging(7), stores 7, then calls Onv_SizeIdChanged().
            set
			{
                if ((this._SizeId != value))
				{
					// If a Changing implementation throws, the assignment on the next line never
					// runs and the old value stays.
					this.Onv_SizeIdChanging(value);
                    this._SizeId = value;
                    // Changed takes no argument, so an implementation must read the new value back
                    // from the field or the property.
                    this.Onv_SizeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// ColourSize is declared as nvarchar of up to 153 characters. The setter does not check
        /// length, so a longer string is accepted in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourSize", DbType="NVarChar(153)")]
		public string ColourSize
		{
			get
			{
                return this._ColourSize;
            }
            set
			{
                // String inequality compares contents ordinally. Assigning an equal string held in
                // a separate instance calls no hook, while changing only case, as from "Red" to
                // "red", counts as a change. Replacing null with an empty string also counts as a
                // change.
                if ((this._ColourSize != value))
				{
					this.Onv_ColourSizeChanging(value);
                    this._ColourSize = value;
                    this.Onv_ColourSizeChanged();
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
                // For doubles the comparison follows IEEE rules. NaN never equals itself, so
                // assigning NaN over a stored NaN still runs both hooks. 0.0 and -0.0 compare
                // equal, so assigning one over the other calls no hook and keeps the sign already
                // stored.
                if ((this._GrossCost != value))
				{
					this.Onv_GrossCostChanging(value);
                    this._GrossCost = value;
                    this.Onv_GrossCostChanged();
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
					this.Onv_StockIdChanging(value);
                    this._StockId = value;
                    this.Onv_StockIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Title is Unicode nvarchar of up to 150 characters. It may be null because the column is
        /// not declared NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(150)")]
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
					this.Onv_TitleChanging(value);
                    this._Title = value;
                    this.Onv_TitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Description is non-Unicode varchar(max), so no declared length applies. Characters
        /// outside the column's code page cannot be kept by the database, even though this string
        /// can hold them.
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
					this.Onv_DescriptionChanging(value);
                    this._Description = value;
                    this.Onv_DescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// StockNo is a string of up to 50 characters rather than a number, so leading zeros and
        /// letters in it are kept as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockNo", DbType="NVarChar(50)")]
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
					this.Onv_StockNoChanging(value);
                    this._StockNo = value;
                    this.Onv_StockNoChanged();
                }
            }
        }
        
        /// <summary>
        /// StockLevel has the same no-op-on-equal rule as every int property here: assigning the
        /// current level, such as 10 over 10, calls no hook.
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
					this.Onv_StockLevelChanging(value);
                    this._StockLevel = value;
                    this.Onv_StockLevelChanged();
                }
            }
        }
        
        /// <summary>
        /// StockAllocated is a separate NOT NULL int. Nothing in this class relates it to
        /// StockLevel or keeps it below that level.
        /// </summary>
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
					this.Onv_StockAllocatedChanging(value);
                    this._StockAllocated = value;
                    this.Onv_StockAllocatedChanged();
                }
            }
        }
        
        /// <summary>
        /// ColourValue is a short varchar(20). The setter only compares strings, so it applies no
        /// format check.
        /// </summary>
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
					this.Onv_ColourValueChanging(value);
                    this._ColourValue = value;
                    this.Onv_ColourValueChanged();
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
					this.Onv_ColourNameChanging(value);
                    this._ColourName = value;
                    this.Onv_ColourNameChanged();
                }
            }
        }
        
        /// <summary>
        /// SizeName allows up to 100 Unicode characters and may be null, unlike SizeLabel, which is
        /// declared NOT NULL.
        /// </summary>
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
					this.Onv_SizeNameChanging(value);
                    this._SizeName = value;
                    this.Onv_SizeNameChanged();
                }
            }
        }
        
        /// <summary>
        /// BarCode is varchar of up to 1024 characters. As with every string property here, the
        /// setter enforces no length.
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
					this.Onv_BarCodeChanging(value);
                    this._BarCode = value;
                    this.Onv_BarCodeChanged();
                }
            }
        }
        
        /// <summary>
        /// DimensionsWidth, DimensionsHeight and DimensionsDepth all map Float NOT NULL columns, so
        /// a row never carries null for any of them.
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
                if ((this._DimensionsWidth != value))
				{
					this.Onv_DimensionsWidthChanging(value);
                    this._DimensionsWidth = value;
                    this.Onv_DimensionsWidthChanged();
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
					this.Onv_DimensionsHeightChanging(value);
                    this._DimensionsHeight = value;
                    this.Onv_DimensionsHeightChanged();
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
					this.Onv_DimensionsDepthChanging(value);
                    this._DimensionsDepth = value;
                    this.Onv_DimensionsDepthChanged();
                }
            }
        }
        
        /// <summary>
        /// Weight's BigInt NOT NULL column maps to long. A fractional weight has to be rounded by
        /// whoever supplies it.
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
					this.Onv_WeightChanging(value);
                    this._Weight = value;
                    this.Onv_WeightChanged();
                }
            }
        }
        
        /// <summary>
        /// ColourId is a non-nullable long, so a row always carries a colour key even when
        /// ColourName or ColourValue is null.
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
					this.Onv_ColourIdChanging(value);
                    this._ColourId = value;
                    this.Onv_ColourIdChanged();
                }
            }
        }
        
        /// <summary>
        /// ExtraInfo is non-Unicode varchar(max), which matches PortalItemInfo and PortalExtraInfo
        /// below.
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
					this.Onv_ExtraInfoChanging(value);
                    this._ExtraInfo = value;
                    this.Onv_ExtraInfoChanged();
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells the mapper that ColourLabel must not be null, in line with NOT
        /// NULL. The setter itself still accepts null, because it only compares values.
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
					this.Onv_ColourLabelChanging(value);
                    this._ColourLabel = value;
                    this.Onv_ColourLabelChanged();
                }
            }
        }
        
        /// <summary>
        /// SizeLabel follows the same CanBeNull=false rule as ColourLabel. Only the mapping
        /// metadata states it, not the setter.
        /// </summary>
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
					this.Onv_SizeLabelChanging(value);
                    this._SizeLabel = value;
                    this.Onv_SizeLabelChanged();
                }
            }
        }
        
        /// <summary>
        /// PortalQty is an Int NOT NULL quantity. The setter accepts any int, including negative
        /// values.
        /// </summary>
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
					this.Onv_PortalQtyChanging(value);
                    this._PortalQty = value;
                    this.Onv_PortalQtyChanged();
                }
            }
        }
        
        /// <summary>
        /// PortalCost and PortalShippingCost are required doubles, whereas the two lowest-cost
        /// columns after them may be null.
        /// </summary>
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
					this.Onv_PortalCostChanging(value);
                    this._PortalCost = value;
                    this.Onv_PortalCostChanged();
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
					this.Onv_PortalShippingCostChanging(value);
                    this._PortalShippingCost = value;
                    this.Onv_PortalShippingCostChanged();
                }
            }
        }
        
        /// <summary>
        /// PortalItemInfo is free text in varchar(max) that is stored and returned unchanged.
        /// </summary>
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
					this.Onv_PortalItemInfoChanging(value);
                    this._PortalItemInfo = value;
                    this.Onv_PortalItemInfoChanged();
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
					this.Onv_PortalExtraInfoChanging(value);
                    this._PortalExtraInfo = value;
                    this.Onv_PortalExtraInfoChanged();
                }
            }
        }
        
        /// <summary>
        /// PortalLowestCost is a Float column without NOT NULL, so the property is
        /// Nullable&lt;double&gt;. Reading .Value while it is null throws
        /// InvalidOperationException.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalLowestCost", DbType="Float")]
		public System.Nullable<double> PortalLowestCost
		{
			get
			{
                return this._PortalLowestCost;
            }
            set
			{
                // The lifted != treats two nulls as equal and null against any number as
                // different. Assigning null over null calls no hook, while assigning 0.0 over null
                // runs both hooks.
                if ((this._PortalLowestCost != value))
				{
					this.Onv_PortalLowestCostChanging(value);
                    this._PortalLowestCost = value;
                    this.Onv_PortalLowestCostChanged();
                }
            }
        }
        
        /// <summary>
        /// PortalLowestShippingCost follows the same null rules as PortalLowestCost: null over null
        /// is no change, and null over a number is a change.
        /// </summary>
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
					this.Onv_PortalLowestShippingCostChanging(value);
                    this._PortalLowestShippingCost = value;
                    this.Onv_PortalLowestShippingCostChanged();
                }
            }
        }
        
        /// <summary>
        /// PortalStatus is free text in varchar(max). Nothing in this class limits it to a fixed
        /// set of values.
        /// </summary>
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
					this.Onv_PortalStatusChanging(value);
                    this._PortalStatus = value;
                    this.Onv_PortalStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Inside this class, the simple name Type resolves to this string property before
        /// System.Type. Code added here that needs the reflection type must write System.Type in
        /// full.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="NVarChar(50)")]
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
					this.Onv_TypeChanging(value);
                    this._Type = value;
                    this.Onv_TypeChanged();
                }
            }
        }
        
        /// <summary>
        /// TreeId is a required BigInt key, in contrast with the nullable TreeId in
        /// Asset_UpdateResult.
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
					this.Onv_TreeIdChanging(value);
                    this._TreeId = value;
                    this.Onv_TreeIdChanged();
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
					this.Onv_SiteIdChanging(value);
                    this._SiteId = value;
                    this.Onv_SiteIdChanged();
                }
            }
        }
        
        /// <summary>
        /// ManufacturerName is non-Unicode varchar(50), unlike the nvarchar Title.
        /// </summary>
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
					this.Onv_ManufacturerNameChanging(value);
                    this._ManufacturerName = value;
                    this.Onv_ManufacturerNameChanged();
                }
            }
        }
        
        /// <summary>
        /// ForeignId is held as text of up to 2048 characters rather than as a numeric key like
        /// StockId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignId", DbType="NVarChar(2048)")]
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
					this.Onv_ForeignIdChanging(value);
                    this._ForeignId = value;
                    this.Onv_ForeignIdChanged();
                }
            }
        }
        
        /// <summary>
        /// ImageUrls is a single string of up to 2048 characters. This class does not split it, so
        /// any list format inside it is for the caller to interpret.
        /// </summary>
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
					this.Onv_ImageUrlsChanging(value);
                    this._ImageUrls = value;
                    this.Onv_ImageUrlsChanged();
                }
            }
        }
        
        /// <summary>
        /// ShippingOption is an nvarchar(150) string and may be null.
        /// </summary>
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
					this.Onv_ShippingOptionChanging(value);
                    this._ShippingOption = value;
                    this.Onv_ShippingOptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Duration carries CanBeNull=false like ColourLabel. The mapping treats it as required
        /// text, but the setter does not reject null.
        /// </summary>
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
					this.Onv_DurationChanging(value);
                    this._Duration = value;
                    this.Onv_DurationChanged();
                }
            }
        }
        
        /// <summary>
        /// Categories is one nvarchar(200) string. Any list inside it is left unparsed here.
        /// </summary>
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
					this.Onv_CategoriesChanging(value);
                    this._Categories = value;
                    this.Onv_CategoriesChanged();
                }
            }
        }
        
        /// <summary>
        /// OptionGroup, OptionGroupType and OptionName are optional strings. A null in any of them
        /// is stored as null, not as an empty string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OptionGroup", DbType="NVarChar(50)")]
		public string OptionGroup
		{
			get
			{
                return this._OptionGroup;
            }
            set
			{
                if ((this._OptionGroup != value))
				{
					this.Onv_OptionGroupChanging(value);
                    this._OptionGroup = value;
                    this.Onv_OptionGroupChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OptionGroupType", DbType="NVarChar(50)")]
		public string OptionGroupType
		{
			get
			{
                return this._OptionGroupType;
            }
            set
			{
                if ((this._OptionGroupType != value))
				{
					this.Onv_OptionGroupTypeChanging(value);
                    this._OptionGroupType = value;
                    this.Onv_OptionGroupTypeChanged();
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
					this.Onv_OptionNameChanging(value);
                    this._OptionName = value;
                    this.Onv_OptionNameChanged();
                }
            }
        }
        
        /// <summary>
        /// OptionSellingCost maps a required Float, so the double always has a value once a row is
        /// loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OptionSellingCost", DbType="Float NOT NULL")]
		public double OptionSellingCost
		{
			get
			{
                return this._OptionSellingCost;
            }
            set
			{
                if ((this._OptionSellingCost != value))
				{
					this.Onv_OptionSellingCostChanging(value);
                    this._OptionSellingCost = value;
                    this.Onv_OptionSellingCostChanged();
                }
            }
        }
        
        /// <summary>
        /// OptionTaxExclusive maps Bit NOT NULL to bool. Only a real flip between true and false
        /// runs its hooks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OptionTaxExclusive", DbType="Bit NOT NULL")]
		public bool OptionTaxExclusive
		{
			get
			{
                return this._OptionTaxExclusive;
            }
            set
			{
                if ((this._OptionTaxExclusive != value))
				{
					this.Onv_OptionTaxExclusiveChanging(value);
                    this._OptionTaxExclusive = value;
                    this.Onv_OptionTaxExclusiveChanged();
                }
            }
        }

        /// <summary>
        /// A partial void method with no implementing declaration is dropped along with its call
        /// and the evaluation of its arguments, so OnCreated and every Onv_ hook cost nothing while
        /// left unimplemented.
        /// </summary>
        partial void OnCreated();

		/// <summary>
		/// Each Changing hook receives the incoming value with the property's own type, and each
		/// Changed hook receives nothing. Partial methods are implicitly private and return void,
		/// so only code in this class can implement them, and they can stop an assignment only by
		/// throwing.
		/// </summary>
		partial void Onv_SizeIdChanging(long value);
		partial void Onv_SizeIdChanged();
		
		partial void Onv_ColourSizeChanging(string value);
		partial void Onv_ColourSizeChanged();
		
		partial void Onv_GrossCostChanging(double value);
		partial void Onv_GrossCostChanged();
		
		partial void Onv_StockIdChanging(long value);
		partial void Onv_StockIdChanged();
		
		partial void Onv_TitleChanging(string value);
		partial void Onv_TitleChanged();
		
		partial void Onv_DescriptionChanging(string value);
		partial void Onv_DescriptionChanged();
		
		partial void Onv_StockNoChanging(string value);
		partial void Onv_StockNoChanged();
		
		partial void Onv_StockLevelChanging(int value);
		partial void Onv_StockLevelChanged();
		
		partial void Onv_StockAllocatedChanging(int value);
		partial void Onv_StockAllocatedChanged();
		
		partial void Onv_ColourValueChanging(string value);
		partial void Onv_ColourValueChanged();
		
		partial void Onv_ColourNameChanging(string value);
		partial void Onv_ColourNameChanged();
		
		partial void Onv_SizeNameChanging(string value);
		partial void Onv_SizeNameChanged();
		
		partial void Onv_BarCodeChanging(string value);
		partial void Onv_BarCodeChanged();
		
		partial void Onv_DimensionsWidthChanging(double value);
		partial void Onv_DimensionsWidthChanged();
		
		partial void Onv_DimensionsHeightChanging(double value);
		partial void Onv_DimensionsHeightChanged();
		
		partial void Onv_DimensionsDepthChanging(double value);
		partial void Onv_DimensionsDepthChanged();
		
		partial void Onv_WeightChanging(long value);
		partial void Onv_WeightChanged();
		
		partial void Onv_ColourIdChanging(long value);
		partial void Onv_ColourIdChanged();
		
		partial void Onv_ExtraInfoChanging(string value);
		partial void Onv_ExtraInfoChanged();
		
		partial void Onv_ColourLabelChanging(string value);
		partial void Onv_ColourLabelChanged();
		
		partial void Onv_SizeLabelChanging(string value);
		partial void Onv_SizeLabelChanged();
		
		partial void Onv_PortalQtyChanging(int value);
		partial void Onv_PortalQtyChanged();
		
		partial void Onv_PortalCostChanging(double value);
		partial void Onv_PortalCostChanged();
		
		partial void Onv_PortalShippingCostChanging(double value);
		partial void Onv_PortalShippingCostChanged();
		
		partial void Onv_PortalItemInfoChanging(string value);
		partial void Onv_PortalItemInfoChanged();
		
		partial void Onv_PortalExtraInfoChanging(string value);
		partial void Onv_PortalExtraInfoChanged();
		
		partial void Onv_PortalLowestCostChanging(System.Nullable<double> value);
		partial void Onv_PortalLowestCostChanged();
		
		partial void Onv_PortalLowestShippingCostChanging(System.Nullable<double> value);
		partial void Onv_PortalLowestShippingCostChanged();
		
		partial void Onv_PortalStatusChanging(string value);
		partial void Onv_PortalStatusChanged();
		
		partial void Onv_TypeChanging(string value);
		partial void Onv_TypeChanged();
		
		partial void Onv_TreeIdChanging(long value);
		partial void Onv_TreeIdChanged();
		
		partial void Onv_SiteIdChanging(long value);
		partial void Onv_SiteIdChanged();
		
		partial void Onv_ManufacturerNameChanging(string value);
		partial void Onv_ManufacturerNameChanged();
		
		partial void Onv_ForeignIdChanging(string value);
		partial void Onv_ForeignIdChanged();
		
		partial void Onv_ImageUrlsChanging(string value);
		partial void Onv_ImageUrlsChanged();
		
		partial void Onv_ShippingOptionChanging(string value);
		partial void Onv_ShippingOptionChanged();
		
		partial void Onv_DurationChanging(string value);
		partial void Onv_DurationChanged();
		
		partial void Onv_CategoriesChanging(string value);
		partial void Onv_CategoriesChanged();
		
		partial void Onv_OptionGroupChanging(string value);
		partial void Onv_OptionGroupChanged();
		
		partial void Onv_OptionGroupTypeChanging(string value);
		partial void Onv_OptionGroupTypeChanged();
		
		partial void Onv_OptionNameChanging(string value);
		partial void Onv_OptionNameChanged();
		
		partial void Onv_OptionSellingCostChanging(double value);
		partial void Onv_OptionSellingCostChanged();
		
		partial void Onv_OptionTaxExclusiveChanging(bool value);
		partial void Onv_OptionTaxExclusiveChanged();

    }
	
	///<summary>
    /// Asset_SelectThumbnail_ByTreeIdResult
    ///</summary>
    public partial class Asset_SelectThumbnail_ByTreeIdResult 
    {
        /// <summary>
        /// One instance holds one row of the asset thumbnail result, using the same field, property
        /// and hook pattern as the class above. Id and ThumbnailId are separate required longs, and
        /// every Bit column is NOT NULL, so the flags are plain bool.
        /// </summary>
        private long _Id;
        
        private long _ThumbnailId;
        
        private string _Location;
        
        private string _OriginalFileName;
        
        private string _FileName;
        
        /// <summary>
        /// AssetsTypeId is a required long. Nothing here checks it against any list of types.
        /// </summary>
        private long _AssetsTypeId;
        
        private bool _IsMembersOnly;
        
        private string _FolderLocation;
        
        private long _TreeId;
        
        private string _DisplayName;
        
        private bool _IsActive;
        
        private string _Description;
        
        private long _AssetIconTreeId;
        
        private bool _ThumbnailIsDifferent;
        
        private string _NavigateUrl;
        
        private bool _IsAssignedOnly;
        
        private bool _ShowOnSiteMap;
        
        private string _SiteMapSiteIds;

        /// <summary>
        /// Runs OnCreated before the mapper writes any field, in the same way as every other result
        /// class in this document.
        /// </summary>
        public Asset_SelectThumbnail_ByTreeIdResult() 
		{
			OnCreated();
		}

        /// <summary>
        /// Id maps a BigInt NOT NULL column. The setter runs hooks only when the new Id differs
        /// from the stored one.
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
					this.Onv_IdChanging(value);
                    this._Id = value;
                    this.Onv_IdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThumbnailId", DbType="BigInt NOT NULL")]
		public long ThumbnailId
		{
			get
			{
                return this._ThumbnailId;
            }
            set
			{
                if ((this._ThumbnailId != value))
				{
					this.Onv_ThumbnailIdChanging(value);
                    this._ThumbnailId = value;
                    this.Onv_ThumbnailIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Location is a short varchar(50), while FolderLocation below allows up to 1024
        /// characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="VarChar(50)")]
		public string Location
		{
			get
			{
                return this._Location;
            }
            set
			{
                if ((this._Location != value))
				{
					this.Onv_LocationChanging(value);
                    this._Location = value;
                    this.Onv_LocationChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OriginalFileName", DbType="VarChar(100)")]
		public string OriginalFileName
		{
			get
			{
                return this._OriginalFileName;
            }
            set
			{
                if ((this._OriginalFileName != value))
				{
					this.Onv_OriginalFileNameChanging(value);
                    this._OriginalFileName = value;
                    this.Onv_OriginalFileNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="VarChar(100)")]
		public string FileName
		{
			get
			{
                return this._FileName;
            }
            set
			{
                if ((this._FileName != value))
				{
					this.Onv_FileNameChanging(value);
                    this._FileName = value;
                    this.Onv_FileNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetsTypeId", DbType="BigInt NOT NULL")]
		public long AssetsTypeId
		{
			get
			{
                return this._AssetsTypeId;
            }
            set
			{
                if ((this._AssetsTypeId != value))
				{
					this.Onv_AssetsTypeIdChanging(value);
                    this._AssetsTypeId = value;
                    this.Onv_AssetsTypeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// IsMembersOnly maps Bit NOT NULL, so a loaded row can never leave this flag undetermined.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMembersOnly", DbType="Bit NOT NULL")]
		public bool IsMembersOnly
		{
			get
			{
                return this._IsMembersOnly;
            }
            set
			{
                if ((this._IsMembersOnly != value))
				{
					this.Onv_IsMembersOnlyChanging(value);
                    this._IsMembersOnly = value;
                    this.Onv_IsMembersOnlyChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderLocation", DbType="VarChar(1024)")]
		public string FolderLocation
		{
			get
			{
                return this._FolderLocation;
            }
            set
			{
                if ((this._FolderLocation != value))
				{
					this.Onv_FolderLocationChanging(value);
                    this._FolderLocation = value;
                    this.Onv_FolderLocationChanged();
                }
            }
        }
        
        /// <summary>
        /// TreeId carries the same name as the hook pair in the stock result class. Partial methods
        /// belong to their own class, however, so implementing one class's Onv_TreeIdChanging
        /// leaves the other class unaffected.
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
					this.Onv_TreeIdChanging(value);
                    this._TreeId = value;
                    this.Onv_TreeIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayName", DbType="VarChar(100)")]
		public string DisplayName
		{
			get
			{
                return this._DisplayName;
            }
            set
			{
                if ((this._DisplayName != value))
				{
					this.Onv_DisplayNameChanging(value);
                    this._DisplayName = value;
                    this.Onv_DisplayNameChanged();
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
					this.Onv_IsActiveChanging(value);
                    this._IsActive = value;
                    this.Onv_IsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// This Description is varchar(2048), narrower than the varchar(max) Description of the
        /// stock result class. The two properties share only their name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(2048)")]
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
					this.Onv_DescriptionChanging(value);
                    this._Description = value;
                    this.Onv_DescriptionChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetIconTreeId", DbType="BigInt NOT NULL")]
		public long AssetIconTreeId
		{
			get
			{
                return this._AssetIconTreeId;
            }
            set
			{
                if ((this._AssetIconTreeId != value))
				{
					this.Onv_AssetIconTreeIdChanging(value);
                    this._AssetIconTreeId = value;
                    this.Onv_AssetIconTreeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// ThumbnailIsDifferent is a required bool that this class stores without relating it to
        /// ThumbnailId or Id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThumbnailIsDifferent", DbType="Bit NOT NULL")]
		public bool ThumbnailIsDifferent
		{
			get
			{
                return this._ThumbnailIsDifferent;
            }
            set
			{
                if ((this._ThumbnailIsDifferent != value))
				{
					this.Onv_ThumbnailIsDifferentChanging(value);
                    this._ThumbnailIsDifferent = value;
                    this.Onv_ThumbnailIsDifferentChanged();
                }
            }
        }
        
        /// <summary>
        /// NavigateUrl is stored as text up to 1024 characters. Nothing here checks that it is a
        /// well-formed address.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NavigateUrl", DbType="VarChar(1024)")]
		public string NavigateUrl
		{
			get
			{
                return this._NavigateUrl;
            }
            set
			{
                if ((this._NavigateUrl != value))
				{
					this.Onv_NavigateUrlChanging(value);
                    this._NavigateUrl = value;
                    this.Onv_NavigateUrlChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAssignedOnly", DbType="Bit NOT NULL")]
		public bool IsAssignedOnly
		{
			get
			{
                return this._IsAssignedOnly;
            }
            set
			{
                if ((this._IsAssignedOnly != value))
				{
					this.Onv_IsAssignedOnlyChanging(value);
                    this._IsAssignedOnly = value;
                    this.Onv_IsAssignedOnlyChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowOnSiteMap", DbType="Bit NOT NULL")]
		public bool ShowOnSiteMap
		{
			get
			{
                return this._ShowOnSiteMap;
            }
            set
			{
                if ((this._ShowOnSiteMap != value))
				{
					this.Onv_ShowOnSiteMapChanging(value);
                    this._ShowOnSiteMap = value;
                    this.Onv_ShowOnSiteMapChanged();
                }
            }
        }
        
        /// <summary>
        /// SiteMapSiteIds is one nvarchar(50) string. Any separated list inside it is not parsed by
        /// this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteMapSiteIds", DbType="NVarChar(50)")]
		public string SiteMapSiteIds
		{
			get
			{
                return this._SiteMapSiteIds;
            }
            set
			{
                if ((this._SiteMapSiteIds != value))
				{
					this.Onv_SiteMapSiteIdsChanging(value);
                    this._SiteMapSiteIds = value;
                    this.Onv_SiteMapSiteIdsChanged();
                }
            }
        }

        /// <summary>
        /// OnCreated here is a different partial method from the one in the other result classes,
        /// even though the signature is the same.
        /// </summary>
        partial void OnCreated();

		/// <summary>
		/// These hooks receive the same value types as their properties. For example,
		/// Onv_IsActiveChanging takes bool and is called only when IsActive actually flips.
		/// </summary>
		partial void Onv_IdChanging(long value);
		partial void Onv_IdChanged();
		
		partial void Onv_ThumbnailIdChanging(long value);
		partial void Onv_ThumbnailIdChanged();
		
		partial void Onv_LocationChanging(string value);
		partial void Onv_LocationChanged();
		
		partial void Onv_OriginalFileNameChanging(string value);
		partial void Onv_OriginalFileNameChanged();
		
		partial void Onv_FileNameChanging(string value);
		partial void Onv_FileNameChanged();
		
		partial void Onv_AssetsTypeIdChanging(long value);
		partial void Onv_AssetsTypeIdChanged();
		
		partial void Onv_IsMembersOnlyChanging(bool value);
		partial void Onv_IsMembersOnlyChanged();
		
		partial void Onv_FolderLocationChanging(string value);
		partial void Onv_FolderLocationChanged();
		
		partial void Onv_TreeIdChanging(long value);
		partial void Onv_TreeIdChanged();
		
		partial void Onv_DisplayNameChanging(string value);
		partial void Onv_DisplayNameChanged();
		
		partial void Onv_IsActiveChanging(bool value);
		partial void Onv_IsActiveChanged();
		
		partial void Onv_DescriptionChanging(string value);
		partial void Onv_DescriptionChanged();
		
		partial void Onv_AssetIconTreeIdChanging(long value);
		partial void Onv_AssetIconTreeIdChanged();
		
		partial void Onv_ThumbnailIsDifferentChanging(bool value);
		partial void Onv_ThumbnailIsDifferentChanged();
		
		partial void Onv_NavigateUrlChanging(string value);
		partial void Onv_NavigateUrlChanged();
		
		partial void Onv_IsAssignedOnlyChanging(bool value);
		partial void Onv_IsAssignedOnlyChanged();
		
		partial void Onv_ShowOnSiteMapChanging(bool value);
		partial void Onv_ShowOnSiteMapChanged();
		
		partial void Onv_SiteMapSiteIdsChanging(string value);
		partial void Onv_SiteMapSiteIdsChanged();

    }
	
	///<summary>
    /// Asset_UpdateResult
    ///</summary>
    public partial class Asset_UpdateResult 
    {
        /// <summary>
        /// Asset_UpdateResult carries a single nullable TreeId, so the procedure's result row may
        /// hold null here, which is distinct from 0.
        /// </summary>
        private System.Nullable<long> _TreeId;

        public Asset_UpdateResult() 
		{
			OnCreated();
		}

        /// <summary>
        /// A BigInt column without NOT NULL maps to Nullable&lt;long&gt;. Reading .Value while it
        /// is null throws InvalidOperationException.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreeId", DbType="BigInt")]
		public System.Nullable<long> TreeId
		{
			get
			{
                return this._TreeId;
            }
            set
			{
                // Lifted comparison: null over null calls no hook, while 0 over null counts as a
                // change and runs both hooks.
                if ((this._TreeId != value))
				{
					this.Onv_TreeIdChanging(value);
                    this._TreeId = value;
                    this.Onv_TreeIdChanged();
                }
            }
        }

        partial void OnCreated();

		/// <summary>
		/// Because the hook takes Nullable&lt;long&gt;, an implementation has to handle a null
		/// argument.
		/// </summary>
		partial void Onv_TreeIdChanging(System.Nullable<long> value);
		partial void Onv_TreeIdChanged();

    }
	
	///<summary>
    /// Asset_UpdateFileNameResult
    ///</summary>
    public partial class Asset_UpdateFileNameResult 
    {
        /// <summary>
        /// Asset_UpdateFileNameResult carries one required ParentId. Unlike Asset_UpdateResult's
        /// TreeId, it cannot hold null.
        /// </summary>
        private long _ParentId;

        public Asset_UpdateFileNameResult() 
		{
			OnCreated();
		}

        /// <summary>
        /// ParentId maps BigInt NOT NULL, so the field stays 0 until a row is loaded or a value is
        /// assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="BigInt NOT NULL")]
		public long ParentId
		{
			get
			{
                return this._ParentId;
            }
            set
			{
                if ((this._ParentId != value))
				{
					this.Onv_ParentIdChanging(value);
                    this._ParentId = value;
                    this.Onv_ParentIdChanged();
                }
            }
        }

        partial void OnCreated();

		partial void Onv_ParentIdChanging(long value);
		partial void Onv_ParentIdChanged();

    }
	
	///<summary>
    /// PromoVoucherTemplates_SelectBySiteIdResult
    ///</summary>
    public partial class PromoVoucherTemplates_SelectBySiteIdResult 
    {
        /// <summary>
        /// One instance holds one promo voucher template row, with two required long keys, Id and
        /// SiteId, and three optional strings.
        /// </summary>
        private long _Id;
        
        private string _Title;
        
        /// <summary>
        /// Html is varchar(max) text that is stored as given. This class neither encodes nor
        /// escapes it.
        /// </summary>
        private string _Html;
        
        private long _SiteId;
        
        private string _EmailContent;

        public PromoVoucherTemplates_SelectBySiteIdResult() 
		{
			OnCreated();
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
					this.Onv_IdChanging(value);
                    this._Id = value;
                    this.Onv_IdChanged();
                }
            }
        }
        
        /// <summary>
        /// This Title is non-Unicode varchar(50), shorter and narrower than the nvarchar(150) Title
        /// in the stock result class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(50)")]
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
					this.Onv_TitleChanging(value);
                    this._Title = value;
                    this.Onv_TitleChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Html", DbType="VarChar(MAX)")]
		public string Html
		{
			get
			{
                return this._Html;
            }
            set
			{
                if ((this._Html != value))
				{
					this.Onv_HtmlChanging(value);
                    this._Html = value;
                    this.Onv_HtmlChanged();
                }
            }
        }
        
        /// <summary>
        /// SiteId is a required long, matching the SiteId type in the stock result class.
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
					this.Onv_SiteIdChanging(value);
                    this._SiteId = value;
                    this.Onv_SiteIdChanged();
                }
            }
        }
        
        /// <summary>
        /// EmailContent is a separate varchar(max) text from Html. The class does not derive one
        /// from the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailContent", DbType="VarChar(MAX)")]
		public string EmailContent
		{
			get
			{
                return this._EmailContent;
            }
            set
			{
                if ((this._EmailContent != value))
				{
					this.Onv_EmailContentChanging(value);
                    this._EmailContent = value;
                    this.Onv_EmailContentChanged();
                }
            }
        }

        partial void OnCreated();

		partial void Onv_IdChanging(long value);
		partial void Onv_IdChanged();
		
		partial void Onv_TitleChanging(string value);
		partial void Onv_TitleChanged();
		
		partial void Onv_HtmlChanging(string value);
		partial void Onv_HtmlChanged();
		
		partial void Onv_SiteIdChanging(long value);
		partial void Onv_SiteIdChanged();
		
		partial void Onv_EmailContentChanging(string value);
		partial void Onv_EmailContentChanged();

    }
	
	///<summary>
    /// belvirio_DeliveryOptions_SelectBySiteIdResult
    ///</summary>
    public partial class belvirio_DeliveryOptions_SelectBySiteIdResult 
    {
        /// <summary>
        /// Every value-typed column in the delivery option result is nullable, including Id, so a
        /// row may carry no Id at all. Code reading Id.Value on such a row gets
        /// InvalidOperationException.
        /// </summary>
        private System.Nullable<long> _Id;
        
        /// <summary>
        /// IsPrimary has three states. A test such as IsPrimary == true treats null as not primary,
        /// while IsPrimary != false treats null as primary.
        /// </summary>
        private System.Nullable<bool> _IsPrimary;
        
        private string _OptionName;
        
        /// <summary>
        /// Ordinal is nullable. In C#, any &lt; or &gt; comparison involving null is false, so code
        /// that sorts by Ordinal has to decide where nulls go.
        /// </summary>
        private System.Nullable<int> _Ordinal;
        
        private System.Nullable<bool> _UseWebService;
        
        private System.Nullable<bool> _TaxAllowed;

        public belvirio_DeliveryOptions_SelectBySiteIdResult() 
		{
			OnCreated();
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt")]
		public System.Nullable<long> Id
		{
			get
			{
                return this._Id;
            }
            set
			{
                // Nullable inequality: null over null is no change, and null over a value, or a
                // value over null, runs both hooks.
                if ((this._Id != value))
				{
					this.Onv_IdChanging(value);
                    this._Id = value;
                    this.Onv_IdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit")]
		public System.Nullable<bool> IsPrimary
		{
			get
			{
                return this._IsPrimary;
            }
            set
			{
                if ((this._IsPrimary != value))
				{
					this.Onv_IsPrimaryChanging(value);
                    this._IsPrimary = value;
                    this.Onv_IsPrimaryChanged();
                }
            }
        }
        
        /// <summary>
        /// OptionName here is nvarchar(50), shorter than the nvarchar(200) OptionName of the stock
        /// result class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OptionName", DbType="NVarChar(50)")]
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
					this.Onv_OptionNameChanging(value);
                    this._OptionName = value;
                    this.Onv_OptionNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordinal", DbType="Int")]
		public System.Nullable<int> Ordinal
		{
			get
			{
                return this._Ordinal;
            }
            set
			{
                if ((this._Ordinal != value))
				{
					this.Onv_OrdinalChanging(value);
                    this._Ordinal = value;
                    this.Onv_OrdinalChanged();
                }
            }
        }
        
        /// <summary>
        /// UseWebService and TaxAllowed are nullable bools with the same three-state behaviour as
        /// IsPrimary.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseWebService", DbType="Bit")]
		public System.Nullable<bool> UseWebService
		{
			get
			{
                return this._UseWebService;
            }
            set
			{
                if ((this._UseWebService != value))
				{
					this.Onv_UseWebServiceChanging(value);
                    this._UseWebService = value;
                    this.Onv_UseWebServiceChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAllowed", DbType="Bit")]
		public System.Nullable<bool> TaxAllowed
		{
			get
			{
                return this._TaxAllowed;
            }
            set
			{
                if ((this._TaxAllowed != value))
				{
					this.Onv_TaxAllowedChanging(value);
                    this._TaxAllowed = value;
                    this.Onv_TaxAllowedChanged();
                }
            }
        }

        partial void OnCreated();

		partial void Onv_IdChanging(System.Nullable<long> value);
		partial void Onv_IdChanged();
		
		partial void Onv_IsPrimaryChanging(System.Nullable<bool> value);
		partial void Onv_IsPrimaryChanged();
		
		partial void Onv_OptionNameChanging(string value);
		partial void Onv_OptionNameChanged();
		
		partial void Onv_OrdinalChanging(System.Nullable<int> value);
		partial void Onv_OrdinalChanged();
		
		partial void Onv_UseWebServiceChanging(System.Nullable<bool> value);
		partial void Onv_UseWebServiceChanged();
		
		partial void Onv_TaxAllowedChanging(System.Nullable<bool> value);
		partial void Onv_TaxAllowedChanged();

    }
	
	///<summary>
    /// belvirio_Users_SelectByEmailResult
    ///</summary>
    public partial class belvirio_Users_SelectByEmailResult 
    {
        /// <summary>
        /// One instance holds one user row. Id is a required long, and the five text columns are
        /// optional varchar(50) strings that may each be null.
        /// </summary>
        private long _Id;
        
        private string _Username;
        
        private string _Firstname;
        
        private string _Surname;
        
        private string _Email;
        
        private string _Mobile;

        public belvirio_Users_SelectByEmailResult() 
		{
			OnCreated();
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
					this.Onv_IdChanging(value);
                    this._Id = value;
                    this.Onv_IdChanged();
                }
            }
        }
        
        /// <summary>
        /// Username is non-Unicode varchar(50). Characters outside the database code page cannot
        /// round-trip through the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="VarChar(50)")]
		public string Username
		{
			get
			{
                return this._Username;
            }
            set
			{
                if ((this._Username != value))
				{
					this.Onv_UsernameChanging(value);
                    this._Username = value;
                    this.Onv_UsernameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Firstname", DbType="VarChar(50)")]
		public string Firstname
		{
			get
			{
                return this._Firstname;
            }
            set
			{
                if ((this._Firstname != value))
				{
					this.Onv_FirstnameChanging(value);
                    this._Firstname = value;
                    this.Onv_FirstnameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surname", DbType="VarChar(50)")]
		public string Surname
		{
			get
			{
                return this._Surname;
            }
            set
			{
                if ((this._Surname != value))
				{
					this.Onv_SurnameChanging(value);
                    this._Surname = value;
                    this.Onv_SurnameChanged();
                }
            }
        }
        
        /// <summary>
        /// Email is a plain varchar(50) string. This class does not validate its format or
        /// normalise its case, so "A@x" and "a@x" count as different values in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="VarChar(50)")]
		public string Email
		{
			get
			{
                return this._Email;
            }
            set
			{
                if ((this._Email != value))
				{
					this.Onv_EmailChanging(value);
                    this._Email = value;
                    this.Onv_EmailChanged();
                }
            }
        }
        
        /// <summary>
        /// Mobile is stored as text, not as a number, so leading zeros and symbols are kept as
        /// given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="VarChar(50)")]
		public string Mobile
		{
			get
			{
                return this._Mobile;
            }
            set
			{
                if ((this._Mobile != value))
				{
					this.Onv_MobileChanging(value);
                    this._Mobile = value;
                    this.Onv_MobileChanged();
                }
            }
        }

        partial void OnCreated();

		partial void Onv_IdChanging(long value);
		partial void Onv_IdChanged();
		
		partial void Onv_UsernameChanging(string value);
		partial void Onv_UsernameChanged();
		
		partial void Onv_FirstnameChanging(string value);
		partial void Onv_FirstnameChanged();
		
		partial void Onv_SurnameChanging(string value);
		partial void Onv_SurnameChanged();
		
		partial void Onv_EmailChanging(string value);
		partial void Onv_EmailChanged();
		
		partial void Onv_MobileChanging(string value);
		partial void Onv_MobileChanged();

    }
	
	///<summary>
    /// belvirio_Marketing_InsertResult
    ///</summary>
    public partial class belvirio_Marketing_InsertResult 
    {
        /// <summary>
        /// belvirio_Marketing_InsertResult carries one nullable long named Result, which is the
        /// only column the mapper fills for this procedure's result.
        /// </summary>
        private System.Nullable<long> _Result;

        public belvirio_Marketing_InsertResult() 
		{
			OnCreated();
		}

        /// <summary>
        /// Result maps BigInt without NOT NULL, so it may be null. Check HasValue before using
        /// Value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Result", DbType="BigInt")]
		public System.Nullable<long> Result
		{
			get
			{
                return this._Result;
            }
            set
			{
                // Same lifted comparison as the other nullable properties: assigning null over
                // null calls no hook.
                if ((this._Result != value))
				{
					this.Onv_ResultChanging(value);
                    this._Result = value;
                    this.Onv_ResultChanged();
                }
            }
        }

        partial void OnCreated();

		/// <summary>
		/// The Changing hook receives Nullable&lt;long&gt;, so an implementation must handle a null
		/// Result.
		/// </summary>
		partial void Onv_ResultChanging(System.Nullable<long> value);
		partial void Onv_ResultChanged();

    }
}
