// Stand-in for the remote data service: the operations on e-mail that the code calls, declared as in
// ICmsDataServiceWcf of _BelvirioCore.
using _BelvirioCore.CmsDataServiceWcf;

namespace CmsDataService
{
    public partial interface ICmsDataServiceWcf
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Emailing_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Emailing_InsertResponse")]
        belvirio_Emailing_InsertResult belvirio_Emailing_Insert(string belvirioSiteKey, string subject, string content, EmailType emailType, System.DateTime sendDate, string emailToAddress, string emailFromAddress, bool reportsRequired, System.Guid viewviewInBrowserGuid, bool isSecureConnection, System.Guid batchIdentifier, string replyToAddress);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingReports_Update", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingReports_UpdateResponse")]
        bool belvirio_EmailingReports_Update(string belvirioSiteKey, System.Guid Id, string updateType, string emailAddress);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingSelectByGuid", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingSelectByGuidResponse")]
        belvirio_EmailingSelectByGuidResult belvirio_EmailingSelectByGuid(string belvirioSiteKey, string guid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingUnsubscribe_InsertUpdate", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingUnsubscribe_InsertUpdateResponse")]
        belvirio_EmailingUnsubscribe_InsertUpdateResult belvirio_EmailingUnsubscribe_InsertUpdate(string belvirioSiteKey, long emailTypeId, string emailAddress, bool unsubsrcibe, string EmailGuid);
    }
}
