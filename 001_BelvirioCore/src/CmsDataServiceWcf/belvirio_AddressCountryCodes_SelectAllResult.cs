/*
 * Carries one row of a country-code list across a WCF service boundary. The data-contract
 * serializer reads and writes the public properties, and each property keeps its value in a
 * private backing field. A setter calls RaisePropertyChanged only when the value actually changes,
 * so bound listeners see updates. Members the contract does not declare are kept in ExtensionData,
 * so they survive a read-then-write round trip. String properties compare by reference and
 * value-type properties by Equals, which decides when an assignment fires PropertyChanged.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_AddressCountryCodes_SelectAllResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_AddressCountryCodes_SelectAllResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps the unknown-member bag out of binary serialization. The
        /// data-contract serializer reaches it through the ExtensionData property instead.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization accept a stream that lacks this field. Like
        /// the fields below, it is then left at its type default, which is null here.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BelvirioListValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountryNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> OrdinalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PostcodeRegexField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PostcodeSpaceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StateTypeField;
        
        /// <summary>
        /// Browsable(false) hides this from designer property grids. Unlike the data properties,
        /// its setter raises no change notification.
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
        /// DataMember with no Name puts this property on the wire under its own name, so renaming
        /// the property changes the contract.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BelvirioListValue {
            get {
                return this.BelvirioListValueField;
            }
            set {
                // ReferenceEquals treats two distinct string instances with the same text as
                // different. Assigning a freshly built "FR" over an existing "FR" therefore still
                // raises PropertyChanged, while null over null raises nothing.
                if ((object.ReferenceEquals(this.BelvirioListValueField, value) != true)) {
                    this.BelvirioListValueField = value;
                    this.RaisePropertyChanged("BelvirioListValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryCode {
            get {
                return this.CountryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryCodeField, value) != true)) {
                    this.CountryCodeField = value;
                    this.RaisePropertyChanged("CountryCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryName {
            get {
                return this.CountryNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CountryNameField, value) != true)) {
                    this.CountryNameField = value;
                    this.RaisePropertyChanged("CountryName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                // Equals compares by value, so setting Id to 5 when it already holds 5 raises
                // nothing.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Ordinal {
            get {
                return this.OrdinalField;
            }
            set {
                // Nullable Equals treats null and null as equal but null and 0 as different, so
                // moving Ordinal from null to 0 raises the event.
                if ((this.OrdinalField.Equals(value) != true)) {
                    this.OrdinalField = value;
                    this.RaisePropertyChanged("Ordinal");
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PostcodeSpace {
            get {
                return this.PostcodeSpaceField;
            }
            set {
                if ((this.PostcodeSpaceField.Equals(value) != true)) {
                    this.PostcodeSpaceField = value;
                    this.RaisePropertyChanged("PostcodeSpace");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StateType {
            get {
                return this.StateTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.StateTypeField, value) != true)) {
                    this.StateTypeField = value;
                    this.RaisePropertyChanged("StateType");
                }
            }
        }
        
        /// <summary>
        /// Subscribers receive the name string each setter passes, which must match the property
        /// name for bindings to refresh.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local means an unsubscribe on another thread between the
            // check and the call cannot leave a null to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the event field is null and nothing is raised.
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
