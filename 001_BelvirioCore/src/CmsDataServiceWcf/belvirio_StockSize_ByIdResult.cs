/*
 * Describes one stock-size row returned by the WCF data service: cost additions, totals, stock
 * counts, colour and size identifiers, and display text for that size. The DataContractSerializer
 * matches the class by the contract name and namespace in its attribute and fills the 24 data
 * members through their setters. Any member missing from the XML stays at its type's default. Each
 * setter compares the incoming value with the stored field, by value for numbers and flags and by
 * reference for strings. Only on a difference does it store the value and raise PropertyChanged
 * with the property's name. Unknown elements are held in ExtensionData for the return trip.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_StockSize_ByIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_StockSize_ByIdResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Marked NonSerialized, so extension data is carried by data-contract serialization only.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Nullable, so a missing or nil element leaves null rather than false, and "not supplied"
        /// stays distinct from an explicit false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<bool> AllowedToPurchaseField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BinLocationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BuyingCostAdditionField;
        
        /// <summary>
        /// Null is a separate state from 0 for this id. The non-nullable Id, SizeId and SiteId fall
        /// back to 0 when their element is absent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> ColourIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColourNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double CostAdditionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double OfferCostAdditionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OrderQtyLimitField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PreTaxTotalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RrpCostAdditionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RrpTotalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SiteIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SizeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SizeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SizeNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StockAllocatedField;
        
        /// <summary>
        /// Nullable here, so a row can arrive with no stock id at all; the stock-options result
        /// uses a plain long for the member of the same name.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> StockIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StockLevelField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StockLevelActionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StockLevelErrorMessageField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        /// <summary>
        /// OptionalField lets a [Serializable] stream that lacks this flag deserialize, leaving it
        /// false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VatExclusiveField;
        
        /// <summary>
        /// An integral long, so whatever unit the service sends cannot carry a fractional part.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long WeightField;
        
        /// <summary>
        /// Browsable(false) hides the extension data from property grids; serialization is
        /// unaffected.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The member name doubles as the XML element name, and element names match
        /// case-sensitively, so renaming the property breaks the wire contract unless Name is set
        /// on the attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> AllowedToPurchase {
            get {
                return this.AllowedToPurchaseField;
            }
            set {
                // Nullable<bool>.Equals is true when both are null or both hold the same value.
                // Null over null, or true over true, raises nothing; null to false counts as a
                // change.
                if ((this.AllowedToPurchaseField.Equals(value) != true)) {
                    this.AllowedToPurchaseField = value;
                    this.RaisePropertyChanged("AllowedToPurchase");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BinLocation {
            get {
                return this.BinLocationField;
            }
            set {
                // Compared by reference: setting a new string instance equal in text to
                // BinLocation still fires PropertyChanged.
                if ((object.ReferenceEquals(this.BinLocationField, value) != true)) {
                    this.BinLocationField = value;
                    this.RaisePropertyChanged("BinLocation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double BuyingCostAddition {
            get {
                return this.BuyingCostAdditionField;
            }
            set {
                // Exact double comparison: storing 0.3 over a value computed as 0.1 + 0.2
                // (0.30000000000000004) counts as a change and raises the event.
                if ((this.BuyingCostAdditionField.Equals(value) != true)) {
                    this.BuyingCostAdditionField = value;
                    this.RaisePropertyChanged("BuyingCostAddition");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> ColourId {
            get {
                return this.ColourIdField;
            }
            set {
                // Going from null to 5 fires the event; null to null does not, because
                // Nullable<long>.Equals treats two empty values as equal.
                if ((this.ColourIdField.Equals(value) != true)) {
                    this.ColourIdField = value;
                    this.RaisePropertyChanged("ColourId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ColourName {
            get {
                return this.ColourNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ColourNameField, value) != true)) {
                    this.ColourNameField = value;
                    this.RaisePropertyChanged("ColourName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double CostAddition {
            get {
                return this.CostAdditionField;
            }
            set {
                if ((this.CostAdditionField.Equals(value) != true)) {
                    this.CostAdditionField = value;
                    this.RaisePropertyChanged("CostAddition");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                // Setting the current Id again is a no-op, with no assignment and no event.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double OfferCostAddition {
            get {
                return this.OfferCostAdditionField;
            }
            set {
                if ((this.OfferCostAdditionField.Equals(value) != true)) {
                    this.OfferCostAdditionField = value;
                    this.RaisePropertyChanged("OfferCostAddition");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int OrderQtyLimit {
            get {
                return this.OrderQtyLimitField;
            }
            set {
                // No range check: zero or negative limits are stored and announced like any other
                // value.
                if ((this.OrderQtyLimitField.Equals(value) != true)) {
                    this.OrderQtyLimitField = value;
                    this.RaisePropertyChanged("OrderQtyLimit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double PreTaxTotal {
            get {
                return this.PreTaxTotalField;
            }
            set {
                // Stored as sent; nothing in this class recomputes it from the cost additions, so
                // keeping the two consistent is up to the service.
                if ((this.PreTaxTotalField.Equals(value) != true)) {
                    this.PreTaxTotalField = value;
                    this.RaisePropertyChanged("PreTaxTotal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double RrpCostAddition {
            get {
                return this.RrpCostAdditionField;
            }
            set {
                if ((this.RrpCostAdditionField.Equals(value) != true)) {
                    this.RrpCostAdditionField = value;
                    this.RaisePropertyChanged("RrpCostAddition");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double RrpTotal {
            get {
                return this.RrpTotalField;
            }
            set {
                // Like PreTaxTotal, a plain stored value with no link to RrpCostAddition inside
                // this class.
                if ((this.RrpTotalField.Equals(value) != true)) {
                    this.RrpTotalField = value;
                    this.RaisePropertyChanged("RrpTotal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long SiteId {
            get {
                return this.SiteIdField;
            }
            set {
                // A missing SiteId element leaves 0, since the member is not nullable.
                if ((this.SiteIdField.Equals(value) != true)) {
                    this.SiteIdField = value;
                    this.RaisePropertyChanged("SiteId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Size {
            get {
                return this.SizeField;
            }
            set {
                // Size and SizeName are separate strings; setting one never updates or notifies
                // the other.
                if ((object.ReferenceEquals(this.SizeField, value) != true)) {
                    this.SizeField = value;
                    this.RaisePropertyChanged("Size");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long SizeId {
            get {
                return this.SizeIdField;
            }
            set {
                if ((this.SizeIdField.Equals(value) != true)) {
                    this.SizeIdField = value;
                    this.RaisePropertyChanged("SizeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SizeName {
            get {
                return this.SizeNameField;
            }
            set {
                // Reference comparison again: null to "" is a change, and so is "" to a different
                // empty-string instance.
                if ((object.ReferenceEquals(this.SizeNameField, value) != true)) {
                    this.SizeNameField = value;
                    this.RaisePropertyChanged("SizeName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StockAllocated {
            get {
                return this.StockAllocatedField;
            }
            set {
                // Not checked against StockLevel, so an allocation above the level is accepted
                // unchanged.
                if ((this.StockAllocatedField.Equals(value) != true)) {
                    this.StockAllocatedField = value;
                    this.RaisePropertyChanged("StockAllocated");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> StockId {
            get {
                return this.StockIdField;
            }
            set {
                // Nullable<long> comparison: changing from 7 to null raises PropertyChanged with
                // "StockId".
                if ((this.StockIdField.Equals(value) != true)) {
                    this.StockIdField = value;
                    this.RaisePropertyChanged("StockId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StockLevel {
            get {
                return this.StockLevelField;
            }
            set {
                // Any int, including negatives, is stored; no clamping happens here.
                if ((this.StockLevelField.Equals(value) != true)) {
                    this.StockLevelField = value;
                    this.RaisePropertyChanged("StockLevel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StockLevelAction {
            get {
                return this.StockLevelActionField;
            }
            set {
                // Free text from the service, stored and announced on reference change only.
                if ((object.ReferenceEquals(this.StockLevelActionField, value) != true)) {
                    this.StockLevelActionField = value;
                    this.RaisePropertyChanged("StockLevelAction");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StockLevelErrorMessage {
            get {
                return this.StockLevelErrorMessageField;
            }
            set {
                // Null and an empty string are different references, so switching between them
                // raises the event.
                if ((object.ReferenceEquals(this.StockLevelErrorMessageField, value) != true)) {
                    this.StockLevelErrorMessageField = value;
                    this.RaisePropertyChanged("StockLevelErrorMessage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VatExclusive {
            get {
                return this.VatExclusiveField;
            }
            set {
                // Flag compared with bool.Equals; true over true is ignored.
                if ((this.VatExclusiveField.Equals(value) != true)) {
                    this.VatExclusiveField = value;
                    this.RaisePropertyChanged("VatExclusive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Weight {
            get {
                return this.WeightField;
            }
            set {
                // Whole-number value; the setter accepts zero or negative values without
                // complaint.
                if ((this.WeightField.Equals(value) != true)) {
                    this.WeightField = value;
                    this.RaisePropertyChanged("Weight");
                }
            }
        }
        
        /// <summary>
        /// Handlers run synchronously inside the setter, before the setter returns.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// A fresh PropertyChangedEventArgs is allocated for each notification; the local copy of
        /// the delegate avoids a race with unsubscription.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
