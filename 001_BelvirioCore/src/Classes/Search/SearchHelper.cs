/*
 * Runs content searches against a Lucene index kept on disk at SearchPath. The user's text is
 * parsed over title and both description fields, and its words get wildcards when it holds no
 * query syntax. That query is ANDed with filters for CMS-only content, site, publisher, subtree,
 * publish window and object type. The sort comes from SearchOrder, and one order rescales scores
 * by publish date through BelvirioScoreQuery. Hits are returned as a SearchItemCollection that
 * keeps the searcher open for paging. Any failure is logged and gives an empty collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using _BelvirioCore.CmsDataServiceWcf;
using static _BelvirioCore.Classes.TempStaticMembers;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Core;
using Lucene.Net.Analysis.Miscellaneous;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Lucene.Net.Index;
using Lucene.Net.Queries.Function;
using Lucene.Net.Queries.Function.ValueSources;
using Lucene.Net.Search.Highlight;
using Lucene.Net.Util;
using Microsoft.CodeDom.Providers.DotNetCompilerPlatform;
using Directory = System.IO.Directory;
using Version = Lucene.Net.Util.LuceneVersion;

namespace _BelvirioCore.Classes.Search
{
   public static partial class SearchHelper
      {
         /// <summary>
         /// Matches runs of ASCII letters and digits, and each run becomes one wildcard term.
         /// </summary>
         private static readonly Regex RxAppendWildcardsToWords = new Regex("([a-zA-Z0-9]+)");
         /// <summary>
         /// Any Lucene syntax character in the input turns wildcarding off, so queries written with
         /// syntax are parsed as typed.
         /// </summary>
         private static readonly Regex RxCheckForSpecialChars = new Regex(@"[\""\:\'\*\?\~\.\[\]\{\}\^\-\(\)\+\|\!\\]"); 

         /// <summary>
         /// The six listed fields are tokenized by StandardAnalyzer. Every other field is treated
         /// by KeywordAnalyzer as one whole term.
         /// </summary>
         private static Analyzer BuildSearchAnalyzer()
         {
            var fieldAnalyzer = new Dictionary<string, Analyzer>
                                   {
                                      {"treeId", new StandardAnalyzer(Version.LUCENE_30)},
                                      {"parentIds", new StandardAnalyzer(Version.LUCENE_30)},
                                      {"title", new StandardAnalyzer(Version.LUCENE_30)},
                                      {"shortDescriptionText", new StandardAnalyzer(Version.LUCENE_30)},
                                      {"longDescriptionText", new StandardAnalyzer(Version.LUCENE_30)},
                                      {"lastEditedBy", new StandardAnalyzer(Version.LUCENE_30)}
                                   };

            var analyzer = new PerFieldAnalyzerWrapper(new KeywordAnalyzer(), fieldAnalyzer);

            return analyzer;
         }

         public static string SearchPath
         {
            get
            {
               // The path is resolved once and cached in _path. The fallback needs
               // HttpContext.Current, so without a SearchPath setting the first call must happen
               // during a request.
               if (_path == null)
               {
                  _path = Helper.Settings.SearchPath ?? HttpContext.Current.Server.MapPath("~/uploaded_classes/searchDir");
               }
               return _path;
            }
         }

         public static SearchItemCollection Search(String searchQuery, SearchOrder orderBy, bool reverse, bool isCmsSearch, string objectType, long siteId, string lastPublishedBy, long rootTreeId)
         {
            try
            {
               // Seconds since 1970, counted from local time and cast to int. The publish-window
               // ranges below compare against this value.
               var epochNow = (int)(DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds;
               var indexPath = new DirectoryInfo(SearchPath);
                  
               // CREATE NEW INDEX IF NONE EXISTS
               if (!indexPath.Exists)
                  indexPath.Create();

               using (var searchDir = FSDirectory.Open(indexPath))
               using (var analyzer = BuildSearchAnalyzer())
               {
            
                  // With the AND default every word must match in at least one of the three
                  // fields. For example, "red shoe" needs both terms.
                  var queryParser = new MultiFieldQueryParser(Version.LUCENE_30, new[] { "title", "shortDescriptionText", "longDescriptionText" }, analyzer)
                  {
                     DefaultOperator =
                         QueryParser.AND_OPERATOR
                  };

               
                  // add * wild cards to any words in the query
                  var queryText = searchQuery;
                  if (!RxCheckForSpecialChars.Match(queryText).Success)
                  {
                     // Trace: "cats OR dogs" becomes "*cats* *OR* *dogs*". TrimStart gives "cats*
                     // *OR* *dogs*". The operator replacements then give "cats* OR dogs*", so
                     // operators are restored and words after them lose their leading star.
                     queryText = RxAppendWildcardsToWords.Replace(queryText, (match) => ("*" + match.Groups[0].Value + "*"));
                     queryText = queryText.TrimStart("*".ToCharArray());
                     queryText = queryText.Replace("*OR*", "OR")
                        .Replace("*AND*", "AND")
                        .Replace("*NOT*", "NOT")
                        .Replace("OR *", "OR ")
                        .Replace("AND *", "AND ")
                        .Replace("NOT *", "NOT ")
                        .TrimStart("*".ToCharArray());
                  }

                  Query query;
                  try
                  {
                     // parse query
                     query = queryParser.Parse(queryText);
                  }
                  catch (Exception ex)
                  {
                     // If the wildcard text won't parse, the warning is logged and the text is
                     // parsed again with every * removed. A second failure reaches the outer
                     // catch.
                     Helper.LogWarning(ex);
                     query = queryParser.Parse(queryText.Replace("*", String.Empty));
                  }

                  var searchQueryJustSearch = new BooleanQuery();
                  // Public searches only see documents whose isCmsOnly term is "False".
                  if (!isCmsSearch)
                  {
                     var cmsTermQuery = new TermQuery(new Term("isCmsOnly", bool.FalseString));
                     searchQueryJustSearch.Add(new BooleanClause(cmsTermQuery, Occur.MUST));
                  }

                  // Filtering by site also requires isPrimary to be "True".
                  if (siteId > 0)
                  {
                     var siteQuery = new TermQuery(new Term("siteId", siteId.ToString()));
                     searchQueryJustSearch.Add(new BooleanClause(siteQuery, Occur.MUST));
                     var siteIndexQuery = new TermQuery(new Term("isPrimary", bool.TrueString));
                     searchQueryJustSearch.Add(new BooleanClause(siteIndexQuery, Occur.MUST));
                  }

                  // An empty string means no publisher filter. A null lastPublishedBy throws here
                  // and ends in the outer catch with an empty result.
                  if (lastPublishedBy.Length > 0)
                  {
                     var cmsTermQuery = new TermQuery(new Term("lastPublishedBy", lastPublishedBy));
                     searchQueryJustSearch.Add(new BooleanClause(cmsTermQuery, Occur.MUST));
                  }

                  if (rootTreeId > 0)
                  {
                     var rootTreeQuery = new TermQuery(new Term("parentIds", rootTreeId.ToString()));
                     searchQueryJustSearch.Add(new BooleanClause(rootTreeQuery, Occur.MUST));
                  }

                  // Publish window: start at or before now and end at or after now. Start is a
                  // 32-bit range and end a 64-bit range, matching how each field is queried here.
                  var numericQueryPublishStart = NumericRangeQuery.NewInt32Range("publishedStartDateEpochNumeric", 0, epochNow, true, true);
                  searchQueryJustSearch.Add(new BooleanClause(numericQueryPublishStart, Occur.MUST));
                  var numericQueryPublishEnd = NumericRangeQuery.NewInt64Range("publishedEndDateEpochNumeric", epochNow, long.MaxValue, true, true);
                  searchQueryJustSearch.Add(new BooleanClause(numericQueryPublishEnd, Occur.MUST));
                  
                  searchQueryJustSearch.Add(new BooleanClause(query, Occur.MUST));

                  if (!string.IsNullOrEmpty(objectType))
                     searchQueryJustSearch.Add(new BooleanClause(new TermQuery(new Term("objectType", objectType)), Occur.MUST));

                  // Relevance order applies to any SearchOrder value the switch does not list.
                  var sortField = new SortField(null, SortFieldType.SCORE, reverse);
                  switch (orderBy)
                  {
                     case SearchOrder.LastEditedBy:
                        sortField = new SortField("lastEditedByNotAnalysed", SortFieldType.STRING, reverse);
                        break;
                     case SearchOrder.LastEditedDate:
                        sortField = new SortField("lastEditDateEpochNumeric", SortFieldType.INT64, reverse);
                        break;
                     case SearchOrder.PublishStartDate:
                        sortField = new SortField("publishedStartDateEpochNumeric", SortFieldType.INT32, reverse);
                        break;
                     case SearchOrder.Score:
                     case SearchOrder.ScoreBoostPublishedStartDate:
                        // Both score orders invert the caller's reverse flag, unlike the default
                        // set above the switch.
                        sortField = new SortField(null, SortFieldType.SCORE, !reverse);
                        break;
                     case SearchOrder.Title:
                        sortField = new SortField("titleNotAnalysed", SortFieldType.STRING, reverse);
                        break;
                  }

                  var sort = new Sort(sortField);

                  // create index searcher
                  var indexSearcher = new IndexSearcher(DirectoryReader.Open(searchDir));

                  Query finalQuery = searchQueryJustSearch;
                  if (orderBy == SearchOrder.ScoreBoostPublishedStartDate)
                  { 
                     // Int32FieldSource feeds each document's publish-start epoch to
                     // BelvirioScoreProvider as valSrcScore.
                     var valSrcQuery = new FunctionQuery(new Int32FieldSource("publishedStartDateEpochNumeric"));
                     finalQuery = new BelvirioScoreQuery(searchQueryJustSearch, valSrcQuery);
                  }

                  // int.MaxValue asks for every hit. The two true flags still compute each score
                  // and the maximum score while sorting by a field.
                  var topDocs = indexSearcher.Search(finalQuery, null, int.MaxValue, sort, true, true);
                  // The parsed user query, without the filters, is passed on so highlighting only
                  // marks the searched words.
                  var searchItemCollection = new SearchItemCollection(topDocs, indexSearcher, query);
                  return searchItemCollection;
               }
            }
            catch (Exception ex)
            {
               Helper.LogWarning(ex);
               return new SearchItemCollection();
            }
         }
   }
}
