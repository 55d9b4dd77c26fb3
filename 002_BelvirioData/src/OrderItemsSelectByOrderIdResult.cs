/*
 * Receives one row of order-line data from a LINQ to SQL query result. Each column is written
 * directly into the private field named by its ColumnAttribute Storage value. Callers then use the
 * public properties: getters return the field, and setters assign only when the new value differs.
 * No change notification is raised, and no code here checks the declared SQL lengths or
 * nullability, so those rules live only on the database side. Non-nullable CLR types match the NOT
 * NULL columns, while strings and the Nullable fields can come back null.
 */
namespace _BelvirioData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	public class OrderItemsSelectByOrderIdResult
	{

		private long _Id;

		private long _OrderId;

		private string _StockCode;

		private string _StockTitle;

		private int _Qty;

		/// <summary>
		/// UnitCostPaid and UnitTaxPaid are SQL Float columns held as double, so arithmetic on them
		/// carries binary rounding; for example, 0.1 + 0.2 gives 0.30000000000000004 rather than
		/// 0.3.
		/// </summary>
		private double _UnitCostPaid;

		private bool _IsDonation;

		private double _UnitTaxPaid;

		private string _StockColour;

		private string _StockSize;

		private string _ForeignOrderItemId;

		/// <summary>
		/// ReturnedOrderIds is a single NVarChar(50) string, and this class stores it whole without
		/// splitting or parsing it.
		/// </summary>
		private string _ReturnedOrderIds;

		private int _ReturnedOrderQty;

		/// <summary>
		/// StockSizeId and QtyShipped are nullable because their columns allow NULL, and a null
		/// QtyShipped is a different value from 0.
		/// </summary>
		private System.Nullable<long> _StockSizeId;

		private System.Nullable<int> _QtyShipped;

		private string _BinLocation;

		/// <summary>
		/// Weight maps a NOT NULL BigInt to long, so a row read from the database always carries a
		/// number; it is 0 only on an instance built in code and never set.
		/// </summary>
		private long _Weight;

		/// <summary>
		/// LINQ to SQL needs this public parameterless constructor to create each row object before
		/// it writes the mapped fields.
		/// </summary>
		public OrderItemsSelectByOrderIdResult()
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
				// Because of the inequality test, assigning the same Id again leaves the field
				// untouched, and the setter has no other effect either way.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderId", DbType="BigInt NOT NULL")]
		public long OrderId
		{
			get
			{
				return this._OrderId;
			}
			set
			{
				if ((this._OrderId != value))
				{
					this._OrderId = value;
				}
			}
		}

		/// <summary>
		/// VarChar(50) describes the column only; the setter does no length check, so a longer
		/// string is kept in the object unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockCode", DbType="VarChar(50)")]
		public string StockCode
		{
			get
			{
				return this._StockCode;
			}
			set
			{
				// String != compares by value and ordinally, so "abc" and "ABC" count as different
				// and the new one is stored; null and an empty string also differ.
				if ((this._StockCode != value))
				{
					this._StockCode = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockTitle", DbType="VarChar(MAX)")]
		public string StockTitle
		{
			get
			{
				return this._StockTitle;
			}
			set
			{
				if ((this._StockTitle != value))
				{
					this._StockTitle = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Int NOT NULL")]
		public int Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this._Qty = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitCostPaid", DbType="Float NOT NULL")]
		public double UnitCostPaid
		{
			get
			{
				return this._UnitCostPaid;
			}
			set
			{
				// NaN compares unequal to itself, so assigning NaN always writes the field, while
				// any other double is written only when it changes.
				if ((this._UnitCostPaid != value))
				{
					this._UnitCostPaid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDonation", DbType="Bit NOT NULL")]
		public bool IsDonation
		{
			get
			{
				return this._IsDonation;
			}
			set
			{
				if ((this._IsDonation != value))
				{
					this._IsDonation = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitTaxPaid", DbType="Float NOT NULL")]
		public double UnitTaxPaid
		{
			get
			{
				return this._UnitTaxPaid;
			}
			set
			{
				if ((this._UnitTaxPaid != value))
				{
					this._UnitTaxPaid = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockColour", DbType="VarChar(50)")]
		public string StockColour
		{
			get
			{
				return this._StockColour;
			}
			set
			{
				if ((this._StockColour != value))
				{
					this._StockColour = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockSize", DbType="VarChar(50)")]
		public string StockSize
		{
			get
			{
				return this._StockSize;
			}
			set
			{
				if ((this._StockSize != value))
				{
					this._StockSize = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnedOrderIds", DbType="NVarChar(50)")]
		public string ReturnedOrderIds
		{
			get
			{
				return this._ReturnedOrderIds;
			}
			set
			{
				if ((this._ReturnedOrderIds != value))
				{
					this._ReturnedOrderIds = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnedOrderQty", DbType="Int NOT NULL")]
		public int ReturnedOrderQty
		{
			get
			{
				return this._ReturnedOrderQty;
			}
			set
			{
				if ((this._ReturnedOrderQty != value))
				{
					this._ReturnedOrderQty = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockSizeId", DbType="BigInt")]
		public System.Nullable<long> StockSizeId
		{
			get
			{
				return this._StockSizeId;
			}
			set
			{
				// The nullable != is lifted: null against null counts as equal and skips the
				// write, while null against 5 differs and the value is assigned.
				if ((this._StockSizeId != value))
				{
					this._StockSizeId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyShipped", DbType="Int")]
		public System.Nullable<int> QtyShipped
		{
			get
			{
				return this._QtyShipped;
			}
			set
			{
				if ((this._QtyShipped != value))
				{
					this._QtyShipped = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BinLocation", DbType="NVarChar(50)")]
		public string BinLocation
		{
			get
			{
				return this._BinLocation;
			}
			set
			{
				// NVarChar makes BinLocation a Unicode column, unlike the VarChar stock code,
				// title, colour and size columns above.
				if ((this._BinLocation != value))
				{
					this._BinLocation = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Weight", DbType="BigInt NOT NULL")]
		public long Weight
		{
			get
			{
				return this._Weight;
			}
			set
			{
				if ((this._Weight != value))
				{
					this._Weight = value;
				}
			}
		}
	}
}
