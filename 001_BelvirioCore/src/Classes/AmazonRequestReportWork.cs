/*
 * Asks Amazon to generate a report of ReportType, then hands the returned request ID to an
 * AmazonGetReportWork queued on WorkerThread.Current, which polls until the report is ready. The
 * polling work's WorkDone is forwarded to this work's own WorkDone, so subscribers here hear from
 * the later stage; this work itself never requeues.
 */
using System;
using System.Xml.Serialization;
using MarketplaceWebService.Model;
using _BelvirioData;

namespace _BelvirioCore.Classes
{
	public class AmazonRequestReportWork : AmazonQueuedWork
	{
		public AmazonRequestReportWork(AmazonSettings settings)
			: base(settings)
		{
		}

		public AmazonReportType ReportType { get; set; }
		public override void DoWork()
		{
			
			AmazonHelper h = new AmazonHelper(Settings);

			RequestReportRequest request = new RequestReportRequest();
			request.ReportType = ReportType.ToString();
			request.Merchant = Settings.MerchantId;
			
			var client = h.GetMwsClient();

			// Picks the category used for logging and for the polling work: listings data maps to
			// InventoryUpdates, flat-file orders to OrderPosts, and any other type stays Other.
			ReportCategory rc = ReportCategory.Other;
			switch (ReportType)
			{
				case AmazonReportType._GET_MERCHANT_LISTINGS_DATA_:
					rc = ReportCategory.InventoryUpdates;
					break;
				case AmazonReportType._GET_FLAT_FILE_ORDERS_DATA_:
					rc = ReportCategory.OrderPosts;
					break;
			}

			AmazonHelper.SaveXml("AmazonMessage_RequestReportRequest_" + ReportType, rc, request, ReportType + "_Requested");
			var response = client.RequestReport(request);
			// The response is saved as its ToXML string rather than as the object.
			AmazonHelper.SaveXml("AmazonMessage_RequestReportResponse_" + ReportType, rc, response.ToXML(), ReportType + "_Response");

			string reportId = response.RequestReportResult.ReportRequestInfo.ReportRequestId;

			var getReportWork = new AmazonGetReportWork(Settings, rc);
			getReportWork.ReportRequestId = reportId;
			getReportWork.OnWorkDone += (sender, e) => work_OnWorkDone(sender, e);
			WorkerThread.Current.Add(getReportWork);
		}
		void work_OnWorkDone(QueuedWork sender, QueuedWorkDoneEventArgs e)
		{
			this.WorkDone(e);
		}
		public override int Delay
		{
			get
			{
				return (int)TimeSpan.FromMinutes(2).TotalSeconds;
			}
		}

		public override bool ReQueue
		{
			get
			{
				return false;
			}
		}
	}
}
