/*
 * Holds one nullable DateModified timestamp; a NULL column yields null instead of
 * DateTime.MinValue.
 */
namespace _BelvirioData
{
	public partial class belvirio_Tree_CheckModifiedResult
	{
		
		private System.Nullable<System.DateTime> _DateModified;
		
		public belvirio_Tree_CheckModifiedResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateModified", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateModified
		{
			get
			{
				return this._DateModified;
			}
			set
			{
				// Stores only when the timestamp or its null state changes.
				if ((this._DateModified != value))
				{
					this._DateModified = value;
				}
			}
		}
	}
}
