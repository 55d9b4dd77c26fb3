/*
 * Carries one asset or folder record across a service boundary as a data contract. The contract is
 * serialized through its public properties, while the private fields back those properties and
 * binary serialization. Each setter stores a value only when it differs from the current one and
 * then calls RaisePropertyChanged, which tells any PropertyChanged subscribers the property's
 * name. Strings are compared by reference, and value types by Equals. Members that the sender
 * includes but this contract does not declare are kept in ExtensionData and written back out
 * unchanged.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AssetItem", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class AssetItem : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this field out of binary output. The data contract serializer fills
        /// it through ExtensionData with unknown members it reads and writes them again, so a round
        /// trip keeps data this type does not declare.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization accept a stream that lacks the field, leaving
        /// it at its default. The data contract serializer ignores these fields, because only the
        /// DataMember properties make up the contract.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AliasUrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long AssetIconTreeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long AssetIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long AssetsTypeIdField;
        
        /// <summary>
        /// This field is nullable, so an absent modification date reads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<System.DateTime> DateModifiedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FolderLocationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsAssignedOnlyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsFolderField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMembersOnlyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ItemCountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NavigateUrlField;
        
        /// <summary>
        /// Ordinal is a double, unlike the integer ids, so a value such as 1.5 fits between 1 and
        /// 2.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private double OrdinalField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OriginalFileNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ParentTreeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ThumbnailIsDifferentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TreeIdField;
        
        /// <summary>
        /// Browsable(false) hides this from designer property grids. Unlike the data properties,
        /// its setter neither compares values nor raises PropertyChanged.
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
        /// DataMember on the property makes AliasUrl, not AliasUrlField, the name on the wire.
        /// Members without an Order are written in alphabetical order by name, which is the order
        /// declared here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AliasUrl {
            get {
                return this.AliasUrlField;
            }
            set {
                // ReferenceEquals counts an equal string in a different instance as a change and
                // raises the event. The same instance, or null over null, is skipped.
                if ((object.ReferenceEquals(this.AliasUrlField, value) != true)) {
                    this.AliasUrlField = value;
                    this.RaisePropertyChanged("AliasUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long AssetIconTreeId {
            get {
                return this.AssetIconTreeIdField;
            }
            set {
                // Equals on a long compares the numbers, so assigning 42 over 42 leaves the field
                // alone and raises nothing.
                if ((this.AssetIconTreeIdField.Equals(value) != true)) {
                    this.AssetIconTreeIdField = value;
                    this.RaisePropertyChanged("AssetIconTreeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long AssetId {
            get {
                return this.AssetIdField;
            }
            set {
                if ((this.AssetIdField.Equals(value) != true)) {
                    this.AssetIdField = value;
                    this.RaisePropertyChanged("AssetId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long AssetsTypeId {
            get {
                return this.AssetsTypeIdField;
            }
            set {
                if ((this.AssetsTypeIdField.Equals(value) != true)) {
                    this.AssetsTypeIdField = value;
                    this.RaisePropertyChanged("AssetsTypeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> DateModified {
            get {
                return this.DateModifiedField;
            }
            set {
                // Nullable Equals treats null as equal to null and null as unequal to any date, so
                // clearing a date raises the event once and clearing it again does nothing.
                // DateTime equality compares ticks only, so a date that differs only in Kind
                // counts as unchanged and the old Kind stays stored.
                if ((this.DateModifiedField.Equals(value) != true)) {
                    this.DateModifiedField = value;
                    this.RaisePropertyChanged("DateModified");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayName {
            get {
                return this.DisplayNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayNameField, value) != true)) {
                    this.DisplayNameField = value;
                    this.RaisePropertyChanged("DisplayName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FolderLocation {
            get {
                return this.FolderLocationField;
            }
            set {
                if ((object.ReferenceEquals(this.FolderLocationField, value) != true)) {
                    this.FolderLocationField = value;
                    this.RaisePropertyChanged("FolderLocation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsAssignedOnly {
            get {
                return this.IsAssignedOnlyField;
            }
            set {
                // For a bool the event fires only on a real flip, from true to false or from false
                // to true.
                if ((this.IsAssignedOnlyField.Equals(value) != true)) {
                    this.IsAssignedOnlyField = value;
                    this.RaisePropertyChanged("IsAssignedOnly");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFolder {
            get {
                return this.IsFolderField;
            }
            set {
                if ((this.IsFolderField.Equals(value) != true)) {
                    this.IsFolderField = value;
                    this.RaisePropertyChanged("IsFolder");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMembersOnly {
            get {
                return this.IsMembersOnlyField;
            }
            set {
                if ((this.IsMembersOnlyField.Equals(value) != true)) {
                    this.IsMembersOnlyField = value;
                    this.RaisePropertyChanged("IsMembersOnly");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ItemCount {
            get {
                return this.ItemCountField;
            }
            set {
                if ((this.ItemCountField.Equals(value) != true)) {
                    this.ItemCountField = value;
                    this.RaisePropertyChanged("ItemCount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NavigateUrl {
            get {
                return this.NavigateUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.NavigateUrlField, value) != true)) {
                    this.NavigateUrlField = value;
                    this.RaisePropertyChanged("NavigateUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Ordinal {
            get {
                return this.OrdinalField;
            }
            set {
                // double Equals treats NaN as equal to NaN, so storing NaN twice raises one event.
                // 0.1 + 0.2 does not equal 0.3, so that pair does count as a change.
                if ((this.OrdinalField.Equals(value) != true)) {
                    this.OrdinalField = value;
                    this.RaisePropertyChanged("Ordinal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalFileName {
            get {
                return this.OriginalFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OriginalFileNameField, value) != true)) {
                    this.OriginalFileNameField = value;
                    this.RaisePropertyChanged("OriginalFileName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ParentTreeId {
            get {
                return this.ParentTreeIdField;
            }
            set {
                if ((this.ParentTreeIdField.Equals(value) != true)) {
                    this.ParentTreeIdField = value;
                    this.RaisePropertyChanged("ParentTreeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ThumbnailIsDifferent {
            get {
                return this.ThumbnailIsDifferentField;
            }
            set {
                if ((this.ThumbnailIsDifferentField.Equals(value) != true)) {
                    this.ThumbnailIsDifferentField = value;
                    this.RaisePropertyChanged("ThumbnailIsDifferent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long TreeId {
            get {
                return this.TreeIdField;
            }
            set {
                if ((this.TreeIdField.Equals(value) != true)) {
                    this.TreeIdField = value;
                    this.RaisePropertyChanged("TreeId");
                }
            }
        }
        
        /// <summary>
        /// Stays null until a handler subscribes. The setters raise it once for each stored change.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The delegate is copied to a local first. This stops a handler removed on another thread
        /// between the null check and the call from causing a null invocation. With no subscribers
        /// the call does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread. An exception from a handler
                // leaves the setter after the field has already been updated, so the new value
                // stays stored.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
