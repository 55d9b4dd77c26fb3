/*
 * Carries one result row of site settings (names, addresses, display counts, image sizes, tree
 * ids, tax and currency values), matched by contract name and namespace so DataContractSerializer
 * can fill it from a service reply. Each of the data-member properties wraps a private backing
 * field. Its setter compares the incoming value with the stored one, writes it only on a
 * difference, and then calls RaisePropertyChanged with the property's own name, so each subscriber
 * hears once per real change. Strings are compared by reference and value types through Nullable
 * or long Equals. Reply elements that match no member are parked in ExtensionData so they survive
 * a round trip.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_Site_Select_ByIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_Site_Select_ByIdResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Marked NonSerialized, so [Serializable] binary copies drop the extension data; only
        /// data-contract serialization preserves it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Every backing field here carries OptionalField, so binary data that lacks one leaves its
        /// default (null for strings and nullables, 0 for Id) instead of throwing.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BasketDescriptionField;
        
        /// <summary>
        /// Nullable, so a missing value reads back as null, which differs from 0; assigning 0 over
        /// null therefore counts as a change.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> CategoryDisplayAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CmsStyleSheetUrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CmsUrlField;
        
        /// <summary>
        /// Held as a floating-point number rather than text, so equality and any ordering follow
        /// double rules.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<double> CmsVersionField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CollectDefaultEmailContentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CurrencyDisplayCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryDefaultEmailContentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GoogleApiField;
        
        /// <summary>
        /// One of only two non-nullable data fields; if absent from the reply it reads as 0, the
        /// same as a real Id of 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceFooterField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> MainImageHeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> MainImageWidthField;
        
        /// <summary>
        /// Three states (null, false, true) rather than two; null is what a reply without this
        /// element leaves.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<bool> ManageStockLevelField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MasterPageScriptsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<int> ProductDisplayAmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiptHtmlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteEmailField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteLocationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> SiteTreeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiteUrlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> StockPageTreeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<long> StockTreeIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaxLabelField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<double> VatAmountField;
        
        /// <summary>
        /// Filled by the serializer with reply elements that match no DataMember here and emitted
        /// again on serialization; replacing or clearing it drops those values from the next send.
        /// Browsable(false) keeps it out of designer property grids.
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
        /// With no Order or Name set, the element name is the property name and members are read in
        /// ordinal alphabetical order, which the declaration order here follows; an element that
        /// arrives out of that order is not bound to its property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BasketDescription {
            get {
                return this.BasketDescriptionField;
            }
            set {
                // ReferenceEquals means null and an empty string are different values, and so are
                // two separate instances with the same text; either case writes the field and
                // raises BasketDescription.
                if ((object.ReferenceEquals(this.BasketDescriptionField, value) != true)) {
                    this.BasketDescriptionField = value;
                    this.RaisePropertyChanged("BasketDescription");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CategoryDisplayAmount {
            get {
                return this.CategoryDisplayAmountField;
            }
            set {
                // Nullable Equals treats two nulls as equal and otherwise compares values: 5 over
                // 5 raises nothing, while null over 5 or 5 over null raises CategoryDisplayAmount.
                if ((this.CategoryDisplayAmountField.Equals(value) != true)) {
                    this.CategoryDisplayAmountField = value;
                    this.RaisePropertyChanged("CategoryDisplayAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CmsStyleSheetUrl {
            get {
                return this.CmsStyleSheetUrlField;
            }
            set {
                // Reassigning the very string instance already held is skipped, so no notification
                // fires for it.
                if ((object.ReferenceEquals(this.CmsStyleSheetUrlField, value) != true)) {
                    this.CmsStyleSheetUrlField = value;
                    this.RaisePropertyChanged("CmsStyleSheetUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CmsUrl {
            get {
                return this.CmsUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.CmsUrlField, value) != true)) {
                    this.CmsUrlField = value;
                    this.RaisePropertyChanged("CmsUrl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> CmsVersion {
            get {
                return this.CmsVersionField;
            }
            set {
                // Nullable<double>.Equals uses double.Equals, which treats NaN as equal to NaN, so
                // assigning NaN twice raises CmsVersion only the first time.
                if ((this.CmsVersionField.Equals(value) != true)) {
                    this.CmsVersionField = value;
                    this.RaisePropertyChanged("CmsVersion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CollectDefaultEmailContent {
            get {
                return this.CollectDefaultEmailContentField;
            }
            set {
                if ((object.ReferenceEquals(this.CollectDefaultEmailContentField, value) != true)) {
                    this.CollectDefaultEmailContentField = value;
                    this.RaisePropertyChanged("CollectDefaultEmailContent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                // Currency and CurrencyDisplayCode are separate members with their own backing
                // fields; setting one never changes or notifies the other.
                if ((object.ReferenceEquals(this.CurrencyField, value) != true)) {
                    this.CurrencyField = value;
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyDisplayCode {
            get {
                return this.CurrencyDisplayCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CurrencyDisplayCodeField, value) != true)) {
                    this.CurrencyDisplayCodeField = value;
                    this.RaisePropertyChanged("CurrencyDisplayCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryDefaultEmailContent {
            get {
                return this.DeliveryDefaultEmailContentField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryDefaultEmailContentField, value) != true)) {
                    this.DeliveryDefaultEmailContentField = value;
                    this.RaisePropertyChanged("DeliveryDefaultEmailContent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GoogleApi {
            get {
                return this.GoogleApiField;
            }
            set {
                if ((object.ReferenceEquals(this.GoogleApiField, value) != true)) {
                    this.GoogleApiField = value;
                    this.RaisePropertyChanged("GoogleApi");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                // Compares long values, so assigning the current Id again is a no-op and raises
                // nothing.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceFooter {
            get {
                return this.InvoiceFooterField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceFooterField, value) != true)) {
                    this.InvoiceFooterField = value;
                    this.RaisePropertyChanged("InvoiceFooter");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> MainImageHeight {
            get {
                return this.MainImageHeightField;
            }
            set {
                // Height and width are set and notified independently: updating both raises two
                // events, MainImageHeight and then MainImageWidth, in the order the caller sets
                // them.
                if ((this.MainImageHeightField.Equals(value) != true)) {
                    this.MainImageHeightField = value;
                    this.RaisePropertyChanged("MainImageHeight");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> MainImageWidth {
            get {
                return this.MainImageWidthField;
            }
            set {
                if ((this.MainImageWidthField.Equals(value) != true)) {
                    this.MainImageWidthField = value;
                    this.RaisePropertyChanged("MainImageWidth");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> ManageStockLevel {
            get {
                return this.ManageStockLevelField;
            }
            set {
                // Moving from null to false raises ManageStockLevel even though both read as false
                // through GetValueOrDefault, because Equals distinguishes a missing value from
                // false.
                if ((this.ManageStockLevelField.Equals(value) != true)) {
                    this.ManageStockLevelField = value;
                    this.RaisePropertyChanged("ManageStockLevel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MasterPageScripts {
            get {
                return this.MasterPageScriptsField;
            }
            set {
                // Only a new reference counts as a change; the string is stored as given, with no
                // trimming or validation in this setter.
                if ((object.ReferenceEquals(this.MasterPageScriptsField, value) != true)) {
                    this.MasterPageScriptsField = value;
                    this.RaisePropertyChanged("MasterPageScripts");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ProductDisplayAmount {
            get {
                return this.ProductDisplayAmountField;
            }
            set {
                // As with CategoryDisplayAmount, null and 0 are distinct, so 0 assigned over null
                // raises ProductDisplayAmount.
                if ((this.ProductDisplayAmountField.Equals(value) != true)) {
                    this.ProductDisplayAmountField = value;
                    this.RaisePropertyChanged("ProductDisplayAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiptHtml {
            get {
                return this.ReceiptHtmlField;
            }
            set {
                // The string is kept and passed on exactly as received; this class never inspects
                // or changes its contents.
                if ((object.ReferenceEquals(this.ReceiptHtmlField, value) != true)) {
                    this.ReceiptHtmlField = value;
                    this.RaisePropertyChanged("ReceiptHtml");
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
        public string SiteLocation {
            get {
                return this.SiteLocationField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteLocationField, value) != true)) {
                    this.SiteLocationField = value;
                    this.RaisePropertyChanged("SiteLocation");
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
        public global::System.Nullable<long> SiteTreeId {
            get {
                return this.SiteTreeIdField;
            }
            set {
                // Nullable<long> compares by value, so a reply carrying the same tree id as the
                // one already held raises no event.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> StockPageTreeId {
            get {
                return this.StockPageTreeIdField;
            }
            set {
                // StockPageTreeId and StockTreeId are independent nullable ids; setting one to
                // null leaves the other untouched.
                if ((this.StockPageTreeIdField.Equals(value) != true)) {
                    this.StockPageTreeIdField = value;
                    this.RaisePropertyChanged("StockPageTreeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<long> StockTreeId {
            get {
                return this.StockTreeIdField;
            }
            set {
                if ((this.StockTreeIdField.Equals(value) != true)) {
                    this.StockTreeIdField = value;
                    this.RaisePropertyChanged("StockTreeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaxLabel {
            get {
                return this.TaxLabelField;
            }
            set {
                // A separate instance holding the same text still raises TaxLabel, because the
                // check is by reference.
                if ((object.ReferenceEquals(this.TaxLabelField, value) != true)) {
                    this.TaxLabelField = value;
                    this.RaisePropertyChanged("TaxLabel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> VatAmount {
            get {
                return this.VatAmountField;
            }
            set {
                // Exact double comparison: assigning 0.1 + 0.2 over 0.3 counts as a change,
                // because the two doubles differ in their last bits.
                if ((this.VatAmountField.Equals(value) != true)) {
                    this.VatAmountField = value;
                    this.RaisePropertyChanged("VatAmount");
                }
            }
        }
        
        /// <summary>
        /// Raised synchronously on whatever thread runs a setter; a fresh instance being filled by
        /// the serializer has no subscribers yet.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Taken into a local first, so a subscriber removed on another thread between the null
            // check and the call cannot cause a null delegate call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
