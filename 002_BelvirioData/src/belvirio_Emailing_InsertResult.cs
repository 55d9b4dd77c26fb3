/*
 * Result type with only a parameterless constructor and no columns.
 */
namespace _BelvirioData
{
	public partial class belvirio_Emailing_InsertResult
	{
		
		public belvirio_Emailing_InsertResult()
		{
		}
	}
}
