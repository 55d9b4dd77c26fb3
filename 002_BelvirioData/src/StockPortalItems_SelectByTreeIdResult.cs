/*
 * Holds one row of a LINQ to SQL query result that puts size-level stock data next to optional
 * portal listing data. LINQ to SQL fills each private field directly through the Storage name on
 * its ColumnAttribute. Each public property then reads the field back or lets calling code
 * overwrite it. Columns declared NOT NULL use plain value types, and the other value-type columns
 * use Nullable<T>, so a NULL from the database stays null instead of turning into zero. No member
 * depends on another, so properties can be read or set in any order.
 */
namespace _BelvirioData {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Linq.Expressions;
    using System.ComponentModel;
    
    /// <summary>
    /// No Table attribute or primary key is declared, so the class maps a result shape rather than
    /// a table. No ColumnAttribute gives a Name, so each result column is matched to the property
    /// of the same name.
    /// </summary>
    public class StockPortalItems_SelectByTreeIdResult {
        
        /// <summary>
        /// Nullable because the PortalId column allows NULL. HasValue is false when the row has no
        /// value, and reading Value then throws, so test HasValue first.
        /// </summary>
        private System.Nullable<long> _PortalId;
        
        /// <summary>
        /// A plain long because SizeId is BigInt NOT NULL. A new instance holds 0 until a row is
        /// loaded.
        /// </summary>
        private long _SizeId;
        
        private string _ColourSize;
        
        private double _GrossCost;
        
        private string _StockNo;
        
        /// <summary>
        /// StockLevel and StockAllocated are separate NOT NULL ints. The class keeps both raw
        /// counts and derives nothing from them, so any figure built from the pair is left to the
        /// caller.
        /// </summary>
        private int _StockLevel;
        
        private int _StockAllocated;
        
        private string _ColourValue;
        
        private double _GrossBuyingCost;
        
        /// <summary>
        /// PortalQty and the portal cost fields below are nullable. C# lifted arithmetic on them
        /// yields null if either operand is null. For example, PortalCost 10.0 plus a null
        /// PortalShippingCost gives null, not 10.0.
        /// </summary>
        private System.Nullable<int> _PortalQty;
        
        private System.Nullable<double> _PortalCost;
        
        private System.Nullable<double> _PortalShippingCost;
        
        private string _PortalItemInfo;
        
        private string _PortalExtraInfo;
        
        private System.Nullable<double> _PortalLowestCost;
        
        private System.Nullable<double> _PortalLowestShippingCost;
        
        private string _PortalStatus;
        
        private string _ShippingOption;
        
        private string _Duration;
        
        private string _ForeignId;
        
        private string _Status;
        
        /// <summary>
        /// IsActive is bool? here, mapped to a nullable Bit, so it has three states: true, false
        /// and null. An if test needs IsActive == true or GetValueOrDefault() before it compiles.
        /// </summary>
        private System.Nullable<bool> _IsActive;
        
        private string _Categories;
        
        private System.Nullable<int> _AutoRepostQty;
        
        private string _Title;
        
        private string _Description;
        
        private System.Nullable<bool> _PostOptions;
        
        /// <summary>
        /// Leaves every field at its default: null for strings and nullable values, and 0 for long,
        /// int and double. LINQ to SQL needs this parameterless constructor to create an instance
        /// before it writes the fields.
        /// </summary>
        public StockPortalItems_SelectByTreeIdResult() {
        }
        
        /// <summary>
        /// Because Storage names _PortalId, loading a row writes the field directly. The setter
        /// below runs only when code assigns the property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalId", DbType="BigInt")]
        public System.Nullable<long> PortalId {
            get {
                return this._PortalId;
            }
            set {
                // The field is written only when the new value differs. With Nullable<long>, the
                // lifted != treats two nulls as equal and null versus 5 as different, so assigning
                // null over null is a no-op. No event, flag or validation follows a write, so
                // nothing records that the value changed.
                if ((this._PortalId != value)) {
                    this._PortalId = value;
                }
            }
        }
        
        /// <summary>
        /// DbType states the SQL type of the column. Nothing in the property checks it when a value
        /// is assigned in memory.
        /// </summary>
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
        /// NVarChar(153) is the column length, but the setter accepts a string of any length, so a
        /// longer value set in code is kept as is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourSize", DbType="NVarChar(153)")]
        public string ColourSize {
            get {
                return this._ColourSize;
            }
            set {
                if ((this._ColourSize != value)) {
                    this._ColourSize = value;
                }
            }
        }
        
        /// <summary>
        /// SQL Float maps to a 64-bit double. GrossCost and GrossBuyingCost are NOT NULL, so unlike
        /// the portal cost fields they start as 0.0 on a new instance and can never be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossCost", DbType="Float NOT NULL")]
        public double GrossCost {
            get {
                return this._GrossCost;
            }
            set {
                // Double != follows IEEE rules. NaN never equals itself, so assigning NaN always
                // writes. 0.0 and -0.0 compare equal, so switching between them is skipped.
                if ((this._GrossCost != value)) {
                    this._GrossCost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockNo", DbType="VarChar(50)")]
        public string StockNo {
            get {
                return this._StockNo;
            }
            set {
                // String != compares contents, ordinally and case-sensitively. Assigning an equal
                // string from another instance keeps the old reference, while "ab" versus "AB"
                // counts as a change.
                if ((this._StockNo != value)) {
                    this._StockNo = value;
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossBuyingCost", DbType="Float NOT NULL")]
        public double GrossBuyingCost {
            get {
                return this._GrossBuyingCost;
            }
            set {
                if ((this._GrossBuyingCost != value)) {
                    this._GrossBuyingCost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalQty", DbType="Int")]
        public System.Nullable<int> PortalQty {
            get {
                return this._PortalQty;
            }
            set {
                if ((this._PortalQty != value)) {
                    this._PortalQty = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalCost", DbType="Float")]
        public System.Nullable<double> PortalCost {
            get {
                return this._PortalCost;
            }
            set {
                if ((this._PortalCost != value)) {
                    this._PortalCost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalShippingCost", DbType="Float")]
        public System.Nullable<double> PortalShippingCost {
            get {
                return this._PortalShippingCost;
            }
            set {
                if ((this._PortalShippingCost != value)) {
                    this._PortalShippingCost = value;
                }
            }
        }
        
        /// <summary>
        /// VarChar(MAX) has no fixed length, so PortalItemInfo, PortalExtraInfo, PortalStatus,
        /// Status and Description may hold large text. The class stores it without parsing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalItemInfo", DbType="VarChar(MAX)")]
        public string PortalItemInfo {
            get {
                return this._PortalItemInfo;
            }
            set {
                if ((this._PortalItemInfo != value)) {
                    this._PortalItemInfo = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalExtraInfo", DbType="VarChar(MAX)")]
        public string PortalExtraInfo {
            get {
                return this._PortalExtraInfo;
            }
            set {
                if ((this._PortalExtraInfo != value)) {
                    this._PortalExtraInfo = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalLowestCost", DbType="Float")]
        public System.Nullable<double> PortalLowestCost {
            get {
                return this._PortalLowestCost;
            }
            set {
                if ((this._PortalLowestCost != value)) {
                    this._PortalLowestCost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalLowestShippingCost", DbType="Float")]
        public System.Nullable<double> PortalLowestShippingCost {
            get {
                return this._PortalLowestShippingCost;
            }
            set {
                if ((this._PortalLowestShippingCost != value)) {
                    this._PortalLowestShippingCost = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalStatus", DbType="VarChar(MAX)")]
        public string PortalStatus {
            get {
                return this._PortalStatus;
            }
            set {
                if ((this._PortalStatus != value)) {
                    this._PortalStatus = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingOption", DbType="NVarChar(150)")]
        public string ShippingOption {
            get {
                return this._ShippingOption;
            }
            set {
                if ((this._ShippingOption != value)) {
                    this._ShippingOption = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duration", DbType="NVarChar(50)")]
        public string Duration {
            get {
                return this._Duration;
            }
            set {
                if ((this._Duration != value)) {
                    this._Duration = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignId", DbType="VarChar(2048)")]
        public string ForeignId {
            get {
                return this._ForeignId;
            }
            set {
                if ((this._ForeignId != value)) {
                    this._ForeignId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="VarChar(MAX)")]
        public string Status {
            get {
                return this._Status;
            }
            set {
                if ((this._Status != value)) {
                    this._Status = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit")]
        public System.Nullable<bool> IsActive {
            get {
                return this._IsActive;
            }
            set {
                if ((this._IsActive != value)) {
                    this._IsActive = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Categories", DbType="NVarChar(200)")]
        public string Categories {
            get {
                return this._Categories;
            }
            set {
                if ((this._Categories != value)) {
                    this._Categories = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoRepostQty", DbType="Int")]
        public System.Nullable<int> AutoRepostQty {
            get {
                return this._AutoRepostQty;
            }
            set {
                if ((this._AutoRepostQty != value)) {
                    this._AutoRepostQty = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(150)")]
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
        /// PostOptions is another nullable Bit. Like IsActive, it reads null when the column holds
        /// NULL, so compare with == true to treat null as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostOptions", DbType="Bit")]
        public System.Nullable<bool> PostOptions {
            get {
                return this._PostOptions;
            }
            set {
                if ((this._PostOptions != value)) {
                    this._PostOptions = value;
                }
            }
        }
    }
}
