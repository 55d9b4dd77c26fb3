/*
 * Maps a result row of a nullable BigInt Id and a nullable text Result, so a caller must check
 * Id.HasValue before using it.
 */
namespace _BelvirioData
{
	public partial class belvirio_UserLoginResult
	{
		
		private System.Nullable<long> _Id;
		
		private string _Result;
		
		public belvirio_UserLoginResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt")]
		public System.Nullable<long> Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// The comparison is lifted: null and a number count as different, so assigning
				// null over 5 stores null.
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Result", DbType="NVarChar(MAX)")]
		public string Result
		{
			get
			{
				return this._Result;
			}
			set
			{
				if ((this._Result != value))
				{
					this._Result = value;
				}
			}
		}
	}
}
