/*
 * Partial class whose only member here is an empty parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class AddressCountryCodes_SelectAllResult
	{
		
		public AddressCountryCodes_SelectAllResult()
		{
		}
	}
}
