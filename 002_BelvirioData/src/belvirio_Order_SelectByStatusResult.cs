/*
 * Holds one order row, with user and delivery-address columns alongside, as read through LINQ to
 * SQL. Each property pairs with a private field named in its Column attribute's Storage, which the
 * reader fills directly. NOT NULL columns use non-nullable C# types, so a NULL in them cannot be
 * read. The class derives nothing: Total and the other amounts are stored as read, and no value is
 * computed from another.
 */
namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// No base class and no interfaces, so instances are plain holders. Edits to properties stay in
    /// memory and nothing here writes them back.
    /// </summary>
    public class belvirio_Order_SelectByStatusResult
    {
        private long _Id;
        private long _UserId;
        /// <summary>
        /// A non-nullable DateTime because the column is NOT NULL. Before a row is filled the field
        /// holds DateTime.MinValue.
        /// </summary>
        private System.DateTime _DateCreated;
        private System.DateTime _DateUpdated;
        /// <summary>
        /// The numeric StatusId and the text Status arrive as separate columns. Nothing here keeps
        /// them in step.
        /// </summary>
        private int _StatusId;
        private string _Status;
        private string _MerchantStatus;
        private string _PaymentRef;
        private string _DeliveryType;
        private double _SubTotal;
        private double _Discount;
        private double _Tax;
        private double _Delivery;
        private double _Total;
        private string _ExtraInfoFieldOne;
        private string _ExtraInfoFieldTwo;
        private string _OrderType;
        private string _DispatchStatus;
        private string _DeliveryOptionName;
        private int _PageCount;
        private string _UsersName;
        /// <summary>
        /// _DispatchStatus1 is a field separate from _DispatchStatus. The two are filled from
        /// distinct columns, and nothing here keeps them equal.
        /// </summary>
        private string _DispatchStatus1;
        private string _Postcode;
        private string _ForeignOrderId;
        private string _DeliveryTrackingCode;
        private string _DeliveryTrackingUrl;
        private double _FaceValueDiscount;
        private string _DelFirstName;
        private string _DelSurname;
        private string _DelBusinessName;
        private string _DelAddressLineOne;
        private string _DelAddressLineTwo;
        private string _DelTown;
        private string _DelCounty;
        private string _DelCountry;
        private string _DelCountryCode;
        private string _DelPostcode;
        private string _UsersEmailAddress;
        private string _UserMobile;

        /// <summary>
        /// LINQ to SQL needs this parameterless constructor to create an instance for each row
        /// before it fills the fields.
        /// </summary>
        public belvirio_Order_SelectByStatusResult()
        {
        }

        /// <summary>
        /// The attribute sets no Name, so the property name is the bound column name, and renaming
        /// it alone stops the binding.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id", DbType = "BigInt NOT NULL")]
        public long Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The setter assigns only when the value differs. No event or other side effect
                // follows.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserId", DbType = "BigInt NOT NULL")]
        public long UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                if ((this._UserId != value))
                {
                    this._UserId = value;
                }
            }
        }

        /// <summary>
        /// SQL DateTime stores no offset, so nothing here says whether the value is local time or
        /// UTC, and no conversion is made.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateCreated", DbType = "DateTime NOT NULL")]
        public System.DateTime DateCreated
        {
            get
            {
                return this._DateCreated;
            }
            set
            {
                // DateTime != compares ticks only. A value with equal ticks but a different Kind
                // is treated as unchanged and is not written.
                if ((this._DateCreated != value))
                {
                    this._DateCreated = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DateUpdated", DbType = "DateTime NOT NULL")]
        public System.DateTime DateUpdated
        {
            get
            {
                return this._DateUpdated;
            }
            set
            {
                if ((this._DateUpdated != value))
                {
                    this._DateUpdated = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL maps to int. A 0 read from the database looks the same as the unfilled
        /// default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StatusId", DbType = "Int NOT NULL")]
        public int StatusId
        {
            get
            {
                return this._StatusId;
            }
            set
            {
                if ((this._StatusId != value))
                {
                    this._StatusId = value;
                }
            }
        }

        /// <summary>
        /// VarChar(50) allows NULL, so Status may be null even when StatusId holds a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Status", DbType = "VarChar(50)")]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if ((this._Status != value))
                {
                    this._Status = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MerchantStatus", DbType = "VarChar(50)")]
        public string MerchantStatus
        {
            get
            {
                return this._MerchantStatus;
            }
            set
            {
                if ((this._MerchantStatus != value))
                {
                    this._MerchantStatus = value;
                }
            }
        }

        /// <summary>
        /// A plain string of up to 50 characters in the database, held as read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentRef", DbType = "VarChar(50)")]
        public string PaymentRef
        {
            get
            {
                return this._PaymentRef;
            }
            set
            {
                if ((this._PaymentRef != value))
                {
                    this._PaymentRef = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryType", DbType = "VarChar(50)")]
        public string DeliveryType
        {
            get
            {
                return this._DeliveryType;
            }
            set
            {
                if ((this._DeliveryType != value))
                {
                    this._DeliveryType = value;
                }
            }
        }

        /// <summary>
        /// Float maps to double, so amounts are binary floating point. For example, 0.1 + 0.2
        /// evaluates to 0.30000000000000004, not 0.3.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubTotal", DbType = "Float NOT NULL")]
        public double SubTotal
        {
            get
            {
                return this._SubTotal;
            }
            set
            {
                // The != on double is exact, so a value differing only in the last bit is written
                // as a change.
                if ((this._SubTotal != value))
                {
                    this._SubTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Discount", DbType = "Float NOT NULL")]
        public double Discount
        {
            get
            {
                return this._Discount;
            }
            set
            {
                if ((this._Discount != value))
                {
                    this._Discount = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Tax", DbType = "Float NOT NULL")]
        public double Tax
        {
            get
            {
                return this._Tax;
            }
            set
            {
                if ((this._Tax != value))
                {
                    this._Tax = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Delivery", DbType = "Float NOT NULL")]
        public double Delivery
        {
            get
            {
                return this._Delivery;
            }
            set
            {
                if ((this._Delivery != value))
                {
                    this._Delivery = value;
                }
            }
        }

        /// <summary>
        /// Total is read as stored. Nothing here recomputes it from SubTotal, Discount, Tax,
        /// Delivery or FaceValueDiscount, or checks it against them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Total", DbType = "Float NOT NULL")]
        public double Total
        {
            get
            {
                return this._Total;
            }
            set
            {
                if ((this._Total != value))
                {
                    this._Total = value;
                }
            }
        }

        /// <summary>
        /// VarChar(MAX) free text with no fixed width. Nothing here imposes a structure on it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtraInfoFieldOne", DbType = "VarChar(MAX)")]
        public string ExtraInfoFieldOne
        {
            get
            {
                return this._ExtraInfoFieldOne;
            }
            set
            {
                if ((this._ExtraInfoFieldOne != value))
                {
                    this._ExtraInfoFieldOne = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtraInfoFieldTwo", DbType = "VarChar(MAX)")]
        public string ExtraInfoFieldTwo
        {
            get
            {
                return this._ExtraInfoFieldTwo;
            }
            set
            {
                if ((this._ExtraInfoFieldTwo != value))
                {
                    this._ExtraInfoFieldTwo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OrderType", DbType = "VarChar(50)")]
        public string OrderType
        {
            get
            {
                return this._OrderType;
            }
            set
            {
                if ((this._OrderType != value))
                {
                    this._OrderType = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL the column is not nullable, matching NOT NULL in
        /// DbType. A string can still be set to null in memory through the property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DispatchStatus", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string DispatchStatus
        {
            get
            {
                return this._DispatchStatus;
            }
            set
            {
                if ((this._DispatchStatus != value))
                {
                    this._DispatchStatus = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryOptionName", DbType = "VarChar(50)")]
        public string DeliveryOptionName
        {
            get
            {
                return this._DeliveryOptionName;
            }
            set
            {
                if ((this._DeliveryOptionName != value))
                {
                    this._DeliveryOptionName = value;
                }
            }
        }

        /// <summary>
        /// Int NOT NULL, held per row like any other column. Nothing in this class pages through
        /// results with it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PageCount", DbType = "Int NOT NULL")]
        public int PageCount
        {
            get
            {
                return this._PageCount;
            }
            set
            {
                if ((this._PageCount != value))
                {
                    this._PageCount = value;
                }
            }
        }

        /// <summary>
        /// VarChar(101) is held as its own column. Nothing here builds it from other name fields.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UsersName", DbType = "VarChar(101)")]
        public string UsersName
        {
            get
            {
                return this._UsersName;
            }
            set
            {
                if ((this._UsersName != value))
                {
                    this._UsersName = value;
                }
            }
        }

        /// <summary>
        /// Same column type and CanBeNull setting as DispatchStatus. The trailing 1 is part of the
        /// bound column name, so it must stay for the mapping to match.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DispatchStatus1", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string DispatchStatus1
        {
            get
            {
                return this._DispatchStatus1;
            }
            set
            {
                if ((this._DispatchStatus1 != value))
                {
                    this._DispatchStatus1 = value;
                }
            }
        }

        /// <summary>
        /// Postcode and DelPostcode are two separate VarChar(15) columns. Nothing here keeps them
        /// aligned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Postcode", DbType = "VarChar(15)")]
        public string Postcode
        {
            get
            {
                return this._Postcode;
            }
            set
            {
                if ((this._Postcode != value))
                {
                    this._Postcode = value;
                }
            }
        }

        /// <summary>
        /// VarChar(50), stored as read. Nothing here checks it for uniqueness or format.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ForeignOrderId", DbType = "VarChar(50)")]
        public string ForeignOrderId
        {
            get
            {
                return this._ForeignOrderId;
            }
            set
            {
                if ((this._ForeignOrderId != value))
                {
                    this._ForeignOrderId = value;
                }
            }
        }

        /// <summary>
        /// VarChar(1024) on the database side. Nothing here checks the length or the content.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryTrackingCode", DbType = "VarChar(1024)")]
        public string DeliveryTrackingCode
        {
            get
            {
                return this._DeliveryTrackingCode;
            }
            set
            {
                if ((this._DeliveryTrackingCode != value))
                {
                    this._DeliveryTrackingCode = value;
                }
            }
        }

        /// <summary>
        /// A raw string. Nothing here parses it or checks that it is a well-formed URL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeliveryTrackingUrl", DbType = "VarChar(1024)")]
        public string DeliveryTrackingUrl
        {
            get
            {
                return this._DeliveryTrackingUrl;
            }
            set
            {
                if ((this._DeliveryTrackingUrl != value))
                {
                    this._DeliveryTrackingUrl = value;
                }
            }
        }

        /// <summary>
        /// Float NOT NULL, kept apart from Discount. Both are read as stored and never combined
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FaceValueDiscount", DbType = "Float NOT NULL")]
        public double FaceValueDiscount
        {
            get
            {
                return this._FaceValueDiscount;
            }
            set
            {
                if ((this._FaceValueDiscount != value))
                {
                    this._FaceValueDiscount = value;
                }
            }
        }

        /// <summary>
        /// The Del-prefixed columns, through DelPostcode, are separate nullable strings. Each may
        /// be null on its own, and nothing here checks them as a set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DelFirstName", DbType = "VarChar(50)")]
        public string DelFirstName
        {
            get
            {
                return this._DelFirstName;
            }
            set
            {
                if ((this._DelFirstName != value))
                {
                    this._DelFirstName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DelSurname", DbType = "VarChar(50)")]
        public string DelSurname
        {
            get
            {
                return this._DelSurname;
            }
            set
            {
                if ((this._DelSurname != value))
                {
                    this._DelSurname = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DelBusinessName", DbType = "VarChar(50)")]
        public string DelBusinessName
        {
            get
            {
                return this._DelBusinessName;
            }
            set
            {
                if ((this._DelBusinessName != value))
                {
                    this._DelBusinessName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DelAddressLineOne", DbType = "VarChar(50)")]
        public string DelAddressLineOne
        {
            get
            {
                return this._DelAddressLineOne;
            }
            set
            {
                if ((this._DelAddressLineOne != value))
                {
                    this._DelAddressLineOne = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DelAddressLineTwo", DbType = "VarChar(50)")]
        public string DelAddressLineTwo
        {
            get
            {
                return this._DelAddressLineTwo;
            }
            set
            {
                if ((this._DelAddressLineTwo != value))
                {
                    this._DelAddressLineTwo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DelTown", DbType = "VarChar(50)")]
        public string DelTown
        {
            get
            {
                return this._DelTown;
            }
            set
            {
                if ((this._DelTown != value))
                {
                    this._DelTown = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DelCounty", DbType = "VarChar(50)")]
        public string DelCounty
        {
            get
            {
                return this._DelCounty;
            }
            set
            {
                if ((this._DelCounty != value))
                {
                    this._DelCounty = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DelCountry", DbType = "VarChar(50)")]
        public string DelCountry
        {
            get
            {
                return this._DelCountry;
            }
            set
            {
                if ((this._DelCountry != value))
                {
                    this._DelCountry = value;
                }
            }
        }

        /// <summary>
        /// DelCountry and DelCountryCode are separate columns. Nothing here checks that one matches
        /// the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DelCountryCode", DbType = "VarChar(15)")]
        public string DelCountryCode
        {
            get
            {
                return this._DelCountryCode;
            }
            set
            {
                if ((this._DelCountryCode != value))
                {
                    this._DelCountryCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DelPostcode", DbType = "VarChar(15)")]
        public string DelPostcode
        {
            get
            {
                return this._DelPostcode;
            }
            set
            {
                if ((this._DelPostcode != value))
                {
                    this._DelPostcode = value;
                }
            }
        }

        /// <summary>
        /// VarChar(50), held as read. Nothing here checks the email format.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UsersEmailAddress", DbType = "VarChar(50)")]
        public string UsersEmailAddress
        {
            get
            {
                return this._UsersEmailAddress;
            }
            set
            {
                if ((this._UsersEmailAddress != value))
                {
                    this._UsersEmailAddress = value;
                }
            }
        }

        /// <summary>
        /// A plain string. Nothing here parses it or checks its format.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserMobile", DbType = "VarChar(50)")]
        public string UserMobile
        {
            get
            {
                return this._UserMobile;
            }
            set
            {
                // The string != compares by value, so an equal string from another instance leaves
                // the stored reference unchanged.
                if ((this._UserMobile != value))
                {
                    this._UserMobile = value;
                }
            }
        }
    }
}
