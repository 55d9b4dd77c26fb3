/*
 * Holds one child row: an Id and a Title, either of which may be null.
 */
namespace _BelvirioData
{
	public partial class belvirio_Tree_SelectChildren_ByTreeIdResult
	{
		
		/// <summary>
		/// This BigInt column allows NULL, so Id maps to Nullable&lt;long&gt; and readers must
		/// check HasValue before using it.
		/// </summary>
		private System.Nullable<long> _Id;
		
		private string _Title;
		
		public belvirio_Tree_SelectChildren_ByTreeIdResult()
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
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(MAX)")]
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
	}
}
