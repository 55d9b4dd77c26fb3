/*
 * Result type holding no fields, only a parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_Comments_InsertResult
	{
		
		public belvirio_Comments_InsertResult()
		{
		}
	}
}
