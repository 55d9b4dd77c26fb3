namespace _BelvirioCore.CmsDataServiceWcf {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="belvirio_OrderSelectByIdResult", Namespace="http://schemas.datacontract.org/2004/07/_BelvirioData")]
    public class belvirio_OrderSelectByIdResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        #pragma warning disable CS0169
        #pragma warning disable CS0649

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BilAddressLineOneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BilAddressLineTwoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BilBusinessNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BilCountryField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BilCountryCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BilCountyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BilFirstNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BilPostcodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BilSurnameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BilTownField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedByField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateCreatedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DelAddressLineOneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DelAddressLineTwoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DelBusinessNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DelCountryField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DelCountryCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DelCountyField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DelFirstNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DelPostcodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DelSurnameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DelTownField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DeliveryField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryTrackingCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryTrackingUrlField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DiscountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DispatchDateField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DispatchLabelsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtraInfoFieldOneField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExtraInfoFieldTwoField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FaceValueDiscountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForeignOrderIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderStatusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrderTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PaymentRefField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PromoCodeUsedField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SubTotalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TaxField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TotalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserFirstnameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserForeignIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long UserIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserMobileField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserSurnameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsersEmailAddressField;
        
        #pragma warning restore CS0169
        #pragma warning restore CS0649
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BilAddressLineOne {
            get {
                return this.BilAddressLineOneField;
            }
            set {
                if ((object.ReferenceEquals(this.BilAddressLineOneField, value) != true)) {
                    this.BilAddressLineOneField = value;
                    this.RaisePropertyChanged("BilAddressLineOne");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BilAddressLineTwo {
            get {
                return this.BilAddressLineTwoField;
            }
            set {
                if ((object.ReferenceEquals(this.BilAddressLineTwoField, value) != true)) {
                    this.BilAddressLineTwoField = value;
                    this.RaisePropertyChanged("BilAddressLineTwo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BilBusinessName {
            get {
                return this.BilBusinessNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BilBusinessNameField, value) != true)) {
                    this.BilBusinessNameField = value;
                    this.RaisePropertyChanged("BilBusinessName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BilCountry {
            get {
                return this.BilCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.BilCountryField, value) != true)) {
                    this.BilCountryField = value;
                    this.RaisePropertyChanged("BilCountry");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BilCountryCode {
            get {
                return this.BilCountryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BilCountryCodeField, value) != true)) {
                    this.BilCountryCodeField = value;
                    this.RaisePropertyChanged("BilCountryCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BilCounty {
            get {
                return this.BilCountyField;
            }
            set {
                if ((object.ReferenceEquals(this.BilCountyField, value) != true)) {
                    this.BilCountyField = value;
                    this.RaisePropertyChanged("BilCounty");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BilFirstName {
            get {
                return this.BilFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BilFirstNameField, value) != true)) {
                    this.BilFirstNameField = value;
                    this.RaisePropertyChanged("BilFirstName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BilPostcode {
            get {
                return this.BilPostcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BilPostcodeField, value) != true)) {
                    this.BilPostcodeField = value;
                    this.RaisePropertyChanged("BilPostcode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BilSurname {
            get {
                return this.BilSurnameField;
            }
            set {
                if ((object.ReferenceEquals(this.BilSurnameField, value) != true)) {
                    this.BilSurnameField = value;
                    this.RaisePropertyChanged("BilSurname");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BilTown {
            get {
                return this.BilTownField;
            }
            set {
                if ((object.ReferenceEquals(this.BilTownField, value) != true)) {
                    this.BilTownField = value;
                    this.RaisePropertyChanged("BilTown");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateCreated {
            get {
                return this.DateCreatedField;
            }
            set {
                if ((this.DateCreatedField.Equals(value) != true)) {
                    this.DateCreatedField = value;
                    this.RaisePropertyChanged("DateCreated");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DelAddressLineOne {
            get {
                return this.DelAddressLineOneField;
            }
            set {
                if ((object.ReferenceEquals(this.DelAddressLineOneField, value) != true)) {
                    this.DelAddressLineOneField = value;
                    this.RaisePropertyChanged("DelAddressLineOne");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DelAddressLineTwo {
            get {
                return this.DelAddressLineTwoField;
            }
            set {
                if ((object.ReferenceEquals(this.DelAddressLineTwoField, value) != true)) {
                    this.DelAddressLineTwoField = value;
                    this.RaisePropertyChanged("DelAddressLineTwo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DelBusinessName {
            get {
                return this.DelBusinessNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DelBusinessNameField, value) != true)) {
                    this.DelBusinessNameField = value;
                    this.RaisePropertyChanged("DelBusinessName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DelCountry {
            get {
                return this.DelCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.DelCountryField, value) != true)) {
                    this.DelCountryField = value;
                    this.RaisePropertyChanged("DelCountry");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DelCountryCode {
            get {
                return this.DelCountryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DelCountryCodeField, value) != true)) {
                    this.DelCountryCodeField = value;
                    this.RaisePropertyChanged("DelCountryCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DelCounty {
            get {
                return this.DelCountyField;
            }
            set {
                if ((object.ReferenceEquals(this.DelCountyField, value) != true)) {
                    this.DelCountyField = value;
                    this.RaisePropertyChanged("DelCounty");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DelFirstName {
            get {
                return this.DelFirstNameField;
            }
            set {
                if ((object.ReferenceEquals(this.DelFirstNameField, value) != true)) {
                    this.DelFirstNameField = value;
                    this.RaisePropertyChanged("DelFirstName");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DelPostcode {
            get {
                return this.DelPostcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DelPostcodeField, value) != true)) {
                    this.DelPostcodeField = value;
                    this.RaisePropertyChanged("DelPostcode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DelSurname {
            get {
                return this.DelSurnameField;
            }
            set {
                if ((object.ReferenceEquals(this.DelSurnameField, value) != true)) {
                    this.DelSurnameField = value;
                    this.RaisePropertyChanged("DelSurname");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DelTown {
            get {
                return this.DelTownField;
            }
            set {
                if ((object.ReferenceEquals(this.DelTownField, value) != true)) {
                    this.DelTownField = value;
                    this.RaisePropertyChanged("DelTown");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Delivery {
            get {
                return this.DeliveryField;
            }
            set {
                if ((this.DeliveryField.Equals(value) != true)) {
                    this.DeliveryField = value;
                    this.RaisePropertyChanged("Delivery");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryTrackingCode {
            get {
                return this.DeliveryTrackingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryTrackingCodeField, value) != true)) {
                    this.DeliveryTrackingCodeField = value;
                    this.RaisePropertyChanged("DeliveryTrackingCode");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryTrackingUrl {
            get {
                return this.DeliveryTrackingUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryTrackingUrlField, value) != true)) {
                    this.DeliveryTrackingUrlField = value;
                    this.RaisePropertyChanged("DeliveryTrackingUrl");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryType {
            get {
                return this.DeliveryTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryTypeField, value) != true)) {
                    this.DeliveryTypeField = value;
                    this.RaisePropertyChanged("DeliveryType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Discount {
            get {
                return this.DiscountField;
            }
            set {
                if ((this.DiscountField.Equals(value) != true)) {
                    this.DiscountField = value;
                    this.RaisePropertyChanged("Discount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DispatchDate {
            get {
                return this.DispatchDateField;
            }
            set {
                if ((this.DispatchDateField.Equals(value) != true)) {
                    this.DispatchDateField = value;
                    this.RaisePropertyChanged("DispatchDate");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DispatchLabels {
            get {
                return this.DispatchLabelsField;
            }
            set {
                if ((object.ReferenceEquals(this.DispatchLabelsField, value) != true)) {
                    this.DispatchLabelsField = value;
                    this.RaisePropertyChanged("DispatchLabels");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FaceValueDiscount {
            get {
                return this.FaceValueDiscountField;
            }
            set {
                if ((this.FaceValueDiscountField.Equals(value) != true)) {
                    this.FaceValueDiscountField = value;
                    this.RaisePropertyChanged("FaceValueDiscount");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ForeignOrderId {
            get {
                return this.ForeignOrderIdField;
            }
            set {
                if ((object.ReferenceEquals(this.ForeignOrderIdField, value) != true)) {
                    this.ForeignOrderIdField = value;
                    this.RaisePropertyChanged("ForeignOrderId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderStatus {
            get {
                return this.OrderStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderStatusField, value) != true)) {
                    this.OrderStatusField = value;
                    this.RaisePropertyChanged("OrderStatus");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderType {
            get {
                return this.OrderTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderTypeField, value) != true)) {
                    this.OrderTypeField = value;
                    this.RaisePropertyChanged("OrderType");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentRef {
            get {
                return this.PaymentRefField;
            }
            set {
                if ((object.ReferenceEquals(this.PaymentRefField, value) != true)) {
                    this.PaymentRefField = value;
                    this.RaisePropertyChanged("PaymentRef");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PromoCodeUsed {
            get {
                return this.PromoCodeUsedField;
            }
            set {
                if ((object.ReferenceEquals(this.PromoCodeUsedField, value) != true)) {
                    this.PromoCodeUsedField = value;
                    this.RaisePropertyChanged("PromoCodeUsed");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SubTotal {
            get {
                return this.SubTotalField;
            }
            set {
                if ((this.SubTotalField.Equals(value) != true)) {
                    this.SubTotalField = value;
                    this.RaisePropertyChanged("SubTotal");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Tax {
            get {
                return this.TaxField;
            }
            set {
                if ((this.TaxField.Equals(value) != true)) {
                    this.TaxField = value;
                    this.RaisePropertyChanged("Tax");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Total {
            get {
                return this.TotalField;
            }
            set {
                if ((this.TotalField.Equals(value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("Total");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserFirstname {
            get {
                return this.UserFirstnameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserFirstnameField, value) != true)) {
                    this.UserFirstnameField = value;
                    this.RaisePropertyChanged("UserFirstname");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserForeignId {
            get {
                return this.UserForeignIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UserForeignIdField, value) != true)) {
                    this.UserForeignIdField = value;
                    this.RaisePropertyChanged("UserForeignId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UserId {
            get {
                return this.UserIdField;
            }
            set {
                if ((this.UserIdField.Equals(value) != true)) {
                    this.UserIdField = value;
                    this.RaisePropertyChanged("UserId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserMobile {
            get {
                return this.UserMobileField;
            }
            set {
                if ((object.ReferenceEquals(this.UserMobileField, value) != true)) {
                    this.UserMobileField = value;
                    this.RaisePropertyChanged("UserMobile");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserSurname {
            get {
                return this.UserSurnameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserSurnameField, value) != true)) {
                    this.UserSurnameField = value;
                    this.RaisePropertyChanged("UserSurname");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UsersEmailAddress {
            get {
                return this.UsersEmailAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.UsersEmailAddressField, value) != true)) {
                    this.UsersEmailAddressField = value;
                    this.RaisePropertyChanged("UsersEmailAddress");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
