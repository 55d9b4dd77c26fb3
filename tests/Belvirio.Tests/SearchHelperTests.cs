using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using _BelvirioCore.Classes;
using _BelvirioCore.Classes.Search;
using _BelvirioCore.Services;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Core;
using Lucene.Net.Analysis.Miscellaneous;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Lucene.Net.Util;
using Xunit;

namespace Belvirio.Tests
{
    // Job G1: SearchHelper.Search over an index of a few pages written here (see SearchTestIndex).
    public class SearchHelperTests
    {
        /// <summary>
        /// Every test instance calls this; the Lazy in SearchTestIndex builds the index only on the
        /// first call.
        /// </summary>
        public SearchHelperTests()
        {
            SearchTestIndex.Setup();
        }

        /// <summary>
        /// Ids of the first 20 hits, in the order the search returns them. The defaults are the
        /// public search of site 1 by score, with no editor or root filter. False as the third
        /// GetPage argument leaves MatchedText unset.
        /// </summary>
        internal static long[] TreeIds(string query, SearchOrder orderBy = SearchOrder.Score, bool reverse = true, bool isCmsSearch = false, string objectType = null, long siteId = 1, string lastPublishedBy = "", long rootTreeId = 0)
        {
            using (var results = SearchHelper.Search(query, orderBy, reverse, isCmsSearch, objectType, siteId, lastPublishedBy, rootTreeId))
            {
                return results.GetPage(0, 20, false).Select(i => i.TreeId).ToArray();
            }
        }

        [Fact]
        public void G1_SearchFindsPagesPhrasesAndBoostsNewerOnes()
        {
            // Two live public pages of site 1 say "garden"; the CMS-only, ended, other-site and future ones don't count.
            Assert.Equal(new long[] { 1, 2 }, TreeIds("garden").OrderBy(id => id));

            // A phrase: page 3 has both words, but apart.
            Assert.Equal(new long[] { 2 }, TreeIds("\"wooden bench\""));

            // Pages 8 and 9 have the same text; 9 is the newer. Plain scores tie, the date boost puts 9 first.
            float[] plain;
            using (var results = SearchHelper.Search("planting", SearchOrder.Score, true, false, null, 1, string.Empty, 0))
            {
                plain = results.GetPage(0, 20, false).Select(i => i.Score).ToArray();
            }
            Assert.Equal(2, plain.Length);
            Assert.Equal(plain[0], plain[1]);
            using (var results = SearchHelper.Search("planting", SearchOrder.ScoreBoostPublishedStartDate, true, false, null, 1, string.Empty, 0))
            {
                var boosted = results.GetPage(0, 20, false);
                Assert.Equal(new long[] { 9, 8 }, boosted.Select(i => i.TreeId));
                Assert.True(boosted[0].Score > boosted[1].Score);
                // Both boosted scores are above the plain one, so the boost also raises the older
                // page 8, only less.
                Assert.True(boosted[1].Score > plain[0]);
            }

            // An empty query is caught and gives no results.
            using (var results = SearchHelper.Search(string.Empty, SearchOrder.Score, true, false, null, 1, string.Empty, 0))
            {
                Assert.Equal(0, results.Count);
            }
        }

        [Fact]
        public void SearchFiltersAndSortOrders()
        {
            // isCmsSearch also takes in page 4, which is CMS-only.
            Assert.Equal(new long[] { 1, 2, 4 }, TreeIds("garden", isCmsSearch: true).OrderBy(id => id));
            // Site 0 takes in every site and adds page 6 of site 2. Pages 5 and 7 still stay out.
            Assert.Equal(new long[] { 1, 2, 6 }, TreeIds("garden", siteId: 0).OrderBy(id => id));
            // Only page 2 is a "Product", only page 2 was last published by "bob", and only page
            // 2's parentIds hold 2.
            Assert.Equal(new long[] { 2 }, TreeIds("garden", objectType: "Product"));
            Assert.Equal(new long[] { 2 }, TreeIds("garden", lastPublishedBy: "bob"));
            Assert.Equal(new long[] { 2 }, TreeIds("garden", rootTreeId: 2));

            // Reverse true sorts descending: "Garden tools" before "Garden furniture", "bob"
            // before "anna", and the page edited 10 days ago before the one edited 3 years ago.
            // Reverse false sorts ascending, so the oldest publish date comes first.
            Assert.Equal(new long[] { 2, 1 }, TreeIds("garden", SearchOrder.Title, false));
            Assert.Equal(new long[] { 1, 2 }, TreeIds("garden", SearchOrder.Title, true));
            Assert.Equal(new long[] { 2, 1 }, TreeIds("garden", SearchOrder.LastEditedBy, true));
            Assert.Equal(new long[] { 2, 1 }, TreeIds("garden", SearchOrder.LastEditedDate, true));
            Assert.Equal(new long[] { 1, 2 }, TreeIds("garden", SearchOrder.PublishStartDate, false));
        }
    }

    // Writes, once a run, the pages the search tests read into the folder of the SearchPath setting (App.config),
    // with the fields the query side reads, as Lucene.Net's own writer stores them.
    public static class SearchTestIndex
    {
        /// <summary>
        /// Lazy&lt;T&gt; is thread-safe by default, so test classes running in parallel still build
        /// the folder once, and none of them reads it half written.
        /// </summary>
        private static readonly Lazy<bool> Ready = new Lazy<bool>(Build);

        public static void Setup()
        {
            // Reading Value runs Build on the first call; later callers wait for it.
            _ = Ready.Value;
        }

        private static bool Build()
        {
            // SearchItem HTML-decodes through HttpUtility, which starts System.Web.
            Website.KeepTestConfiguration();
            // Helper.Settings is read only after this, for SearchPath.
            Helper.SetupDependencyInjection(false, new GlobalOptions());
            var dir = new DirectoryInfo(Helper.Settings.SearchPath);
            // A folder left by an earlier run is removed first, so its pages, dated against an
            // older clock, add no hits.
            if (dir.Exists)
            {
                dir.Delete(true);
            }
            // All dates are relative to this, so page 5 stays ended and page 7 stays not yet live
            // whenever the tests run.
            var now = DateTime.UtcNow;
            var text = new StandardAnalyzer(LuceneVersion.LUCENE_30);
            // The text fields are tokenised by StandardAnalyzer, so parentIds "1 2" becomes the
            // two terms 1 and 2.
            var analyzer = new PerFieldAnalyzerWrapper(new KeywordAnalyzer(), new Dictionary<string, Analyzer>
            {
                { "parentIds", text }, { "title", text }, { "shortDescriptionText", text }, { "longDescriptionText", text }, { "lastEditedBy", text }
            });
            using (var directory = FSDirectory.Open(dir))
            using (var writer = new IndexWriter(directory, new IndexWriterConfig(LuceneVersion.LUCENE_48, analyzer)))
            {
                // Pages 1 and 2 are the only live, public pages of site 1 with "garden". Page 3
                // has "wooden" and "bench" apart. Page 4 is CMS-only, 5 ended a day ago, 6 is on
                // site 2 and 7 starts in two days. Pages 8 and 9 share their text and differ only
                // in date.
                writer.AddDocument(Page(1, "Page", "Garden tools", "Tools for the garden.", "<p>A steel spade and a rake.</p><p>Sold with a bench.</p>", now.AddYears(-3), null, "anna", false, 1));
                writer.AddDocument(Page(2, "Product", "Garden furniture", "Chairs and tables.", "<p>A <b>wooden bench</b> for the garden, made to last.</p>", now.AddDays(-10), null, "bob", false, 1));
                writer.AddDocument(Page(3, "Page", "Kitchen", "Cooking things.", "<p>A bench made of wooden slats.</p>", now.AddDays(-5), null, "carl", false, 1));
                writer.AddDocument(Page(4, "Page", "Garden plans", "Drafts.", "<p>Garden draft.</p>", now.AddDays(-5), null, "anna", true, 1));
                writer.AddDocument(Page(5, "Page", "Garden sale", "Ended.", "<p>Garden sale ended.</p>", now.AddDays(-50), now.AddDays(-1), "anna", false, 1));
                writer.AddDocument(Page(6, "Page", "Garden abroad", "Other site.", "<p>Garden on the other site.</p>", now.AddDays(-5), null, "anna", false, 2));
                writer.AddDocument(Page(7, "Page", "Garden soon", "Not yet.", "<p>Garden not yet live.</p>", now.AddDays(2), null, "anna", false, 1));
                writer.AddDocument(Page(8, "Page", "Spring planting", "Seasonal.", "<p>Seasonal planting guide.</p>", now.AddYears(-4), null, "anna", false, 1));
                writer.AddDocument(Page(9, "Page", "Autumn planting", "Seasonal.", "<p>Seasonal planting guide.</p>", now.AddDays(-1), null, "anna", false, 1));
                // Committed before the writer closes, so readers opened afterwards see all nine
                // pages.
                writer.Commit();
            }
            return true;
        }

        private static Document Page(long treeId, string objectType, string title, string shortDescription, string longDescription, DateTime published, DateTime? ends, string editor, bool cmsOnly, long siteId)
        {
            // Dates go in as whole seconds since 1970 UTC. The start date is an Int32Field, so a
            // published date must stay within int range. The end date needs Int64, because the
            // default of 2100 is about 4.1 billion seconds, past int's 2,147,483,647.
            var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // A page with no end date stays live until 2100.
            var end = ends ?? new DateTime(2100, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // Invariant culture keeps this format independent of the machine's settings.
            Func<DateTime, string> date = d => d.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            // Each tag becomes a space, so words in adjacent tags stay apart. "<p>A <b>wooden
            // bench</b> for" gives " A  wooden bench  for", which has the double spaces G2
            // expects.
            Func<string, string> strip = html => Regex.Replace(html, "<.*?>", " ");
            // isCmsOnly holds "True" or "False", from bool.ToString.
            return new Document
            {
                new StringField("treeId", treeId.ToString(), Field.Store.YES),
                new StoredField("rootId", "1"),
                new TextField("parentIds", "1 " + treeId, Field.Store.YES),
                new TextField("title", title, Field.Store.YES),
                new StringField("titleNotAnalysed", title, Field.Store.NO),
                new StringField("objectType", objectType, Field.Store.YES),
                new StoredField("shortDescription", shortDescription),
                new StoredField("longDescription", longDescription),
                new TextField("shortDescriptionText", strip(shortDescription), Field.Store.NO),
                new TextField("longDescriptionText", strip(longDescription), Field.Store.NO),
                new StoredField("publishedStartDate", date(published)),
                new StoredField("publishedEndDate", date(end)),
                new Int32Field("publishedStartDateEpochNumeric", (int)(published - epoch).TotalSeconds, Field.Store.NO),
                new Int64Field("publishedEndDateEpochNumeric", (long)(end - epoch).TotalSeconds, Field.Store.NO),
                new StoredField("lastEditedDate", date(published)),
                new Int64Field("lastEditDateEpochNumeric", (long)(published - epoch).TotalSeconds, Field.Store.NO),
                new TextField("lastEditedBy", editor, Field.Store.YES),
                new StringField("lastEditedByNotAnalysed", editor, Field.Store.NO),
                new StringField("lastPublishedBy", editor, Field.Store.NO),
                new StringField("isCmsOnly", cmsOnly.ToString(), Field.Store.YES),
                new StringField("isPrimary", bool.TrueString, Field.Store.YES),
                new StringField("siteId", siteId.ToString(), Field.Store.YES),
                new StoredField("alias", "/page-" + treeId)
            };
        }
    }
}
