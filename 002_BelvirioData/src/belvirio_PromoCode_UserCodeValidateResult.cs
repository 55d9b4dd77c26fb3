namespace _BelvirioData
{
	public partial class belvirio_PromoCode_UserCodeValidateResult
	{
		
		public belvirio_PromoCode_UserCodeValidateResult()
		{
		}
	}
}
