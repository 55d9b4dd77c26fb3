/*
 * Holds a nullable ParentId and a nullable CategoryLevel, taken from BigInt and Int columns that
 * allow NULL.
 */
namespace _BelvirioData
{
	public partial class StockPortalCategory_SelectAllResult
	{
		
		private System.Nullable<long> _ParentId;
		
		private System.Nullable<int> _CategoryLevel;
		
		public StockPortalCategory_SelectAllResult()
		{
		}
		
		/// <summary>
		/// A null ParentId is stored as is. The lifted inequality treats two nulls as equal, so
		/// setting null again does nothing, while changing 3 to null assigns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParentId", DbType="BigInt")]
		public System.Nullable<long> ParentId
		{
			get
			{
				return this._ParentId;
			}
			set
			{
				if ((this._ParentId != value))
				{
					this._ParentId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryLevel", DbType="Int")]
		public System.Nullable<int> CategoryLevel
		{
			get
			{
				return this._CategoryLevel;
			}
			set
			{
				if ((this._CategoryLevel != value))
				{
					this._CategoryLevel = value;
				}
			}
		}
	}
}
