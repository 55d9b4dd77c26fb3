/*
 * Holds one delivery option record, with an id, display name, ordinal and three flags, as passed
 * through the WCF data contract serializer. Every field is either nullable or a string, so an
 * element the service omits arrives as null rather than 0 or false, and callers can tell absent
 * from false. Setters raise PropertyChanged only on a real change, and unknown incoming members
 * persist in ExtensionData for the return trip.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_DeliveryOptions_SelectBySiteIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_DeliveryOptions_SelectBySiteIdResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Formatter serialization skips this field; ExtensionData carries unknown members only for
        /// the data contract serializer.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Optional for formatter reads: an older stream without this field leaves it null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<bool> IsPrimaryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptionNameField;
        
        /// <summary>
        /// A nullable int: when sorting on Ordinal with Comparer&lt;int?&gt;.Default, null values
        /// come before every number.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> OrdinalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<bool> TaxAllowedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<bool> UseWebServiceField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Id {
            get {
                return this.IdField;
            }
            set {
                // Nullable<long>.Equals: null to 42 raises, 42 to 42 does not, and 42 to null
                // raises again.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsPrimary {
            get {
                return this.IsPrimaryField;
            }
            set {
                // A three-state flag: null, false and true are all distinct, so null to false
                // counts as a change and raises IsPrimary.
                if ((this.IsPrimaryField.Equals(value) != true)) {
                    this.IsPrimaryField = value;
                    this.RaisePropertyChanged("IsPrimary");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OptionName {
            get {
                return this.OptionNameField;
            }
            set {
                // Strings are checked by reference, so a new instance with the same text still
                // fires the event.
                if ((object.ReferenceEquals(this.OptionNameField, value) != true)) {
                    this.OptionNameField = value;
                    this.RaisePropertyChanged("OptionName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Ordinal {
            get {
                return this.OrdinalField;
            }
            set {
                // Setting Ordinal from 3 to 3 raises nothing; 3 to null raises.
                if ((this.OrdinalField.Equals(value) != true)) {
                    this.OrdinalField = value;
                    this.RaisePropertyChanged("Ordinal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> TaxAllowed {
            get {
                return this.TaxAllowedField;
            }
            set {
                if ((this.TaxAllowedField.Equals(value) != true)) {
                    this.TaxAllowedField = value;
                    this.RaisePropertyChanged("TaxAllowed");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> UseWebService {
            get {
                return this.UseWebServiceField;
            }
            set {
                // UseWebService is bool? here but a plain bool in the delivery option cost result,
                // so mapping between the two needs a rule for null.
                if ((this.UseWebServiceField.Equals(value) != true)) {
                    this.UseWebServiceField = value;
                    this.RaisePropertyChanged("UseWebService");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy of the delegate guards against a concurrent unsubscribe between the
            // null check and the call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
