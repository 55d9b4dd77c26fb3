/*
 * Describes one site map row as a WCF data contract: an Id, Title, object type, alias URL, image
 * list text and optional modification date. Each setter stores its value and raises
 * PropertyChanged with the property's own name only when the new value differs from the stored
 * one. Elements the contract does not declare are kept in ExtensionData so they survive a later
 * re-serialization.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_Tree_Select_SiteMapDataResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_Tree_Select_SiteMapDataResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this out of [Serializable] formatter output; only the data contract
        /// serializer fills it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField here and on the fields below lets a [Serializable] payload that lacks any
        /// of them load with that field left at its default.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AliasUrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<System.DateTime> DateModifiedField;
        
        /// <summary>
        /// Not nullable, so an absent Id reads as 0 rather than null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        /// <summary>
        /// Held as one opaque string; nothing in this type splits or parses it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ImageListField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TreeObjectTypeField;
        
        /// <summary>
        /// Browsable(false) hides this from designer property grids while the serializer still uses
        /// it.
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
        public string AliasUrl {
            get {
                return this.AliasUrlField;
            }
            set {
                // Reference comparison: an equal string from a different instance still raises a
                // change, so listeners may be notified even when the text is the same.
                if ((object.ReferenceEquals(this.AliasUrlField, value) != true)) {
                    this.AliasUrlField = value;
                    this.RaisePropertyChanged("AliasUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> DateModified {
            get {
                return this.DateModifiedField;
            }
            set {
                // Nullable value equality: null to null or a date to the same date raises nothing,
                // while null to a date raises a change.
                if ((this.DateModifiedField.Equals(value) != true)) {
                    this.DateModifiedField = value;
                    this.RaisePropertyChanged("DateModified");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                // Plain value comparison: setting Id from 0 to 7 raises "Id", and setting 7 again
                // raises nothing.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageList {
            get {
                return this.ImageListField;
            }
            set {
                // Same reference test as the other string setters; replacing null with null raises
                // nothing.
                if ((object.ReferenceEquals(this.ImageListField, value) != true)) {
                    this.ImageListField = value;
                    this.RaisePropertyChanged("ImageList");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                // A new string instance with the same characters as the current Title still counts
                // as a change.
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TreeObjectType {
            get {
                return this.TreeObjectTypeField;
            }
            set {
                // Passing the same instance already stored skips the event.
                if ((object.ReferenceEquals(this.TreeObjectTypeField, value) != true)) {
                    this.TreeObjectTypeField = value;
                    this.RaisePropertyChanged("TreeObjectType");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy means a handler removed between the null test and the call cannot
            // cause a NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
