/*
 * Declares no mapped columns; the parameterless constructor does nothing, so instances carry no
 * data.
 */
namespace _BelvirioData
{
	public partial class belvirio_Pages_SearchEngineXmlResult
	{
		
		public belvirio_Pages_SearchEngineXmlResult()
		{
		}
	}
}
