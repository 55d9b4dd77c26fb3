/*
 * Holds a link row of three required BigInt columns, its own Id, a UserId and a UserGroupId, each
 * read into a long through its Storage field.
 */
namespace _BelvirioData
{
	public partial class UserToUserGroup_SelectForeignGroupsResult
	{
		
		private long _Id;
		
		private long _UserId;
		
		/// <summary>
		/// Long defaults to 0, so an instance built in code rather than read from a query reports
		/// group 0 until set.
		/// </summary>
		private long _UserGroupId;
		
		public UserToUserGroup_SelectForeignGroupsResult()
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
					this._UserId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserGroupId", DbType="BigInt NOT NULL")]
		public long UserGroupId
		{
			get
			{
				return this._UserGroupId;
			}
			set
			{
				if ((this._UserGroupId != value))
				{
					this._UserGroupId = value;
				}
			}
		}
	}
}
