/*
 * Holds one URL lookup row: a required TreeId, an optional DateModified and a FileLocation string
 * that may be null.
 */
namespace _BelvirioData
{
	public partial class belvirio_UrlAlias_Select_UrlResult
	{
		
		private System.Nullable<System.DateTime> _DateModified;
		
		/// <summary>
		/// BigInt NOT NULL, so TreeId always has a numeric value, 0 until a row maps it.
		/// </summary>
		private long _TreeId;
		
		private string _FileLocation;
		
		public belvirio_UrlAlias_Select_UrlResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModified", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateModified
		{
			get
			{
				return this._DateModified;
			}
			set
			{
				if ((this._DateModified != value))
				{
					this._DateModified = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreeId", DbType="BigInt NOT NULL")]
		public long TreeId
		{
			get
			{
				return this._TreeId;
			}
			set
			{
				if ((this._TreeId != value))
				{
					this._TreeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileLocation", DbType="NVarChar(MAX)")]
		public string FileLocation
		{
			get
			{
				return this._FileLocation;
			}
			set
			{
				// Compares contents, so an equal path string is not reassigned.
				if ((this._FileLocation != value))
				{
					this._FileLocation = value;
				}
			}
		}
	}
}
