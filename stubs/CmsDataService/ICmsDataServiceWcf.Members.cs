// Stand-in for the remote data service: the operations on the website's members, their files and
// subscriptions that the code calls, declared as in ICmsDataServiceWcf of _BelvirioCore.
using _BelvirioCore.CmsDataServiceWcf;

namespace CmsDataService
{
    public partial interface ICmsDataServiceWcf
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MembershipPayment_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MembershipPayment_InsertResponse")]
        bool belvirio_MembershipPayment_Insert(string belvirioSiteKey, long userId, System.DateTime paymentDate, double amount, string description, long siteId, string paymentType);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectByForeignId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectByForeignIdResponse")]
        belvirio_SubscriptionProducts_SelectByForeignIdResult[] belvirio_SubscriptionProducts_SelectByForeignId(string belvirioSiteKey, string foreignId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectByUserIdResponse")]
        belvirio_SubscriptionProducts_SelectByUserIdResult[] belvirio_SubscriptionProducts_SelectByUserId(string belvirioSiteKey, long userId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProductsToUser_UpdateInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProductsToUser_UpdateInsertResponse")]
        bool belvirio_SubscriptionProductsToUser_UpdateInsert(string belvirioSiteKey, long productId, long userId, string status, System.Nullable<System.DateTime> reActivateDate, System.Nullable<System.DateTime> nextPaymentDate);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_InsertResponse")]
        belvirio_UserAddresses_InsertResult belvirio_UserAddresses_Insert(string belvirioSiteKey, long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, int stateId, int countryId, string postcode, bool isPrimaryBilling, bool isPrimaryShipping);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedItemReceipt_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedItemReceipt_InsertResponse")]
        bool belvirio_UserAssignedItemReceipt_Insert(string belvirioSiteKey, long userId, long userAssignedItemId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_InsertResponse")]
        belvirio_UserAssignedLinks_InsertResult belvirio_UserAssignedLinks_Insert(string belvirioSiteKey, UserAssignedLinkType linkType, long userId, string title, string fileExt, string originalFileName, string fileName, string folderLocation, string group);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_SelectAsset", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_SelectAssetResponse")]
        belvirio_UserAssignedLinks_SelectAssetResult belvirio_UserAssignedLinks_SelectAsset(string belvirioSiteKey, long userId, UploadType uploadType, UserAssignedLinkType displayType, long assetId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserInsertResponse")]
        belvirio_UserInsertResult belvirio_UserInsert(string belvirioSiteKey, long siteId, string username, string pass, string title, string firstname, string surname, string organisation, string email, string mobile, string phone, string foreignId, string userTypeIds, string sex, System.Nullable<System.DateTime> dob, System.Nullable<int> timeZoneId, string extraInfoFieldOne, string extraInfoFieldTwo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserLogin", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserLoginResponse")]
        belvirio_UserLoginResult belvirio_UserLogin(string belvirioSiteKey, long siteId, string username, string password, string userTypeIds);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserLoginSelectSalt", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserLoginSelectSaltResponse")]
        belvirio_UserLoginSelectSaltResult belvirio_UserLoginSelectSalt(string belvirioSiteKey, long siteId, string username, string userTypeIds);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByEmail", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByEmailResponse")]
        belvirio_Users_SelectByEmailResult belvirio_Users_SelectByEmail(string belvirioSiteKey, long siteId, string email);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByIdResponse")]
        belvirio_Users_SelectByIdResult belvirio_Users_SelectById(string belvirioSiteKey, long userId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectBySubscriptionForeignUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectBySubscriptionForeignUserIdResponse")]
        belvirio_Users_SelectBySubscriptionForeignUserIdResult belvirio_Users_SelectBySubscriptionForeignUserId(string belvirioSiteKey, string foreignUserId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_Update", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdateResponse")]
        bool belvirio_Users_Update(string belvirioSiteKey, long userId, string firstname, string surname, string emailAddress, string username, string mobile, string extraInfoFieldOne, string extraInfoFieldTwo, string title, string organisation, string phone, string sex, System.Nullable<System.DateTime> dob, string userTypeIdList, System.Nullable<System.DateTime> expiryDate, string subscriptionForeignUserId, string subscriptionCard);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdateCurrentPassword", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdateCurrentPasswordResponse")]
        bool belvirio_Users_UpdateCurrentPassword(string belvirioSiteKey, long userId, string newPassword, string oldPassword);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdatePassword", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdatePasswordResponse")]
        belvirio_Users_UpdatePasswordResult belvirio_Users_UpdatePassword(string belvirioSiteKey, System.Guid guid, string newPassword);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_ValidPasswordGuid", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_ValidPasswordGuidResponse")]
        belvirio_Users_ValidPasswordGuidResult belvirio_Users_ValidPasswordGuid(string belvirioSiteKey, System.Guid guid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserType_SelectBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserType_SelectBySiteIdResponse")]
        belvirio_UserType_SelectBySiteIdResult[] belvirio_UserType_SelectBySiteId(string belvirioSiteKey, long siteId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserTypeCodeValidate", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserTypeCodeValidateResponse")]
        belvirio_UserTypeCodeValidateResult belvirio_UserTypeCodeValidate(string belvirioSiteKey, long userId, long siteId, string promoCode);
    }
}
