/*
 * Returns one required BigInt column, NewGroupId, as a long; LINQ to SQL fills it through the
 * _NewGroupId field named in Storage.
 */
namespace _BelvirioData
{
	public partial class UserGroups_InsertResult
	{
		
		private long _NewGroupId;
		
		public UserGroups_InsertResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewGroupId", DbType="BigInt NOT NULL")]
		public long NewGroupId
		{
			get
			{
				return this._NewGroupId;
			}
			set
			{
				if ((this._NewGroupId != value))
				{
					this._NewGroupId = value;
				}
			}
		}
	}
}
