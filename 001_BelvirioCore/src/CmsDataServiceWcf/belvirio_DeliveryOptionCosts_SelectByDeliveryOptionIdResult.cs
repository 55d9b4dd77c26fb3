/*
 * Holds a delivery option's name, an optional cost and a UseWebService flag as exchanged with the
 * WCF data contract serializer. Setters store and announce a value only when it changes. Incoming
 * members that match no property are preserved in ExtensionData.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Nullable, so the service can send no cost at all; a null Cost is distinct from a cost of
        /// 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<double> CostField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptionNameField;
        
        /// <summary>
        /// A plain bool: if the element is absent the value is false, which cannot be told apart
        /// from an explicit false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UseWebServiceField;
        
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
        public global::System.Nullable<double> Cost {
            get {
                return this.CostField;
            }
            set {
                // Nullable<double>.Equals compares the underlying doubles, so NaN set over NaN
                // counts as equal and raises nothing. Replacing 0.0 with -0.0 is also equal, so
                // the stored 0.0 stays and no event fires.
                if ((this.CostField.Equals(value) != true)) {
                    this.CostField = value;
                    this.RaisePropertyChanged("Cost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OptionName {
            get {
                return this.OptionNameField;
            }
            set {
                // Compared by reference, so a separate string with the same text still triggers a
                // store and an event.
                if ((object.ReferenceEquals(this.OptionNameField, value) != true)) {
                    this.OptionNameField = value;
                    this.RaisePropertyChanged("OptionName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseWebService {
            get {
                return this.UseWebServiceField;
            }
            set {
                // Changing false to true raises once; setting true again raises nothing.
                if ((this.UseWebServiceField.Equals(value) != true)) {
                    this.UseWebServiceField = value;
                    this.RaisePropertyChanged("UseWebService");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The event field is read once into a local, so the null check and the call use the
            // same delegate.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
