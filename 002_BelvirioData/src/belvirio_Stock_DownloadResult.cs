/*
 * Holds one row returned by a LINQ to SQL query that flattens a stock item into a single record:
 * its texts, prices, colour and size, stock counts, dimensions, portal settings and tree position.
 * LINQ to SQL writes each private field directly through the Storage name on its ColumnAttribute.
 * Result columns are matched to property names, because no Name is given. Public properties return
 * the field, or overwrite it when a new value differs, with no change notification and no
 * validation. Nullability follows each DbType: NOT NULL columns use plain value types or strings
 * flagged CanBeNull=false, and nullable columns use Nullable<T>.
 */
namespace _BelvirioData {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Linq.Expressions;
    using System.ComponentModel;

    /// <summary>
    /// No Table attribute or primary key is declared, so the class describes a result shape, not a
    /// table. Each instance stands for one returned row, and its properties are independent of one
    /// another.
    /// </summary>
    public class belvirio_Stock_DownloadResult {
        
        private long _StockId;
        
        private string _StockNo;
        
        private string _Title;
        
        private string _ShortDescription;
        
        private string _Description;
        
        private System.DateTime _AvailableDate;
        
        private string _ExtraInfo;
        
        private string _PriceOverrideLabel;

        private string _MetaDescription;

        private string _MetaTitle;

        private string _VariationOneLabel;

        private string _VariationTwoLabel;

        private string _Specs;
        
        private double _SellingCost;
        
        private double _BuyingCost;
        
        private double _RRPCost;
        
        private bool _TaxExclusive;
        
        private double _SellingOfferCost;

        private bool _DisplayImageGallery;

        private bool _IsDonation;
        
        private System.Nullable<long> _ManufacturerId;
        
        private string _BinLocation;
        
        private string _ManufacturerCode;
        
        /// <summary>
        /// ShippingIdList, ImageList and RelatedList are single strings. The class keeps them
        /// exactly as read and never splits or parses them, so any list format they carry is
        /// interpreted outside this class.
        /// </summary>
        private string _ShippingIdList;
        
        private long _ColourId;
        
        private string _ColourName;
        
        private string _ColourValue;

        private long _SizeId;

        private string _Size;
        
        private int _StockLevel;
        
        private int _StockAllocated;
        
        /// <summary>
        /// StockLevelActionId is a nullable Int, so a NULL column reads as null rather than 0. This
        /// lets a caller tell an unset value from a real 0.
        /// </summary>
        private System.Nullable<int> _StockLevelActionId;
        
        private long _Weight;
        
        private double _CostAddition;
        
        private string _BarCode;
        
        private double _DimensionsWidth;
        
        private double _DimensionsHeight;
        
        private double _DimensionsDepth;
        
        private System.Nullable<double> _AmazonCost;
        
        private System.Nullable<int> _AmazonQty;
        
        private System.Nullable<int> _AmazonReplenish;
        
        private string _AmazonStatus;
        
        private string _AmazonCategories;
        
        private string _PortalTitle;
        
        private string _PortalDescription;
        
        private System.Nullable<bool> _EbayPostOptions;
        
        private System.Nullable<bool> _AmazonPostOptions;
        
        private System.Nullable<double> _EbayCost;
        
        private System.Nullable<int> _EbayQty;
        
        private System.Nullable<int> _EbayReplenish;
        
        private string _EbayStatus;
        
        private string _EbayCategories;
        
        private string _EbayDuration;
        
        private string _ImageList;
        
        private string _RelatedList;

        private long _TreeId;
        
        private long _ParentTreeId;

        private long _SiteId;

        private bool _IsActive;

        private System.Nullable<System.DateTime> _DateModified;

        /// <summary>
        /// Leaves strings null, numeric fields 0, bools false, nullable values null and
        /// AvailableDate at DateTime.MinValue. An instance built in code keeps these defaults until
        /// each property is assigned, and LINQ to SQL uses this constructor before writing fields.
        /// </summary>
        public belvirio_Stock_DownloadResult() {
        }

        /// <summary>
        /// Storage points LINQ to SQL at _StockId, so loading a row writes the field directly. This
        /// setter runs only for assignments made from code.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockId", DbType="BigInt NOT NULL")]
        public long StockId {
            get {
                return this._StockId;
            }
            set {
                // Reassigning the same id is a no-op. There is no event, dirty flag or range
                // check, so code may set 0 or a negative id and it is stored.
                if ((this._StockId != value)) {
                    this._StockId = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShortDescription", DbType="VarChar(200)")]
        public string ShortDescription {
            get {
                return this._ShortDescription;
            }
            set {
                if ((this._ShortDescription != value)) {
                    this._ShortDescription = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(MAX)")]
        public string Description {
            get {
                return this._Description;
            }
            set {
                if ((this._Description != value)) {
                    this._Description = value;
                }
            }
        }
        
        /// <summary>
        /// DateTime NOT NULL maps to a non-nullable DateTime, so this property cannot express a
        /// missing date. Any NULL handling has to happen before the value reaches here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailableDate", DbType="DateTime NOT NULL")]
        public System.DateTime AvailableDate {
            get {
                return this._AvailableDate;
            }
            set {
                // DateTime != compares ticks only and ignores Kind. A UTC value and a local value
                // with equal ticks count as equal, so the write is skipped and the old Kind stays.
                if ((this._AvailableDate != value)) {
                    this._AvailableDate = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfo", DbType="VarChar(MAX)")]
        public string ExtraInfo {
            get {
                return this._ExtraInfo;
            }
            set {
                if ((this._ExtraInfo != value)) {
                    this._ExtraInfo = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceOverrideLabel", DbType="NVarChar(50)")]
        public string PriceOverrideLabel {
            get {
                return this._PriceOverrideLabel;
            }
            set {
                if ((this._PriceOverrideLabel != value)) {
                    this._PriceOverrideLabel = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetaDescription", DbType="VarChar(300)")]
        public string MetaDescription {
            get {
                return this._MetaDescription;
            }
            set {
                if ((this._MetaDescription != value)) {
                    this._MetaDescription = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MetaTitle", DbType="VarChar(150)")]
        public string MetaTitle {
            get {
                return this._MetaTitle;
            }
            set {
                if ((this._MetaTitle != value)) {
                    this._MetaTitle = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull=false tells LINQ to SQL that the column never holds NULL. The field is still a
        /// string, though, and the setter accepts null, so a new instance starts with null here
        /// until a row fills it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VariationOneLabel", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string VariationOneLabel {
            get {
                return this._VariationOneLabel;
            }
            set {
                // The string comparison is ordinal and case-sensitive. Changing "Colour" to
                // "colour" counts as different and is written, while assigning an identical string
                // does nothing.
                if ((this._VariationOneLabel != value)) {
                    this._VariationOneLabel = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VariationTwoLabel", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string VariationTwoLabel {
            get {
                return this._VariationTwoLabel;
            }
            set {
                if ((this._VariationTwoLabel != value)) {
                    this._VariationTwoLabel = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Specs", DbType="NVarChar(MAX)")]
        public string Specs {
            get {
                return this._Specs;
            }
            set {
                if ((this._Specs != value)) {
                    this._Specs = value;
                }
            }
        }
        
        /// <summary>
        /// SellingCost, BuyingCost, RRPCost and SellingOfferCost are NOT NULL doubles stored
        /// independently. Nothing here compares the offer price with the selling price or applies
        /// TaxExclusive or CostAddition to them, so a caller gets the raw column values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellingCost", DbType="Float NOT NULL")]
        public double SellingCost {
            get {
                return this._SellingCost;
            }
            set {
                if ((this._SellingCost != value)) {
                    this._SellingCost = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RRPCost", DbType="Float NOT NULL")]
        public double RRPCost {
            get {
                return this._RRPCost;
            }
            set {
                if ((this._RRPCost != value)) {
                    this._RRPCost = value;
                }
            }
        }
        
        /// <summary>
        /// TaxExclusive is a NOT NULL Bit held as a plain bool with only true or false. The class
        /// performs no tax calculation with it.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SellingOfferCost", DbType="Float NOT NULL")]
        public double SellingOfferCost {
            get {
                return this._SellingOfferCost;
            }
            set {
                // Double != follows IEEE rules. Assigning NaN always writes because NaN never
                // equals itself, and 0.0 versus -0.0 is treated as no change.
                if ((this._SellingOfferCost != value)) {
                    this._SellingOfferCost = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayImageGallery", DbType="Bit NOT NULL")]
        public bool DisplayImageGallery {
            get {
                return this._DisplayImageGallery;
            }
            set {
                if ((this._DisplayImageGallery != value)) {
                    this._DisplayImageGallery = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDonation", DbType="Bit NOT NULL")]
        public bool IsDonation {
            get {
                return this._IsDonation;
            }
            set {
                if ((this._IsDonation != value)) {
                    this._IsDonation = value;
                }
            }
        }
        
        /// <summary>
        /// ManufacturerId is the only nullable id on this row. Test HasValue before reading Value,
        /// because Value throws InvalidOperationException when the column was NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManufacturerId", DbType="BigInt")]
        public System.Nullable<long> ManufacturerId {
            get {
                return this._ManufacturerId;
            }
            set {
                // Lifted != on long?: assigning null while a value is held counts as a change and
                // clears it, while assigning null over null does nothing.
                if ((this._ManufacturerId != value)) {
                    this._ManufacturerId = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManufacturerCode", DbType="NVarChar(150)")]
        public string ManufacturerCode {
            get {
                return this._ManufacturerCode;
            }
            set {
                if ((this._ManufacturerCode != value)) {
                    this._ManufacturerCode = value;
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) places no length limit on the text, and the setter checks none either.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingIdList", DbType="NVarChar(MAX)")]
        public string ShippingIdList {
            get {
                return this._ShippingIdList;
            }
            set {
                if ((this._ShippingIdList != value)) {
                    this._ShippingIdList = value;
                }
            }
        }
        
        /// <summary>
        /// ColourId is a NOT NULL long, while ColourName and ColourValue are nullable strings. A
        /// row can therefore carry a colour id whose name or value text is null, so read those
        /// strings with a null check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourId", DbType="BigInt NOT NULL")]
        public long ColourId {
            get {
                return this._ColourId;
            }
            set {
                if ((this._ColourId != value)) {
                    this._ColourId = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourValue", DbType="VarChar(20)")]
        public string ColourValue {
            get {
                return this._ColourValue;
            }
            set {
                if ((this._ColourValue != value)) {
                    this._ColourValue = value;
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

        /// <summary>
        /// Size is the text counterpart of SizeId on the same row. Its column is NVarChar(100), but
        /// the setter enforces no length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="NVarChar(100)")]
        public string Size {
            get {
                return this._Size;
            }
            set {
                if ((this._Size != value)) {
                    this._Size = value;
                }
            }
        }
        
        /// <summary>
        /// StockLevel and StockAllocated are separate NOT NULL ints. The class keeps both raw
        /// counts and derives nothing from them.
        /// </summary>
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
        
        /// <summary>
        /// Being Int? lets the property report NULL as null. Compare with == or use
        /// GetValueOrDefault() instead of reading Value directly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevelActionId", DbType="Int")]
        public System.Nullable<int> StockLevelActionId {
            get {
                return this._StockLevelActionId;
            }
            set {
                if ((this._StockLevelActionId != value)) {
                    this._StockLevelActionId = value;
                }
            }
        }
        
        /// <summary>
        /// Weight maps a BigInt NOT NULL to long, so it holds whole numbers only, unlike the double
        /// dimension fields further down. A value such as 2.5 cannot be stored here without
        /// rounding by the caller.
        /// </summary>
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
        
        /// <summary>
        /// CostAddition is a NOT NULL double kept beside the other cost fields. The class never
        /// adds it to any price.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostAddition", DbType="Float NOT NULL")]
        public double CostAddition {
            get {
                return this._CostAddition;
            }
            set {
                if ((this._CostAddition != value)) {
                    this._CostAddition = value;
                }
            }
        }
        
        /// <summary>
        /// BarCode is VarChar(1024) and is kept as one string. No separation into individual codes
        /// happens in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarCode", DbType="VarChar(1024)")]
        public string BarCode {
            get {
                return this._BarCode;
            }
            set {
                if ((this._BarCode != value)) {
                    this._BarCode = value;
                }
            }
        }
        
        /// <summary>
        /// The three dimension fields are NOT NULL doubles, so they cannot carry null and start at
        /// 0.0 on a new instance. The class does not combine them into a volume or compare them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionsWidth", DbType="Float NOT NULL")]
        public double DimensionsWidth {
            get {
                return this._DimensionsWidth;
            }
            set {
                if ((this._DimensionsWidth != value)) {
                    this._DimensionsWidth = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionsHeight", DbType="Float NOT NULL")]
        public double DimensionsHeight {
            get {
                return this._DimensionsHeight;
            }
            set {
                if ((this._DimensionsHeight != value)) {
                    this._DimensionsHeight = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensionsDepth", DbType="Float NOT NULL")]
        public double DimensionsDepth {
            get {
                return this._DimensionsDepth;
            }
            set {
                if ((this._DimensionsDepth != value)) {
                    this._DimensionsDepth = value;
                }
            }
        }
        
        /// <summary>
        /// The nullable cost, quantity and replenish fields from here down follow C# lifted
        /// arithmetic. For example, a cost of 12.5 times a null quantity gives null, not 0, so use
        /// GetValueOrDefault() when zero is wanted.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonReplenish", DbType="Int")]
        public System.Nullable<int> AmazonReplenish {
            get {
                return this._AmazonReplenish;
            }
            set {
                if ((this._AmazonReplenish != value)) {
                    this._AmazonReplenish = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonStatus", DbType="VarChar(MAX)")]
        public string AmazonStatus {
            get {
                return this._AmazonStatus;
            }
            set {
                if ((this._AmazonStatus != value)) {
                    this._AmazonStatus = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonCategories", DbType="NVarChar(200)")]
        public string AmazonCategories {
            get {
                return this._AmazonCategories;
            }
            set {
                if ((this._AmazonCategories != value)) {
                    this._AmazonCategories = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalTitle", DbType="VarChar(150)")]
        public string PortalTitle {
            get {
                return this._PortalTitle;
            }
            set {
                if ((this._PortalTitle != value)) {
                    this._PortalTitle = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalDescription", DbType="VarChar(MAX)")]
        public string PortalDescription {
            get {
                return this._PortalDescription;
            }
            set {
                if ((this._PortalDescription != value)) {
                    this._PortalDescription = value;
                }
            }
        }
        
        /// <summary>
        /// Both post-option flags are nullable Bit columns with three states. Writing == true
        /// treats null the same as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayPostOptions", DbType="Bit")]
        public System.Nullable<bool> EbayPostOptions {
            get {
                return this._EbayPostOptions;
            }
            set {
                if ((this._EbayPostOptions != value)) {
                    this._EbayPostOptions = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmazonPostOptions", DbType="Bit")]
        public System.Nullable<bool> AmazonPostOptions {
            get {
                return this._AmazonPostOptions;
            }
            set {
                if ((this._AmazonPostOptions != value)) {
                    this._AmazonPostOptions = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayReplenish", DbType="Int")]
        public System.Nullable<int> EbayReplenish {
            get {
                return this._EbayReplenish;
            }
            set {
                if ((this._EbayReplenish != value)) {
                    this._EbayReplenish = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayStatus", DbType="VarChar(MAX)")]
        public string EbayStatus {
            get {
                return this._EbayStatus;
            }
            set {
                if ((this._EbayStatus != value)) {
                    this._EbayStatus = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayCategories", DbType="NVarChar(200)")]
        public string EbayCategories {
            get {
                return this._EbayCategories;
            }
            set {
                if ((this._EbayCategories != value)) {
                    this._EbayCategories = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EbayDuration", DbType="NVarChar(50)")]
        public string EbayDuration {
            get {
                return this._EbayDuration;
            }
            set {
                if ((this._EbayDuration != value)) {
                    this._EbayDuration = value;
                }
            }
        }
        
        /// <summary>
        /// ImageList and RelatedList are NVarChar(MAX) strings kept as read. Any separator inside
        /// them is left for the caller to handle.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelatedList", DbType="NVarChar(MAX)")]
        public string RelatedList {
            get {
                return this._RelatedList;
            }
            set {
                if ((this._RelatedList != value)) {
                    this._RelatedList = value;
                }
            }
        }
        
        /// <summary>
        /// TreeId and ParentTreeId are both NOT NULL longs. The class neither relates them nor
        /// checks that they differ, so any tree logic rests with the caller.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreeId", DbType="BigInt NOT NULL")]
        public long TreeId {
            get {
                return this._TreeId;
            }
            set {
                if ((this._TreeId != value)) {
                    this._TreeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentTreeId", DbType="BigInt NOT NULL")]
        public long ParentTreeId {
            get {
                return this._ParentTreeId;
            }
            set {
                if ((this._ParentTreeId != value)) {
                    this._ParentTreeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteId", DbType="BigInt NOT NULL")]
        public long SiteId {
            get {
                return this._SiteId;
            }
            set {
                if ((this._SiteId != value)) {
                    this._SiteId = value;
                }
            }
        }
        
        /// <summary>
        /// IsActive here is a Bit NOT NULL mapped to a plain bool, unlike the nullable IsActive in
        /// the portal result class. It is only ever true or false.
        /// </summary>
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
        
        /// <summary>
        /// DateModified is the only nullable date on the row, so a NULL column reads as null rather
        /// than DateTime.MinValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModified", DbType="DateTime")]
        public System.Nullable<System.DateTime> DateModified {
            get {
                return this._DateModified;
            }
            set {
                // The lifted != on DateTime? treats null to null as no change and null to a date
                // as a change. When both sides have values it compares ticks and ignores Kind.
                if ((this._DateModified != value)) {
                    this._DateModified = value;
                }
            }
        }
    }
}
