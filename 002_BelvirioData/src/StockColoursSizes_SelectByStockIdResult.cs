/*
 * Receives LINQ to SQL result rows that each carry a SizeId and a ColourId, both NOT NULL,
 * together with price, barcode, text, stock counts and labels. Each column is written straight
 * into the private field named by Storage. The properties expose these fields, with setters that
 * assign only on change. Nothing is derived inside the class: it holds StockLevel and
 * StockAllocated but no difference between them, so a figure such as 10 minus 3 giving 7 is left
 * to callers.
 */
namespace _BelvirioData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	public class StockColoursSizes_SelectByStockIdResult
	{

		/// <summary>
		/// SizeId and ColourId are both NOT NULL BigInts, so every row read from the database has a
		/// pair of ids; 0 appears only on an instance built in code.
		/// </summary>
		private long _SizeId;

		private long _ColourId;

		/// <summary>
		/// GrossCost is a Float held as double, so a price such as 19.99 is kept as the nearest
		/// binary double rather than exactly.
		/// </summary>
		private double _GrossCost;

		/// <summary>
		/// Barcode allows 1024 characters, more than Title at 100 or StockNo at 50.
		/// </summary>
		private string _Barcode;

		private string _Title;

		private string _Description;

		private string _StockNo;

		/// <summary>
		/// StockLevel and StockAllocated are separate NOT NULL ints, and the class neither
		/// subtracts nor compares them.
		/// </summary>
		private int _StockLevel;

		private int _StockAllocated;

		private string _ColourName;

		/// <summary>
		/// SizeValue is Unicode NVarChar(100), while ColourName beside it is non-Unicode
		/// VarChar(50).
		/// </summary>
		private string _SizeValue;

		/// <summary>
		/// ExtraInfo and Description are VarChar(MAX), so no bounded length applies to them in the
		/// column.
		/// </summary>
		private string _ExtraInfo;

		private string _ColourLabel;

		private string _SizeLabel;

		/// <summary>
		/// LINQ to SQL uses this public parameterless constructor to create each row before filling
		/// the mapped fields.
		/// </summary>
		public StockColoursSizes_SelectByStockIdResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeId", DbType="BigInt NOT NULL")]
		public long SizeId
		{
			get
			{
				return this._SizeId;
			}
			set
			{
				if ((this._SizeId != value))
				{
					this._SizeId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourId", DbType="BigInt NOT NULL")]
		public long ColourId
		{
			get
			{
				return this._ColourId;
			}
			set
			{
				if ((this._ColourId != value))
				{
					this._ColourId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossCost", DbType="Float NOT NULL")]
		public double GrossCost
		{
			get
			{
				return this._GrossCost;
			}
			set
			{
				if ((this._GrossCost != value))
				{
					this._GrossCost = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barcode", DbType="VarChar(1024)")]
		public string Barcode
		{
			get
			{
				return this._Barcode;
			}
			set
			{
				if ((this._Barcode != value))
				{
					this._Barcode = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="VarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this._Description = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockNo", DbType="VarChar(50)")]
		public string StockNo
		{
			get
			{
				return this._StockNo;
			}
			set
			{
				if ((this._StockNo != value))
				{
					this._StockNo = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevel", DbType="Int NOT NULL")]
		public int StockLevel
		{
			get
			{
				return this._StockLevel;
			}
			set
			{
				if ((this._StockLevel != value))
				{
					this._StockLevel = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockAllocated", DbType="Int NOT NULL")]
		public int StockAllocated
		{
			get
			{
				return this._StockAllocated;
			}
			set
			{
				if ((this._StockAllocated != value))
				{
					this._StockAllocated = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourName", DbType="VarChar(50)")]
		public string ColourName
		{
			get
			{
				return this._ColourName;
			}
			set
			{
				if ((this._ColourName != value))
				{
					this._ColourName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeValue", DbType="NVarChar(100)")]
		public string SizeValue
		{
			get
			{
				return this._SizeValue;
			}
			set
			{
				if ((this._SizeValue != value))
				{
					this._SizeValue = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfo", DbType="VarChar(MAX)")]
		public string ExtraInfo
		{
			get
			{
				return this._ExtraInfo;
			}
			set
			{
				if ((this._ExtraInfo != value))
				{
					this._ExtraInfo = value;
				}
			}
		}

		/// <summary>
		/// CanBeNull=false marks ColourLabel and SizeLabel as non-nullable for LINQ to SQL, and
		/// they are the only two strings in this class marked that way. The C# property can still
		/// be set to null, since the setter does no null check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourLabel", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ColourLabel
		{
			get
			{
				return this._ColourLabel;
			}
			set
			{
				if ((this._ColourLabel != value))
				{
					this._ColourLabel = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SizeLabel", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SizeLabel
		{
			get
			{
				return this._SizeLabel;
			}
			set
			{
				// String != compares ordinally, so "M" and "m" count as different labels and the
				// new one is stored.
				if ((this._SizeLabel != value))
				{
					this._SizeLabel = value;
				}
			}
		}
	}
}
