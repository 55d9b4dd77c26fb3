/*
 * Models one row of the full stock listing returned by the WCF data service. It covers identity
 * and tree placement, pricing, physical dimensions and weight, stock counts, colour, size and
 * manufacturer details, and descriptive text. The DataContractSerializer binds it by the contract
 * name and namespace in its attribute and fills its 36 data members through their setters. Members
 * missing from the XML keep the field default: 0, false or null. Each setter compares the incoming
 * value with the stored one, by value for numbers, flags and nullables and by reference for
 * strings. On a difference it assigns the field and calls RaisePropertyChanged. Unlisted elements
 * are retained in ExtensionData so they are sent back unchanged.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_Stock_SelectAllResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_Stock_SelectAllResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized: binary [Serializable] serialization omits the retained extension
        /// elements.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField on every field below lets a [Serializable] formatter read older streams
        /// that lack any of them, each defaulting to 0, false or null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AliasUrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BarCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BuyingCostField;
        
        /// <summary>
        /// Nullable&lt;int&gt;, so an absent checksum stays null instead of collapsing to 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> ChecksumField;
        
        /// <summary>
        /// A plain long here, whereas the stock-size result declares ColourId as long?; a row with
        /// no colour arrives as 0 in this class.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ColourIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColourNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColourValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double CostField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double CostAdditionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DimensionsDepthField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DimensionsHeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DimensionsWidthField;
        
        /// <summary>
        /// Missing in the XML means false, with no separate "unset" state.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DisplayImageGalleryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDonationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManufacturerCodeField;
        
        /// <summary>
        /// Nullable, so a stock item can carry no manufacturer id while ManufacturerCode and
        /// ManufacturerName are still set.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> ManufacturerIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManufacturerNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double OfferCostField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ParentTreeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RRPCostField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShortDescriptionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SiteIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SizeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long SizeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StockAllocatedField;
        
        /// <summary>
        /// Nullable tree id; by contrast TreeId and ParentTreeId fall back to 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> StockAssetTreeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long StockIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StockLevelField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StockNoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TreeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VariationOneLabelField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VariationTwoLabelField;
        
        /// <summary>
        /// Declared as int, unlike the bool VatExclusive in the stock-size result. The service's
        /// XML must hold an integer here, and callers test it numerically.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VatExclusiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long WeightField;
        
        /// <summary>
        /// Nullable&lt;bool&gt;: null, false and true are three distinct states after
        /// deserialization.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<bool> ZeroLevelAllowedToBuyField;
        
        /// <summary>
        /// Hidden from designers by Browsable(false); serialization still reads and writes it.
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
        /// The element name is the property name, and matching is case-sensitive, so AliasUrl must
        /// arrive spelled exactly this way.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AliasUrl {
            get {
                return this.AliasUrlField;
            }
            set {
                // Reference comparison: an equal-text but distinct string counts as a new value
                // and raises the event.
                if ((object.ReferenceEquals(this.AliasUrlField, value) != true)) {
                    this.AliasUrlField = value;
                    this.RaisePropertyChanged("AliasUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BarCode {
            get {
                return this.BarCodeField;
            }
            set {
                // BarCode is kept as text, so leading zeros and any non-digit characters survive
                // unchanged.
                if ((object.ReferenceEquals(this.BarCodeField, value) != true)) {
                    this.BarCodeField = value;
                    this.RaisePropertyChanged("BarCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double BuyingCost {
            get {
                return this.BuyingCostField;
            }
            set {
                // double.Equals is exact: 9.99 over 9.99 is ignored, while 9.99 over
                // 9.990000000000002 is a change.
                if ((this.BuyingCostField.Equals(value) != true)) {
                    this.BuyingCostField = value;
                    this.RaisePropertyChanged("BuyingCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Checksum {
            get {
                return this.ChecksumField;
            }
            set {
                // Null over null is no change, null to 0 is a change, and 0 to 0 is not.
                if ((this.ChecksumField.Equals(value) != true)) {
                    this.ChecksumField = value;
                    this.RaisePropertyChanged("Checksum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ColourId {
            get {
                return this.ColourIdField;
            }
            set {
                // Because the field is non-nullable, clearing a colour is only expressible as 0.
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
        public string ColourValue {
            get {
                return this.ColourValueField;
            }
            set {
                // ColourValue and ColourName are independent strings; no code here keeps them in
                // step.
                if ((object.ReferenceEquals(this.ColourValueField, value) != true)) {
                    this.ColourValueField = value;
                    this.RaisePropertyChanged("ColourValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Cost {
            get {
                return this.CostField;
            }
            set {
                // Cost, OfferCost, RRPCost and BuyingCost are each stored as given, with no
                // ordering or sign check between them.
                if ((this.CostField.Equals(value) != true)) {
                    this.CostField = value;
                    this.RaisePropertyChanged("Cost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double CostAddition {
            get {
                return this.CostAdditionField;
            }
            set {
                // Not derived from Cost inside this class; the value is simply what the service
                // sent.
                if ((this.CostAdditionField.Equals(value) != true)) {
                    this.CostAdditionField = value;
                    this.RaisePropertyChanged("CostAddition");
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
                // Dimensions are three unrelated doubles; NaN over NaN is treated as equal and
                // raises nothing.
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
                // Width follows the same exact-comparison rule as Depth and Height.
                if ((this.DimensionsWidthField.Equals(value) != true)) {
                    this.DimensionsWidthField = value;
                    this.RaisePropertyChanged("DimensionsWidth");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisplayImageGallery {
            get {
                return this.DisplayImageGalleryField;
            }
            set {
                // Bool setter: redundant assignments are filtered, so handlers see only real
                // flips.
                if ((this.DisplayImageGalleryField.Equals(value) != true)) {
                    this.DisplayImageGalleryField = value;
                    this.RaisePropertyChanged("DisplayImageGallery");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDonation {
            get {
                return this.IsDonationField;
            }
            set {
                // A missing IsDonation element yields false.
                if ((this.IsDonationField.Equals(value) != true)) {
                    this.IsDonationField = value;
                    this.RaisePropertyChanged("IsDonation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ManufacturerCode {
            get {
                return this.ManufacturerCodeField;
            }
            set {
                // Reference check on strings, so the same text in a new instance still notifies.
                if ((object.ReferenceEquals(this.ManufacturerCodeField, value) != true)) {
                    this.ManufacturerCodeField = value;
                    this.RaisePropertyChanged("ManufacturerCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> ManufacturerId {
            get {
                return this.ManufacturerIdField;
            }
            set {
                // Changing from 12 to null notifies with "ManufacturerId"; null to null does not.
                if ((this.ManufacturerIdField.Equals(value) != true)) {
                    this.ManufacturerIdField = value;
                    this.RaisePropertyChanged("ManufacturerId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ManufacturerName {
            get {
                return this.ManufacturerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ManufacturerNameField, value) != true)) {
                    this.ManufacturerNameField = value;
                    this.RaisePropertyChanged("ManufacturerName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double OfferCost {
            get {
                return this.OfferCostField;
            }
            set {
                // OfferCost is exposed as a plain double, and a zero value cannot be told apart
                // from "no offer" by type alone.
                if ((this.OfferCostField.Equals(value) != true)) {
                    this.OfferCostField = value;
                    this.RaisePropertyChanged("OfferCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ParentTreeId {
            get {
                return this.ParentTreeIdField;
            }
            set {
                // A plain long, so an absent parent comes through as 0.
                if ((this.ParentTreeIdField.Equals(value) != true)) {
                    this.ParentTreeIdField = value;
                    this.RaisePropertyChanged("ParentTreeId");
                }
            }
        }
        
        /// <summary>
        /// The element name here is RRPCost in upper case, while the stock-size result uses
        /// RrpTotal and RrpCostAddition. Case matters when matching XML elements.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double RRPCost {
            get {
                return this.RRPCostField;
            }
            set {
                if ((this.RRPCostField.Equals(value) != true)) {
                    this.RRPCostField = value;
                    this.RaisePropertyChanged("RRPCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortDescription {
            get {
                return this.ShortDescriptionField;
            }
            set {
                // Null to empty string and back both count as changes under ReferenceEquals.
                if ((object.ReferenceEquals(this.ShortDescriptionField, value) != true)) {
                    this.ShortDescriptionField = value;
                    this.RaisePropertyChanged("ShortDescription");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long SiteId {
            get {
                return this.SiteIdField;
            }
            set {
                // A site id absent from the XML becomes 0.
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
                // Size holds display text alongside the numeric SizeId; setting one does not touch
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
                // Same-value assignments to SizeId are dropped without an event.
                if ((this.SizeIdField.Equals(value) != true)) {
                    this.SizeIdField = value;
                    this.RaisePropertyChanged("SizeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StockAllocated {
            get {
                return this.StockAllocatedField;
            }
            set {
                // No comparison with StockLevel is made; an allocation larger than the level is
                // accepted.
                if ((this.StockAllocatedField.Equals(value) != true)) {
                    this.StockAllocatedField = value;
                    this.RaisePropertyChanged("StockAllocated");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> StockAssetTreeId {
            get {
                return this.StockAssetTreeIdField;
            }
            set {
                // Nullable<long> equality: 3 to null notifies, null to null does not.
                if ((this.StockAssetTreeIdField.Equals(value) != true)) {
                    this.StockAssetTreeIdField = value;
                    this.RaisePropertyChanged("StockAssetTreeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long StockId {
            get {
                return this.StockIdField;
            }
            set {
                // Non-nullable here, unlike the long? StockId in the stock-size result, so a
                // missing value reads as 0.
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
                // Negative or zero stock levels are stored and notified without clamping.
                if ((this.StockLevelField.Equals(value) != true)) {
                    this.StockLevelField = value;
                    this.RaisePropertyChanged("StockLevel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StockNo {
            get {
                return this.StockNoField;
            }
            set {
                // StockNo is text, not a number, so formatting such as leading zeros is preserved.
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
                // Title changes are detected by reference, not by content.
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long TreeId {
            get {
                return this.TreeIdField;
            }
            set {
                // TreeId and ParentTreeId are independent; nothing checks that they differ.
                if ((this.TreeIdField.Equals(value) != true)) {
                    this.TreeIdField = value;
                    this.RaisePropertyChanged("TreeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VariationOneLabel {
            get {
                return this.VariationOneLabelField;
            }
            set {
                // VariationOneLabel and VariationTwoLabel are plain strings, each notified
                // separately.
                if ((object.ReferenceEquals(this.VariationOneLabelField, value) != true)) {
                    this.VariationOneLabelField = value;
                    this.RaisePropertyChanged("VariationOneLabel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VariationTwoLabel {
            get {
                return this.VariationTwoLabelField;
            }
            set {
                // Setting the same string instance again is a no-op.
                if ((object.ReferenceEquals(this.VariationTwoLabelField, value) != true)) {
                    this.VariationTwoLabelField = value;
                    this.RaisePropertyChanged("VariationTwoLabel");
                }
            }
        }
        
        /// <summary>
        /// The int type means any integer the service sends, not only 0 or 1, is stored and passed
        /// on.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int VatExclusive {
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
                // Weight is integral, so fractional values cannot be represented.
                if ((this.WeightField.Equals(value) != true)) {
                    this.WeightField = value;
                    this.RaisePropertyChanged("Weight");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> ZeroLevelAllowedToBuy {
            get {
                return this.ZeroLevelAllowedToBuyField;
            }
            set {
                // Moving from null to false counts as a change, because Nullable<bool>.Equals
                // distinguishes an empty value from false.
                if ((this.ZeroLevelAllowedToBuyField.Equals(value) != true)) {
                    this.ZeroLevelAllowedToBuyField = value;
                    this.RaisePropertyChanged("ZeroLevelAllowedToBuy");
                }
            }
        }
        
        /// <summary>
        /// Handlers run synchronously during the property assignment that caused them.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Reads the handler once into a local so that concurrent removal cannot null it between
        /// the test and the invocation. A new PropertyChangedEventArgs is created per call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
