/*
 * Returns one required long Id from a BigInt NOT NULL column; the setter writes only when the
 * value changes.
 */
namespace _BelvirioData
{
	public partial class Users_SelectByForeignIdResult
	{
		
		private long _Id;
		
		public Users_SelectByForeignIdResult()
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
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
	}
}
