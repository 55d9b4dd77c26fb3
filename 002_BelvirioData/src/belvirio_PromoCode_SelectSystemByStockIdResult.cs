namespace _BelvirioData
{
	public partial class belvirio_PromoCode_SelectSystemByStockIdResult
	{
		
		public belvirio_PromoCode_SelectSystemByStockIdResult()
		{
		}
	}
}
