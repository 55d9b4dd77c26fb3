/*
 * Maps one row of a user's details: nineteen columns, each ColumnAttribute naming the private
 * field that LINQ to SQL fills directly by column name. Most are nullable text. Id (BigInt),
 * UserTypeId (Int) and OrderInvoiceAllowed (Bit) are NOT NULL and use non-nullable types, while
 * the two DateTime columns use Nullable<DateTime>. The setters do nothing beyond storing a changed
 * value.
 */
namespace _BelvirioData
{
	public partial class belvirio_Users_SelectByIdResult
	{
		
		/// <summary>
		/// BigInt maps to a 64-bit long, which stays 0 until a row is read.
		/// </summary>
		private long _Id;
		
		private string _Username;
		
		private string _Title;
		
		private string _Firstname;
		
		private string _Surname;
		
		private string _Organisation;
		
		private string _Email;
		
		private string _Mobile;
		
		private string _Phone;
		
		/// <summary>
		/// Int NOT NULL maps to a 32-bit int, unlike the 64-bit Id, so a value beyond int's range
		/// cannot be held here.
		/// </summary>
		private int _UserTypeId;
		
		private string _UserTypeList;
		
		private string _ExtraInfoFieldOne;
		
		private string _ExtraInfoFieldTwo;
		
		private string _EmailSignature;
		
		/// <summary>
		/// Bit maps to bool, which is false on a fresh instance.
		/// </summary>
		private bool _OrderInvoiceAllowed;
		
		private string _OrderPromoCode;
		
		/// <summary>
		/// Null here means the column was NULL for this row; the same holds for _ExpiryDate.
		/// </summary>
		private System.Nullable<System.DateTime> _LastLoggedIn;
		
		private System.Nullable<System.DateTime> _ExpiryDate;
		
		private string _SubscriptionForeignUserId;
		
		/// <summary>
		/// The parameterless constructor lets LINQ to SQL create the row before filling its fields.
		/// </summary>
		public belvirio_Users_SelectByIdResult()
		{
		}
		
		/// <summary>
		/// Storage makes LINQ to SQL write _Id directly, so the setter below runs only when code
		/// assigns Id by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			// The setter assigns only a differing value, and with no change notification the check
			// just skips a same-value store; every property below follows this pattern.
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="NVarChar(MAX)")]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				if ((this._Username != value))
				{
					this._Username = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Firstname", DbType="NVarChar(MAX)")]
		public string Firstname
		{
			get
			{
				return this._Firstname;
			}
			set
			{
				if ((this._Firstname != value))
				{
					this._Firstname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surname", DbType="NVarChar(MAX)")]
		public string Surname
		{
			get
			{
				return this._Surname;
			}
			set
			{
				if ((this._Surname != value))
				{
					this._Surname = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Organisation", DbType="NVarChar(MAX)")]
		public string Organisation
		{
			get
			{
				return this._Organisation;
			}
			set
			{
				if ((this._Organisation != value))
				{
					this._Organisation = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(MAX)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this._Email = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="NVarChar(MAX)")]
		public string Mobile
		{
			get
			{
				return this._Mobile;
			}
			set
			{
				if ((this._Mobile != value))
				{
					this._Mobile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(MAX)")]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this._Phone = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL matches the non-nullable int field it stores into.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserTypeId", DbType="Int NOT NULL")]
		public int UserTypeId
		{
			get
			{
				return this._UserTypeId;
			}
			set
			{
				if ((this._UserTypeId != value))
				{
					this._UserTypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserTypeList", DbType="NVarChar(MAX)")]
		public string UserTypeList
		{
			get
			{
				return this._UserTypeList;
			}
			set
			{
				if ((this._UserTypeList != value))
				{
					this._UserTypeList = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfoFieldOne", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfoFieldTwo", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailSignature", DbType="NVarChar(MAX)")]
		public string EmailSignature
		{
			get
			{
				return this._EmailSignature;
			}
			set
			{
				if ((this._EmailSignature != value))
				{
					this._EmailSignature = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderInvoiceAllowed", DbType="Bit NOT NULL")]
		public bool OrderInvoiceAllowed
		{
			get
			{
				return this._OrderInvoiceAllowed;
			}
			set
			{
				if ((this._OrderInvoiceAllowed != value))
				{
					this._OrderInvoiceAllowed = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderPromoCode", DbType="NVarChar(MAX)")]
		public string OrderPromoCode
		{
			get
			{
				return this._OrderPromoCode;
			}
			set
			{
				if ((this._OrderPromoCode != value))
				{
					this._OrderPromoCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastLoggedIn", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastLoggedIn
		{
			get
			{
				return this._LastLoggedIn;
			}
			set
			{
				// The comparison is lifted: null and a date count as different, so assigning null
				// over a date clears it.
				if ((this._LastLoggedIn != value))
				{
					this._LastLoggedIn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpiryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpiryDate
		{
			get
			{
				return this._ExpiryDate;
			}
			set
			{
				if ((this._ExpiryDate != value))
				{
					this._ExpiryDate = value;
				}
			}
		}
		
		/// <summary>
		/// The column is text, not a number, so this foreign user id is stored and compared as an
		/// exact string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubscriptionForeignUserId", DbType="NVarChar(MAX)")]
		public string SubscriptionForeignUserId
		{
			get
			{
				return this._SubscriptionForeignUserId;
			}
			set
			{
				if ((this._SubscriptionForeignUserId != value))
				{
					this._SubscriptionForeignUserId = value;
				}
			}
		}
	}
}
