/*
 * Carries one page record across a service boundary as a data contract: its content, metadata,
 * publishing window and tree placement. It is serialized through its public properties, and the
 * private fields back those properties and binary serialization. Each setter skips the write when
 * the new value matches the stored one; otherwise it stores the value and calls
 * RaisePropertyChanged so PropertyChanged subscribers learn the property name. PageId, RootTreeId
 * and all four dates are nullable, so an unset value stays distinct from 0 or DateTime.MinValue.
 * Incoming members this contract does not declare are kept in ExtensionData for a later send.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PageItem", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class PageItem : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps the extension data out of binary output. Only the data contract
        /// serializer uses it, through ExtensionData, to carry members this contract does not name
        /// from input to output.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// With OptionalField, binary deserialization of a stream written without this field
        /// succeeds and leaves the field at its default. The data contract serializer reads the
        /// DataMember properties and never these fields directly.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AliasUrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long AssetTreeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CanonicalUrlField;
        
        /// <summary>
        /// The setter compares only references, so assigning Content costs no text comparison even
        /// for a long body. An identical body in a new string still raises the event.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<System.DateTime> CreatedDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<System.DateTime> DateModifiedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayTitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMembersOnlyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ItemCountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MasterPageFileField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MetaDescriptionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MetaTitleField;
        
        /// <summary>
        /// PageId is Nullable&lt;long&gt;, unlike TreeId, so null means no value was sent or set,
        /// while 0 is a real value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> PageIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PageTemplateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ParentTreeIdField;
        
        /// <summary>
        /// Both publish dates are nullable, so either end of the window can be left as null. The
        /// class stores the two dates independently and does not compare them.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<System.DateTime> PublishEndDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<System.DateTime> PublishStartDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long RevisionIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> RootTreeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TeaserField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TemplateTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TreeIdField;
        
        /// <summary>
        /// Browsable(false) hides ExtensionData from designer property grids. Its setter neither
        /// compares values nor raises PropertyChanged.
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
        /// Each DataMember name defaults to its property name, so renaming a property changes the
        /// contract the other side expects. Members without an Order are written alphabetically,
        /// which matches the order declared here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AliasUrl {
            get {
                return this.AliasUrlField;
            }
            set {
                // An equal string held in a different instance counts as a change, so the event
                // can fire with no visible difference in the text. The same instance, or null over
                // null, is skipped.
                if ((object.ReferenceEquals(this.AliasUrlField, value) != true)) {
                    this.AliasUrlField = value;
                    this.RaisePropertyChanged("AliasUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long AssetTreeId {
            get {
                return this.AssetTreeIdField;
            }
            set {
                // long Equals compares values: setting AssetTreeId from 12 to 12 does nothing,
                // while 12 to 13 stores the value and raises the event.
                if ((this.AssetTreeIdField.Equals(value) != true)) {
                    this.AssetTreeIdField = value;
                    this.RaisePropertyChanged("AssetTreeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CanonicalUrl {
            get {
                return this.CanonicalUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.CanonicalUrlField, value) != true)) {
                    this.CanonicalUrlField = value;
                    this.RaisePropertyChanged("CanonicalUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Content {
            get {
                return this.ContentField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentField, value) != true)) {
                    this.ContentField = value;
                    this.RaisePropertyChanged("Content");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedBy {
            get {
                return this.CreatedByField;
            }
            set {
                if ((object.ReferenceEquals(this.CreatedByField, value) != true)) {
                    this.CreatedByField = value;
                    this.RaisePropertyChanged("CreatedBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> CreatedDate {
            get {
                return this.CreatedDateField;
            }
            set {
                // Null over null, and a date over a date with the same ticks, are both skipped.
                // Null over a date, or a date over null, is a change. DateTime equality ignores
                // Kind, so a UTC and a local value with equal ticks count as the same, and the
                // stored Kind is kept.
                if ((this.CreatedDateField.Equals(value) != true)) {
                    this.CreatedDateField = value;
                    this.RaisePropertyChanged("CreatedDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> DateModified {
            get {
                return this.DateModifiedField;
            }
            set {
                if ((this.DateModifiedField.Equals(value) != true)) {
                    this.DateModifiedField = value;
                    this.RaisePropertyChanged("DateModified");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayTitle {
            get {
                return this.DisplayTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayTitleField, value) != true)) {
                    this.DisplayTitleField = value;
                    this.RaisePropertyChanged("DisplayTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMembersOnly {
            get {
                return this.IsMembersOnlyField;
            }
            set {
                // The event fires only when the flag actually flips.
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
        public string MasterPageFile {
            get {
                return this.MasterPageFileField;
            }
            set {
                if ((object.ReferenceEquals(this.MasterPageFileField, value) != true)) {
                    this.MasterPageFileField = value;
                    this.RaisePropertyChanged("MasterPageFile");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MetaDescription {
            get {
                return this.MetaDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.MetaDescriptionField, value) != true)) {
                    this.MetaDescriptionField = value;
                    this.RaisePropertyChanged("MetaDescription");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MetaTitle {
            get {
                return this.MetaTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.MetaTitleField, value) != true)) {
                    this.MetaTitleField = value;
                    this.RaisePropertyChanged("MetaTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> PageId {
            get {
                return this.PageIdField;
            }
            set {
                // Moving PageId from 7 to null raises the event, while null to null does not.
                // Reading Value while it is null throws, so callers check HasValue first.
                if ((this.PageIdField.Equals(value) != true)) {
                    this.PageIdField = value;
                    this.RaisePropertyChanged("PageId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PageTemplate {
            get {
                return this.PageTemplateField;
            }
            set {
                if ((object.ReferenceEquals(this.PageTemplateField, value) != true)) {
                    this.PageTemplateField = value;
                    this.RaisePropertyChanged("PageTemplate");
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
        public global::System.Nullable<System.DateTime> PublishEndDate {
            get {
                return this.PublishEndDateField;
            }
            set {
                // Setting PublishEndDate raises only its own event. A subscriber that needs both
                // ends of the window reads PublishStartDate itself.
                if ((this.PublishEndDateField.Equals(value) != true)) {
                    this.PublishEndDateField = value;
                    this.RaisePropertyChanged("PublishEndDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> PublishStartDate {
            get {
                return this.PublishStartDateField;
            }
            set {
                if ((this.PublishStartDateField.Equals(value) != true)) {
                    this.PublishStartDateField = value;
                    this.RaisePropertyChanged("PublishStartDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long RevisionId {
            get {
                return this.RevisionIdField;
            }
            set {
                // RevisionId is a plain long with 0 as its default when unset, unlike the nullable
                // PageId.
                if ((this.RevisionIdField.Equals(value) != true)) {
                    this.RevisionIdField = value;
                    this.RaisePropertyChanged("RevisionId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> RootTreeId {
            get {
                return this.RootTreeIdField;
            }
            set {
                // RootTreeId is nullable like PageId. Going from a value to null is a change,
                // while null over null raises nothing.
                if ((this.RootTreeIdField.Equals(value) != true)) {
                    this.RootTreeIdField = value;
                    this.RaisePropertyChanged("RootTreeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Teaser {
            get {
                return this.TeaserField;
            }
            set {
                if ((object.ReferenceEquals(this.TeaserField, value) != true)) {
                    this.TeaserField = value;
                    this.RaisePropertyChanged("Teaser");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TemplateType {
            get {
                return this.TemplateTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TemplateTypeField, value) != true)) {
                    this.TemplateTypeField = value;
                    this.RaisePropertyChanged("TemplateType");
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
        public long TreeId {
            get {
                return this.TreeIdField;
            }
            set {
                // TreeId is a non-nullable long, so a sender that omits it leaves 0.
                if ((this.TreeIdField.Equals(value) != true)) {
                    this.TreeIdField = value;
                    this.RaisePropertyChanged("TreeId");
                }
            }
        }
        
        /// <summary>
        /// Null until a handler subscribes. The setters raise it synchronously, once for each
        /// stored change.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The event is read into a local before the test, so a concurrent unsubscribe between the
        /// test and the call cannot produce a null invocation. With no subscribers the call is a
        /// no-op.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // An exception from a handler leaves the setter after its field has already
                // changed, so the new value stays stored.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
