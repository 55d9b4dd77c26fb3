/*
 * Carries one stock record across a service boundary as a data contract: pricing, stock counts,
 * labels, gallery images and variations. It is serialized through its public properties, and
 * private fields back those properties and binary serialization. Each setter compares the incoming
 * value with the stored one, by reference for strings and arrays and by Equals for numbers, flags
 * and dates. Only when they differ does it store the value and call RaisePropertyChanged to notify
 * PropertyChanged subscribers. Its dates are plain DateTime, so a missing date reads as
 * DateTime.MinValue rather than null.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="StockItem", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class StockItem : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this out of binary output. The data contract serializer stores here
        /// any members it reads but this contract does not declare, and writes them back when
        /// serializing.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization succeed on a stream that lacks this field,
        /// leaving it at its default. The data contract serializer reads and writes the DataMember
        /// properties instead of these fields.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AliasUrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long AssetTreeIdField;
        
        /// <summary>
        /// AvailableDate is a non-nullable DateTime. When the sender leaves it out it stays at
        /// DateTime.MinValue, which reading code cannot tell apart from that date actually being
        /// sent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime AvailableDateField;
        
        /// <summary>
        /// ChildTreeIds is a single string, not an array. This class neither splits nor checks it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChildTreeIdsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColourLabelField;
        
        /// <summary>
        /// Cost and OfferCost are doubles. Because 0.1 + 0.2 differs from 0.3 in binary, two
        /// computed prices that print the same can still count as a change in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double CostField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomFilterIdsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateCreatedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateModifiedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DisplayImageGalleryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtraInfoField;
        
        /// <summary>
        /// The setter compares GalleryImages by reference, so changing an element in place raises
        /// nothing. Only assigning a different array does.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] GalleryImagesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsActiveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ManufacturerIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ManufacturerNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MetaDescriptionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MetaTitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long MinWeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double OfferCostField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OptionsCountField;
        
        /// <summary>
        /// Ordinal is an int here and is compared by value, so assigning 3 over 3 raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OrdinalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ParentTreeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PriceOverrideLabelField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShortDescriptionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SizeLabelField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SpecificationsField;
        
        /// <summary>
        /// StockAllocated and StockLevel are separate ints. This class stores each as sent and
        /// derives nothing from the pair.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StockAllocatedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long StockIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StockLevelField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StockNoField;
        
        /// <summary>
        /// StockVariations uses an element type from the _BelvirioData namespace. Like
        /// GalleryImages, it is compared by reference.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::_BelvirioData.StockVariation[] StockVariationsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TreeIdField;
        
        /// <summary>
        /// Browsable(false) hides this from designer property grids. The setter assigns directly,
        /// without comparing values or raising PropertyChanged.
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
        /// DataMember on the property puts AliasUrl, not the field name, on the wire. Members
        /// without an Order are written alphabetically by name, which matches the order declared
        /// here, so renaming a property changes both the name and its position.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AliasUrl {
            get {
                return this.AliasUrlField;
            }
            set {
                // A string with equal text but a different instance counts as a change and raises
                // the event. The same instance, or null over null, is skipped.
                if ((object.ReferenceEquals(this.AliasUrlField, value) != true)) {
                    this.AliasUrlField = value;
                    this.RaisePropertyChanged("AliasUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long AssetTreeId {
            get {
                return this.AssetTreeIdField;
            }
            set {
                // long Equals compares values, so setting 12 over 12 is skipped and 12 to 13
                // raises the event.
                if ((this.AssetTreeIdField.Equals(value) != true)) {
                    this.AssetTreeIdField = value;
                    this.RaisePropertyChanged("AssetTreeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime AvailableDate {
            get {
                return this.AvailableDateField;
            }
            set {
                // DateTime Equals compares ticks alone. Replacing a local AvailableDate with a UTC
                // one of the same ticks raises nothing and keeps the old Kind.
                if ((this.AvailableDateField.Equals(value) != true)) {
                    this.AvailableDateField = value;
                    this.RaisePropertyChanged("AvailableDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ChildTreeIds {
            get {
                return this.ChildTreeIdsField;
            }
            set {
                if ((object.ReferenceEquals(this.ChildTreeIdsField, value) != true)) {
                    this.ChildTreeIdsField = value;
                    this.RaisePropertyChanged("ChildTreeIds");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ColourLabel {
            get {
                return this.ColourLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.ColourLabelField, value) != true)) {
                    this.ColourLabelField = value;
                    this.RaisePropertyChanged("ColourLabel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Cost {
            get {
                return this.CostField;
            }
            set {
                // Setting Cost from 9.99 to 9.99 skips the write. NaN over NaN is skipped too,
                // because double Equals treats NaN as equal to itself.
                if ((this.CostField.Equals(value) != true)) {
                    this.CostField = value;
                    this.RaisePropertyChanged("Cost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomFilterIds {
            get {
                return this.CustomFilterIdsField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomFilterIdsField, value) != true)) {
                    this.CustomFilterIdsField = value;
                    this.RaisePropertyChanged("CustomFilterIds");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateCreated {
            get {
                return this.DateCreatedField;
            }
            set {
                // A fresh item holds DateTime.MinValue here, so the first real assignment raises
                // the event, while assigning MinValue again does not.
                if ((this.DateCreatedField.Equals(value) != true)) {
                    this.DateCreatedField = value;
                    this.RaisePropertyChanged("DateCreated");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateModified {
            get {
                return this.DateModifiedField;
            }
            set {
                if ((this.DateModifiedField.Equals(value) != true)) {
                    this.DateModifiedField = value;
                    this.RaisePropertyChanged("DateModified");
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
        public bool DisplayImageGallery {
            get {
                return this.DisplayImageGalleryField;
            }
            set {
                // The event fires only when the flag actually flips.
                if ((this.DisplayImageGalleryField.Equals(value) != true)) {
                    this.DisplayImageGalleryField = value;
                    this.RaisePropertyChanged("DisplayImageGallery");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtraInfo {
            get {
                return this.ExtraInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtraInfoField, value) != true)) {
                    this.ExtraInfoField = value;
                    this.RaisePropertyChanged("ExtraInfo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string[] GalleryImages {
            get {
                return this.GalleryImagesField;
            }
            set {
                // Assigning the same array instance is skipped even if its contents were edited.
                // Assigning a new array with identical contents raises the event.
                if ((object.ReferenceEquals(this.GalleryImagesField, value) != true)) {
                    this.GalleryImagesField = value;
                    this.RaisePropertyChanged("GalleryImages");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                if ((this.IsActiveField.Equals(value) != true)) {
                    this.IsActiveField = value;
                    this.RaisePropertyChanged("IsActive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ManufacturerId {
            get {
                return this.ManufacturerIdField;
            }
            set {
                // ManufacturerId and ManufacturerName are set separately and raise separate
                // events. Nothing here keeps the two in step.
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
        public string MetaDescription {
            get {
                return this.MetaDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.MetaDescriptionField, value) != true)) {
                    this.MetaDescriptionField = value;
                    this.RaisePropertyChanged("MetaDescription");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MetaTitle {
            get {
                return this.MetaTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.MetaTitleField, value) != true)) {
                    this.MetaTitleField = value;
                    this.RaisePropertyChanged("MetaTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long MinWeight {
            get {
                return this.MinWeightField;
            }
            set {
                // MinWeight is a long, compared by value, with 0 as its default when the sender
                // omits it.
                if ((this.MinWeightField.Equals(value) != true)) {
                    this.MinWeightField = value;
                    this.RaisePropertyChanged("MinWeight");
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
        public int OptionsCount {
            get {
                return this.OptionsCountField;
            }
            set {
                // OptionsCount is stored as sent. Nothing here ties it to the length of
                // StockVariations.
                if ((this.OptionsCountField.Equals(value) != true)) {
                    this.OptionsCountField = value;
                    this.RaisePropertyChanged("OptionsCount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Ordinal {
            get {
                return this.OrdinalField;
            }
            set {
                if ((this.OrdinalField.Equals(value) != true)) {
                    this.OrdinalField = value;
                    this.RaisePropertyChanged("Ordinal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ParentTreeId {
            get {
                return this.ParentTreeIdField;
            }
            set {
                if ((this.ParentTreeIdField.Equals(value) != true)) {
                    this.ParentTreeIdField = value;
                    this.RaisePropertyChanged("ParentTreeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PriceOverrideLabel {
            get {
                return this.PriceOverrideLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.PriceOverrideLabelField, value) != true)) {
                    this.PriceOverrideLabelField = value;
                    this.RaisePropertyChanged("PriceOverrideLabel");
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
        public string SizeLabel {
            get {
                return this.SizeLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.SizeLabelField, value) != true)) {
                    this.SizeLabelField = value;
                    this.RaisePropertyChanged("SizeLabel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Specifications {
            get {
                return this.SpecificationsField;
            }
            set {
                if ((object.ReferenceEquals(this.SpecificationsField, value) != true)) {
                    this.SpecificationsField = value;
                    this.RaisePropertyChanged("Specifications");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StockAllocated {
            get {
                return this.StockAllocatedField;
            }
            set {
                // Compared by value, so setting the same count again raises nothing.
                if ((this.StockAllocatedField.Equals(value) != true)) {
                    this.StockAllocatedField = value;
                    this.RaisePropertyChanged("StockAllocated");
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
        public int StockLevel {
            get {
                return this.StockLevelField;
            }
            set {
                // An unchanged StockLevel is skipped. A change from 5 to 4 stores the value and
                // raises StockLevel alone.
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
                if ((object.ReferenceEquals(this.StockNoField, value) != true)) {
                    this.StockNoField = value;
                    this.RaisePropertyChanged("StockNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::_BelvirioData.StockVariation[] StockVariations {
            get {
                return this.StockVariationsField;
            }
            set {
                // Reference comparison again: editing an element of the current array raises
                // nothing, and only a different array instance counts as a change.
                if ((object.ReferenceEquals(this.StockVariationsField, value) != true)) {
                    this.StockVariationsField = value;
                    this.RaisePropertyChanged("StockVariations");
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
        public long TreeId {
            get {
                return this.TreeIdField;
            }
            set {
                if ((this.TreeIdField.Equals(value) != true)) {
                    this.TreeIdField = value;
                    this.RaisePropertyChanged("TreeId");
                }
            }
        }
        
        /// <summary>
        /// Null until a handler subscribes. The setters raise it synchronously, once for each
        /// stored change.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The delegate is copied into a local before the null test, so an unsubscribe on another
        /// thread between the test and the call cannot cause a null invocation. With no subscribers
        /// nothing happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run on the setter's thread after the field has been updated. An
                // exception thrown by a handler escapes the setter, but the new value stays
                // stored.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
