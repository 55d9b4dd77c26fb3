/*
 * Returns a single text column, Content, read from NVarChar(MAX) into a string that is null when
 * the column is NULL.
 */
namespace _BelvirioData
{
	public partial class belvirio_EmailingSelectByGuidResult
	{
		
		private string _Content;
		
		public belvirio_EmailingSelectByGuidResult()
		{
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
