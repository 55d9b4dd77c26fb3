/*
 * Polls for the status of the one report request named by ReportRequestId and, once Amazon has
 * moved it past submitted or in-progress, requests the generated report. DoWork records in
 * _reQueue whether another poll is needed, and ReQueue exposes that flag with a fixed Delay so the
 * queue can run the work again. Each outgoing request and incoming response is written out through
 * AmazonHelper.SaveXml under the report category given at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using MarketplaceWebService.Model;
using _BelvirioData;

namespace _BelvirioCore.Classes
{
	public class AmazonGetReportWork : AmazonQueuedWork
	{
		/// <summary>
		/// Set on every DoWork run, so ReQueue reflects only the latest poll.
		/// </summary>
		bool _reQueue;
		ReportCategory _reportCategory;
		public AmazonGetReportWork(AmazonSettings settings, ReportCategory reportCategory)
			: base(settings)
		{
			_reportCategory = reportCategory;
		}

		public string ReportRequestId { get; set; }

		public override void DoWork()
		{
			AmazonHelper h = new AmazonHelper(Settings);

			GetReportRequestListRequest request = new GetReportRequestListRequest();
			request.ReportRequestIdList = new IdList { Id = new List<string>() { ReportRequestId } };
			request.Merchant = Settings.MerchantId;

			AmazonHelper.SaveXml("AmazonMessage_GetReportRequestListRequest", _reportCategory, request, _reportCategory + "_Requested");
			var client = h.GetMwsClient();
			var response = client.GetReportRequestList(request);
			AmazonHelper.SaveXml("AmazonMessage_GetReportRequestListResponse", _reportCategory, response, _reportCategory + "_Response");

			// Throws if the list holds more than one entry; an empty list yields null, which leads
			// to another poll.
			var r = response.GetReportRequestListResult.ReportRequestInfo.SingleOrDefault();

			// Only a missing entry or a "_SUBMITTED_" or "_IN_PROGRESS_" status polls again after Delay; any other
			// status stops polling.
			if (r == null || r.ReportProcessingStatus == "_SUBMITTED_" || r.ReportProcessingStatus == "_IN_PROGRESS_")
			{
				_reQueue = true;
			}
			else
			{
				_reQueue = false;
					
				GetReportRequest req = new GetReportRequest();
				req.Merchant = Settings.MerchantId;
				req.ReportId = r.GeneratedReportId;
				try
				{
					AmazonHelper.SaveXml("AmazonMessage_GetReportRequest", _reportCategory, req, _reportCategory + "_Requested");
					client.GetReport(req);
				}
				catch (Exception ex)
				{
					AmazonHelper.SaveXml("AmazonMessage_GetReportResponse", _reportCategory, ex.Message, _reportCategory + "_Response");
					// Only an inner AmazonInfoException raises WorkDone; any other failure from
					// GetReport is logged and ends the work without raising it.
					if (ex.InnerException is AmazonHelper.AmazonInfoException)
					{ // could need some information from the fba seller to fix the sku, do not throw exception
						this.WorkDone(new QueuedWorkDoneEventArgs { Data = ex.Message });
					}
				}
			}
		}

		public override int Delay
		{
			get
			{
				// Two minutes, returned as 120 seconds.
				return (int)TimeSpan.FromMinutes(2).TotalSeconds;
			}
		}

		public override bool ReQueue
		{
			get { return _reQueue;
			}
		}
	}
}
