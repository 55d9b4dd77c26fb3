/*
 * Carries one validated promo-code row: a required integer type id plus two optional Unicode
 * strings.
 */
namespace _BelvirioData
{
	public partial class belvirio_PromoCode_UserCodeValidateResult
	{
		
		/// <summary>
		/// Int NOT NULL maps to plain int, so the value is 0 until a row fills it.
		/// </summary>
		private int _PromoCodeTypeId;
		
		private string _PromoCode;
		
		/// <summary>
		/// The attribute sets no Name, so the property name doubles as the column name, and Storage
		/// must match this field; renaming either one breaks the mapping.
		/// </summary>
		private string _InConjuctionWith;
		
		public belvirio_PromoCode_UserCodeValidateResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromoCodeTypeId", DbType="Int NOT NULL")]
		public int PromoCodeTypeId
		{
			get
			{
				return this._PromoCodeTypeId;
			}
			set
			{
				if ((this._PromoCodeTypeId != value))
				{
					this._PromoCodeTypeId = value;
				}
			}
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
				if ((this._PromoCode != value))
				{
					this._PromoCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InConjuctionWith", DbType="NVarChar(MAX)")]
		public string InConjuctionWith
		{
			get
			{
				return this._InConjuctionWith;
			}
			set
			{
				if ((this._InConjuctionWith != value))
				{
					this._InConjuctionWith = value;
				}
			}
		}
	}
}
