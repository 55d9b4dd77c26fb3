/*
 * Receives one flat row of a LINQ to SQL query result that carries order amounts, delivery
 * tracking, user contact details and item shipping columns side by side. LINQ to SQL writes each
 * column directly into the private field named by Storage. Callers read and write through the
 * properties, whose setters assign only when the value changes and raise no notification. The
 * class does no grouping, lookup or calculation of its own, and the VarChar lengths and NOT NULL
 * markings in the attributes are not enforced in code.
 */
namespace _BelvirioData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	public class Order_SelectPortalDispatchedResult
	{

		private long _Id;

		/// <summary>
		/// DateCreated maps a NOT NULL column to a plain DateTime, while DateUpdated is nullable,
		/// so callers must check HasValue on DateUpdated before using Value.
		/// </summary>
		private System.DateTime _DateCreated;

		private System.Nullable<System.DateTime> _DateUpdated;

		private string _PaymentRef;

		private string _DeliveryType;

		/// <summary>
		/// SubTotal, Discount, FaceValueDiscount, Tax, Delivery and Total are six separate Float
		/// columns held as double. The class computes none of them from the others, so Total is
		/// exactly what the query returned.
		/// </summary>
		private double _SubTotal;

		private double _Discount;

		private double _FaceValueDiscount;

		private double _Tax;

		private double _Delivery;

		private double _Total;

		/// <summary>
		/// The tracking code and tracking URL columns allow up to 1024 characters, far more than
		/// the 50 allowed for most other strings here.
		/// </summary>
		private string _DeliveryTrackingCode;

		private string _DeliveryTrackingUrl;

		/// <summary>
		/// The two extra info columns are VarChar(MAX), so the column sets no bounded length on
		/// them.
		/// </summary>
		private string _ExtraInfoFieldOne;

		private string _ExtraInfoFieldTwo;

		private string _PromoCodeUsed;

		private string _ForeignOrderId;

		private string _CreatedBy;

		private string _PortalStatus;

		/// <summary>
		/// UserId is NOT NULL, so every row read carries a user id, while the email, mobile, name
		/// and foreign id strings beside it may be null.
		/// </summary>
		private long _UserId;

		private string _UsersEmailAddress;

		private string _UserMobile;

		private string _UserFirstname;

		private string _UserSurname;

		/// <summary>
		/// UserForeignId allows 2048 characters, the widest bounded string column in this class.
		/// </summary>
		private string _UserForeignId;

		private string _ForeignOrderItemId;

		/// <summary>
		/// Here QtyShipped is a plain int from a NOT NULL column, unlike the nullable QtyShipped in
		/// the order items result, so this property never holds null and defaults to 0.
		/// </summary>
		private int _QtyShipped;

		/// <summary>
		/// PortalFeedback is NVarChar(MAX), both Unicode and unbounded, while the other string
		/// columns in this class are non-Unicode VarChar.
		/// </summary>
		private string _PortalFeedback;

		/// <summary>
		/// DeliveryOrganisation allows 150 characters in the column.
		/// </summary>
		private string _DeliveryOrganisation;

		/// <summary>
		/// LINQ to SQL creates each row through this public parameterless constructor and then
		/// fills the fields; there is no other constructor.
		/// </summary>
		public Order_SelectPortalDispatchedResult()
		{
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
				// The setter only writes when the new Id differs from the stored one, and in both
				// cases nothing else happens.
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
				// DateTime != compares Ticks only, so a value with equal ticks but a different
				// Kind counts as equal, and the stored Kind is kept.
				if ((this._DateCreated != value))
				{
					this._DateCreated = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateUpdated", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateUpdated
		{
			get
			{
				return this._DateUpdated;
			}
			set
			{
				// Lifted comparison: assigning null over a stored date writes null, while
				// assigning the same date again writes nothing.
				if ((this._DateUpdated != value))
				{
					this._DateUpdated = value;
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
				// FaceValueDiscount is stored alongside Discount as its own double, and neither
				// value is adjusted from the other here.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalStatus", DbType="VarChar(50)")]
		public string PortalStatus
		{
			get
			{
				return this._PortalStatus;
			}
			set
			{
				if ((this._PortalStatus != value))
				{
					this._PortalStatus = value;
				}
			}
		}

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
					// UserId is compared and assigned as a 64-bit value, matching the BigInt
					// column with no narrowing.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ForeignOrderItemId", DbType="VarChar(50)")]
		public string ForeignOrderItemId
		{
			get
			{
				return this._ForeignOrderItemId;
			}
			set
			{
				if ((this._ForeignOrderItemId != value))
				{
					this._ForeignOrderItemId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyShipped", DbType="Int NOT NULL")]
		public int QtyShipped
		{
			get
			{
				return this._QtyShipped;
			}
			set
			{
				if ((this._QtyShipped != value))
				{
					// With a non-nullable int, assigning 0 to a fresh instance is not a change, so
					// the field stays 0 without a write.
					this._QtyShipped = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalFeedback", DbType="NVarChar(MAX)")]
		public string PortalFeedback
		{
			get
			{
				return this._PortalFeedback;
			}
			set
			{
				if ((this._PortalFeedback != value))
				{
					this._PortalFeedback = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryOrganisation", DbType="VarChar(150)")]
		public string DeliveryOrganisation
		{
			get
			{
				return this._DeliveryOrganisation;
			}
			set
			{
				if ((this._DeliveryOrganisation != value))
				{
					this._DeliveryOrganisation = value;
				}
			}
		}
	}
}
