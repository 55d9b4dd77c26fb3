/*
 * Holds the sorted hits of a search and loads them page by page, turning each stored document into
 * a SearchItem. It can also highlight the query words in the item's description text. It keeps the
 * IndexSearcher so documents are only read when a page asks for them. The parameterless
 * constructor gives the empty collection returned after a failed search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Lucene.Net.Analysis;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Search.Highlight;
using Lucene.Net.Store;
using Lucene.Net.Util;
using System.IO;
using Version = Lucene.Net.Util.LuceneVersion;

namespace _BelvirioCore.Classes.Search
{
   public class SearchItemCollection : IDisposable
   {
      private readonly IndexSearcher _searcher;
      private readonly TopDocs _topDocs;
      private readonly Query _query;

      public SearchItemCollection() { }

      public SearchItemCollection(TopDocs topDocs, IndexSearcher searcher, Query query)
      {
         _topDocs = topDocs;
         _searcher = searcher;
         _query = query;
      }

      public int Count
      {
         get
         {
            // The empty collection has no hits, so it reports zero.
            if (_topDocs == null)
            {
               return 0;
            }
            return _topDocs.ScoreDocs.Count();
         }
      }

      public int GetPageCount(int pageSize = 20)
      {
         // Rounds up: 45 hits at 20 per page gives 3 pages, and 0 hits gives 0 pages.
         return (int)Math.Ceiling((decimal)Count / pageSize);
      }

      public List<SearchItem> GetPage(int pageNumber, int pageSize = 20, bool highlightMatches = true)
      {
         var returnList = new List<SearchItem>();

         // pageNumber counts from zero. Page 2 of size 20 covers hits 40 to 59, clipped to Count,
         // so with 45 hits it returns 5 items. A page past the end gives an empty list.
         var pageStart = pageNumber * pageSize;
         var pageEnd = pageStart + pageSize;
         if (pageEnd > Count) pageEnd = Count;

         Lucene.Net.Analysis.Standard.StandardAnalyzer analyser = null;

         Highlighter highlighter = null;
         if (highlightMatches)
         {
            // An empty stop-word set means common words are not dropped when the text is tokenized
            // for highlighting.
            analyser = new Lucene.Net.Analysis.Standard.StandardAnalyzer(Version.LUCENE_30, Lucene.Net.Analysis.Util.CharArraySet.EMPTY_SET);
            // matched text formatter - will surround a word with <span> and </span> when it has been queried and found
            var formatter = new SimpleHTMLFormatter("<span>", "</span>");
            // Text is cut into fragments of about 400 characters, and only the best-scoring
            // fragment is kept.
            var fragmenter = new SimpleFragmenter(400);

            var queryScorer = new QueryScorer(_query);
            highlighter = new Highlighter(formatter, queryScorer);
            highlighter.TextFragmenter = fragmenter;
            highlighter.MaxDocCharsToAnalyze = int.MaxValue;
         }

         for (var i = pageStart; i < pageEnd; i++)
         {
            var scoreDoc = _topDocs.ScoreDocs[i];
            var doc = _searcher.Doc(scoreDoc.Doc);
            var item = SearchItem.FromLucene(doc, scoreDoc.Score);

            if (highlightMatches)
            {
               var fullText = item.LongDescriptionText;
               // The short text is added only when the long text doesn't already contain it, so
               // the highlighter sees it once.
               if (fullText.IndexOf(item.ShortDescriptionText) == -1)
               {
                  fullText = fullText + " " + item.ShortDescriptionText;
               }
               var tokenStream = analyser.GetTokenStream("", new StringReader(fullText));
               // GetBestFragment gives null when no query term occurs in the text, so MatchedText
               // can be null.
               item.MatchedText = highlighter.GetBestFragment(tokenStream, fullText);
            }
            returnList.Add(item);
         }
         return returnList;
      }

      public void Dispose()
      {
         // Only the searcher's reader is released. The empty collection has nothing to close.
         if (_searcher != null) _searcher.IndexReader.Dispose();
      }
   }
}
