namespace _BelvirioData
{
	public partial class belvirio_PromoCode_SelectSystemCodesResult
	{
		
		public belvirio_PromoCode_SelectSystemCodesResult()
		{
		}
	}
}
