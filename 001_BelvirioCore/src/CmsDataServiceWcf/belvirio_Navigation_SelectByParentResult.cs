/*
 * Holds one navigation row from the WCF data service: an alias URL, a creation date, a title and a
 * numeric Id. The DataContractSerializer binds the class by the contract name and namespace below
 * and each property by its own name. It writes members in alphabetical order because none sets
 * Order. Each setter stores the value and raises PropertyChanged only when it differs from the
 * current one, so bound views refresh without repeated events.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_Navigation_SelectByParentResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_Navigation_SelectByParentResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets [Serializable] formatters read older streams that lack this field. It
        /// then stays at its default: null for the strings, DateTime.MinValue for the date and 0
        /// for Id.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AliasUrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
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
        public string AliasUrl {
            get {
                return this.AliasUrlField;
            }
            set {
                // Compares by reference, not by text. Assigning a different string instance with
                // the same characters still stores it and raises AliasUrl.
                if ((object.ReferenceEquals(this.AliasUrlField, value) != true)) {
                    this.AliasUrlField = value;
                    this.RaisePropertyChanged("AliasUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedDate {
            get {
                return this.CreatedDateField;
            }
            set {
                // DateTime.Equals compares ticks only, so two values with the same ticks but a
                // different Kind count as equal and raise no event.
                if ((this.CreatedDateField.Equals(value) != true)) {
                    this.CreatedDateField = value;
                    this.RaisePropertyChanged("CreatedDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                // Setting Id to 5 when it already holds 5 does nothing; setting 6 stores it and
                // raises Id once.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
