/*
 * Holds one TreeObjectType string of at most 50 Unicode characters, per its NVarChar(50) column,
 * or null.
 */
namespace _BelvirioData
{
	public partial class belvirio_Tree_SelectByIdResult
	{
		
		private string _TreeObjectType;
		
		public belvirio_Tree_SelectByIdResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TreeObjectType", DbType="NVarChar(50)")]
		public string TreeObjectType
		{
			get
			{
				return this._TreeObjectType;
			}
			set
			{
				// Equal text is not reassigned.
				if ((this._TreeObjectType != value))
				{
					this._TreeObjectType = value;
				}
			}
		}
	}
}
