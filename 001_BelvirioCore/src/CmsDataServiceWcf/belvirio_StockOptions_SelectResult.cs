/*
 * Holds one stock-option row exchanged with a WCF data service under the contract name and
 * namespace in its attribute, exposing ten data members that each wrap a private field. The
 * DataContractSerializer reads and writes each member through its property, so deserialization
 * goes through the setters. Each setter stores a value and calls RaisePropertyChanged only when
 * that value differs from the one already held. Numbers and flags are compared by value and
 * strings by reference. Elements the contract does not list are parked in ExtensionData, so
 * sending the object back keeps them.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_StockOptions_SelectResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_StockOptions_SelectResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized excludes this from [Serializable] formatting, so unknown XML elements
        /// survive a DataContractSerializer round trip but are lost under a formatter that honours
        /// [Serializable].
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets a [Serializable] formatter read an older stream that lacks this
        /// field, leaving it at its default of 0. The same holds for each field below.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BuyingCostField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OrdinalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RequiredField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SellingCostField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long StockIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TaxExclusiveField;
        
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
        /// Because the attribute sets no Name, the element is named BuyingCost after the property.
        /// Because no member sets Order, members are written in alphabetical order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double BuyingCost {
            get {
                return this.BuyingCostField;
            }
            set {
                // double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0, so assigning
                // either of those over its twin stores nothing and raises no event.
                if ((this.BuyingCostField.Equals(value) != true)) {
                    this.BuyingCostField = value;
                    this.RaisePropertyChanged("BuyingCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Group {
            get {
                return this.GroupField;
            }
            set {
                // ReferenceEquals compares instances, not text. A different string object with the
                // same characters as the current Group counts as a change and raises
                // PropertyChanged. The same instance, or null over null, does not.
                if ((object.ReferenceEquals(this.GroupField, value) != true)) {
                    this.GroupField = value;
                    this.RaisePropertyChanged("Group");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GroupType {
            get {
                return this.GroupTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupTypeField, value) != true)) {
                    this.GroupTypeField = value;
                    this.RaisePropertyChanged("GroupType");
                }
            }
        }
        
        /// <summary>
        /// If the Id element is absent, this stays 0, since the member is neither nullable nor
        /// marked IsRequired.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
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
        
        /// <summary>
        /// A missing Required element leaves false, so "not sent" cannot be told apart from an
        /// explicit false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Required {
            get {
                return this.RequiredField;
            }
            set {
                if ((this.RequiredField.Equals(value) != true)) {
                    this.RequiredField = value;
                    this.RaisePropertyChanged("Required");
                }
            }
        }
        
        /// <summary>
        /// BuyingCost and SellingCost are stored independently as sent; nothing here checks one
        /// against the other or rejects negative values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double SellingCost {
            get {
                return this.SellingCostField;
            }
            set {
                if ((this.SellingCostField.Equals(value) != true)) {
                    this.SellingCostField = value;
                    this.RaisePropertyChanged("SellingCost");
                }
            }
        }
        
        /// <summary>
        /// StockId is a plain long here, so a row without a stock id deserializes as 0 rather than
        /// null.
        /// </summary>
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
        public bool TaxExclusive {
            get {
                return this.TaxExclusiveField;
            }
            set {
                if ((this.TaxExclusiveField.Equals(value) != true)) {
                    this.TaxExclusiveField = value;
                    this.RaisePropertyChanged("TaxExclusive");
                }
            }
        }
        
        /// <summary>
        /// Raised synchronously on whichever thread runs the setter.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter calls this after assigning the field, so handlers that read the property
        /// see the new value. The local copy guards against the subscriber list emptying between
        /// the test and the call.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
