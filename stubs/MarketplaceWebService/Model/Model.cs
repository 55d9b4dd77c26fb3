// Stands in for Amazon's MWS client library (MarketplaceWebService.Model): the request and response
// types of the calls the project makes. Responses serialise as MWS's own response documents.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace MarketplaceWebService.Model
{
    /// <summary>
    /// Request and response types for submitting feeds and requesting reports: ToXML on a response
    /// runs XmlSerializer over it under the MWS namespace and leaves out the XML declaration, and a
    /// feed request's content stream is kept out of any XML.
    /// </summary>
    public enum MediaType
    {
        OctetStream
    }

    public class ContentType
    {
        public ContentType()
        {
        }

        public ContentType(MediaType mediaType)
        {
            MediaType = mediaType;
        }

        public MediaType MediaType { get; set; }
    }

    public class IdList
    {
        [XmlElement("Id")]
        public List<string> Id { get; set; } = new List<string>();
    }

    public class SubmitFeedRequest
    {
        public string Merchant { get; set; }
        public IdList MarketplaceIdList { get; set; }
        public string FeedType { get; set; }
        public ContentType ContentType { get; set; }
        [XmlIgnore]
        public Stream FeedContent { get; set; }
        public string ContentMD5 { get; set; }
    }

    public class FeedSubmissionInfo
    {
        public string FeedSubmissionId { get; set; }
        public string FeedType { get; set; }
        public DateTime SubmittedDate { get; set; }
        public string FeedProcessingStatus { get; set; }
    }

    public class SubmitFeedResult
    {
        public FeedSubmissionInfo FeedSubmissionInfo { get; set; }
    }

    [XmlRoot(Namespace = Response.Namespace)]
    public class SubmitFeedResponse
    {
        public SubmitFeedResult SubmitFeedResult { get; set; }

        public string ToXML()
        {
            return Response.ToXml(this);
        }
    }

    public class GetFeedSubmissionResultRequest
    {
        public string FeedSubmissionId { get; set; }
        public string Marketplace { get; set; }
        public string Merchant { get; set; }
    }

    public class ReportRequestInfo
    {
        public string ReportRequestId { get; set; }
        public string ReportType { get; set; }
        public DateTime SubmittedDate { get; set; }
        public string ReportProcessingStatus { get; set; }
        public string GeneratedReportId { get; set; }
    }

    public class RequestReportRequest
    {
        public string ReportType { get; set; }
        public string Merchant { get; set; }
    }

    public class RequestReportResult
    {
        public ReportRequestInfo ReportRequestInfo { get; set; }
    }

    [XmlRoot(Namespace = Response.Namespace)]
    public class RequestReportResponse
    {
        public RequestReportResult RequestReportResult { get; set; }

        public string ToXML()
        {
            return Response.ToXml(this);
        }
    }

    public class GetReportRequestListRequest
    {
        public IdList ReportRequestIdList { get; set; }
        public string Merchant { get; set; }
    }

    public class GetReportRequestListResult
    {
        [XmlElement("ReportRequestInfo")]
        public List<ReportRequestInfo> ReportRequestInfo { get; set; } = new List<ReportRequestInfo>();
    }

    [XmlRoot(Namespace = Response.Namespace)]
    public class GetReportRequestListResponse
    {
        public GetReportRequestListResult GetReportRequestListResult { get; set; }
    }

    public class GetReportRequest
    {
        public string Merchant { get; set; }
        public string ReportId { get; set; }
    }

    internal static class Response
    {
        public const string Namespace = "http://mws.amazonaws.com/doc/2009-01-01/";

        public static string ToXml(object response)
        {
            var sb = new StringBuilder();
            using (var w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                new XmlSerializer(response.GetType()).Serialize(w, response);
            }
            return sb.ToString();
        }
    }
}
