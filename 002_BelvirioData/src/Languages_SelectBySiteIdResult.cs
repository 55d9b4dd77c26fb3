/*
 * Holds a LanguageId and an IsPrimary flag. Both come from NOT NULL columns, so neither property
 * is nullable.
 */
namespace _BelvirioData
{
	public partial class Languages_SelectBySiteIdResult
	{
		
		private bool _IsPrimary;
		
		private long _LanguageId;
		
		public Languages_SelectBySiteIdResult()
		{
		}
		
		/// <summary>
		/// SQL Bit maps to bool here, and the BigInt column below maps to the 64-bit long.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit NOT NULL")]
		public bool IsPrimary
		{
			get
			{
				return this._IsPrimary;
			}
			set
			{
				if ((this._IsPrimary != value))
				{
					this._IsPrimary = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageId", DbType="BigInt NOT NULL")]
		public long LanguageId
		{
			get
			{
				return this._LanguageId;
			}
			set
			{
				if ((this._LanguageId != value))
				{
					this._LanguageId = value;
				}
			}
		}
	}
}
