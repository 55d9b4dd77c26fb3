/*
 * Holds one result row for LINQ to SQL, with columns for an order's dates, references, money
 * figures, tracking details, a delivery address, a billing address and the ordering user's contact
 * details. Each column maps to a private field through a ColumnAttribute whose Storage names that
 * field, and LINQ to SQL writes to the field named by Storage rather than calling the property
 * setter. The public properties give code outside the mapper read and write access, with setters
 * that compare before they assign. The class holds no shared state, calls nothing else and needs
 * no call order; it only carries values.
 */
namespace _BelvirioData
{
    public partial class OrderSelectByIdResult
    {
        /// <summary>
        /// Backing fields start at CLR defaults until filled: 0 for the long and double fields,
        /// DateTime.MinValue for DateCreated, and null for every string and for DispatchDate.
        /// </summary>
        private long _Id;

        private System.DateTime _DateCreated;

        private string _CreatedBy;

        private string _OrderType;

        private string _ForeignOrderId;

        /// <summary>
        /// This is the only nullable value-type field, matching the one DateTime column declared
        /// without NOT NULL, so a missing dispatch date can be stored as null instead of
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _DispatchDate;

        private string _PaymentRef;

        private string _DeliveryType;

        /// <summary>
        /// The money figures are binary floating point, so decimal amounts such as 0.1 are held as
        /// close approximations and sums of them can carry tiny rounding errors.
        /// </summary>
        private double _SubTotal;

        private double _Discount;

        private double _FaceValueDiscount;

        private double _Tax;

        private double _Delivery;

        private double _Total;

        private string _DeliveryTrackingCode;

        private string _DeliveryTrackingUrl;

        private string _ExtraInfoFieldOne;

        private string _ExtraInfoFieldTwo;

        private string _PromoCodeUsed;

        /// <summary>
        /// Fields prefixed Del and Bil hold two parallel address blocks with the same set of parts;
        /// their columns differ only in declared database type (VarChar against NVarChar).
        /// </summary>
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

        private string _BilFirstName;

        private string _BilSurname;

        private string _BilBusinessName;

        private string _BilAddressLineOne;

        private string _BilAddressLineTwo;

        private string _BilTown;

        private string _BilCounty;

        private string _BilCountry;

        private string _BilCountryCode;

        private string _BilPostcode;

        /// <summary>
        /// Unlike the other user-related fields, this one is a non-nullable long, so a row with no
        /// value would be rejected by the NOT NULL mapping rather than read as null.
        /// </summary>
        private long _UserId;

        private string _UsersEmailAddress;

        private string _UserMobile;

        private string _UserFirstname;

        private string _UserSurname;

        private string _UserForeignId;

        private string _OrderStatus;

        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create instances before filling their
        /// fields; nothing is set here, so all fields keep the defaults listed above.
        /// </summary>
        public OrderSelectByIdResult()
        {
        }

        /// <summary>
        /// Storage names the private field, so when LINQ to SQL fills a row it writes _Id directly
        /// and the setter below does not run; a check added to the setter would not apply to values
        /// read from the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
        public long Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The setter raises no change notification, so skipping the write when the value
                // is unchanged has no visible effect; an assignment of an equal value simply
                // leaves the field as it was.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }

        /// <summary>
        /// NOT NULL matches the non-nullable DateTime type, so this column can never be read as
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreated", DbType="DateTime NOT NULL")]
        public System.DateTime DateCreated
        {
            get
            {
                return this._DateCreated;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning a value
                // with the same ticks but a different Kind (for example Utc against Local) is
                // treated as equal and the stored Kind is kept.
                if ((this._DateCreated != value))
                {
                    this._DateCreated = value;
                }
            }
        }

        /// <summary>
        /// The VarChar(50) size describes the column only; the setter accepts a string of any
        /// length, so a longer value is held here without complaint.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(50)")]
        public string CreatedBy
        {
            get
            {
                return this._CreatedBy;
            }
            set
            {
                if ((this._CreatedBy != value))
                {
                    this._CreatedBy = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderType", DbType="VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignOrderId", DbType="VarChar(50)")]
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
        /// The column is nullable, so the property type is Nullable&lt;DateTime&gt;; callers must
        /// check HasValue before reading Value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DispatchDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> DispatchDate
        {
            get
            {
                return this._DispatchDate;
            }
            set
            {
                // The lifted comparison treats two nulls as equal and null against any date as
                // different, so setting null over a stored date, or a date over null, always
                // writes.
                if ((this._DispatchDate != value))
                {
                    this._DispatchDate = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentRef", DbType="VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryType", DbType="VarChar(50)")]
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
        /// A SQL Server Float column with no precision given is an 8-byte floating-point value,
        /// which is why it maps to double here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTotal", DbType="Float NOT NULL")]
        public double SubTotal
        {
            get
            {
                return this._SubTotal;
            }
            set
            {
                // NaN is never equal to itself, so assigning NaN always passes this check and
                // writes, even when the field already holds NaN.
                if ((this._SubTotal != value))
                {
                    this._SubTotal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Float NOT NULL")]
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

        /// <summary>
        /// Stored as its own figure beside Discount; nothing in this class combines the two or
        /// relates either of them to SubTotal or Total.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaceValueDiscount", DbType="Float NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax", DbType="Float NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Delivery", DbType="Float NOT NULL")]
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
        /// Total is read as given and is not computed from SubTotal, Discount, Tax or Delivery
        /// anywhere in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Float NOT NULL")]
        public double Total
        {
            get
            {
                return this._Total;
            }
            set
            {
                // Comparison is exact, so rounding noise counts as a change: with Total at 0.3,
                // assigning 0.1 + 0.2 (which is 0.30000000000000004 as a double) passes the check
                // and replaces the stored value.
                if ((this._Total != value))
                {
                    this._Total = value;
                }
            }
        }

        /// <summary>
        /// The tracking code and URL columns allow longer text than most string columns here; the
        /// setter still does not check that length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryTrackingCode", DbType="VarChar(1024)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryTrackingUrl", DbType="VarChar(1024)")]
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
        /// VarChar(MAX) sets no fixed size on the column, so these two extra text fields can hold
        /// large values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfoFieldOne", DbType="VarChar(MAX)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfoFieldTwo", DbType="VarChar(MAX)")]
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

        /// <summary>
        /// Null and an empty string are different values here: assigning "" over null passes the
        /// inequality check and writes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromoCodeUsed", DbType="VarChar(50)")]
        public string PromoCodeUsed
        {
            get
            {
                return this._PromoCodeUsed;
            }
            set
            {
                if ((this._PromoCodeUsed != value))
                {
                    this._PromoCodeUsed = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelFirstName", DbType="VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelSurname", DbType="VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelBusinessName", DbType="VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelAddressLineOne", DbType="VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelAddressLineTwo", DbType="VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelTown", DbType="VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelCounty", DbType="VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelCountry", DbType="VarChar(50)")]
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
        /// Country code and postcode columns are declared narrower than the other address parts,
        /// but as with the rest the setter applies no length limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelCountryCode", DbType="VarChar(15)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DelPostcode", DbType="VarChar(15)")]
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
        /// NVarChar stores Unicode text in the database while the delivery columns are VarChar;
        /// both appear as string in .NET, so nothing in this class shows the difference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BilFirstName", DbType="NVarChar(50)")]
        public string BilFirstName
        {
            get
            {
                return this._BilFirstName;
            }
            set
            {
                // String inequality is ordinal and case-sensitive, so "Smith" replacing "smith"
                // counts as a change and is written.
                if ((this._BilFirstName != value))
                {
                    this._BilFirstName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BilSurname", DbType="NVarChar(50)")]
        public string BilSurname
        {
            get
            {
                return this._BilSurname;
            }
            set
            {
                if ((this._BilSurname != value))
                {
                    this._BilSurname = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BilBusinessName", DbType="NVarChar(50)")]
        public string BilBusinessName
        {
            get
            {
                return this._BilBusinessName;
            }
            set
            {
                if ((this._BilBusinessName != value))
                {
                    this._BilBusinessName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BilAddressLineOne", DbType="NVarChar(50)")]
        public string BilAddressLineOne
        {
            get
            {
                return this._BilAddressLineOne;
            }
            set
            {
                if ((this._BilAddressLineOne != value))
                {
                    this._BilAddressLineOne = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BilAddressLineTwo", DbType="NVarChar(50)")]
        public string BilAddressLineTwo
        {
            get
            {
                return this._BilAddressLineTwo;
            }
            set
            {
                if ((this._BilAddressLineTwo != value))
                {
                    this._BilAddressLineTwo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BilTown", DbType="NVarChar(50)")]
        public string BilTown
        {
            get
            {
                return this._BilTown;
            }
            set
            {
                if ((this._BilTown != value))
                {
                    this._BilTown = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BilCounty", DbType="NVarChar(50)")]
        public string BilCounty
        {
            get
            {
                return this._BilCounty;
            }
            set
            {
                if ((this._BilCounty != value))
                {
                    this._BilCounty = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BilCountry", DbType="NVarChar(50)")]
        public string BilCountry
        {
            get
            {
                return this._BilCountry;
            }
            set
            {
                if ((this._BilCountry != value))
                {
                    this._BilCountry = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BilCountryCode", DbType="NVarChar(15)")]
        public string BilCountryCode
        {
            get
            {
                return this._BilCountryCode;
            }
            set
            {
                if ((this._BilCountryCode != value))
                {
                    this._BilCountryCode = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BilPostcode", DbType="NVarChar(15)")]
        public string BilPostcode
        {
            get
            {
                return this._BilPostcode;
            }
            set
            {
                if ((this._BilPostcode != value))
                {
                    this._BilPostcode = value;
                }
            }
        }

        /// <summary>
        /// NOT NULL maps to a plain long, so a row without a value cannot be represented and a
        /// default-constructed instance reads 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="BigInt NOT NULL")]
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
        /// Held as plain text; nothing here checks that the value has an email address format.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsersEmailAddress", DbType="VarChar(50)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserMobile", DbType="VarChar(50)")]
        public string UserMobile
        {
            get
            {
                return this._UserMobile;
            }
            set
            {
                if ((this._UserMobile != value))
                {
                    this._UserMobile = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserFirstname", DbType="VarChar(50)")]
        public string UserFirstname
        {
            get
            {
                return this._UserFirstname;
            }
            set
            {
                if ((this._UserFirstname != value))
                {
                    this._UserFirstname = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserSurname", DbType="VarChar(50)")]
        public string UserSurname
        {
            get
            {
                return this._UserSurname;
            }
            set
            {
                if ((this._UserSurname != value))
                {
                    this._UserSurname = value;
                }
            }
        }

        /// <summary>
        /// This column is declared much wider than the other user fields, but the property is a
        /// plain string with the same compare-then-assign setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserForeignId", DbType="VarChar(2048)")]
        public string UserForeignId
        {
            get
            {
                return this._UserForeignId;
            }
            set
            {
                if ((this._UserForeignId != value))
                {
                    this._UserForeignId = value;
                }
            }
        }

        /// <summary>
        /// VarChar(8000) is the widest fixed VarChar size SQL Server allows; like every other
        /// string here, the value is held as given, with no check against a set of known statuses.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderStatus", DbType="VarChar(8000)")]
        public string OrderStatus
        {
            get
            {
                return this._OrderStatus;
            }
            set
            {
                // As in the other string setters, the != check compares contents rather than
                // references, so a different string instance with equal text is not written.
                if ((this._OrderStatus != value))
                {
                    this._OrderStatus = value;
                }
            }
        }
    }
}
