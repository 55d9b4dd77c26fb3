using System;
using Lucene.Net.Index;
using Lucene.Net.Search;
using Lucene.Net.Search.Function;

namespace _BelvirioCore.Classes.Search
{

   public class BelvirioScoreProvider : CustomScoreProvider
   {
      public BelvirioScoreProvider(IndexReader reader) : base(reader) { }

      public override float CustomScore(int doc, float subQueryScore, float valSrcScore)
      {
         var tempScore = subQueryScore;
         if (Helper.Settings.DateVsContentModifier == 0)
         {
            return base.CustomScore(doc, subQueryScore, valSrcScore);
         }
         
         float mod = Helper.Settings.DateVsContentModifier;
         float newerMod = Helper.Settings.NewerContentModifier;
         var rightNow = (long)(DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
         var hoursSinceEpochPublished = (long)Math.Ceiling((valSrcScore - 1262307661d) / 3600d);
         var hoursSinceEpochNow = (long)Math.Ceiling((rightNow - 1262307661d) / 3600d);

         var multi = (float)hoursSinceEpochPublished / (float)hoursSinceEpochNow;
         var finalmulti = multi * mod + 1;

         var finalNewerMod = 1f;
         if (newerMod > 0)
         {
            finalNewerMod = (float)Math.Sqrt(finalmulti * finalmulti * newerMod);
         }
         return finalNewerMod * tempScore;
      }
   }

   public sealed class BelvirioScoreQuery : CustomScoreQuery
   {
      public BelvirioScoreQuery(Query query, ValueSourceQuery valSrcQuery) : base(query, valSrcQuery)
      {
         this.SetStrict(true);
      }

      protected override CustomScoreProvider GetCustomScoreProvider(IndexReader reader)
      {
         return new BelvirioScoreProvider(reader);
      }
   }
}
