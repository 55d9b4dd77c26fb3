using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Lucene.Net.Analysis;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Search.Highlight;
using Lucene.Net.Store;
using Lucene.Net.Util;
using System.IO;
using Version = Lucene.Net.Util.Version;

namespace _BelvirioCore.Classes.Search
{
   public class SearchItemCollection : IDisposable
   {
      private readonly Searcher _searcher;
      private readonly TopDocs _topDocs;
      private readonly Query _query;

      public SearchItemCollection() { }

      public SearchItemCollection(TopDocs topDocs, Searcher searcher, Query query)
      {
         _topDocs = topDocs;
         _searcher = searcher;
         _query = query;
      }

      public int Count
      {
         get
         {
            if (_topDocs == null)
            {
               return 0;
            }
            return _topDocs.ScoreDocs.Count();
         }
      }

      public int GetPageCount(int pageSize = 20)
      {
         return (int)Math.Ceiling((decimal)Count / pageSize);
      }

      public List<SearchItem> GetPage(int pageNumber, int pageSize = 20, bool highlightMatches = true)
      {
         var returnList = new List<SearchItem>();

         var pageStart = pageNumber * pageSize;
         var pageEnd = pageStart + pageSize;
         if (pageEnd > Count) pageEnd = Count;

         NoStopsStandardAnalyzer analyser = null;

         Highlighter highlighter = null;
         if (highlightMatches)
         {
            analyser = new NoStopsStandardAnalyzer(Version.LUCENE_30);
            // matched text formatter - will surround a word with <span> and </span> when it has been queried and found
            var formatter = new SimpleHTMLFormatter("<span>", "</span>");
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
               if (fullText.IndexOf(item.ShortDescriptionText) == -1)
               {
                  fullText = fullText + " " + item.ShortDescriptionText;
               }
               var tokenStream = analyser.TokenStream("", new StringReader(fullText));
               item.MatchedText = highlighter.GetBestFragment(tokenStream, fullText);
            }
            returnList.Add(item);
         }
         return returnList;
      }

      public void Dispose()
      {
         if (_searcher != null) _searcher.Dispose();
      }

      private class NoStopsStandardAnalyzer : Lucene.Net.Analysis.Standard.StandardAnalyzer
      {
         public NoStopsStandardAnalyzer(Version matchVersion) : this(matchVersion, new HashSet<String>())
         {
         }

         public NoStopsStandardAnalyzer(Version matchVersion, ISet<String> stopWords) : base(matchVersion, new HashSet<String>())
         {
         }

         public NoStopsStandardAnalyzer(Version matchVersion, FileInfo stopwords) : this(matchVersion, new HashSet<String>())
         {
         }

         public NoStopsStandardAnalyzer(Version matchVersion, TextReader stopwords) : base(matchVersion, new HashSet<String>())
         {
         }

      }
   }
}
