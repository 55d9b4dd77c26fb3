/*
 * Returns one required BigInt column, LanguageId, as a long; a row built without a query keeps the
 * default 0.
 */
namespace _BelvirioData
{
	public partial class belvirio_Languages_SelectBySiteIdResult
	{
		
		private long _LanguageId;
		
		public belvirio_Languages_SelectBySiteIdResult()
		{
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
