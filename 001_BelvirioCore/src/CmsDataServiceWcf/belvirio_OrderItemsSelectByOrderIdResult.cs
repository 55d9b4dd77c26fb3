/*
 * Describes one order line returned by the WCF data service: stock identity (code, title, colour,
 * size and their ids), quantities ordered, shipped and returned, the unit cost and tax paid, and a
 * donation flag. The DataContractSerializer binds the class by the contract name and namespace
 * below and each property by its exact name. It writes members alphabetically because none sets
 * Order. Every setter compares against the stored field and raises PropertyChanged with the
 * property name only on a change. Strings use reference comparison; value types use Equals.
 * Unknown elements survive in ExtensionData.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_OrderItemsSelectByOrderIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_OrderItemsSelectByOrderIdResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Not part of the data contract or the [Serializable] output. It only holds elements the
        /// serializer did not map to a property.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Every field below is optional for [Serializable] formatters. A stream missing one leaves
        /// it at its default: null for strings and nullables, 0 for numbers and false for
        /// IsDonation.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BinLocationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignOrderItemIdField;
        
        /// <summary>
        /// Non-nullable, so a missing Id element reads as 0, which cannot be told apart from a real
        /// 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDonationField;
        
        /// <summary>
        /// Nullable, unlike Id and OrderId, so a missing or nil value stays null rather than
        /// becoming 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> ManufacturerIdField;
        
        /// <summary>
        /// A plain long, so OrderId reads as 0 when its element is missing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long OrderIdField;
        
        /// <summary>
        /// Qty is a plain int and reads as 0 when absent. QtyShipped below is nullable, so null
        /// shipped and 0 shipped stay distinct values.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int QtyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> QtyShippedField;
        
        /// <summary>
        /// A single string, not a list; this class stores it as one value and never splits it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnedOrderIdsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ReturnedOrderQtyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StockCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StockColourField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StockSizeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> StockSizeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StockTitleField;
        
        /// <summary>
        /// Cost and tax are doubles, so values such as 0.1 are held in binary floating point rather
        /// than exactly.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UnitCostPaidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UnitTaxPaidField;
        
        /// <summary>
        /// The field and property names must stay as written, because the property name is the XML
        /// element name the service sends.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UnquieBasketIdField;
        
        /// <summary>
        /// On read, the serializer places elements with no matching property here. On write it
        /// emits them again, so an object fetched and sent back keeps them.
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
        public string BinLocation {
            get {
                return this.BinLocationField;
            }
            set {
                // Reference comparison: null to null is skipped, and a new string object with the
                // same text as BinLocation still counts as a change.
                if ((object.ReferenceEquals(this.BinLocationField, value) != true)) {
                    this.BinLocationField = value;
                    this.RaisePropertyChanged("BinLocation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ForeignOrderItemId {
            get {
                return this.ForeignOrderItemIdField;
            }
            set {
                // Held as a string, not a number, so any text the service sends is kept as is.
                if ((object.ReferenceEquals(this.ForeignOrderItemIdField, value) != true)) {
                    this.ForeignOrderItemIdField = value;
                    this.RaisePropertyChanged("ForeignOrderItemId");
                }
            }
        }
        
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
        public bool IsDonation {
            get {
                return this.IsDonationField;
            }
            set {
                // Toggling false to true raises IsDonation once; writing true again raises
                // nothing.
                if ((this.IsDonationField.Equals(value) != true)) {
                    this.IsDonationField = value;
                    this.RaisePropertyChanged("IsDonation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> ManufacturerId {
            get {
                return this.ManufacturerIdField;
            }
            set {
                if ((this.ManufacturerIdField.Equals(value) != true)) {
                    this.ManufacturerIdField = value;
                    this.RaisePropertyChanged("ManufacturerId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long OrderId {
            get {
                return this.OrderIdField;
            }
            set {
                // Setting OrderId raises only its own event; Id and OrderId change independently.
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
                // If Qty is 3, setting 3 stays silent; setting 4 stores 4 and raises Qty.
                if ((this.QtyField.Equals(value) != true)) {
                    this.QtyField = value;
                    this.RaisePropertyChanged("Qty");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> QtyShipped {
            get {
                return this.QtyShippedField;
            }
            set {
                // For the nullable, null to 0 is a change and raises QtyShipped, but 0 to 0 is
                // not.
                if ((this.QtyShippedField.Equals(value) != true)) {
                    this.QtyShippedField = value;
                    this.RaisePropertyChanged("QtyShipped");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnedOrderIds {
            get {
                return this.ReturnedOrderIdsField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnedOrderIdsField, value) != true)) {
                    this.ReturnedOrderIdsField = value;
                    this.RaisePropertyChanged("ReturnedOrderIds");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ReturnedOrderQty {
            get {
                return this.ReturnedOrderQtyField;
            }
            set {
                // ReturnedOrderQty is independent of Qty here; nothing in this class checks it
                // against Qty or QtyShipped.
                if ((this.ReturnedOrderQtyField.Equals(value) != true)) {
                    this.ReturnedOrderQtyField = value;
                    this.RaisePropertyChanged("ReturnedOrderQty");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StockCode {
            get {
                return this.StockCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StockCodeField, value) != true)) {
                    this.StockCodeField = value;
                    this.RaisePropertyChanged("StockCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StockColour {
            get {
                return this.StockColourField;
            }
            set {
                if ((object.ReferenceEquals(this.StockColourField, value) != true)) {
                    this.StockColourField = value;
                    this.RaisePropertyChanged("StockColour");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StockSize {
            get {
                return this.StockSizeField;
            }
            set {
                if ((object.ReferenceEquals(this.StockSizeField, value) != true)) {
                    this.StockSizeField = value;
                    this.RaisePropertyChanged("StockSize");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> StockSizeId {
            get {
                return this.StockSizeIdField;
            }
            set {
                // StockSizeId is compared as a nullable long, so it can change without StockSize
                // changing, and each raises its own event.
                if ((this.StockSizeIdField.Equals(value) != true)) {
                    this.StockSizeIdField = value;
                    this.RaisePropertyChanged("StockSizeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StockTitle {
            get {
                return this.StockTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.StockTitleField, value) != true)) {
                    this.StockTitleField = value;
                    this.RaisePropertyChanged("StockTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double UnitCostPaid {
            get {
                return this.UnitCostPaidField;
            }
            set {
                // double.Equals counts NaN equal to NaN, unlike ==, so assigning NaN twice raises
                // UnitCostPaid only on the first write. 0.0 and -0.0 are also equal and raise
                // nothing.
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
                // Uses the same comparison as UnitCostPaid: replacing 1.5 with 1.5 raises nothing,
                // while replacing 1.5 with 1.75 raises UnitTaxPaid.
                if ((this.UnitTaxPaidField.Equals(value) != true)) {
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
                if ((object.ReferenceEquals(this.UnquieBasketIdField, value) != true)) {
                    this.UnquieBasketIdField = value;
                    this.RaisePropertyChanged("UnquieBasketId");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Handlers receive this object as sender and the property name as a string. Renaming a
            // property also needs its string literal changed to keep listeners matching.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
