/*
 * Result row declaring no fields, just an empty parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class WindowsServiceTypes_SelectAllResult
	{
		
		public WindowsServiceTypes_SelectAllResult()
		{
		}
	}
}
