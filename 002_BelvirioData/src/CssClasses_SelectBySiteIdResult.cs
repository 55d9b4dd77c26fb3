/*
 * Holds a CSS class name and its display name. Both come from nullable NVarChar(MAX) columns,
 * mapped through ColumnAttribute Storage fields.
 */
namespace _BelvirioData
{
	public partial class CssClasses_SelectBySiteIdResult
	{
		
		private string _CssClass;
		
		private string _DisplayName;
		
		public CssClasses_SelectBySiteIdResult()
		{
		}
		
		/// <summary>
		/// String inequality compares contents, so setting an equal but separate string instance
		/// leaves the field unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CssClass", DbType="NVarChar(MAX)")]
		public string CssClass
		{
			get
			{
				return this._CssClass;
			}
			set
			{
				if ((this._CssClass != value))
				{
					this._CssClass = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayName", DbType="NVarChar(MAX)")]
		public string DisplayName
		{
			get
			{
				return this._DisplayName;
			}
			set
			{
				if ((this._DisplayName != value))
				{
					this._DisplayName = value;
				}
			}
		}
	}
}
