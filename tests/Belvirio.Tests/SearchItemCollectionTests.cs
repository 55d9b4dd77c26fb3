/*
 * Runs SearchHelper.Search against the index that SearchTestIndex.Setup builds, then checks how
 * the returned collection counts its hits, divides them into pages and fills each hit's title,
 * tree id, alias, description and highlighted text. Each result set is disposed by its using block
 * before the next search starts.
 */
using System.Linq;
using _BelvirioCore.Classes.Search;
using Xunit;

namespace Belvirio.Tests
{
    // Job G2: SearchItemCollection pages the hits of a search and highlights the matched words.
    public class SearchItemCollectionTests
    {
        public SearchItemCollectionTests()
        {
            // xUnit makes a new instance for each test method, so the index is set up again before
            // every test.
            SearchTestIndex.Setup();
        }

        [Fact]
        public void G2_GetPagePagesAndHighlightsMatches()
        {
            using (var results = SearchHelper.Search("garden bench", SearchOrder.Title, false, false, null, 1, string.Empty, 0))
            {
                Assert.Equal(2, results.Count);
                // With one hit per page, the 2 hits make 2 pages; with the default page size, both
                // fit on 1 page.
                Assert.Equal(2, results.GetPageCount(1));
                Assert.Equal(1, results.GetPageCount());

                // With false as the third argument, the hit comes back without MatchedText, while
                // the call below with the default fills it.
                var first = results.GetPage(0, 1, false).Single();
                Assert.Equal("Garden furniture", first.Title);
                Assert.Null(first.MatchedText);

                var second = results.GetPage(1, 1).Single();
                Assert.Equal(1, second.TreeId);
                Assert.Equal("/page-1", second.Alias);
                Assert.Equal("Tools for the garden.", second.ShortDescription);
                Assert.Contains("Sold with a <span>bench</span>.", second.MatchedText);
                Assert.Contains("Tools for the <span>garden</span>.", second.MatchedText);
            }

            // The phrase's words are highlighted in the text without its HTML.
            using (var results = SearchHelper.Search("\"wooden bench\"", SearchOrder.Score, true, false, null, 1, string.Empty, 0))
            {
                Assert.Contains("A  <span>wooden</span> <span>bench</span>  for the garden", results.GetPage(0).Single().MatchedText);
            }

            // A query no page matches gives no pages.
            using (var results = SearchHelper.Search("zebra", SearchOrder.Score, true, false, null, 1, string.Empty, 0))
            {
                Assert.Equal(0, results.Count);
                Assert.Equal(0, results.GetPageCount());
                Assert.Empty(results.GetPage(0));
            }
        }
    }
}
