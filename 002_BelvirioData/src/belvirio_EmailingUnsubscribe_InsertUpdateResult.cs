/*
 * Result row with no fields, only an empty parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class belvirio_EmailingUnsubscribe_InsertUpdateResult
	{
		
		public belvirio_EmailingUnsubscribe_InsertUpdateResult()
		{
		}
	}
}
