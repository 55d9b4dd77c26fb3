/*
 * Holds five row classes that LINQ to SQL fills from query results: address states for a country,
 * two shapes of stock-size row, stock variations, and mobile navigation entries. Each public
 * property carries a ColumnAttribute whose Storage names its private field and whose DbType
 * describes the SQL column, so the mapper matches result columns to properties and writes the
 * fields directly. The classes share no state, call nothing and compute nothing; a setter only
 * assigns when the new value differs from the stored one. Nullable columns become Nullable<T> or
 * string, NOT NULL columns become plain value types, and callers must test the nullable ones
 * before use.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System;

    public partial class belvirio_AddressStates_SelectByCountryIdResult
    {
        
        /// <summary>
        /// Nullable, unlike CountryId below, so a row may come back with no Id; GetValueOrDefault()
        /// turns that null into 0, which callers cannot then tell apart from a real 0.
        /// </summary>
        private System.Nullable<int> _Id;
        
        /// <summary>
        /// A plain int because the column is declared NOT NULL, so it can be read without a null
        /// test; a freshly constructed instance holds 0 here.
        /// </summary>
        private int _CountryId;
        
        private string _StateName;
        
        private string _StateAbbrev;
        
        private string _CountryName;
        
        private string _StateType;
        
        /// <summary>
        /// Kept as plain text: nothing in this class compiles it, checks it as a pattern or
        /// replaces a null with an empty string.
        /// </summary>
        private string _PostcodeRegex;
        
        /// <summary>
        /// The mapper needs a public parameterless constructor to create each row before filling
        /// fields, and this one leaves every field at its default: null strings and nullables, 0
        /// for numbers.
        /// </summary>
        public belvirio_AddressStates_SelectByCountryIdResult()
        {
        }
        
        /// <summary>
        /// Storage names _Id, so LINQ to SQL writes the field itself while reading rows; the
        /// setter's comparison only runs when other code assigns the property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
        public System.Nullable<int> Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null against null counts as equal and skips
                // the write, while null against 5, or 5 against null, counts as different and
                // assigns.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }
        
        /// <summary>
        /// DbType is metadata for the mapper and is not checked when C# code assigns the property,
        /// so any int, negative or zero included, is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int NOT NULL")]
        public int CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                // The class raises no change notification, so this equality test does nothing
                // beyond skipping an assignment of the value already held.
                if ((this._CountryId != value))
                {
                    this._CountryId = value;
                }
            }
        }
        
        /// <summary>
        /// The VarChar(100) size is not enforced on assignment; a longer string set from code stays
        /// in the object unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateName", DbType="VarChar(100)")]
        public string StateName
        {
            get
            {
                return this._StateName;
            }
            set
            {
                // String inequality compares contents ordinally and case-sensitively, so changing
                // "ab" to "AB" counts as a change and writes the field.
                if ((this._StateName != value))
                {
                    this._StateName = value;
                }
            }
        }
        
        /// <summary>
        /// Declared with the same VarChar(100) size as StateName, so nothing in this class keeps
        /// the abbreviation shorter than the full name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateAbbrev", DbType="VarChar(100)")]
        public string StateAbbrev
        {
            get
            {
                return this._StateAbbrev;
            }
            set
            {
                if ((this._StateAbbrev != value))
                {
                    this._StateAbbrev = value;
                }
            }
        }
        
        /// <summary>
        /// The country name comes as a column on each state row; this class holds no reference to a
        /// separate country object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryName", DbType="VarChar(100)")]
        public string CountryName
        {
            get
            {
                return this._CountryName;
            }
            set
            {
                if ((this._CountryName != value))
                {
                    this._CountryName = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(50) text taken as given; no fixed set of allowed values is defined or checked in
        /// this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateType", DbType="VarChar(50)")]
        public string StateType
        {
            get
            {
                return this._StateType;
            }
            set
            {
                if ((this._StateType != value))
                {
                    this._StateType = value;
                }
            }
        }
        
        /// <summary>
        /// The widest text column in this class; if a caller builds a
        /// System.Text.RegularExpressions.Regex from it, a null value makes that constructor throw
        /// ArgumentNullException.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostcodeRegex", DbType="VarChar(200)")]
        public string PostcodeRegex
        {
            get
            {
                return this._PostcodeRegex;
            }
            set
            {
                // Null and the empty string count as different, so changing null to "" writes the
                // field even though both may look blank to a caller.
                if ((this._PostcodeRegex != value))
                {
                    this._PostcodeRegex = value;
                }
            }
        }
    }

    public partial class belvirio_StockSize_ByIdResult
    {
        
        /// <summary>
        /// Id is a non-nullable long, while StockId and ColourId below are nullable, so of these
        /// three only Id can be read without a null test.
        /// </summary>
        private long _Id;
        
        /// <summary>
        /// May be null; reading .Value on a null Nullable&lt;long&gt; throws
        /// InvalidOperationException, so check HasValue first.
        /// </summary>
        private System.Nullable<long> _StockId;
        
        /// <summary>
        /// Nullable here and in StockSizes_SelectByIdResult but a plain long in
        /// belvirio_StockVariationsResult, so code shared between these classes must handle both
        /// forms.
        /// </summary>
        private System.Nullable<long> _ColourId;
        
        /// <summary>
        /// Size and SizeName below are separate NVarChar(100) columns; this class keeps both and
        /// does nothing to keep them in step.
        /// </summary>
        private string _Size;
        
        /// <summary>
        /// StockLevel, StockAllocated and OrderQtyLimit are held separately; nothing here subtracts
        /// or compares them, so any figure derived from them has to be worked out by the reader.
        /// </summary>
        private int _StockLevel;
        
        private int _StockAllocated;
        
        private int _OrderQtyLimit;
        
        /// <summary>
        /// A long holds whole numbers only, so a fractional weight cannot be represented in this
        /// field.
        /// </summary>
        private long _Weight;
        
        /// <summary>
        /// CostAddition and the other *CostAddition fields are doubles from SQL Float, so 0.1 is
        /// held as the nearest binary fraction and 0.1 + 0.2 gives 0.30000000000000004.
        /// </summary>
        private double _CostAddition;
        
        private double _BuyingCostAddition;
        
        private double _RrpCostAddition;
        
        private double _OfferCostAddition;
        
        /// <summary>
        /// A plain bool from a Bit NOT NULL column, so there is no third state; an unset instance
        /// reads false.
        /// </summary>
        private bool _VatExclusive;
        
        /// <summary>
        /// VarChar(2048), the widest text column in this class; it is stored as given and not tied
        /// to StockLevel by anything here.
        /// </summary>
        private string _StockLevelErrorMessage;
        
        /// <summary>
        /// SizeId is a NOT NULL long separate from Id; nothing in this class relates the two
        /// values.
        /// </summary>
        private long _SizeId;
        
        private string _SizeName;
        
        private string _BinLocation;
        
        /// <summary>
        /// VarChar rather than the NVarChar used for Size, SizeName and BinLocation; the C# string
        /// can hold any text either way, since DbType only describes the column.
        /// </summary>
        private string _Title;
        
        /// <summary>
        /// ColourName is a string that can be set even while ColourId is null; the class does not
        /// require the two to agree.
        /// </summary>
        private string _ColourName;
        
        /// <summary>
        /// PreTaxTotal and RrpTotal arrive as finished values in the result set; no getter here
        /// recomputes them from the cost fields.
        /// </summary>
        private double _PreTaxTotal;
        
        private double _RrpTotal;
        
        /// <summary>
        /// Free text of up to VarChar(100); StockSizes_SelectByIdResult holds a nullable id where
        /// this row holds text.
        /// </summary>
        private string _StockLevelAction;
        
        /// <summary>
        /// Three-state flag: "if (row.AllowedToPurchase)" does not compile, and GetValueOrDefault()
        /// maps null to false, so each caller decides how an unknown value is treated.
        /// </summary>
        private System.Nullable<bool> _AllowedToPurchase;
        
        /// <summary>
        /// A NOT NULL long, readable without a null test; StockSizes_SelectByIdResult has no such
        /// field, so a site cannot be read from that shape.
        /// </summary>
        private long _SiteId;

        /// <summary>
        /// Empty, so a new instance has null strings and nullables, 0 numbers and false flags until
        /// the mapper or a caller fills it.
        /// </summary>
        public belvirio_StockSize_ByIdResult()
        {
        }
        
        /// <summary>
        /// Storage points at _Id, letting the mapper set the field without going through the setter
        /// below.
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
        
        /// <summary>
        /// A BigInt column without NOT NULL is what makes this property Nullable&lt;long&gt; rather
        /// than long.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockId", DbType="BigInt")]
        public System.Nullable<long> StockId
        {
            get
            {
                return this._StockId;
            }
            set
            {
                // For two Nullable<long> values this test is false when both are null or both hold
                // the same number, and true otherwise.
                if ((this._StockId != value))
                {
                    this._StockId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourId", DbType="BigInt")]
        public System.Nullable<long> ColourId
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
        
        /// <summary>
        /// Size keeps its NVarChar(100) DbType; as with every column here, the size is not checked
        /// when code assigns a longer string.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevel", DbType="Int NOT NULL")]
        public int StockLevel
        {
            get
            {
                return this._StockLevel;
            }
            set
            {
                // Plain int comparison; a negative stock level is accepted, since nothing here
                // limits the range.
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
        
        /// <summary>
        /// NOT NULL, so a row cannot report a missing limit; a zero here is just the value 0 and
        /// has no special handling in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderQtyLimit", DbType="Int NOT NULL")]
        public int OrderQtyLimit
        {
            get
            {
                return this._OrderQtyLimit;
            }
            set
            {
                if ((this._OrderQtyLimit != value))
                {
                    this._OrderQtyLimit = value;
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
                // The guard compares whole longs, so any change, however small, is written.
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
                // For doubles NaN != NaN is true, so assigning NaN always writes, even over a NaN
                // already held.
                if ((this._CostAddition != value))
                {
                    this._CostAddition = value;
                }
            }
        }
        
        /// <summary>
        /// Buying, RRP and offer additions are separate Float NOT NULL columns; none is derived
        /// from another in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyingCostAddition", DbType="Float NOT NULL")]
        public double BuyingCostAddition
        {
            get
            {
                return this._BuyingCostAddition;
            }
            set
            {
                if ((this._BuyingCostAddition != value))
                {
                    this._BuyingCostAddition = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RrpCostAddition", DbType="Float NOT NULL")]
        public double RrpCostAddition
        {
            get
            {
                return this._RrpCostAddition;
            }
            set
            {
                if ((this._RrpCostAddition != value))
                {
                    this._RrpCostAddition = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferCostAddition", DbType="Float NOT NULL")]
        public double OfferCostAddition
        {
            get
            {
                return this._OfferCostAddition;
            }
            set
            {
                if ((this._OfferCostAddition != value))
                {
                    this._OfferCostAddition = value;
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
                // With a bool the guard writes only on a flip from true to false or back.
                if ((this._VatExclusive != value))
                {
                    this._VatExclusive = value;
                }
            }
        }
        
        /// <summary>
        /// Storage and DbType match the column of the same name in belvirio_StockVariationsResult,
        /// but the two classes are filled and read independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevelErrorMessage", DbType="VarChar(2048)")]
        public string StockLevelErrorMessage
        {
            get
            {
                return this._StockLevelErrorMessage;
            }
            set
            {
                if ((this._StockLevelErrorMessage != value))
                {
                    this._StockLevelErrorMessage = value;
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
        
        /// <summary>
        /// NVarChar(50) in all three stock classes, so the same bin text fits each shape's column.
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
        
        /// <summary>
        /// Float NOT NULL, so the total is always a double and never null; an unset instance reads
        /// 0.
        /// </summary>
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
        
        /// <summary>
        /// Bit without NOT NULL is what makes this Nullable&lt;bool&gt; instead of bool.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowedToPurchase", DbType="Bit")]
        public System.Nullable<bool> AllowedToPurchase
        {
            get
            {
                return this._AllowedToPurchase;
            }
            set
            {
                // Lifted comparison on Nullable<bool>: changing null to false counts as a change,
                // so the field moves from unknown to a definite false.
                if ((this._AllowedToPurchase != value))
                {
                    this._AllowedToPurchase = value;
                }
            }
        }
        
        /// <summary>
        /// Storage "_SiteId" must match the field name exactly; the mapper looks the field up by
        /// that string.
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
    }

    public partial class StockSizes_SelectByIdResult
    {
        
        /// <summary>
        /// This row has the same stock-size shape as belvirio_StockSize_ByIdResult, plus dimensions,
        /// bar code, cost, stock number and an action id in place of the action text, totals and
        /// purchase flag. The two classes are independent, so a column added to one is not seen by
        /// the other. Fields here are declared in a different order, which has no effect because
        /// mapping is by name.
        /// </summary>
        private long _Id;
        
        /// <summary>
        /// Nullable, as in belvirio_StockSize_ByIdResult, so test HasValue before using the value.
        /// </summary>
        private System.Nullable<long> _StockId;
        
        /// <summary>
        /// Nullable here, while belvirio_StockVariationsResult declares ColourId as a plain long.
        /// </summary>
        private System.Nullable<long> _ColourId;
        
        private string _Size;
        
        private int _StockLevel;
        
        private int _OrderQtyLimit;
        
        private int _StockAllocated;
        
        private long _Weight;
        
        private double _CostAddition;
        
        /// <summary>
        /// The three dimension fields are Float NOT NULL doubles; no unit is recorded in this class
        /// and nothing here combines them into a volume.
        /// </summary>
        private double _DimensionsWidth;
        
        private double _DimensionsHeight;
        
        private double _DimensionsDepth;
        
        /// <summary>
        /// VarChar(1024) text kept as given; no format or check digit is tested here.
        /// </summary>
        private string _BarCode;
        
        private bool _VatExclusive;
        
        private string _ColourName;
        
        /// <summary>
        /// Cost sits beside the *CostAddition fields as its own column; this class does not add the
        /// additions onto it.
        /// </summary>
        private double _Cost;
        
        /// <summary>
        /// VarChar(50) text; nothing here requires it to be unique or non-empty.
        /// </summary>
        private string _StockNo;
        
        /// <summary>
        /// GetValueOrDefault() would turn a missing action into 0, which callers cannot then tell
        /// apart from an action with id 0.
        /// </summary>
        private System.Nullable<int> _StockLevelActionId;
        
        private double _BuyingCostAddition;
        
        private double _RrpCostAddition;
        
        private double _OfferCostAddition;
        
        private string _BinLocation;
        
        /// <summary>
        /// A NOT NULL long here, whereas MobileAppNav_SelectResult declares its TreeId as
        /// Nullable&lt;long&gt;.
        /// </summary>
        private long _TreeId;

        /// <summary>
        /// Empty; the mapper creates the instance through this constructor and then writes each
        /// field named by Storage.
        /// </summary>
        public StockSizes_SelectByIdResult()
        {
        }
        
        /// <summary>
        /// Same Storage and DbType as Id in belvirio_StockSize_ByIdResult, which is what lets both
        /// classes read a BigInt NOT NULL Id column.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockId", DbType="BigInt")]
        public System.Nullable<long> StockId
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourId", DbType="BigInt")]
        public System.Nullable<long> ColourId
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
        
        /// <summary>
        /// The property order here differs from belvirio_StockSize_ByIdResult, which affects
        /// nothing, since the ColumnAttribute ties each property to its column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderQtyLimit", DbType="Int NOT NULL")]
        public int OrderQtyLimit
        {
            get
            {
                return this._OrderQtyLimit;
            }
            set
            {
                if ((this._OrderQtyLimit != value))
                {
                    this._OrderQtyLimit = value;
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
        /// Float maps to double, so the width keeps fractional values, unlike the long Weight.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarCode", DbType="VarChar(1024)")]
        public string BarCode
        {
            get
            {
                return this._BarCode;
            }
            set
            {
                // String comparison is ordinal, so bar codes differing only in letter case count
                // as different values.
                if ((this._BarCode != value))
                {
                    this._BarCode = value;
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
        
        /// <summary>
        /// Float NOT NULL, so a missing cost cannot be told apart from a cost of 0 in this row.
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
        /// StockLevelActionId is nullable, so a row with no action gives null here rather than 0.
        /// belvirio_StockSize_ByIdResult carries a StockLevelAction text column instead of this id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevelActionId", DbType="Int")]
        public System.Nullable<int> StockLevelActionId
        {
            get
            {
                return this._StockLevelActionId;
            }
            set
            {
                // Lifted int comparison: null and 0 count as different, so changing a missing
                // action to id 0 writes the field.
                if ((this._StockLevelActionId != value))
                {
                    this._StockLevelActionId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuyingCostAddition", DbType="Float NOT NULL")]
        public double BuyingCostAddition
        {
            get
            {
                return this._BuyingCostAddition;
            }
            set
            {
                if ((this._BuyingCostAddition != value))
                {
                    this._BuyingCostAddition = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RrpCostAddition", DbType="Float NOT NULL")]
        public double RrpCostAddition
        {
            get
            {
                return this._RrpCostAddition;
            }
            set
            {
                if ((this._RrpCostAddition != value))
                {
                    this._RrpCostAddition = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfferCostAddition", DbType="Float NOT NULL")]
        public double OfferCostAddition
        {
            get
            {
                return this._OfferCostAddition;
            }
            set
            {
                if ((this._OfferCostAddition != value))
                {
                    this._OfferCostAddition = value;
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
        
        /// <summary>
        /// Storage "_TreeId" must stay in step with the field name above, or the mapper will not
        /// find the field to fill.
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
    }

    public partial class belvirio_StockVariationsResult
    {
        
        /// <summary>
        /// The row has no Id field; SizeId is its first BigInt NOT NULL value, and the class uses
        /// no other key.
        /// </summary>
        private long _SizeId;
        
        /// <summary>
        /// The only nullable long in this class; ColourId further down is a plain long.
        /// </summary>
        private System.Nullable<long> _StockId;
        
        private string _SizeName;
        
        private long _Weight;
        
        private string _BarCode;
        
        private double _DimensionsWidth;
        
        private double _DimensionsHeight;
        
        private double _DimensionsDepth;
        
        private bool _VatExclusive;
        
        /// <summary>
        /// An int here, while MobileAppNav_SelectResult declares Ordinal as a double; sorting by it
        /// orders whole numbers only.
        /// </summary>
        private int _Ordinal;
        
        private int _StockLevel;
        
        private int _StockAllocated;
        
        private int _OrderQtyLimit;
        
        private string _BinLocation;
        
        /// <summary>
        /// A plain long from a BigInt NOT NULL column, so it needs no null test, unlike ColourId in
        /// the other two stock classes.
        /// </summary>
        private long _ColourId;
        
        private string _ColourName;
        
        /// <summary>
        /// BuyingCost, RrpCost, OfferCost and Cost are full costs here rather than the
        /// *CostAddition columns of the other stock classes; nothing here converts between the two
        /// forms.
        /// </summary>
        private double _BuyingCost;
        
        private double _RrpCost;
        
        private double _OfferCost;
        
        private double _Cost;
        
        private string _StockLevelErrorMessage;
        
        /// <summary>
        /// Three-state like AllowedToPurchase; both flags are stored independently and nothing here
        /// combines them.
        /// </summary>
        private System.Nullable<bool> _AllowToPurchaseAfterAvailableDate;
        
        private System.Nullable<bool> _AllowedToPurchase;

        /// <summary>
        /// Empty; every field keeps its default until the mapper fills it from a result row.
        /// </summary>
        public belvirio_StockVariationsResult()
        {
        }
        
        /// <summary>
        /// Storage ties SizeId to _SizeId so the mapper fills the field directly while reading
        /// rows.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockId", DbType="BigInt")]
        public System.Nullable<long> StockId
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
        /// Int NOT NULL, so every instance carries a whole-number position, 0 when unset.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordinal", DbType="Int NOT NULL")]
        public int Ordinal
        {
            get
            {
                return this._Ordinal;
            }
            set
            {
                if ((this._Ordinal != value))
                {
                    this._Ordinal = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderQtyLimit", DbType="Int NOT NULL")]
        public int OrderQtyLimit
        {
            get
            {
                return this._OrderQtyLimit;
            }
            set
            {
                if ((this._OrderQtyLimit != value))
                {
                    this._OrderQtyLimit = value;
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
        
        /// <summary>
        /// Unlike the other stock classes this ColourId is BigInt NOT NULL, so the property is long
        /// and can never be null.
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
        
        /// <summary>
        /// Float NOT NULL maps to double, with the usual binary rounding: 19.99 is stored as the
        /// nearest representable double.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RrpCost", DbType="Float NOT NULL")]
        public double RrpCost
        {
            get
            {
                return this._RrpCost;
            }
            set
            {
                if ((this._RrpCost != value))
                {
                    this._RrpCost = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevelErrorMessage", DbType="VarChar(2048)")]
        public string StockLevelErrorMessage
        {
            get
            {
                return this._StockLevelErrorMessage;
            }
            set
            {
                if ((this._StockLevelErrorMessage != value))
                {
                    this._StockLevelErrorMessage = value;
                }
            }
        }
        
        /// <summary>
        /// Bit without NOT NULL, hence Nullable&lt;bool&gt;; a null here is distinct from false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowToPurchaseAfterAvailableDate", DbType="Bit")]
        public System.Nullable<bool> AllowToPurchaseAfterAvailableDate
        {
            get
            {
                return this._AllowToPurchaseAfterAvailableDate;
            }
            set
            {
                if ((this._AllowToPurchaseAfterAvailableDate != value))
                {
                    this._AllowToPurchaseAfterAvailableDate = value;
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
                // Moving between null, true and false each counts as a change and is written.
                if ((this._AllowedToPurchase != value))
                {
                    this._AllowedToPurchase = value;
                }
            }
        }
    }

    public partial class MobileAppNav_SelectResult
    {
        
        /// <summary>
        /// Id is a non-nullable long; TreeId and FeatureTreeId below are nullable and need a
        /// HasValue check.
        /// </summary>
        private long _Id;
        
        /// <summary>
        /// Nullable here, so an entry can exist with no tree value; StockSizes_SelectByIdResult
        /// keeps TreeId as a plain long.
        /// </summary>
        private System.Nullable<long> _TreeId;
        
        /// <summary>
        /// VarChar(50), half the length of the Title column in belvirio_StockSize_ByIdResult; the
        /// limit is not enforced on assignment.
        /// </summary>
        private string _Title;
        
        /// <summary>
        /// ShowFeature, IsActive and IsMembersOnly are independent Bit NOT NULL flags; nothing here
        /// makes one depend on another.
        /// </summary>
        private bool _ShowFeature;
        
        private bool _IsActive;
        
        /// <summary>
        /// A double, so values such as 1.5 are kept, unlike the int Ordinal in
        /// belvirio_StockVariationsResult.
        /// </summary>
        private double _Ordinal;
        
        private bool _IsMembersOnly;
        
        /// <summary>
        /// Nullable, and stored separately from ShowFeature; the class does not require a value
        /// here when ShowFeature is true.
        /// </summary>
        private System.Nullable<long> _FeatureTreeId;
        
        /// <summary>
        /// One VarChar(2048) string, held as given; nothing in this class splits or parses it into
        /// separate ids.
        /// </summary>
        private string _AdvertIds;
        
        /// <summary>
        /// A plain DateTime from a NOT NULL column, so a new unfilled instance reads
        /// DateTime.MinValue here.
        /// </summary>
        private System.DateTime _DateModified;
        
        /// <summary>
        /// NVarChar(50), while Title is VarChar(50); the C# string holds any text either way.
        /// </summary>
        private string _Template;

        /// <summary>
        /// Empty; the mapper uses it to create each navigation row before writing the fields.
        /// </summary>
        public MobileAppNav_SelectResult()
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreeId", DbType="BigInt")]
        public System.Nullable<long> TreeId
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
                    this._Title = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowFeature", DbType="Bit NOT NULL")]
        public bool ShowFeature
        {
            get
            {
                return this._ShowFeature;
            }
            set
            {
                if ((this._ShowFeature != value))
                {
                    this._ShowFeature = value;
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
        
        /// <summary>
        /// Float NOT NULL, so sorting by this property never meets a null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordinal", DbType="Float NOT NULL")]
        public double Ordinal
        {
            get
            {
                return this._Ordinal;
            }
            set
            {
                if ((this._Ordinal != value))
                {
                    this._Ordinal = value;
                }
            }
        }
        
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
                    this._IsMembersOnly = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeatureTreeId", DbType="BigInt")]
        public System.Nullable<long> FeatureTreeId
        {
            get
            {
                return this._FeatureTreeId;
            }
            set
            {
                if ((this._FeatureTreeId != value))
                {
                    this._FeatureTreeId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvertIds", DbType="VarChar(2048)")]
        public string AdvertIds
        {
            get
            {
                return this._AdvertIds;
            }
            set
            {
                if ((this._AdvertIds != value))
                {
                    this._AdvertIds = value;
                }
            }
        }
        
        /// <summary>
        /// DateTime NOT NULL maps to System.DateTime; the Kind of a value read from SQL is not set
        /// by this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModified", DbType="DateTime NOT NULL")]
        public System.DateTime DateModified
        {
            get
            {
                return this._DateModified;
            }
            set
            {
                // DateTime inequality compares Ticks only and ignores Kind, so assigning an equal
                // instant with a different Kind is skipped and the old Kind stays.
                if ((this._DateModified != value))
                {
                    this._DateModified = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Template", DbType="NVarChar(50)")]
        public string Template
        {
            get
            {
                return this._Template;
            }
            set
            {
                // As with the other strings, null, "" and differently cased text each count as
                // distinct values and are written.
                if ((this._Template != value))
                {
                    this._Template = value;
                }
            }
        }
    }
}
