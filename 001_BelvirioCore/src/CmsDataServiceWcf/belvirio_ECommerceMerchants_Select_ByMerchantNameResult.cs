/*
 * Carries one merchant record over the service contract: an id, display text and image, endpoint
 * and return URLs, and credential strings. Each DataMember property wraps a private OptionalField
 * field, and its setter stores a new value and raises PropertyChanged only when it differs from
 * the current one. Values come in through the serializer before any listener subscribes, so
 * deserializing raises no events. Reply elements not declared here are kept in ExtensionData and
 * written back on the next serialization.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_ECommerceMerchants_Select_ByMerchantNameResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_ECommerceMerchants_Select_ByMerchantNameResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this out of formatter-based serialization, so unknown elements
        /// survive only data-contract round trips.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Each OptionalField here lets formatter-based deserialization succeed when older data
        /// lacks the field, leaving null or 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ButtonTextField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MerchantCancelUrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MerchantDisplayImageField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MerchantNameField;
        
        /// <summary>
        /// Both credential fields are plain strings held in memory and included in the data
        /// contract like any other member, with no transformation in this class.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MerchantPasswordField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MerchantPreSharedKeyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MerchantSuccessUrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MerchantUrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MerchantUsernameField;
        
        /// <summary>
        /// Not shown in designer grids. It holds contract elements that no property below matches.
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
        /// With no explicit name or order, the element is named ButtonText and members are written
        /// alphabetically. When the element is absent, the field stays null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ButtonText {
            get {
                return this.ButtonTextField;
            }
            set {
                // Strings are compared by reference. Assigning a distinct instance of the same
                // text replaces the field and raises the event, while assigning the exact same
                // instance does nothing.
                if ((object.ReferenceEquals(this.ButtonTextField, value) != true)) {
                    this.ButtonTextField = value;
                    this.RaisePropertyChanged("ButtonText");
                }
            }
        }
        
        /// <summary>
        /// Id is a long compared by value, so an absent element deserializes as 0 and re-setting
        /// the same id raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                // Setting Id from 0 to 7 stores 7 and then raises PropertyChanged with "Id".
                // Setting 7 again stops at this check.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantCancelUrl {
            get {
                return this.MerchantCancelUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.MerchantCancelUrlField, value) != true)) {
                    this.MerchantCancelUrlField = value;
                    this.RaisePropertyChanged("MerchantCancelUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantDisplayImage {
            get {
                return this.MerchantDisplayImageField;
            }
            set {
                if ((object.ReferenceEquals(this.MerchantDisplayImageField, value) != true)) {
                    this.MerchantDisplayImageField = value;
                    this.RaisePropertyChanged("MerchantDisplayImage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantName {
            get {
                return this.MerchantNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MerchantNameField, value) != true)) {
                    this.MerchantNameField = value;
                    this.RaisePropertyChanged("MerchantName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantPassword {
            get {
                return this.MerchantPasswordField;
            }
            set {
                // The same reference rule applies here. Null replaced by null is reference-equal,
                // so clearing an already-null password raises no event.
                if ((object.ReferenceEquals(this.MerchantPasswordField, value) != true)) {
                    this.MerchantPasswordField = value;
                    this.RaisePropertyChanged("MerchantPassword");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantPreSharedKey {
            get {
                return this.MerchantPreSharedKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.MerchantPreSharedKeyField, value) != true)) {
                    this.MerchantPreSharedKeyField = value;
                    this.RaisePropertyChanged("MerchantPreSharedKey");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantSuccessUrl {
            get {
                return this.MerchantSuccessUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.MerchantSuccessUrlField, value) != true)) {
                    this.MerchantSuccessUrlField = value;
                    this.RaisePropertyChanged("MerchantSuccessUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantUrl {
            get {
                return this.MerchantUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.MerchantUrlField, value) != true)) {
                    this.MerchantUrlField = value;
                    this.RaisePropertyChanged("MerchantUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MerchantUsername {
            get {
                return this.MerchantUsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.MerchantUsernameField, value) != true)) {
                    this.MerchantUsernameField = value;
                    this.RaisePropertyChanged("MerchantUsername");
                }
            }
        }
        
        /// <summary>
        /// Raised only by the DataMember setters, after the field holds the new value, so handlers
        /// reading the property get the updated value.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The local copy guards against the event becoming null between the check and the call
        /// when handlers are removed on another thread.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
