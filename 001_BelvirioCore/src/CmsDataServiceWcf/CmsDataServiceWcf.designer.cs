namespace _BelvirioCore.CmsDataServiceWcf {
    using System.Data.Linq;
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_Tree_Select_ByUserGroupParentIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class belvirio_Tree_Select_ByUserGroupParentIdResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<long> CmsTemplateIdField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string ContextMenuField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DateModifiedField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> HasChildrenField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<long> HelpTopicIdField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<long> IdField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> IsFolderField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> IsOpenField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> IsSystemFolderField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string LargeIconField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<double> OrdinalField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<long> ParentIdField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> ReadPermissionField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string SmallIconField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string TitleField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string ToolTipField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> WritePermissionField;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(String propertyName)
        {
            var changed = PropertyChanged;
            if (changed == null)
                return;
        
            changed(this, new PropertyChangedEventArgs(propertyName));
        }
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CmsTemplateId {
            get {
                return this.CmsTemplateIdField;
            }
            set {
                if ((this.CmsTemplateIdField.Equals(value) != true)) {
                    this.CmsTemplateIdField = value;
                    this.RaisePropertyChanged("CmsTemplateId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ContextMenu {
            get {
                return this.ContextMenuField;
            }
            set {
                if ((object.ReferenceEquals(this.ContextMenuField, value) != true)) {
                    this.ContextMenuField = value;
                    this.RaisePropertyChanged("ContextMenu");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateModified {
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
        public System.Nullable<bool> HasChildren {
            get {
                return this.HasChildrenField;
            }
            set {
                if ((this.HasChildrenField.Equals(value) != true)) {
                    this.HasChildrenField = value;
                    this.RaisePropertyChanged("HasChildren");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> HelpTopicId {
            get {
                return this.HelpTopicIdField;
            }
            set {
                if ((this.HelpTopicIdField.Equals(value) != true)) {
                    this.HelpTopicIdField = value;
                    this.RaisePropertyChanged("HelpTopicId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> Id {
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
        public System.Nullable<bool> IsFolder {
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
        public System.Nullable<bool> IsOpen {
            get {
                return this.IsOpenField;
            }
            set {
                if ((this.IsOpenField.Equals(value) != true)) {
                    this.IsOpenField = value;
                    this.RaisePropertyChanged("IsOpen");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsSystemFolder {
            get {
                return this.IsSystemFolderField;
            }
            set {
                if ((this.IsSystemFolderField.Equals(value) != true)) {
                    this.IsSystemFolderField = value;
                    this.RaisePropertyChanged("IsSystemFolder");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LargeIcon {
            get {
                return this.LargeIconField;
            }
            set {
                if ((object.ReferenceEquals(this.LargeIconField, value) != true)) {
                    this.LargeIconField = value;
                    this.RaisePropertyChanged("LargeIcon");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ordinal {
            get {
                return this.OrdinalField;
            }
            set {
                if ((this.OrdinalField.Equals(value) != true)) {
                    this.OrdinalField = value;
                    this.RaisePropertyChanged("Ordinal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ParentId {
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
        public System.Nullable<bool> ReadPermission {
            get {
                return this.ReadPermissionField;
            }
            set {
                if ((this.ReadPermissionField.Equals(value) != true)) {
                    this.ReadPermissionField = value;
                    this.RaisePropertyChanged("ReadPermission");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SmallIcon {
            get {
                return this.SmallIconField;
            }
            set {
                if ((object.ReferenceEquals(this.SmallIconField, value) != true)) {
                    this.SmallIconField = value;
                    this.RaisePropertyChanged("SmallIcon");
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
        public string ToolTip {
            get {
                return this.ToolTipField;
            }
            set {
                if ((object.ReferenceEquals(this.ToolTipField, value) != true)) {
                    this.ToolTipField = value;
                    this.RaisePropertyChanged("ToolTip");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> WritePermission {
            get {
                return this.WritePermissionField;
            }
            set {
                if ((this.WritePermissionField.Equals(value) != true)) {
                    this.WritePermissionField = value;
                    this.RaisePropertyChanged("WritePermission");
                }
            }
        }

    }
    
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_Site_Select_ByTreeIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class belvirio_Site_Select_ByTreeIdResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string AliasDefaultPageField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string CmsStyleSheetUrlField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private long IdField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private int RevsionSaveAmountField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string SiteEmailField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string SiteNameField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string SitePreviewUrlField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<long> SiteTreeIdField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string SiteUrlField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AliasDefaultPage {
            get {
                return this.AliasDefaultPageField;
            }
            set {
                if ((object.ReferenceEquals(this.AliasDefaultPageField, value) != true)) {
                    this.AliasDefaultPageField = value;
                    this.RaisePropertyChanged("AliasDefaultPage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CmsStyleSheetUrl {
            get {
                return this.CmsStyleSheetUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.CmsStyleSheetUrlField, value) != true)) {
                    this.CmsStyleSheetUrlField = value;
                    this.RaisePropertyChanged("CmsStyleSheetUrl");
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
        public int RevsionSaveAmount {
            get {
                return this.RevsionSaveAmountField;
            }
            set {
                if ((this.RevsionSaveAmountField.Equals(value) != true)) {
                    this.RevsionSaveAmountField = value;
                    this.RaisePropertyChanged("RevsionSaveAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteEmail {
            get {
                return this.SiteEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteEmailField, value) != true)) {
                    this.SiteEmailField = value;
                    this.RaisePropertyChanged("SiteEmail");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteName {
            get {
                return this.SiteNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteNameField, value) != true)) {
                    this.SiteNameField = value;
                    this.RaisePropertyChanged("SiteName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SitePreviewUrl {
            get {
                return this.SitePreviewUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.SitePreviewUrlField, value) != true)) {
                    this.SitePreviewUrlField = value;
                    this.RaisePropertyChanged("SitePreviewUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> SiteTreeId {
            get {
                return this.SiteTreeIdField;
            }
            set {
                if ((this.SiteTreeIdField.Equals(value) != true)) {
                    this.SiteTreeIdField = value;
                    this.RaisePropertyChanged("SiteTreeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteUrl {
            get {
                return this.SiteUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteUrlField, value) != true)) {
                    this.SiteUrlField = value;
                    this.RaisePropertyChanged("SiteUrl");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(String propertyName)
        {
            var changed = PropertyChanged;
            if (changed == null)
                return;
        
            changed(this, new PropertyChangedEventArgs(propertyName));
        }

    }
    
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_MetaData_SelectByTreeIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class belvirio_MetaData_SelectByTreeIdResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string DataTypeField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string DataValueField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DateModifiedField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string HtmlValueField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string MetaDataNameField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string MetaDisplayLabelField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private long MetaItemIdField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string MetaValueField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<long> TreeIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DataType {
            get {
                return this.DataTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DataTypeField, value) != true)) {
                    this.DataTypeField = value;
                    this.RaisePropertyChanged("DataType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DataValue {
            get {
                return this.DataValueField;
            }
            set {
                if ((object.ReferenceEquals(this.DataValueField, value) != true)) {
                    this.DataValueField = value;
                    this.RaisePropertyChanged("DataValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateModified {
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
        public string HtmlValue {
            get {
                return this.HtmlValueField;
            }
            set {
                if ((object.ReferenceEquals(this.HtmlValueField, value) != true)) {
                    this.HtmlValueField = value;
                    this.RaisePropertyChanged("HtmlValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MetaDataName {
            get {
                return this.MetaDataNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MetaDataNameField, value) != true)) {
                    this.MetaDataNameField = value;
                    this.RaisePropertyChanged("MetaDataName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MetaDisplayLabel {
            get {
                return this.MetaDisplayLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.MetaDisplayLabelField, value) != true)) {
                    this.MetaDisplayLabelField = value;
                    this.RaisePropertyChanged("MetaDisplayLabel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long MetaItemId {
            get {
                return this.MetaItemIdField;
            }
            set {
                if ((this.MetaItemIdField.Equals(value) != true)) {
                    this.MetaItemIdField = value;
                    this.RaisePropertyChanged("MetaItemId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MetaValue {
            get {
                return this.MetaValueField;
            }
            set {
                if ((object.ReferenceEquals(this.MetaValueField, value) != true)) {
                    this.MetaValueField = value;
                    this.RaisePropertyChanged("MetaValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> TreeId {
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(String propertyName)
        {
            var changed = PropertyChanged;
            if (changed == null)
                return;
        
            changed(this, new PropertyChangedEventArgs(propertyName));
        }

    }
    
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_MetaDataItems_SelectByTreeIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class belvirio_MetaDataItems_SelectByTreeIdResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string DataTypeField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string DataValueField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> DateModifiedField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string HtmlValueField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string MetaDataNameField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string MetaDisplayLabelField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private long MetaItemIdField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string MetaValueField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<long> TreeIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DataType {
            get {
                return this.DataTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DataTypeField, value) != true)) {
                    this.DataTypeField = value;
                    this.RaisePropertyChanged("DataType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DataValue {
            get {
                return this.DataValueField;
            }
            set {
                if ((object.ReferenceEquals(this.DataValueField, value) != true)) {
                    this.DataValueField = value;
                    this.RaisePropertyChanged("DataValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateModified {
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
        public string HtmlValue {
            get {
                return this.HtmlValueField;
            }
            set {
                if ((object.ReferenceEquals(this.HtmlValueField, value) != true)) {
                    this.HtmlValueField = value;
                    this.RaisePropertyChanged("HtmlValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MetaDataName {
            get {
                return this.MetaDataNameField;
            }
            set {
                if ((object.ReferenceEquals(this.MetaDataNameField, value) != true)) {
                    this.MetaDataNameField = value;
                    this.RaisePropertyChanged("MetaDataName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MetaDisplayLabel {
            get {
                return this.MetaDisplayLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.MetaDisplayLabelField, value) != true)) {
                    this.MetaDisplayLabelField = value;
                    this.RaisePropertyChanged("MetaDisplayLabel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long MetaItemId {
            get {
                return this.MetaItemIdField;
            }
            set {
                if ((this.MetaItemIdField.Equals(value) != true)) {
                    this.MetaItemIdField = value;
                    this.RaisePropertyChanged("MetaItemId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MetaValue {
            get {
                return this.MetaValueField;
            }
            set {
                if ((object.ReferenceEquals(this.MetaValueField, value) != true)) {
                    this.MetaValueField = value;
                    this.RaisePropertyChanged("MetaValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> TreeId {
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(String propertyName)
        {
            var changed = PropertyChanged;
            if (changed == null)
                return;
        
            changed(this, new PropertyChangedEventArgs(propertyName));
        }

    }
    
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_TagGroups_SelectAllResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class belvirio_TagGroups_SelectAllResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private long ParentIdField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string TitleField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private long TreeIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(String propertyName)
        {
            var changed = PropertyChanged;
            if (changed == null)
                return;
        
            changed(this, new PropertyChangedEventArgs(propertyName));
        }

    }
    
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_Tags_SelectByParentIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class belvirio_Tags_SelectByParentIdResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<long> ParentIdField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string ParentNameField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string TitleField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private long TreeIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ParentId {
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
        public string ParentName {
            get {
                return this.ParentNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentNameField, value) != true)) {
                    this.ParentNameField = value;
                    this.RaisePropertyChanged("ParentName");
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(String propertyName)
        {
            var changed = PropertyChanged;
            if (changed == null)
                return;
        
            changed(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
#pragma warning restore 1591
