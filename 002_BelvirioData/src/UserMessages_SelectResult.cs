/*
 * Holds a message row of three text columns, Message, UserIdList and UserGroupList, each mapped as
 * NVarChar(MAX) and read into plain strings.
 */
namespace _BelvirioData
{
	public partial class UserMessages_SelectResult
	{
		
		private string _Message;
		
		/// <summary>
		/// Kept as one string; nothing here splits it into separate ids.
		/// </summary>
		private string _UserIdList;
		
		private string _UserGroupList;
		
		public UserMessages_SelectResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Message", DbType="NVarChar(MAX)")]
		public string Message
		{
			get
			{
				return this._Message;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance keeps the current instance.
				if ((this._Message != value))
				{
					this._Message = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserIdList", DbType="NVarChar(MAX)")]
		public string UserIdList
		{
			get
			{
				return this._UserIdList;
			}
			set
			{
				if ((this._UserIdList != value))
				{
					this._UserIdList = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserGroupList", DbType="NVarChar(MAX)")]
		public string UserGroupList
		{
			get
			{
				return this._UserGroupList;
			}
			set
			{
				if ((this._UserGroupList != value))
				{
					this._UserGroupList = value;
				}
			}
		}
	}
}
