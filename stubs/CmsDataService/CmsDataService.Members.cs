// Stand-in for the remote data service: the operations on the website's members, their files and
// subscriptions, each answered from the PostgreSQL function of its name (CmsDataService.cs).
using _BelvirioCore.CmsDataServiceWcf;

namespace CmsDataService
{
    public partial class CmsDataService
    {
        public bool belvirio_MembershipPayment_Insert(string belvirioSiteKey, long userId, System.DateTime paymentDate, double amount, string description, long siteId, string paymentType)
        {
            return Answer<bool>(nameof(belvirio_MembershipPayment_Insert), belvirioSiteKey, userId, paymentDate, amount, description, siteId, paymentType);
        }

        public belvirio_SubscriptionProducts_SelectByForeignIdResult[] belvirio_SubscriptionProducts_SelectByForeignId(string belvirioSiteKey, string foreignId)
        {
            return Answer<belvirio_SubscriptionProducts_SelectByForeignIdResult[]>(nameof(belvirio_SubscriptionProducts_SelectByForeignId), belvirioSiteKey, foreignId);
        }

        public belvirio_SubscriptionProducts_SelectByUserIdResult[] belvirio_SubscriptionProducts_SelectByUserId(string belvirioSiteKey, long userId)
        {
            return Answer<belvirio_SubscriptionProducts_SelectByUserIdResult[]>(nameof(belvirio_SubscriptionProducts_SelectByUserId), belvirioSiteKey, userId);
        }

        public bool belvirio_SubscriptionProductsToUser_UpdateInsert(string belvirioSiteKey, long productId, long userId, string status, System.Nullable<System.DateTime> reActivateDate, System.Nullable<System.DateTime> nextPaymentDate)
        {
            return Answer<bool>(nameof(belvirio_SubscriptionProductsToUser_UpdateInsert), belvirioSiteKey, productId, userId, status, reActivateDate, nextPaymentDate);
        }

        public belvirio_UserAddresses_InsertResult belvirio_UserAddresses_Insert(string belvirioSiteKey, long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, int stateId, int countryId, string postcode, bool isPrimaryBilling, bool isPrimaryShipping)
        {
            return Answer<belvirio_UserAddresses_InsertResult>(nameof(belvirio_UserAddresses_Insert), belvirioSiteKey, userId, firstName, surname, businessName, addressLineOne, addressLineTwo, town, stateId, countryId, postcode, isPrimaryBilling, isPrimaryShipping);
        }

        public bool belvirio_UserAssignedItemReceipt_Insert(string belvirioSiteKey, long userId, long userAssignedItemId)
        {
            return Answer<bool>(nameof(belvirio_UserAssignedItemReceipt_Insert), belvirioSiteKey, userId, userAssignedItemId);
        }

        public belvirio_UserAssignedLinks_InsertResult belvirio_UserAssignedLinks_Insert(string belvirioSiteKey, UserAssignedLinkType linkType, long userId, string title, string fileExt, string originalFileName, string fileName, string folderLocation, string group)
        {
            return Answer<belvirio_UserAssignedLinks_InsertResult>(nameof(belvirio_UserAssignedLinks_Insert), belvirioSiteKey, linkType, userId, title, fileExt, originalFileName, fileName, folderLocation, group);
        }

        public belvirio_UserAssignedLinks_SelectAssetResult belvirio_UserAssignedLinks_SelectAsset(string belvirioSiteKey, long userId, UploadType uploadType, UserAssignedLinkType displayType, long assetId)
        {
            return Answer<belvirio_UserAssignedLinks_SelectAssetResult>(nameof(belvirio_UserAssignedLinks_SelectAsset), belvirioSiteKey, userId, uploadType, displayType, assetId);
        }

        public belvirio_UserInsertResult belvirio_UserInsert(string belvirioSiteKey, long siteId, string username, string pass, string title, string firstname, string surname, string organisation, string email, string mobile, string phone, string foreignId, string userTypeIds, string sex, System.Nullable<System.DateTime> dob, System.Nullable<int> timeZoneId, string extraInfoFieldOne, string extraInfoFieldTwo)
        {
            return Answer<belvirio_UserInsertResult>(nameof(belvirio_UserInsert), belvirioSiteKey, siteId, username, pass, title, firstname, surname, organisation, email, mobile, phone, foreignId, userTypeIds, sex, dob, timeZoneId, extraInfoFieldOne, extraInfoFieldTwo);
        }

        public belvirio_UserLoginResult belvirio_UserLogin(string belvirioSiteKey, long siteId, string username, string password, string userTypeIds)
        {
            return Answer<belvirio_UserLoginResult>(nameof(belvirio_UserLogin), belvirioSiteKey, siteId, username, password, userTypeIds);
        }

        public belvirio_UserLoginSelectSaltResult belvirio_UserLoginSelectSalt(string belvirioSiteKey, long siteId, string username, string userTypeIds)
        {
            return Answer<belvirio_UserLoginSelectSaltResult>(nameof(belvirio_UserLoginSelectSalt), belvirioSiteKey, siteId, username, userTypeIds);
        }

        public belvirio_Users_SelectByEmailResult belvirio_Users_SelectByEmail(string belvirioSiteKey, long siteId, string email)
        {
            return Answer<belvirio_Users_SelectByEmailResult>(nameof(belvirio_Users_SelectByEmail), belvirioSiteKey, siteId, email);
        }

        public belvirio_Users_SelectByIdResult belvirio_Users_SelectById(string belvirioSiteKey, long userId)
        {
            return Answer<belvirio_Users_SelectByIdResult>(nameof(belvirio_Users_SelectById), belvirioSiteKey, userId);
        }

        public belvirio_Users_SelectBySubscriptionForeignUserIdResult belvirio_Users_SelectBySubscriptionForeignUserId(string belvirioSiteKey, string foreignUserId)
        {
            return Answer<belvirio_Users_SelectBySubscriptionForeignUserIdResult>(nameof(belvirio_Users_SelectBySubscriptionForeignUserId), belvirioSiteKey, foreignUserId);
        }

        public bool belvirio_Users_Update(string belvirioSiteKey, long userId, string firstname, string surname, string emailAddress, string username, string mobile, string extraInfoFieldOne, string extraInfoFieldTwo, string title, string organisation, string phone, string sex, System.Nullable<System.DateTime> dob, string userTypeIdList, System.Nullable<System.DateTime> expiryDate, string subscriptionForeignUserId, string subscriptionCard)
        {
            return Answer<bool>(nameof(belvirio_Users_Update), belvirioSiteKey, userId, firstname, surname, emailAddress, username, mobile, extraInfoFieldOne, extraInfoFieldTwo, title, organisation, phone, sex, dob, userTypeIdList, expiryDate, subscriptionForeignUserId, subscriptionCard);
        }

        public bool belvirio_Users_UpdateCurrentPassword(string belvirioSiteKey, long userId, string newPassword, string oldPassword)
        {
            return Answer<bool>(nameof(belvirio_Users_UpdateCurrentPassword), belvirioSiteKey, userId, newPassword, oldPassword);
        }

        public belvirio_Users_UpdatePasswordResult belvirio_Users_UpdatePassword(string belvirioSiteKey, System.Guid guid, string newPassword)
        {
            return Answer<belvirio_Users_UpdatePasswordResult>(nameof(belvirio_Users_UpdatePassword), belvirioSiteKey, guid, newPassword);
        }

        public belvirio_Users_ValidPasswordGuidResult belvirio_Users_ValidPasswordGuid(string belvirioSiteKey, System.Guid guid)
        {
            return Answer<belvirio_Users_ValidPasswordGuidResult>(nameof(belvirio_Users_ValidPasswordGuid), belvirioSiteKey, guid);
        }

        public belvirio_UserType_SelectBySiteIdResult[] belvirio_UserType_SelectBySiteId(string belvirioSiteKey, long siteId)
        {
            return Answer<belvirio_UserType_SelectBySiteIdResult[]>(nameof(belvirio_UserType_SelectBySiteId), belvirioSiteKey, siteId);
        }

        public belvirio_UserTypeCodeValidateResult belvirio_UserTypeCodeValidate(string belvirioSiteKey, long userId, long siteId, string promoCode)
        {
            return Answer<belvirio_UserTypeCodeValidateResult>(nameof(belvirio_UserTypeCodeValidate), belvirioSiteKey, userId, siteId, promoCode);
        }
    }
}
