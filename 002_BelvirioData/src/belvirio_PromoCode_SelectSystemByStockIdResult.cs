/*
 * Carries one promo-code row with four Unicode strings and an optional bit flag. Every string
 * column is NVarChar(MAX) and may be null. IsFaceValue is the only value-typed column, and it is
 * nullable too, so no property here is guaranteed to hold a value.
 */
namespace _BelvirioData
{
	public partial class belvirio_PromoCode_SelectSystemByStockIdResult
	{
		
		private string _PromoCode;
		
		private string _DisplayText;
		
		private string _MediaValue;
		
		/// <summary>
		/// Kept as a raw string; nothing in this class converts it to an enum type.
		/// </summary>
		private string _PromoCodeMediaEnum;
		
		private System.Nullable<bool> _IsFaceValue;
		
		public belvirio_PromoCode_SelectSystemByStockIdResult()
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
				if ((this._PromoCode != value))
				{
					this._PromoCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayText", DbType="NVarChar(MAX)")]
		public string DisplayText
		{
			get
			{
				return this._DisplayText;
			}
			set
			{
				if ((this._DisplayText != value))
				{
					this._DisplayText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MediaValue", DbType="NVarChar(MAX)")]
		public string MediaValue
		{
			get
			{
				return this._MediaValue;
			}
			set
			{
				if ((this._MediaValue != value))
				{
					this._MediaValue = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromoCodeMediaEnum", DbType="NVarChar(MAX)")]
		public string PromoCodeMediaEnum
		{
			get
			{
				return this._PromoCodeMediaEnum;
			}
			set
			{
				if ((this._PromoCodeMediaEnum != value))
				{
					this._PromoCodeMediaEnum = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable bit that can be true, false or null, where null means the column held NULL
		/// rather than false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFaceValue", DbType="Bit")]
		public System.Nullable<bool> IsFaceValue
		{
			get
			{
				return this._IsFaceValue;
			}
			set
			{
				// The lifted comparison treats null and false as different, so changing null to
				// false does store false.
				if ((this._IsFaceValue != value))
				{
					this._IsFaceValue = value;
				}
			}
		}
	}
}
