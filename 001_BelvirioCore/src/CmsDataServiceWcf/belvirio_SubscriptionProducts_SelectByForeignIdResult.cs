/*
 * Carries one result row with an Id, a Frequency and a UserTypeIds string, which the data contract
 * serializer maps under the contract name and namespace given below. Each setter stores the new
 * value and raises PropertyChanged only when it differs from the value already held, so bound
 * views refresh only on actual changes. Elements the contract does not declare are held in
 * ExtensionData so they survive a round trip.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_SubscriptionProducts_SelectByForeignIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_SubscriptionProducts_SelectByForeignIdResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization go on when a stream lacks this field. The data
        /// member is also not required, so an absent element leaves the value null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FrequencyField;
        
        /// <summary>
        /// If the element is missing, Id stays at 0, so a 0 cannot be told apart from an absent
        /// value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserTypeIdsField;
        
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
        public string Frequency {
            get {
                return this.FrequencyField;
            }
            set {
                // Strings are compared by reference, not by content. Assigning a different string
                // instance with the same text still counts as a change and raises the event, while
                // assigning null over null raises nothing.
                if ((object.ReferenceEquals(this.FrequencyField, value) != true)) {
                    this.FrequencyField = value;
                    this.RaisePropertyChanged("Frequency");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                // This is a value comparison: setting 42 when Id already holds 42 leaves the field
                // alone and raises no event.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserTypeIds {
            get {
                return this.UserTypeIdsField;
            }
            set {
                if ((object.ReferenceEquals(this.UserTypeIdsField, value) != true)) {
                    this.UserTypeIdsField = value;
                    this.RaisePropertyChanged("UserTypeIds");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy guards against a handler being removed between the check and the
            // call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
