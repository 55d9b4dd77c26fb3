/*
 * Describes one option line attached to an order, as returned by the WCF data service: option name
 * and value, quantity, buying cost, unit cost and tax paid, and the order and basket it belongs
 * to. It follows the pattern of belvirio_OrderItemsSelectByOrderIdResult: binding by contract name
 * and namespace, members written alphabetically, setters that raise PropertyChanged only on a
 * change, and unknown elements kept in ExtensionData.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_OrderOptionsSelectByOrderIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_OrderOptionsSelectByOrderIdResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Carried only by the data contract path; [Serializable] formatters skip it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The fields below are optional for [Serializable] formatters and default to 0, 0.0 or
        /// null when absent from a stream.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BuyingCostField;
        
        /// <summary>
        /// Id, OrderId and Qty are non-nullable, so a missing element reads as 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptionNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptionValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long OrderIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QtyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UnitCostPaidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UnitTaxPaidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnquieBasketIdField;
        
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
        public double BuyingCost {
            get {
                return this.BuyingCostField;
            }
            set {
                // If BuyingCost is 2.5, setting 2.5 raises nothing; setting 3.0 stores it and
                // raises BuyingCost. Writing NaN twice raises only once, because double.Equals
                // treats NaN as equal to itself.
                if ((this.BuyingCostField.Equals(value) != true)) {
                    this.BuyingCostField = value;
                    this.RaisePropertyChanged("BuyingCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                // If Id is 7, setting 7 again raises nothing; setting 8 raises Id.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OptionName {
            get {
                return this.OptionNameField;
            }
            set {
                // Strings compare by reference: null to null is silent, but equal text in a new
                // string instance still raises OptionName.
                if ((object.ReferenceEquals(this.OptionNameField, value) != true)) {
                    this.OptionNameField = value;
                    this.RaisePropertyChanged("OptionName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OptionValue {
            get {
                return this.OptionValueField;
            }
            set {
                // OptionValue changes independently of OptionName; assigning both raises two
                // events, in the order the caller sets them.
                if ((object.ReferenceEquals(this.OptionValueField, value) != true)) {
                    this.OptionValueField = value;
                    this.RaisePropertyChanged("OptionValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long OrderId {
            get {
                return this.OrderIdField;
            }
            set {
                if ((this.OrderIdField.Equals(value) != true)) {
                    this.OrderIdField = value;
                    this.RaisePropertyChanged("OrderId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Qty {
            get {
                return this.QtyField;
            }
            set {
                // Qty is a plain int here, and this class has no nullable shipped or returned
                // counts alongside it.
                if ((this.QtyField.Equals(value) != true)) {
                    this.QtyField = value;
                    this.RaisePropertyChanged("Qty");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double UnitCostPaid {
            get {
                return this.UnitCostPaidField;
            }
            set {
                // Uses the same double comparison as BuyingCost; 0.0 replacing -0.0 counts as
                // equal and raises nothing.
                if ((this.UnitCostPaidField.Equals(value) != true)) {
                    this.UnitCostPaidField = value;
                    this.RaisePropertyChanged("UnitCostPaid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double UnitTaxPaid {
            get {
                return this.UnitTaxPaidField;
            }
            set {
                if ((this.UnitTaxPaidField.Equals(value) != true)) {
                    // UnitTaxPaid raises only its own name, so listeners watching UnitCostPaid see
                    // nothing when only the tax changes.
                    this.UnitTaxPaidField = value;
                    this.RaisePropertyChanged("UnitTaxPaid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UnquieBasketId {
            get {
                return this.UnquieBasketIdField;
            }
            set {
                // The property name is also the XML element name, so it must stay as written to
                // keep matching the service.
                if ((object.ReferenceEquals(this.UnquieBasketIdField, value) != true)) {
                    this.UnquieBasketIdField = value;
                    this.RaisePropertyChanged("UnquieBasketId");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy means a handler removed between the null check and the call cannot
            // turn the call into a null dereference.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
