/*
 * Defines plain row classes that LINQ to SQL fills from stored procedure result sets: an order row
 * with money totals, delivery and billing addresses and user details; a login row; folder rows;
 * the pair of ids returned by an asset insert; and an id and file name pair. Each class keeps one
 * private field per column, a ColumnAttribute that names that field as Storage and records its SQL
 * type, and a property over the field. Because Storage is given, LINQ to SQL reads and writes the
 * fields directly when it builds rows, so the property setters are bypassed during loading. The
 * classes share no state, and none depends on another.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace _BelvirioData {
	public partial class belvirio_OrderSelectByIdResult
	{

		/// <summary>
		/// One backing field per result column. Each name must match the Storage string in its
		/// property's ColumnAttribute, because LINQ to SQL finds the field by that string. Renaming
		/// a field without updating its attribute breaks the mapping for that column.
		/// </summary>
		private long _Id;
		private System.DateTime _DateCreated;
		private string _CreatedBy;
		private string _OrderType;
		private string _ForeignOrderId;
		/// <summary>
		/// The only nullable field in this class besides the strings. A NULL in the DispatchDate
		/// column arrives as null here, while a NULL in any NOT NULL column below has no value its
		/// field could hold.
		/// </summary>
		private System.Nullable<System.DateTime> _DispatchDate;
		private string _PaymentRef;
		private string _DeliveryType;
		/// <summary>
		/// The six money fields are doubles because their columns are Float NOT NULL. They hold
		/// binary floating-point values, so sums of them can differ in the last digits from decimal
		/// arithmetic.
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
		private string _DispatchLabels;
		/// <summary>
		/// The delivery address fields map to VarChar columns, while the matching billing fields
		/// below map to NVarChar. Keep that split when changing a DbType so it still matches what
		/// the procedure returns.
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
		private long _UserId;
		private string _UsersEmailAddress;
		private string _UserMobile;
		private string _UserFirstname;
		private string _UserSurname;
		private string _UserForeignId;
		private string _OrderStatus;

		/// <summary>
		/// Hook for another part of this partial class. If no part implements it, the call in the
		/// constructor has no effect and the object keeps default field values: null strings, zero
		/// numbers and default(DateTime).
		/// </summary>
		partial void OnCreated();
		public belvirio_OrderSelectByIdResult()
		{
			// Runs before any column is set, so an OnCreated implementation sees only default
			// values, never row data.
			OnCreated();
		}

		/// <summary>
		/// Storage points LINQ to SQL at _Id, so loaded rows skip the setter below. BigInt NOT NULL
		/// matches a non-nullable long, which has no way to represent a missing id.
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
				// The setter writes only when the value differs. Nothing is notified on change, so
				// the check only skips a redundant store. For example, setting Id to 7 when it is
				// already 7 leaves the field untouched.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreated", DbType="DateTime NOT NULL")]
		public System.DateTime DateCreated
		{
			get
			{
				return this._DateCreated;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind. A local and a UTC value with
				// the same ticks count as equal, so the second assignment is skipped and the first
				// Kind is kept.
				if ((this._DateCreated != value))
				{
					this._DateCreated = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="VarChar(50)")]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				// For strings, != compares contents rather than references. A separate string with
				// the same characters counts as equal and is not stored. null and the empty string
				// count as different, so switching between them does write.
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
		/// Nullable DateTime on a nullable column.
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
				// The lifted comparison treats null and any date as different, and two nulls as
				// equal. Clearing an already-null DispatchDate therefore does nothing.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTotal", DbType="Float NOT NULL")]
		public double SubTotal
		{
			get
			{
				return this._SubTotal;
			}
			set
			{
				// Double comparison has two edge cases. NaN never equals itself, so assigning NaN
				// always writes, even over NaN. 0.0 and -0.0 compare equal, so assigning -0.0 over
				// 0.0 keeps the positive zero.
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
		/// Total is loaded as returned; nothing here checks it against SubTotal, Discount,
		/// FaceValueDiscount, Tax or Delivery.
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
				if ((this._Total != value))
				{
					this._Total = value;
				}
			}
		}

		/// <summary>
		/// The 1024 in DbType describes the column only. The setter does not enforce a length and
		/// stores a longer string as given.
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
		/// VarChar(MAX) columns have no fixed width; both extra info fields hold whatever text the
		/// procedure returns.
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

		/// <summary>
		/// DispatchLabels is the only NVarChar column among the order and delivery text fields, so
		/// it can carry characters the VarChar columns cannot.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DispatchLabels", DbType="NVarChar(MAX)")]
		public string DispatchLabels
		{
			get
			{
				return this._DispatchLabels;
			}
			set
			{
				if ((this._DispatchLabels != value))
				{
					this._DispatchLabels = value;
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
		/// The country code and postcode columns are narrower, at 15 characters, than the 50 used
		/// by the other address parts.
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
		/// Billing fields use NVarChar, unlike the VarChar delivery fields above.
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
		/// UserId is NOT NULL, so every order row carries a user id. The user text fields after it
		/// are nullable strings.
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
		/// UserForeignId has the widest fixed-length column in this class apart from OrderStatus.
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
		/// VarChar(8000) is the largest fixed VarChar width SQL Server allows. Anything longer
		/// would need VarChar(MAX).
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
				if ((this._OrderStatus != value))
				{
					this._OrderStatus = value;
				}
			}
		}
	}

	public partial class Users_Cms_LoginResult
	{

		/// <summary>
		/// Fields for the login result row. Only _Id is non-nullable; the rest may come back null.
		/// </summary>
		private long _Id;
		private string _Result;
		private System.Nullable<System.DateTime> _LastLoggedIn;
		private string _UserGroups;
		private string _DisplayName;

		partial void OnCreated();
		public Users_Cms_LoginResult()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}

		/// <summary>
		/// Result is stored as returned. This class does not interpret its text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Result", DbType="NVarChar(150)")]
		public string Result
		{
			get
			{
				return this._Result;
			}
			set
			{
				if ((this._Result != value))
				{
					this._Result = value;
				}
			}
		}

		/// <summary>
		/// Null when the column is NULL. The lifted != in the setter treats null to null as no
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastLoggedIn", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastLoggedIn
		{
			get
			{
				return this._LastLoggedIn;
			}
			set
			{
				if ((this._LastLoggedIn != value))
				{
					this._LastLoggedIn = value;
				}
			}
		}

		/// <summary>
		/// UserGroups is a single string. Any splitting into groups is not done here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserGroups", DbType="NVarChar(1024)")]
		public string UserGroups
		{
			get
			{
				return this._UserGroups;
			}
			set
			{
				if ((this._UserGroups != value))
				{
					this._UserGroups = value;
				}
			}
		}

		/// <summary>
		/// The 101-character width is taken as the column declares it; the setter does not check
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayName", DbType="VarChar(101)")]
		public string DisplayName
		{
			get
			{
				return this._DisplayName;
			}
			set
			{
				if ((this._DisplayName != value))
				{
					this._DisplayName = value;
				}
			}
		}
	}

	public partial class Asset_FolderSelectAllResult
	{

		/// <summary>
		/// Folder row fields. Id and ParentId are both non-nullable, so a folder with no parent
		/// still needs some long value in ParentId rather than null.
		/// </summary>
		private long _Id;
		private long _ParentId;
		private string _Title;
		private string _InfoTitle;

		partial void OnCreated();
		public Asset_FolderSelectAllResult()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}

		/// <summary>
		/// ParentId pairs with Id from other rows to link folders. This class does not check that
		/// the referenced folder exists.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="BigInt NOT NULL")]
		public long ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				if ((this._ParentId != value))
				{
					this._ParentId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="VarChar(100)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this._Title = value;
				}
			}
		}

		/// <summary>
		/// InfoTitle maps to NVarChar while Title maps to VarChar, so the two may hold different
		/// character ranges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InfoTitle", DbType="NVarChar(113)")]
		public string InfoTitle
		{
			get
			{
				return this._InfoTitle;
			}
			set
			{
				if ((this._InfoTitle != value))
				{
					this._InfoTitle = value;
				}
			}
		}
	}

	public partial class Asset_InsertResult
	{

		/// <summary>
		/// The two ids produced by an asset insert. Both columns are NOT NULL, so the result row
		/// must supply both values.
		/// </summary>
		private long _NewAssetId;
		private long _NewTreeId;
		partial void OnCreated();
		/// <summary>
		/// Same construction pattern as the other result classes: OnCreated runs before any column
		/// value is written.
		/// </summary>
		public Asset_InsertResult()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewAssetId", DbType="BigInt NOT NULL")]
		public long NewAssetId
		{
			get
			{
				return this._NewAssetId;
			}
			set
			{
				if ((this._NewAssetId != value))
				{
					this._NewAssetId = value;
				}
			}
		}

		/// <summary>
		/// NewTreeId is independent of NewAssetId here; nothing in this class relates the two
		/// values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewTreeId", DbType="BigInt NOT NULL")]
		public long NewTreeId
		{
			get
			{
				return this._NewTreeId;
			}
			set
			{
				if ((this._NewTreeId != value))
				{
					this._NewTreeId = value;
				}
			}
		}
	}

	public partial class Asset_SelectByOrigFileNameResult
	{

		/// <summary>
		/// Id and file name of a matched asset. The id column is NOT NULL and the name may be null.
		/// </summary>
		private long _Id;
		private string _FileName;

		partial void OnCreated();
		public Asset_SelectByOrigFileNameResult()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}

		/// <summary>
		/// FileName holds the value the procedure returns, up to the 100-character column width.
		/// The setter does not enforce that width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="VarChar(100)")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this._FileName = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
