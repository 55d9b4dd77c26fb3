// Stands in for Amazon's MWS client library (MarketplaceWebServiceClient), as the project had it compiled
// into its own assembly: a ready feed processing report, or a report, is raised as the message of an
// exception whose inner exception is AmazonHelper.AmazonInfoException, which is how AmazonFeedStatusWork
// and AmazonGetReportWork read it.
// In place of Amazon's server it talks to MarketplaceWebServiceServer (MarketplaceWebService.Mocks).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using _BelvirioCore.Classes;
using MarketplaceWebService.Mocks;
using MarketplaceWebService.Model;

namespace MarketplaceWebService
{
    /// <summary>
    /// Requests go straight to MarketplaceWebServiceServer in this process, with none of the MWS
    /// library's HTTP calls or retries.
    /// </summary>
    public class MarketplaceWebServiceClient
    {
        private readonly MarketplaceWebServiceConfig _config;

        /// <summary>
        /// The keys, name and version are ignored, so nothing is signed, unlike the MWS library.
        /// </summary>
        public MarketplaceWebServiceClient(string awsAccessKeyId, string awsSecretAccessKey, string applicationName, string applicationVersion, MarketplaceWebServiceConfig config)
        {
            _config = config;
        }

        /// <summary>
        /// The base64 MD5 of the stream, read from its current position to its end.
        /// </summary>
        public static string CalculateContentMD5(Stream content)
        {
            using (var md5 = MD5.Create())
            {
                return Convert.ToBase64String(md5.ComputeHash(content));
            }
        }

        public SubmitFeedResponse SubmitFeed(SubmitFeedRequest request)
        {
            byte[] content;
            using (var ms = new MemoryStream())
            {
                request.FeedContent.CopyTo(ms);
                content = ms.ToArray();
            }

            if (request.ContentMD5 != CalculateContentMD5(new MemoryStream(content)))
            {
                throw new MarketplaceWebServiceException("The Content-MD5 you specified did not match what was received.");
            }

            var feed = MarketplaceWebServiceServer.SubmitFeed(request.Merchant, request.MarketplaceIdList?.Id, request.FeedType, content);

            return new SubmitFeedResponse
            {
                SubmitFeedResult = new SubmitFeedResult
                {
                    FeedSubmissionInfo = new FeedSubmissionInfo
                    {
                        FeedSubmissionId = feed.FeedSubmissionId,
                        FeedType = feed.FeedType,
                        SubmittedDate = feed.SubmittedDate,
                        FeedProcessingStatus = "_SUBMITTED_"
                    }
                }
            };
        }

        /// <summary>
        /// The MWS library writes the report to the request's output stream and returns a response;
        /// this returns nothing.
        /// </summary>
        public void GetFeedSubmissionResult(GetFeedSubmissionResultRequest request)
        {
            var feed = MarketplaceWebServiceServer.GetFeed(request.Merchant, request.FeedSubmissionId);
            if (feed == null)
            {
                throw new MarketplaceWebServiceException("FeedSubmissionId " + request.FeedSubmissionId + " was not found.");
            }
            if (feed.FeedProcessingStatus != "_DONE_")
            {
                throw new MarketplaceWebServiceException("Feed Submission Result is not ready for Feed " + request.FeedSubmissionId + ".");
            }

            throw new Exception(feed.ProcessingReport, new AmazonHelper.AmazonInfoException(feed.ProcessingReport));
        }

        public RequestReportResponse RequestReport(RequestReportRequest request)
        {
            var report = MarketplaceWebServiceServer.RequestReport(request.Merchant, request.ReportType);

            return new RequestReportResponse
            {
                RequestReportResult = new RequestReportResult
                {
                    ReportRequestInfo = new ReportRequestInfo
                    {
                        ReportRequestId = report.ReportRequestId,
                        ReportType = report.ReportType,
                        SubmittedDate = report.SubmittedDate,
                        ReportProcessingStatus = "_SUBMITTED_"
                    }
                }
            };
        }

        public void GetReport(GetReportRequest request)
        {
            var report = MarketplaceWebServiceServer.GetReport(request.Merchant, request.ReportId);
            if (report == null)
            {
                throw new MarketplaceWebServiceException("ReportId " + request.ReportId + " was not found.");
            }

            throw new Exception(report.Content, new AmazonHelper.AmazonInfoException(report.Content));
        }

        /// <summary>
        /// Without ids, Amazon lists recent requests; here the empty list matches none, so nothing
        /// is returned.
        /// </summary>
        public GetReportRequestListResponse GetReportRequestList(GetReportRequestListRequest request)
        {
            var ids = request.ReportRequestIdList?.Id ?? new List<string>();
            var result = new GetReportRequestListResult();
            result.ReportRequestInfo.AddRange(MarketplaceWebServiceServer.GetReportRequests(request.Merchant, ids).Select(r => new ReportRequestInfo
            {
                ReportRequestId = r.ReportRequestId,
                ReportType = r.ReportType,
                SubmittedDate = r.SubmittedDate,
                ReportProcessingStatus = r.ReportProcessingStatus,
                GeneratedReportId = r.GeneratedReportId
            }));

            return new GetReportRequestListResponse { GetReportRequestListResult = result };
        }
    }
}
