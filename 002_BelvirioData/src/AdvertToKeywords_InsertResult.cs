/*
 * Partial class declaring just an empty public constructor and no data members.
 */
namespace _BelvirioData
{
	public partial class AdvertToKeywords_InsertResult
	{
		
		public AdvertToKeywords_InsertResult()
		{
		}
	}
}
