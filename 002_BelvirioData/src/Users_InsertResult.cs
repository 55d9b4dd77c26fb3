/*
 * Returns one required BigInt column, newUserId, written by LINQ to SQL straight into its
 * _newUserId Storage field.
 */
namespace _BelvirioData
{
	public partial class Users_InsertResult
	{
		
		private long _newUserId;
		
		public Users_InsertResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_newUserId", DbType="BigInt NOT NULL")]
		public long newUserId
		{
			get
			{
				return this._newUserId;
			}
			set
			{
				if ((this._newUserId != value))
				{
					this._newUserId = value;
				}
			}
		}
	}
}
