/*
 * Carries a single country lookup result across a WCF boundary: a tax flag and three strings named
 * for mobile, phone and postcode patterns. Each property stores into a private field and raises
 * PropertyChanged only when an assignment changes the stored value. ExtensionData holds any
 * members the contract does not declare, so a read-then-write round trip keeps them.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_AddressCountryCodes_SelectByCountryCodeResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_AddressCountryCodes_SelectByCountryCodeResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Excluded from binary serialization; the data-contract serializer fills it through
        /// ExtensionData when the incoming data has unknown members.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// When the member is absent, the field stays false, so a missing flag reads the same as an
        /// explicit false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TaxAllowedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileRegexField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneRegexField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PostcodeRegexField;
        
        /// <summary>
        /// The setter only stores the bag and raises no change notification.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TaxAllowed {
            get {
                return this.TaxAllowedField;
            }
            set {
                // Bool Equals compares by value: a fresh instance raises nothing when set to
                // false, and the first notification comes with the first assignment of true.
                if ((this.TaxAllowedField.Equals(value) != true)) {
                    this.TaxAllowedField = value;
                    this.RaisePropertyChanged("TaxAllowed");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileRegex {
            get {
                return this.MobileRegexField;
            }
            set {
                // Reference comparison means equal text in a different string instance still
                // counts as a change and raises the event. Assigning the same instance or null
                // over null does not.
                if ((object.ReferenceEquals(this.MobileRegexField, value) != true)) {
                    this.MobileRegexField = value;
                    this.RaisePropertyChanged("MobileRegex");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneRegex {
            get {
                return this.PhoneRegexField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneRegexField, value) != true)) {
                    this.PhoneRegexField = value;
                    this.RaisePropertyChanged("PhoneRegex");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PostcodeRegex {
            get {
                return this.PostcodeRegexField;
            }
            set {
                if ((object.ReferenceEquals(this.PostcodeRegexField, value) != true)) {
                    this.PostcodeRegexField = value;
                    this.RaisePropertyChanged("PostcodeRegex");
                }
            }
        }
        
        /// <summary>
        /// Each notification carries the literal name passed by the setter, so a renamed property
        /// needs its string updated too.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the null check and the invocation on the same delegate even if
            // handlers are removed concurrently.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
