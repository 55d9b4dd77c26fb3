/*
 * Holds one colour result row with a numeric Id, a ColourName string and an optional StockId,
 * matched by contract name and namespace so DataContractSerializer can fill it from a service
 * reply. Each setter writes its backing field only when the new value differs, then raises
 * PropertyChanged with that property's name. Reply elements matching none of the three members are
 * kept in ExtensionData and sent back on the next serialization.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_StockColours_ByIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_StockColours_ByIdResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized, so only data-contract serialization, not binary, carries the extension
        /// data.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField on each data field lets binary data without it deserialize, leaving null
        /// for ColourName and StockId and 0 for Id.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ColourNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        /// <summary>
        /// Nullable, so a row without a stock link reads as null rather than 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> StockIdField;
        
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
        public string ColourName {
            get {
                return this.ColourNameField;
            }
            set {
                // Reference comparison: null versus an empty string, or two separate instances
                // with the same text, both count as a change and raise ColourName.
                if ((object.ReferenceEquals(this.ColourNameField, value) != true)) {
                    this.ColourNameField = value;
                    this.RaisePropertyChanged("ColourName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                // Value comparison on long, so an equal Id is ignored; a missing Id element leaves
                // 0.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> StockId {
            get {
                return this.StockIdField;
            }
            set {
                // Nullable Equals: null over null and 7 over 7 raise nothing, while null over 7
                // raises StockId.
                if ((this.StockIdField.Equals(value) != true)) {
                    this.StockIdField = value;
                    this.RaisePropertyChanged("StockId");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // A local copy keeps a concurrent unsubscribe from causing a null delegate call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
