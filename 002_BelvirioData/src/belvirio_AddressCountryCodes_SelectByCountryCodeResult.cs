namespace _BelvirioData
{
	public partial class belvirio_AddressCountryCodes_SelectByCountryCodeResult
	{
		
		public belvirio_AddressCountryCodes_SelectByCountryCodeResult()
		{
		}
	}
}
