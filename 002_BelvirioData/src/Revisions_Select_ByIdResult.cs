/*
 * Holds a revision's Id, an optional PageId and a Content string. Id comes from a NOT NULL column;
 * the other two may be null.
 */
namespace _BelvirioData
{
	public partial class Revisions_Select_ByIdResult
	{
		
		private long _Id;
		
		private System.Nullable<long> _PageId;
		
		private string _Content;
		
		public Revisions_Select_ByIdResult()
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
		
		/// <summary>
		/// The inequality check on Nullable&lt;long&gt; is lifted. Setting null over null counts as
		/// equal and skips the assignment, while setting 5 over null assigns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageId", DbType="BigInt")]
		public System.Nullable<long> PageId
		{
			get
			{
				return this._PageId;
			}
			set
			{
				if ((this._PageId != value))
				{
					this._PageId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Content", DbType="NVarChar(MAX)")]
		public string Content
		{
			get
			{
				return this._Content;
			}
			set
			{
				if ((this._Content != value))
				{
					this._Content = value;
				}
			}
		}
	}
}
