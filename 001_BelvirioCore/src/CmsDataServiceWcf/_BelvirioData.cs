/*
 * Eight separate classes carry result records between this client and a data service, each holding
 * one record's values in private fields behind public properties. The DataContractSerializer finds
 * each class by the Name and Namespace in its DataContract attribute and reads and writes the
 * values only through the DataMember properties, so every incoming value passes through a setter.
 * Each setter stores a value only when it differs from the current one, and then raises
 * PropertyChanged so bound views can refresh. No state is shared between the classes or between
 * instances. Subscribers attached after a record is filled see only later changes, not the values
 * already loaded.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;

    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_StockManufacturers_SelectAllResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_StockManufacturers_SelectAllResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds XML elements the DataContractSerializer read but could not match to a member, so
        /// they are written back if this record is sent again. NonSerialized means the
        /// BinaryFormatter path enabled by the Serializable attribute skips this field, and that
        /// extra data is lost if the object goes through a formatter.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField only affects formatter-based deserialization: a stream without this field
        /// loads without an exception and the field keeps its default, here null. The
        /// DataContractSerializer ignores this attribute and works through the property below.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> AddressCountryIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressLineOneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AddressLineTwoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> AddressStateIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> AssetTreeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BusinessNameField;
        
        /// <summary>
        /// Unlike the nullable fields here, this long cannot hold null, so a record whose Id
        /// element is absent keeps 0. Callers cannot tell an absent Id from a real 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PostcodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TownField;

        /// <summary>
        /// Backs IExtensibleDataObject: the serializer sets this on read and reads it back on
        /// write. Browsable(false) hides it from property grids and designers. Unlike the data
        /// properties it raises no change event, because the serializer alone is meant to touch it.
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
        /// DataMember has no Name or Order here, so the element name is the property name, and
        /// members go on the wire in ordinal alphabetical order. An element that arrives out of
        /// that order is not matched to its property and is kept in ExtensionData. Renaming a
        /// property therefore changes both its element name and its position.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AddressCountryId {
            get {
                return this.AddressCountryIdField;
            }
            set {
                // Nullable Equals treats two nulls as equal and null as unequal to any value. For
                // example, setting null when the field is already null stores nothing and raises
                // nothing, while setting 5 over null stores 5 and raises "AddressCountryId".
                if ((this.AddressCountryIdField.Equals(value) != true)) {
                    this.AddressCountryIdField = value;
                    this.RaisePropertyChanged("AddressCountryId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLineOne {
            get {
                return this.AddressLineOneField;
            }
            set {
                // String properties compare by reference, not by content. Two separately built
                // strings both holding "Main St" are different references, so assigning the second
                // still stores it and raises the event even though the text is unchanged.
                // Assigning null over null is the only no-op that is certain.
                if ((object.ReferenceEquals(this.AddressLineOneField, value) != true)) {
                    this.AddressLineOneField = value;
                    this.RaisePropertyChanged("AddressLineOne");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLineTwo {
            get {
                return this.AddressLineTwoField;
            }
            set {
                if ((object.ReferenceEquals(this.AddressLineTwoField, value) != true)) {
                    this.AddressLineTwoField = value;
                    this.RaisePropertyChanged("AddressLineTwo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AddressStateId {
            get {
                return this.AddressStateIdField;
            }
            set {
                if ((this.AddressStateIdField.Equals(value) != true)) {
                    this.AddressStateIdField = value;
                    this.RaisePropertyChanged("AddressStateId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> AssetTreeId {
            get {
                return this.AssetTreeIdField;
            }
            set {
                if ((this.AssetTreeIdField.Equals(value) != true)) {
                    this.AssetTreeIdField = value;
                    this.RaisePropertyChanged("AssetTreeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BusinessName {
            get {
                return this.BusinessNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BusinessNameField, value) != true)) {
                    this.BusinessNameField = value;
                    this.RaisePropertyChanged("BusinessName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                // The field is assigned before the event is raised, so a handler that reads Id
                // inside its callback already sees the new value.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Postcode {
            get {
                return this.PostcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PostcodeField, value) != true)) {
                    this.PostcodeField = value;
                    this.RaisePropertyChanged("Postcode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Town {
            get {
                return this.TownField;
            }
            set {
                if ((object.ReferenceEquals(this.TownField, value) != true)) {
                    this.TownField = value;
                    this.RaisePropertyChanged("Town");
                }
            }
        }
        
        /// <summary>
        /// A field-like event: each instance keeps its own delegate list. Subscriptions hold a
        /// reference from this record to each handler's target until they are removed.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter calls this with its own property name as a literal string. If a property is
        /// renamed and its literal is not, handlers receive a name that no longer matches any
        /// property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot turn the call into a null dereference.
            // The local still holds the list as it was when it was read.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the thread that called the setter, before the
                // setter returns. An exception thrown by a handler leaves through the setter, but
                // the new value has already been stored.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace _BelvirioCore.CmsDataServiceWcf {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;

    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_PromoCode_SelectSystemByStockIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_PromoCode_SelectSystemByStockIdResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Each result class has its own extension-data slot and its own event, and the classes
        /// share no base type. Code that treats them alike must do so through IExtensibleDataObject
        /// or INotifyPropertyChanged.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayTextField;
        
        /// <summary>
        /// A three-state flag: null, true and false are distinct. An element that is absent leaves
        /// null here, and false is only present when the service sent it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<bool> IsFaceValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MediaValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PromoCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PromoCodeMediaEnumField;

        /// <summary>
        /// This record's unmatched elements are kept apart from those of every other instance, so
        /// copying a record by its properties alone drops them.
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
        public string DisplayText {
            get {
                return this.DisplayTextField;
            }
            set {
                // An empty string and null are different references, so replacing null with ""
                // stores it and raises "DisplayText".
                if ((object.ReferenceEquals(this.DisplayTextField, value) != true)) {
                    this.DisplayTextField = value;
                    this.RaisePropertyChanged("DisplayText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsFaceValue {
            get {
                return this.IsFaceValueField;
            }
            set {
                // Nullable bool equality separates false from null. For example, setting null over
                // false raises the event and clears the flag, and setting false over false does
                // nothing.
                if ((this.IsFaceValueField.Equals(value) != true)) {
                    this.IsFaceValueField = value;
                    this.RaisePropertyChanged("IsFaceValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MediaValue {
            get {
                return this.MediaValueField;
            }
            set {
                if ((object.ReferenceEquals(this.MediaValueField, value) != true)) {
                    this.MediaValueField = value;
                    this.RaisePropertyChanged("MediaValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PromoCode {
            get {
                return this.PromoCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PromoCodeField, value) != true)) {
                    this.PromoCodeField = value;
                    this.RaisePropertyChanged("PromoCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PromoCodeMediaEnum {
            get {
                return this.PromoCodeMediaEnumField;
            }
            set {
                if ((object.ReferenceEquals(this.PromoCodeMediaEnumField, value) != true)) {
                    this.PromoCodeMediaEnumField = value;
                    this.RaisePropertyChanged("PromoCodeMediaEnum");
                }
            }
        }
        
        /// <summary>
        /// Each of these records keeps its own subscribers. A handler attached to one instance
        /// hears nothing from another instance with the same PromoCode.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected, so only code in this class, including other parts of this partial class, and
        /// derived types can raise the event, and they must pass a name that matches a property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace _BelvirioCore.CmsDataServiceWcf {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;

    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_PromoCode_UserCodeValidateResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_PromoCode_UserCodeValidateResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// An ExtensionDataObject is opaque to code: the elements it keeps can only be written back
        /// by the serializer, not read by name here.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayTextField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EnumField;
        
        /// <summary>
        /// The element name on the wire is exactly this field's property name, InConjuctionWith,
        /// because DataMember sets no Name. Changing the spelling of the property would stop the
        /// serializer from matching the element the service sends.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InConjuctionWithField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MediaValueField;
        
        /// <summary>
        /// Plain int, so absence and zero look the same. Setting Priority to 0 on a fresh record
        /// stores nothing and raises nothing, because the field already holds 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PriorityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PromoCodeField;
        
        /// <summary>
        /// An int that cannot be null. If the service omits it, the value stays 0 and no error is
        /// reported.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PromoCodeTypeIdField;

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
        public string DisplayText {
            get {
                return this.DisplayTextField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayTextField, value) != true)) {
                    this.DisplayTextField = value;
                    this.RaisePropertyChanged("DisplayText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Enum {
            get {
                return this.EnumField;
            }
            set {
                if ((object.ReferenceEquals(this.EnumField, value) != true)) {
                    this.EnumField = value;
                    this.RaisePropertyChanged("Enum");
                }
            }
        }
        
        /// <summary>
        /// The property uses the same spelling as its field and its event string. All three must
        /// stay in step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InConjuctionWith {
            get {
                return this.InConjuctionWithField;
            }
            set {
                if ((object.ReferenceEquals(this.InConjuctionWithField, value) != true)) {
                    this.InConjuctionWithField = value;
                    this.RaisePropertyChanged("InConjuctionWith");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MediaValue {
            get {
                return this.MediaValueField;
            }
            set {
                if ((object.ReferenceEquals(this.MediaValueField, value) != true)) {
                    this.MediaValueField = value;
                    this.RaisePropertyChanged("MediaValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Priority {
            get {
                return this.PriorityField;
            }
            set {
                // Value comparison through Equals. For example, 3 then 3 again raises once, while
                // 3 then 4 stores 4 and raises "Priority".
                if ((this.PriorityField.Equals(value) != true)) {
                    this.PriorityField = value;
                    this.RaisePropertyChanged("Priority");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PromoCode {
            get {
                return this.PromoCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PromoCodeField, value) != true)) {
                    this.PromoCodeField = value;
                    this.RaisePropertyChanged("PromoCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PromoCodeTypeId {
            get {
                return this.PromoCodeTypeIdField;
            }
            set {
                // The check runs before the store, so a handler is never told about a write that
                // left PromoCodeTypeId unchanged.
                if ((this.PromoCodeTypeIdField.Equals(value) != true)) {
                    this.PromoCodeTypeIdField = value;
                    this.RaisePropertyChanged("PromoCodeTypeId");
                }
            }
        }
        
        /// <summary>
        /// Handlers here are independent of those on any other result class, even where property
        /// names such as DisplayText or PromoCode repeat.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Passes the exact property name, so WPF-style bindings that compare names treat each
        /// notice as a change to that one property.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace _BelvirioCore.CmsDataServiceWcf {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;

    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_PromoCode_SelectSystemCodesResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_PromoCode_SelectSystemCodesResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A different DataContract Name keeps this type apart on the wire from the other
        /// promo-code results, even where its members overlap theirs. Data sent under one contract
        /// name is not read as the other.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayTextField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MediaValueField;
        
        /// <summary>
        /// Default 0 when the element is missing, as with the other non-nullable ints in this
        /// namespace.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PriorityField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PromoCodeField;

        /// <summary>
        /// If the service adds members this class lacks, for instance extra columns, they are kept
        /// here and sent back unchanged when this record is serialized again.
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
        public string DisplayText {
            get {
                return this.DisplayTextField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayTextField, value) != true)) {
                    this.DisplayTextField = value;
                    this.RaisePropertyChanged("DisplayText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MediaValue {
            get {
                return this.MediaValueField;
            }
            set {
                if ((object.ReferenceEquals(this.MediaValueField, value) != true)) {
                    this.MediaValueField = value;
                    this.RaisePropertyChanged("MediaValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Priority {
            get {
                return this.PriorityField;
            }
            set {
                // A handler that sets Priority again from inside its own callback re-enters this
                // setter. The equality check ends that loop once the value stops changing.
                if ((this.PriorityField.Equals(value) != true)) {
                    this.PriorityField = value;
                    this.RaisePropertyChanged("Priority");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PromoCode {
            get {
                return this.PromoCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PromoCodeField, value) != true)) {
                    this.PromoCodeField = value;
                    this.RaisePropertyChanged("PromoCode");
                }
            }
        }
        
        /// <summary>
        /// Subscribers attached before the serializer fills a record would be notified once for
        /// each member set; a record created by deserialization starts with no subscribers unless
        /// other code adds them.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace _BelvirioCore.CmsDataServiceWcf {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;

    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_Pages_SearchEngineXmlResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_Pages_SearchEngineXmlResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Serializable with OptionalField lets formatter streams that lack some of these fields
        /// still load. The missing ones take defaults: null, 0, false or DateTime.MinValue.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AliasUrlField;
        
        /// <summary>
        /// A non-nullable DateTime: when the element is absent it stays DateTime.MinValue rather
        /// than null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedDateField;
        
        /// <summary>
        /// A tri-state value: null here means the element was absent, not that the record has no
        /// children.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<bool> HasChildrenField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        /// <summary>
        /// A plain bool, false when missing, so a record without the element reads as not
        /// clickable.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsClickableField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NavLevelField;
        
        /// <summary>
        /// Nullable double. Its equality uses Double.Equals, so the check below treats NaN as equal
        /// to NaN and 0.0 as equal to -0.0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<double> OrdinalField;
        
        /// <summary>
        /// Non-nullable, so a record with no parent element reads ParentId as 0, the same as one
        /// whose parent id really is 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ParentIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long TreeIdField;

        /// <summary>
        /// Read and written only by the serializer on this record, and outside the
        /// change-notification path.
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
                if ((object.ReferenceEquals(this.AliasUrlField, value) != true)) {
                    this.AliasUrlField = value;
                    this.RaisePropertyChanged("AliasUrl");
                }
            }
        }
        
        /// <summary>
        /// DateTime.Equals compares Ticks and ignores Kind, which affects the setter below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreatedDate {
            get {
                return this.CreatedDateField;
            }
            set {
                // Because Kind is ignored, assigning a UTC value whose ticks equal the stored
                // Local value counts as no change. The field keeps its old Kind and no event is
                // raised.
                if ((this.CreatedDateField.Equals(value) != true)) {
                    this.CreatedDateField = value;
                    this.RaisePropertyChanged("CreatedDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> HasChildren {
            get {
                return this.HasChildrenField;
            }
            set {
                // null, true and false are three distinct states here: true over null raises, and
                // null over null does not.
                if ((this.HasChildrenField.Equals(value) != true)) {
                    this.HasChildrenField = value;
                    this.RaisePropertyChanged("HasChildren");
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
        public bool IsClickable {
            get {
                return this.IsClickableField;
            }
            set {
                // Plain bool equality. Assigning the current value is a no-op, and toggling raises
                // "IsClickable".
                if ((this.IsClickableField.Equals(value) != true)) {
                    this.IsClickableField = value;
                    this.RaisePropertyChanged("IsClickable");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NavLevel {
            get {
                return this.NavLevelField;
            }
            set {
                if ((this.NavLevelField.Equals(value) != true)) {
                    this.NavLevelField = value;
                    this.RaisePropertyChanged("NavLevel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Ordinal {
            get {
                return this.OrdinalField;
            }
            set {
                // For example, with Ordinal at 0.0, assigning -0.0 stores nothing and raises
                // nothing, so the field keeps positive zero. Assigning NaN twice raises only the
                // first time.
                if ((this.OrdinalField.Equals(value) != true)) {
                    this.OrdinalField = value;
                    this.RaisePropertyChanged("Ordinal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ParentId {
            get {
                return this.ParentIdField;
            }
            set {
                if ((this.ParentIdField.Equals(value) != true)) {
                    this.ParentIdField = value;
                    this.RaisePropertyChanged("ParentId");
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
                if ((this.TreeIdField.Equals(value) != true)) {
                    this.TreeIdField = value;
                    this.RaisePropertyChanged("TreeId");
                }
            }
        }
        
        /// <summary>
        /// Each record notifies its own subscribers only. Changing one record's ParentId does not
        /// notify any other record.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace _BelvirioCore.CmsDataServiceWcf {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;

    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_UserAssignedLinks_SelectResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_UserAssignedLinks_SelectResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This record's extension data is independent of the field values below. Clearing those
        /// fields does not clear the extension data.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContentTypeField;
        
        /// <summary>
        /// Nullable DateTime: an absent element stays null instead of becoming DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<System.DateTime> DateCreatedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileExtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupField;
        
        /// <summary>
        /// Here Id is nullable long, unlike some other result classes where Id cannot be null. Code
        /// that copies between them must decide what null becomes.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiptTextField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> UserAssignedLinkIdField;

        /// <summary>
        /// Keeps unmatched elements only while this instance lives. A new instance built from its
        /// properties does not carry them.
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
        public string ContentType {
            get {
                return this.ContentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentTypeField, value) != true)) {
                    this.ContentTypeField = value;
                    this.RaisePropertyChanged("ContentType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> DateCreated {
            get {
                return this.DateCreatedField;
            }
            set {
                // Nullable equality passes through to DateTime.Equals, so two values with equal
                // ticks but different Kind count as the same. Null against any date counts as a
                // change.
                if ((this.DateCreatedField.Equals(value) != true)) {
                    this.DateCreatedField = value;
                    this.RaisePropertyChanged("DateCreated");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileExt {
            get {
                return this.FileExtField;
            }
            set {
                if ((object.ReferenceEquals(this.FileExtField, value) != true)) {
                    this.FileExtField = value;
                    this.RaisePropertyChanged("FileExt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Group {
            get {
                return this.GroupField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupField, value) != true)) {
                    this.GroupField = value;
                    this.RaisePropertyChanged("Group");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Id {
            get {
                return this.IdField;
            }
            set {
                // Setting null over 7 raises "Id". Setting 7 over 7 does not.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiptText {
            get {
                return this.ReceiptTextField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiptTextField, value) != true)) {
                    this.ReceiptTextField = value;
                    this.RaisePropertyChanged("ReceiptText");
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
        public global::System.Nullable<long> UserAssignedLinkId {
            get {
                return this.UserAssignedLinkIdField;
            }
            set {
                if ((this.UserAssignedLinkIdField.Equals(value) != true)) {
                    this.UserAssignedLinkIdField = value;
                    this.RaisePropertyChanged("UserAssignedLinkId");
                }
            }
        }
        
        /// <summary>
        /// Clients that bind a list of these records to a view receive per-property updates through
        /// this event. Adding or removing whole records is not reported by this event.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace _BelvirioCore.CmsDataServiceWcf {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;

    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_UserAssignedLinks_SelectAssetResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_UserAssignedLinks_SelectAssetResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// As with the other records, unknown elements received here are kept for a round trip
        /// through the DataContractSerializer.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContentTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileExtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FilePathField;
        
        /// <summary>
        /// Nullable long: an element missing from the service's reply leaves Id null, not 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OriginalFileNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;

        /// <summary>
        /// Hidden from designers because it holds no user-editable data.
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
        public string Content {
            get {
                return this.ContentField;
            }
            set {
                // Reference comparison: the same string literal used twice in one program is
                // normally the same interned object, so assigning it again does nothing. Content
                // from a deserialized reply is a fresh string, so it always counts as a change.
                if ((object.ReferenceEquals(this.ContentField, value) != true)) {
                    this.ContentField = value;
                    this.RaisePropertyChanged("Content");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ContentType {
            get {
                return this.ContentTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentTypeField, value) != true)) {
                    this.ContentTypeField = value;
                    this.RaisePropertyChanged("ContentType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileExt {
            get {
                return this.FileExtField;
            }
            set {
                if ((object.ReferenceEquals(this.FileExtField, value) != true)) {
                    this.FileExtField = value;
                    this.RaisePropertyChanged("FileExt");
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
        public string FilePath {
            get {
                return this.FilePathField;
            }
            set {
                if ((object.ReferenceEquals(this.FilePathField, value) != true)) {
                    this.FilePathField = value;
                    this.RaisePropertyChanged("FilePath");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> Id {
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
        
        /// <summary>
        /// Raised only from the setters; reading a property never raises it.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace _BelvirioCore.CmsDataServiceWcf {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;

    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_UserAssignedLinks_InsertResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_UserAssignedLinks_InsertResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Like every other record in this namespace, this one keeps unrecognized elements, here
        /// anything beside the single new-id value.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// null until a value arrives, so callers can tell "no id returned" from a real id.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> NewUserAssignedLinkIdField;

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
        /// The only data member, so this whole contract is one optional number plus whatever
        /// extension data the serializer keeps.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> NewUserAssignedLinkId {
            get {
                return this.NewUserAssignedLinkIdField;
            }
            set {
                // Null against null counts as equal and raises nothing. For example, setting 42
                // over null stores 42 and raises "NewUserAssignedLinkId".
                if ((this.NewUserAssignedLinkIdField.Equals(value) != true)) {
                    this.NewUserAssignedLinkIdField = value;
                    this.RaisePropertyChanged("NewUserAssignedLinkId");
                }
            }
        }
        
        /// <summary>
        /// A per-instance event. Subscribers attached to one insert result are not called for
        /// another.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The same local-copy pattern as the other records: a subscriber list emptied between the
        /// check and the call does not lead to a null invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
