/*
 * Rescales relevance scores by publish date for the ScoreBoostPublishedStartDate search order.
 * BelvirioScoreQuery wraps the filtered query and a function query over the publish-start epoch,
 * and creates a BelvirioScoreProvider per index segment. The provider multiplies each score by a
 * factor that grows for more recent items, tuned by two settings.
 */
using System;
using Lucene.Net.Index;
using Lucene.Net.Search;
using Lucene.Net.Queries;
using Lucene.Net.Queries.Function;

namespace _BelvirioCore.Classes.Search
{

   public class BelvirioScoreProvider : CustomScoreProvider
   {
      public BelvirioScoreProvider(AtomicReaderContext context) : base(context) { }

      public override float CustomScore(int doc, float subQueryScore, float valSrcScore)
      {
         var tempScore = subQueryScore;
         // A modifier of zero falls back to the base scoring of the two values.
         if (Helper.Settings.DateVsContentModifier == 0)
         {
            return base.CustomScore(doc, subQueryScore, valSrcScore);
         }
         
         float mod = Helper.Settings.DateVsContentModifier;
         float newerMod = Helper.Settings.NewerContentModifier;
         var rightNow = (long)(DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
         // Both times are counted in hours from the same fixed offset, so multi is near 1 for
         // fresh items and lower for older ones. Example: multi 0.5 with mod 2 gives finalmulti 2,
         // and newerMod 4 then gives sqrt(2·2·4) = 4 times the content score.
         var hoursSinceEpochPublished = (long)Math.Ceiling((valSrcScore - 1262307661d) / 3600d);
         var hoursSinceEpochNow = (long)Math.Ceiling((rightNow - 1262307661d) / 3600d);

         var multi = (float)hoursSinceEpochPublished / (float)hoursSinceEpochNow;
         var finalmulti = multi * mod + 1;

         var finalNewerMod = 1f;
         // If newerMod is zero or below, the factor stays 1 and the content score is returned
         // unchanged.
         if (newerMod > 0)
         {
            finalNewerMod = (float)Math.Sqrt(finalmulti * finalmulti * newerMod);
         }
         return finalNewerMod * tempScore;
      }
   }

   public sealed class BelvirioScoreQuery : CustomScoreQuery
   {
      public BelvirioScoreQuery(Query query, FunctionQuery valSrcQuery) : base(query, valSrcQuery)
      {
         // Strict mode keeps the function query's value out of query normalization, so raw epoch
         // values reach CustomScore.
         this.IsStrict = true;
      }

      protected override CustomScoreProvider GetCustomScoreProvider(AtomicReaderContext context)
      {
         return new BelvirioScoreProvider(context);
      }
   }
}
