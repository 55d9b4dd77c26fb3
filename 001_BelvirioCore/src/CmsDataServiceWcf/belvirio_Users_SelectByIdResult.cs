/*
 * Carries a full user record from a service result as a data contract that DataContractSerializer
 * reads and writes. The record includes identity, contact details, dates, order settings, user
 * type data and two free extra-info strings. Every setter works in the same order: compare with
 * the backing field, assign only when the value differs, then raise PropertyChanged with the
 * property's name. Each real change therefore yields one event, and handlers already see the new
 * value. Reference types compare by reference, while the long, int, bool and nullable DateTime
 * members compare by value. Members that are sent but not declared here survive a round trip in
 * ExtensionData.
 */
namespace _BelvirioCore.CmsDataServiceWcf {
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="belvirio_Users_SelectByIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    public partial class belvirio_Users_SelectByIdResult : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized, so only the data contract path fills it, and [Serializable] formatters
        /// write the object without it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailSignatureField;
        
        /// <summary>
        /// Nullable, so a response without ExpiryDate stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<System.DateTime> ExpiryDateField;
        
        /// <summary>
        /// These two strings are free-form: the class enforces no shape and stores whatever the
        /// service sends.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtraInfoFieldOneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtraInfoFieldTwoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirstnameField;
        
        /// <summary>
        /// A non-nullable long, so an omitted Id reads as 0. Because DataMember sits on the
        /// property, a present Id is deserialized through the setter.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;
        
        /// <summary>
        /// Nullable, so it is null when the service sends no value, and the class passes that null
        /// on unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::System.Nullable<System.DateTime> LastLoggedInField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileField;
        
        /// <summary>
        /// A plain bool, so a missing element leaves false, which cannot be told apart from an
        /// explicit false.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OrderInvoiceAllowedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderPromoCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrganisationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        /// <summary>
        /// Stored as a string rather than a number, so leading zeros or non-digit characters pass
        /// through unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubscriptionForeignUserIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SurnameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitleField;
        
        /// <summary>
        /// An int, unlike the long Id, so it holds at most 2147483647, and an omitted element
        /// leaves 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserTypeIdField;
        
        /// <summary>
        /// A single string rather than a collection, and the class never parses or splits it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserTypeListField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsernameField;
        
        /// <summary>
        /// Browsable(false) hides it from property grids. DataContractSerializer sets and reads it
        /// through IExtensibleDataObject, so both accessors are needed.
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
        /// No Order is set on any DataMember, so DataContractSerializer writes the members
        /// alphabetically. The declaration order already matches, so moving a property in the
        /// source does not change the wire order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                // Reference equality: a distinct string holding the same text still replaces the
                // field and raises Email.
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailSignature {
            get {
                return this.EmailSignatureField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailSignatureField, value) != true)) {
                    this.EmailSignatureField = value;
                    this.RaisePropertyChanged("EmailSignature");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> ExpiryDate {
            get {
                return this.ExpiryDateField;
            }
            set {
                // Nullable Equals falls through to DateTime.Equals, which compares ticks only. The
                // same clock time marked Utc assigned over one marked Local therefore raises
                // nothing and leaves the old Kind in place.
                if ((this.ExpiryDateField.Equals(value) != true)) {
                    this.ExpiryDateField = value;
                    this.RaisePropertyChanged("ExpiryDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtraInfoFieldOne {
            get {
                return this.ExtraInfoFieldOneField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtraInfoFieldOneField, value) != true)) {
                    this.ExtraInfoFieldOneField = value;
                    this.RaisePropertyChanged("ExtraInfoFieldOne");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtraInfoFieldTwo {
            get {
                return this.ExtraInfoFieldTwoField;
            }
            set {
                if ((object.ReferenceEquals(this.ExtraInfoFieldTwoField, value) != true)) {
                    this.ExtraInfoFieldTwoField = value;
                    this.RaisePropertyChanged("ExtraInfoFieldTwo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Firstname {
            get {
                return this.FirstnameField;
            }
            set {
                if ((object.ReferenceEquals(this.FirstnameField, value) != true)) {
                    this.FirstnameField = value;
                    this.RaisePropertyChanged("Firstname");
                }
            }
        }
        
        /// <summary>
        /// The element name Id comes from the property, so renaming the property breaks clients
        /// that expect that name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                // Long value comparison: setting 100 over 100 is skipped, while 100 over 101
                // raises Id.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> LastLoggedIn {
            get {
                return this.LastLoggedInField;
            }
            set {
                // Follows the same tick-only rule as ExpiryDate, and null over a date, or a date
                // over null, counts as a change.
                if ((this.LastLoggedInField.Equals(value) != true)) {
                    this.LastLoggedInField = value;
                    this.RaisePropertyChanged("LastLoggedIn");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile {
            get {
                return this.MobileField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileField, value) != true)) {
                    this.MobileField = value;
                    this.RaisePropertyChanged("Mobile");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OrderInvoiceAllowed {
            get {
                return this.OrderInvoiceAllowedField;
            }
            set {
                // bool value test, so toggling false to true raises once and assigning true again
                // raises nothing.
                if ((this.OrderInvoiceAllowedField.Equals(value) != true)) {
                    this.OrderInvoiceAllowedField = value;
                    this.RaisePropertyChanged("OrderInvoiceAllowed");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderPromoCode {
            get {
                return this.OrderPromoCodeField;
            }
            set {
                // Reference rule: changing from null to an empty string counts as a change, since
                // they are different references.
                if ((object.ReferenceEquals(this.OrderPromoCodeField, value) != true)) {
                    this.OrderPromoCodeField = value;
                    this.RaisePropertyChanged("OrderPromoCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Organisation {
            get {
                return this.OrganisationField;
            }
            set {
                if ((object.ReferenceEquals(this.OrganisationField, value) != true)) {
                    this.OrganisationField = value;
                    this.RaisePropertyChanged("Organisation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SubscriptionForeignUserId {
            get {
                return this.SubscriptionForeignUserIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SubscriptionForeignUserIdField, value) != true)) {
                    this.SubscriptionForeignUserIdField = value;
                    this.RaisePropertyChanged("SubscriptionForeignUserId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Surname {
            get {
                return this.SurnameField;
            }
            set {
                if ((object.ReferenceEquals(this.SurnameField, value) != true)) {
                    this.SurnameField = value;
                    this.RaisePropertyChanged("Surname");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                // Held as free text, and the class enforces no fixed set of titles.
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserTypeId {
            get {
                return this.UserTypeIdField;
            }
            set {
                // int value test: 2 over 2 is skipped, while 2 over 3 raises UserTypeId.
                if ((this.UserTypeIdField.Equals(value) != true)) {
                    this.UserTypeIdField = value;
                    this.RaisePropertyChanged("UserTypeId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserTypeList {
            get {
                return this.UserTypeListField;
            }
            set {
                if ((object.ReferenceEquals(this.UserTypeListField, value) != true)) {
                    this.UserTypeListField = value;
                    this.RaisePropertyChanged("UserTypeList");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                // Assigning null to a null Username compares equal references and raises nothing.
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
                }
            }
        }
        
        /// <summary>
        /// Raised by each setter after its backing field is updated, with the sender set to this
        /// instance.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local keeps the null check and the call on one reference
            // if a handler unsubscribes on another thread. With no subscribers, the method does
            // nothing.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
