/*
 * Describes one URL alias lookup result as a WCF data contract: the tree node it points to, a file
 * location and an optional modification date. Each setter raises PropertyChanged only when the new
 * value differs, and undeclared elements are held in ExtensionData for round-tripping.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_UrlAlias_Select_UrlResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_UrlAlias_Select_UrlResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Excluded from [Serializable] formatter output by NonSerialized.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField here and on the fields below lets a [Serializable] payload missing any of
        /// them load with defaults.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<System.DateTime> DateModifiedField;
        
        /// <summary>
        /// Not nullable, so an absent TreeId reads as 0, which callers cannot tell apart from a
        /// real 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TreeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileLocationField;
        
        /// <summary>
        /// Browsable(false) hides this from designer property grids.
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
        public global::System.Nullable<System.DateTime> DateModified {
            get {
                return this.DateModifiedField;
            }
            set {
                // Value equality on the nullable date: two nulls or two equal dates raise nothing,
                // and null to a date raises a change.
                if ((this.DateModifiedField.Equals(value) != true)) {
                    this.DateModifiedField = value;
                    this.RaisePropertyChanged("DateModified");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long TreeId {
            get {
                return this.TreeIdField;
            }
            set {
                // Setting TreeId from 12 to 12 raises nothing; setting it from 0 to 12 raises
                // "TreeId".
                if ((this.TreeIdField.Equals(value) != true)) {
                    this.TreeIdField = value;
                    this.RaisePropertyChanged("TreeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileLocation {
            get {
                return this.FileLocationField;
            }
            set {
                // Compares references: a distinct string with the same path text still raises the
                // event.
                if ((object.ReferenceEquals(this.FileLocationField, value) != true)) {
                    this.FileLocationField = value;
                    this.RaisePropertyChanged("FileLocation");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Reads the event once into a local so the check and the call use the same delegate.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
