/*
 * Base types for background jobs. A job does its work in DoWork, states a Delay and whether it
 * should be queued again, and reports completion through OnWorkDone with a string payload. The
 * XmlInclude list lets a serializer typed as QueuedWork write and read the Amazon job types.
 */
using System;
using System.Web;
using System.Xml.Serialization;

namespace _BelvirioCore.Classes
{
   [XmlInclude(typeof(AmazonFeedStatusWork))]
   [XmlInclude(typeof(AmazonImageFeedWork))]
   [XmlInclude(typeof(AmazonInventoryFeedWork))]
   [XmlInclude(typeof(AmazonPriceFeedWork))]
   [XmlInclude(typeof(AmazonProductFeedWork))]
   [XmlInclude(typeof(AmazonRelationshipFeedWork))]
   public abstract class QueuedWork
   {
      public event QueuedWorkDoneHandler OnWorkDone;

      public abstract void DoWork();
      public abstract int Delay { get; }
      public abstract bool ReQueue { get; }

      protected void WorkDone(QueuedWorkDoneEventArgs e)
      {
         if (OnWorkDone != null)
         {
            OnWorkDone(this, e);
         }
      }

      public virtual string Id { get { return String.Empty; } }
   }

   public abstract class AmazonQueuedWork : QueuedWork
   {
      /// <summary>
      /// The private parameterless constructor leaves subclasses one route: they must pass settings
      /// in.
      /// </summary>
      private AmazonQueuedWork() {}

      public AmazonQueuedWork(AmazonSettings settings)
      {
         Settings = settings;
      }

      public AmazonSettings Settings { get; set; }

      /// <summary>
      /// Amazon jobs use the merchant id from their settings as their Id.
      /// </summary>
      public override string Id
      {
         get { return Settings.MerchantId; }
      }
   }

   public class QueuedWorkDoneEventArgs : EventArgs
   {
      public string Data { get; set; }
   }

}
