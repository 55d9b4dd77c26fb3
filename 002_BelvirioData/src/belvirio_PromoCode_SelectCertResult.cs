namespace _BelvirioData
{
	public partial class belvirio_PromoCode_SelectCertResult
	{
		
		public belvirio_PromoCode_SelectCertResult()
		{
		}
	}
}
