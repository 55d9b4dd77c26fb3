/*
 * Returns a single DataValue column as a string; NVarChar(MAX) without NOT NULL lets it be null.
 */
namespace _BelvirioData
{
	public partial class belvirio_MetaData_SelectByTreeIdResult
	{
		
		private string _DataValue;
		
		public belvirio_MetaData_SelectByTreeIdResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValue", DbType="NVarChar(MAX)")]
		public string DataValue
		{
			get
			{
				return this._DataValue;
			}
			set
			{
				if ((this._DataValue != value))
				{
					this._DataValue = value;
				}
			}
		}
	}
}
