/*
 * Holds a single Html string from an NVarChar(MAX) column; it is null when the column is NULL.
 */
namespace _BelvirioData
{
	public partial class belvirio_PromoCode_SelectCertResult
	{
		
		private string _Html;
		
		public belvirio_PromoCode_SelectCertResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Html", DbType="NVarChar(MAX)")]
		public string Html
		{
			get
			{
				return this._Html;
			}
			set
			{
				// Stores the value only when its content differs.
				if ((this._Html != value))
				{
					this._Html = value;
				}
			}
		}
	}
}
