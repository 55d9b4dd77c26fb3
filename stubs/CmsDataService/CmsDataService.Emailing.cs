// Stand-in for the remote data service: the operations on e-mail, each answered from the PostgreSQL
// function of its name (CmsDataService.cs).
using _BelvirioCore.CmsDataServiceWcf;

namespace CmsDataService
{
    public partial class CmsDataService
    {
        public belvirio_Emailing_InsertResult belvirio_Emailing_Insert(string belvirioSiteKey, string subject, string content, EmailType emailType, System.DateTime sendDate, string emailToAddress, string emailFromAddress, bool reportsRequired, System.Guid viewviewInBrowserGuid, bool isSecureConnection, System.Guid batchIdentifier, string replyToAddress)
        {
            return Answer<belvirio_Emailing_InsertResult>(nameof(belvirio_Emailing_Insert), belvirioSiteKey, subject, content, emailType, sendDate, emailToAddress, emailFromAddress, reportsRequired, viewviewInBrowserGuid, isSecureConnection, batchIdentifier, replyToAddress);
        }

        public bool belvirio_EmailingReports_Update(string belvirioSiteKey, System.Guid Id, string updateType, string emailAddress)
        {
            return Answer<bool>(nameof(belvirio_EmailingReports_Update), belvirioSiteKey, Id, updateType, emailAddress);
        }

        public belvirio_EmailingSelectByGuidResult belvirio_EmailingSelectByGuid(string belvirioSiteKey, string guid)
        {
            return Answer<belvirio_EmailingSelectByGuidResult>(nameof(belvirio_EmailingSelectByGuid), belvirioSiteKey, guid);
        }

        public belvirio_EmailingUnsubscribe_InsertUpdateResult belvirio_EmailingUnsubscribe_InsertUpdate(string belvirioSiteKey, long emailTypeId, string emailAddress, bool unsubsrcibe, string EmailGuid)
        {
            return Answer<belvirio_EmailingUnsubscribe_InsertUpdateResult>(nameof(belvirio_EmailingUnsubscribe_InsertUpdate), belvirioSiteKey, emailTypeId, emailAddress, unsubsrcibe, EmailGuid);
        }
    }
}
