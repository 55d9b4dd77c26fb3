/*
 * Holds one promo code string per row, from an NVarChar(MAX) column that may be null.
 */
namespace _BelvirioData
{
	public partial class belvirio_PromoCode_SelectSystemCodesResult
	{
		
		private string _PromoCode;
		
		public belvirio_PromoCode_SelectSystemCodesResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromoCode", DbType="NVarChar(MAX)")]
		public string PromoCode
		{
			get
			{
				return this._PromoCode;
			}
			set
			{
				// Equal strings are not reassigned.
				if ((this._PromoCode != value))
				{
					this._PromoCode = value;
				}
			}
		}
	}
}
