/*
 * Carries one basket line across the service boundary: stock, size and colour ids, display texts,
 * prices, dimensions, weight, quantity and two flags. Each data member is a private field exposed
 * through a property, and each of those setters compares the new value with the stored one and
 * raises PropertyChanged only when they differ. The serializer sets values without running a
 * constructor, and no handler is attached yet at that point, so filling an object from a reply
 * raises nothing. Elements this class does not know are parked in ExtensionData and sent back out
 * unchanged.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_ECommerceBaskets_SelectByUserIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_ECommerceBaskets_SelectByUserIdResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Marked NonSerialized, so formatter-based serialization under SerializableAttribute skips
        /// the carried-over unknown elements. Only the data-contract path keeps them.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField, here and on every field below, lets formatter-based deserialization of a
        /// stream that lacks the field proceed with the type default (0, null or false) instead of
        /// failing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ColourIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColourNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double CostField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DimensionsDepthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DimensionsHeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DimensionsWidthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtraInfoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDonationField;
        
        /// <summary>
        /// OfferCost sits alongside Cost as an independent double. Nothing in this class derives
        /// one from the other or checks either against a range.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double OfferCostField;
        
        /// <summary>
        /// Qty is an int with no range check, so zero or negative values are stored and raised as
        /// changes like any other value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QtyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShortDescriptionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SizeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SizeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long StockIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StockNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        /// <summary>
        /// Unlike the other identifiers, which are long, this one is a string. Its setter therefore
        /// follows the reference-comparison rule used for text members.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UniqueBasketIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VatExclusiveField;
        
        /// <summary>
        /// Weight is a long while the Dimensions members are doubles, so the contract carries
        /// weight as a whole number only.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long WeightField;
        
        /// <summary>
        /// Hidden from designer grids. The serializer uses this slot to hold reply elements that no
        /// DataMember here matches.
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
        /// No Name, Order or IsRequired is given, so the element is called ColourId, members are
        /// written in alphabetical order, and a missing element leaves the field at 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ColourId {
            get {
                return this.ColourIdField;
            }
            set {
                // For value types, Equals compares values. Setting ColourId to 5 twice raises
                // PropertyChanged only the first time.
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
                // Strings are compared by reference, not by text. If ColourName holds "Red" and a
                // separately built "Red" instance is assigned, the field is replaced and
                // PropertyChanged fires even though the text is the same.
                if ((object.ReferenceEquals(this.ColourNameField, value) != true)) {
                    this.ColourNameField = value;
                    this.RaisePropertyChanged("ColourName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Cost {
            get {
                return this.CostField;
            }
            set {
                // Double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0. Assigning NaN
                // twice raises once, and switching 0.0 to -0.0 raises nothing and keeps 0.0
                // stored.
                if ((this.CostField.Equals(value) != true)) {
                    this.CostField = value;
                    this.RaisePropertyChanged("Cost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double DimensionsDepth {
            get {
                return this.DimensionsDepthField;
            }
            set {
                // Follows the same double comparison as Cost, so a depth changing from 0.0 to -0.0
                // goes unnoticed by listeners.
                if ((this.DimensionsDepthField.Equals(value) != true)) {
                    this.DimensionsDepthField = value;
                    this.RaisePropertyChanged("DimensionsDepth");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double DimensionsHeight {
            get {
                return this.DimensionsHeightField;
            }
            set {
                if ((this.DimensionsHeightField.Equals(value) != true)) {
                    this.DimensionsHeightField = value;
                    this.RaisePropertyChanged("DimensionsHeight");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double DimensionsWidth {
            get {
                return this.DimensionsWidthField;
            }
            set {
                if ((this.DimensionsWidthField.Equals(value) != true)) {
                    this.DimensionsWidthField = value;
                    this.RaisePropertyChanged("DimensionsWidth");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtraInfo {
            get {
                return this.ExtraInfoField;
            }
            set {
                // ExtraInfo accepts null like every other string member here. Setting null over
                // null is reference-equal, so no event fires.
                if ((object.ReferenceEquals(this.ExtraInfoField, value) != true)) {
                    this.ExtraInfoField = value;
                    this.RaisePropertyChanged("ExtraInfo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDonation {
            get {
                return this.IsDonationField;
            }
            set {
                // With bool, only a real flip from false to true or back raises the event.
                if ((this.IsDonationField.Equals(value) != true)) {
                    this.IsDonationField = value;
                    this.RaisePropertyChanged("IsDonation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double OfferCost {
            get {
                return this.OfferCostField;
            }
            set {
                if ((this.OfferCostField.Equals(value) != true)) {
                    this.OfferCostField = value;
                    this.RaisePropertyChanged("OfferCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Qty {
            get {
                return this.QtyField;
            }
            set {
                // Qty compares by value, so assigning the same count again raises nothing.
                if ((this.QtyField.Equals(value) != true)) {
                    this.QtyField = value;
                    this.RaisePropertyChanged("Qty");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortDescription {
            get {
                return this.ShortDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ShortDescriptionField, value) != true)) {
                    this.ShortDescriptionField = value;
                    this.RaisePropertyChanged("ShortDescription");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Size {
            get {
                return this.SizeField;
            }
            set {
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
        public long StockId {
            get {
                return this.StockIdField;
            }
            set {
                if ((this.StockIdField.Equals(value) != true)) {
                    this.StockIdField = value;
                    this.RaisePropertyChanged("StockId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StockNo {
            get {
                return this.StockNoField;
            }
            set {
                if ((object.ReferenceEquals(this.StockNoField, value) != true)) {
                    this.StockNoField = value;
                    this.RaisePropertyChanged("StockNo");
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
        public string UniqueBasketId {
            get {
                return this.UniqueBasketIdField;
            }
            set {
                // The reference check means reassigning an identical id string built elsewhere
                // still counts as a change.
                if ((object.ReferenceEquals(this.UniqueBasketIdField, value) != true)) {
                    this.UniqueBasketIdField = value;
                    this.RaisePropertyChanged("UniqueBasketId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VatExclusive {
            get {
                return this.VatExclusiveField;
            }
            set {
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
                if ((this.WeightField.Equals(value) != true)) {
                    this.WeightField = value;
                    this.RaisePropertyChanged("Weight");
                }
            }
        }
        
        /// <summary>
        /// Raised by the data-member setters after the field is updated, so a handler reading the
        /// property sees the new value. The ExtensionData setter never raises it.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copying the delegate to a local first prevents a null call if another thread removes the
        /// last handler between the check and the invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
