/*
 * Result type with no mapped columns, only a parameterless constructor.
 */
namespace _BelvirioData
{
	public partial class WindowsServiceFields_SelectResult
	{
		
		public WindowsServiceFields_SelectResult()
		{
		}
	}
}
