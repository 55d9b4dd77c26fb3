namespace _BelvirioCore.CmsDataServiceWcf {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CmsDataServiceWcf.ICmsDataServiceWcf")]
    public interface ICmsDataServiceWcf {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_Delete", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_DeleteResponse")]
        bool belvirio_UserAssignedLinks_Delete(string belvirioSiteKey, UserAssignedLinkType linkType, long userAssignedLinksId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_Delete", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_DeleteResponse")]
        System.Threading.Tasks.Task<bool> belvirio_UserAssignedLinks_DeleteAsync(string belvirioSiteKey, UserAssignedLinkType linkType, long userAssignedLinksId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_SelectAllResponse")]
        belvirio_Stock_SelectAllResult[] belvirio_Stock_SelectAll(string belvirioSiteKey, System.Nullable<System.DateTime> since);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_SelectAllResponse")]
        System.Threading.Tasks.Task<belvirio_Stock_SelectAllResult[]> belvirio_Stock_SelectAllAsync(string belvirioSiteKey, System.Nullable<System.DateTime> since);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_SelectAllProducts", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_SelectAllProductsResponse")]
        StockItem[] belvirio_Stock_SelectAllProducts(string belvirioSiteKey, long rootStockTreeId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_SelectAllProducts", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_SelectAllProductsResponse")]
        System.Threading.Tasks.Task<StockItem[]> belvirio_Stock_SelectAllProductsAsync(string belvirioSiteKey, long rootStockTreeId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select_ParentIds", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select_ParentIdsResponse")]
        belvirio_Tree_Select_ParentIdsResult belvirio_Tree_Select_ParentIds(string belvirioSiteKey, long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select_ParentIds", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select_ParentIdsResponse")]
        System.Threading.Tasks.Task<belvirio_Tree_Select_ParentIdsResult> belvirio_Tree_Select_ParentIdsAsync(string belvirioSiteKey, long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderDelete", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderDeleteResponse")]
        bool belvirio_OrderDelete(string belvirioSiteKey, long orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderDelete", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderDeleteResponse")]
        System.Threading.Tasks.Task<bool> belvirio_OrderDeleteAsync(string belvirioSiteKey, long orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectCert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectCertResponse")]
        belvirio_PromoCode_SelectCertResult belvirio_PromoCode_SelectCert(string belvirioSiteKey, string emailGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectCert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectCertResponse")]
        System.Threading.Tasks.Task<belvirio_PromoCode_SelectCertResult> belvirio_PromoCode_SelectCertAsync(string belvirioSiteKey, string emailGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_TimeZones_SelectBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_TimeZones_SelectBySiteIdResponse")]
        belvirio_TimeZones_SelectBySiteIdResult[] belvirio_TimeZones_SelectBySiteId(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_TimeZones_SelectBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_TimeZones_SelectBySiteIdResponse")]
        System.Threading.Tasks.Task<belvirio_TimeZones_SelectBySiteIdResult[]> belvirio_TimeZones_SelectBySiteIdAsync(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockFilters_Select", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockFilters_SelectResponse")]
        belvirio_StockFilters_SelectResult[] belvirio_StockFilters_Select(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockFilters_Select", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockFilters_SelectResponse")]
        System.Threading.Tasks.Task<belvirio_StockFilters_SelectResult[]> belvirio_StockFilters_SelectAsync(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_ProcessArchived", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_ProcessArchivedResponse")]
        bool belvirio_Tree_ProcessArchived(string belvirioSiteKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_ProcessArchived", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_ProcessArchivedResponse")]
        System.Threading.Tasks.Task<bool> belvirio_Tree_ProcessArchivedAsync(string belvirioSiteKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserTypeCodeValidate", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserTypeCodeValidateResponse")]
        belvirio_UserTypeCodeValidateResult belvirio_UserTypeCodeValidate(string belvirioSiteKey, long userId, long siteId, string promoCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserTypeCodeValidate", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserTypeCodeValidateResponse")]
        System.Threading.Tasks.Task<belvirio_UserTypeCodeValidateResult> belvirio_UserTypeCodeValidateAsync(string belvirioSiteKey, long userId, long siteId, string promoCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_DeliveryOptions_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_DeliveryOptions_SelectAllResponse")]
        belvirio_DeliveryOptions_SelectAllResult[] belvirio_DeliveryOptions_SelectAll(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_DeliveryOptions_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_DeliveryOptions_SelectAllResponse")]
        System.Threading.Tasks.Task<belvirio_DeliveryOptions_SelectAllResult[]> belvirio_DeliveryOptions_SelectAllAsync(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockOptions_Select", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockOptions_SelectResponse")]
        belvirio_StockOptions_SelectResult[] belvirio_StockOptions_Select(string belvirioSiteKey, long stockId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockOptions_Select", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockOptions_SelectResponse")]
        System.Threading.Tasks.Task<belvirio_StockOptions_SelectResult[]> belvirio_StockOptions_SelectAsync(string belvirioSiteKey, long stockId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBasketOptions_Update", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBasketOptions_UpdateResponse")]
        belvirio_ECommerceBasketOptions_UpdateResult[] belvirio_ECommerceBasketOptions_Update(string belvirioSiteKey, long userId, long stockId, long optionId, long siteId, string uniqueBasketId, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBasketOptions_Update", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBasketOptions_UpdateResponse")]
        System.Threading.Tasks.Task<belvirio_ECommerceBasketOptions_UpdateResult[]> belvirio_ECommerceBasketOptions_UpdateAsync(string belvirioSiteKey, long userId, long stockId, long optionId, long siteId, string uniqueBasketId, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUniqueBasketId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUniqueBasketIdResponse")]
        bool belvirio_ECommerceBaskets_DeleteByUniqueBasketId(string belvirioSiteKey, long siteId, long userId, string uniqueBasketId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUniqueBasketId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUniqueBasketIdResponse")]
        System.Threading.Tasks.Task<bool> belvirio_ECommerceBaskets_DeleteByUniqueBasketIdAsync(string belvirioSiteKey, long siteId, long userId, string uniqueBasketId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBasketOptions_SelectByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBasketOptions_SelectByUserIdResponse")]
        belvirio_ECommerceBasketOptions_SelectByUserIdResult[] belvirio_ECommerceBasketOptions_SelectByUserId(string belvirioSiteKey, long userId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBasketOptions_SelectByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBasketOptions_SelectByUserIdResponse")]
        System.Threading.Tasks.Task<belvirio_ECommerceBasketOptions_SelectByUserIdResult[]> belvirio_ECommerceBasketOptions_SelectByUserIdAsync(string belvirioSiteKey, long userId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserType_SelectBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserType_SelectBySiteIdResponse")]
        belvirio_UserType_SelectBySiteIdResult[] belvirio_UserType_SelectBySiteId(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserType_SelectBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserType_SelectBySiteIdResponse")]
        System.Threading.Tasks.Task<belvirio_UserType_SelectBySiteIdResult[]> belvirio_UserType_SelectBySiteIdAsync(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MembershipPayment_SelectByUsersId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MembershipPayment_SelectByUsersIdResponse")]
        belvirio_MembershipPayment_SelectByUsersIdResult[] belvirio_MembershipPayment_SelectByUsersId(string belvirioSiteKey, long userId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MembershipPayment_SelectByUsersId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MembershipPayment_SelectByUsersIdResponse")]
        System.Threading.Tasks.Task<belvirio_MembershipPayment_SelectByUsersIdResult[]> belvirio_MembershipPayment_SelectByUsersIdAsync(string belvirioSiteKey, long userId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MembershipPayment_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MembershipPayment_InsertResponse")]
        bool belvirio_MembershipPayment_Insert(string belvirioSiteKey, long userId, System.DateTime paymentDate, double amount, string description, long siteId, string paymentType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MembershipPayment_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MembershipPayment_InsertResponse")]
        System.Threading.Tasks.Task<bool> belvirio_MembershipPayment_InsertAsync(string belvirioSiteKey, long userId, System.DateTime paymentDate, double amount, string description, long siteId, string paymentType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select_SiteMapData", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select_SiteMapDataResponse")]
        belvirio_Tree_Select_SiteMapDataResult[] belvirio_Tree_Select_SiteMapData(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select_SiteMapData", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select_SiteMapDataResponse")]
        System.Threading.Tasks.Task<belvirio_Tree_Select_SiteMapDataResult[]> belvirio_Tree_Select_SiteMapDataAsync(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_GenerateCert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_GenerateCertResponse")]
        belvirio_PromoCode_GenerateCertResult belvirio_PromoCode_GenerateCert(string belvirioSiteKey, long siteId, string voucherName, float voucherAmount, System.DateTime expiryDate, long promoVoucherTemplateId, string createdBy, string voucherEmail, bool savePromoCode, string description, string voucherFrom);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_GenerateCert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_GenerateCertResponse")]
        System.Threading.Tasks.Task<belvirio_PromoCode_GenerateCertResult> belvirio_PromoCode_GenerateCertAsync(string belvirioSiteKey, long siteId, string voucherName, float voucherAmount, System.DateTime expiryDate, long promoVoucherTemplateId, string createdBy, string voucherEmail, bool savePromoCode, string description, string voucherFrom);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectLatestRecursive_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectLatestRecursive_ByTreeIdResponse")]
        PageItem[] belvirio_Pages_SelectLatestRecursive_ByTreeId(string belvirioSiteKey, long parentId, bool isPreviewSite, int itemCount, string tagList, int dateMonth, int dateYear, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectLatestRecursive_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectLatestRecursive_ByTreeIdResponse")]
        System.Threading.Tasks.Task<PageItem[]> belvirio_Pages_SelectLatestRecursive_ByTreeIdAsync(string belvirioSiteKey, long parentId, bool isPreviewSite, int itemCount, string tagList, int dateMonth, int dateYear, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectDatesLatestRecursive_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdResponse")]
        belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdResult[] belvirio_Pages_SelectDatesLatestRecursive_ByTreeId(string belvirioSiteKey, long parentId, bool isPreviewSite, string tagList, long languageId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectDatesLatestRecursive_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdResponse")]
        System.Threading.Tasks.Task<belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdResult[]> belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdAsync(string belvirioSiteKey, long parentId, bool isPreviewSite, string tagList, long languageId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderQuote_InvoiceByQuoteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderQuote_InvoiceByQuoteIdResponse")]
        belvirio_OrderQuote_InvoiceByQuoteIdResult belvirio_OrderQuote_InvoiceByQuoteId(string belvirioSiteKey, long quoteId, long templateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderQuote_InvoiceByQuoteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderQuote_InvoiceByQuoteIdResponse")]
        System.Threading.Tasks.Task<belvirio_OrderQuote_InvoiceByQuoteIdResult> belvirio_OrderQuote_InvoiceByQuoteIdAsync(string belvirioSiteKey, long quoteId, long templateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AssetCreate", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AssetCreateResponse")]
        string belvirio_AssetCreate(long parentId, string fileTitle, string directory, string uploadedFilename, string extension, string base64Image, bool resizedImage, string cmsUserName, string assetType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AssetCreate", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AssetCreateResponse")]
        System.Threading.Tasks.Task<string> belvirio_AssetCreateAsync(long parentId, string fileTitle, string directory, string uploadedFilename, string extension, string base64Image, bool resizedImage, string cmsUserName, string assetType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectByUserIdResponse")]
        belvirio_SubscriptionProducts_SelectByUserIdResult[] belvirio_SubscriptionProducts_SelectByUserId(string belvirioSiteKey, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectByUserIdResponse")]
        System.Threading.Tasks.Task<belvirio_SubscriptionProducts_SelectByUserIdResult[]> belvirio_SubscriptionProducts_SelectByUserIdAsync(string belvirioSiteKey, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectAllResponse")]
        belvirio_SubscriptionProducts_SelectAllResult[] belvirio_SubscriptionProducts_SelectAll(string belvirioSiteKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectAllResponse")]
        System.Threading.Tasks.Task<belvirio_SubscriptionProducts_SelectAllResult[]> belvirio_SubscriptionProducts_SelectAllAsync(string belvirioSiteKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectByForeignId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectByForeignIdResponse")]
        belvirio_SubscriptionProducts_SelectByForeignIdResult[] belvirio_SubscriptionProducts_SelectByForeignId(string belvirioSiteKey, string foreignId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectByForeignId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProducts_SelectByForeignIdResponse")]
        System.Threading.Tasks.Task<belvirio_SubscriptionProducts_SelectByForeignIdResult[]> belvirio_SubscriptionProducts_SelectByForeignIdAsync(string belvirioSiteKey, string foreignId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProductsToUser_UpdateInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProductsToUser_UpdateInsertResponse")]
        bool belvirio_SubscriptionProductsToUser_UpdateInsert(string belvirioSiteKey, long productId, long userId, string status, System.Nullable<System.DateTime> reActivateDate, System.Nullable<System.DateTime> nextPaymentDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProductsToUser_UpdateInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_SubscriptionProductsToUser_UpdateInsertResponse")]
        System.Threading.Tasks.Task<bool> belvirio_SubscriptionProductsToUser_UpdateInsertAsync(string belvirioSiteKey, long productId, long userId, string status, System.Nullable<System.DateTime> reActivateDate, System.Nullable<System.DateTime> nextPaymentDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectBySubscriptionForeignUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectBySubscriptionForeignUserIdResponse")]
        belvirio_Users_SelectBySubscriptionForeignUserIdResult belvirio_Users_SelectBySubscriptionForeignUserId(string belvirioSiteKey, string foreignUserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectBySubscriptionForeignUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectBySubscriptionForeignUserIdResponse")]
        System.Threading.Tasks.Task<belvirio_Users_SelectBySubscriptionForeignUserIdResult> belvirio_Users_SelectBySubscriptionForeignUserIdAsync(string belvirioSiteKey, string foreignUserId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/GetCustomData", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/GetCustomDataResponse")]
        string GetCustomData(string belvirioSiteKey, string storedProcedureName, System.Collections.Generic.Dictionary<string, object> paramaters, string nameOfTableToReturn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/GetCustomData", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/GetCustomDataResponse")]
        System.Threading.Tasks.Task<string> GetCustomDataAsync(string belvirioSiteKey, string storedProcedureName, System.Collections.Generic.Dictionary<string, object> paramaters, string nameOfTableToReturn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_DbName", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_DbNameResponse")]
        string belvirio_DbName();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_DbName", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_DbNameResponse")]
        System.Threading.Tasks.Task<string> belvirio_DbNameAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ErrorLog_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ErrorLog_InsertResponse")]
        bool belvirio_ErrorLog_Insert(string errorContent, string loggedInUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ErrorLog_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ErrorLog_InsertResponse")]
        System.Threading.Tasks.Task<bool> belvirio_ErrorLog_InsertAsync(string errorContent, string loggedInUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_TreeIsMembersOnly", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_TreeIsMembersOnlyResponse")]
        belvirio_TreeIsMembersOnlyResult belvirio_TreeIsMembersOnly(string belvirioSiteKey, long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_TreeIsMembersOnly", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_TreeIsMembersOnlyResponse")]
        System.Threading.Tasks.Task<belvirio_TreeIsMembersOnlyResult> belvirio_TreeIsMembersOnlyAsync(string belvirioSiteKey, long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Site_Select_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Site_Select_ByIdResponse")]
        belvirio_Site_Select_ByIdResult belvirio_Site_Select_ById(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Site_Select_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Site_Select_ByIdResponse")]
        System.Threading.Tasks.Task<belvirio_Site_Select_ByIdResult> belvirio_Site_Select_ByIdAsync(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectCurrentRevision_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectCurrentRevision_ByTreeIdResponse")]
        PageItem belvirio_Pages_SelectCurrentRevision_ByTreeId(string belvirioSiteKey, long treeId, bool isPreviewSite, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectCurrentRevision_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectCurrentRevision_ByTreeIdResponse")]
        System.Threading.Tasks.Task<PageItem> belvirio_Pages_SelectCurrentRevision_ByTreeIdAsync(string belvirioSiteKey, long treeId, bool isPreviewSite, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectCurrentRevision_ByTreeIds", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectCurrentRevision_ByTreeIdsResponse")]
        PageItem[] belvirio_Pages_SelectCurrentRevision_ByTreeIds(string belvirioSiteKey, string treeIds, bool isPreviewSite, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectCurrentRevision_ByTreeIds", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectCurrentRevision_ByTreeIdsResponse")]
        System.Threading.Tasks.Task<PageItem[]> belvirio_Pages_SelectCurrentRevision_ByTreeIdsAsync(string belvirioSiteKey, string treeIds, bool isPreviewSite, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectAllBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectAllBySiteIdResponse")]
        PageItem[] belvirio_Pages_SelectAllBySiteId(string belvirioSiteKey, long siteId, bool isPreviewSite, int itemIndex, int itemCount, string tagList, long languageId, string orderBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectAllBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectAllBySiteIdResponse")]
        System.Threading.Tasks.Task<PageItem[]> belvirio_Pages_SelectAllBySiteIdAsync(string belvirioSiteKey, long siteId, bool isPreviewSite, int itemIndex, int itemCount, string tagList, long languageId, string orderBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdResponse")]
        PageItem[] belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId(string belvirioSiteKey, long treeId, bool isPreviewSite, int itemIndex, int itemCount, string tagList, System.Nullable<System.DateTime> archiveMonth, long languageId, string orderBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdResponse")]
        System.Threading.Tasks.Task<PageItem[]> belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdAsync(string belvirioSiteKey, long treeId, bool isPreviewSite, int itemIndex, int itemCount, string tagList, System.Nullable<System.DateTime> archiveMonth, long languageId, string orderBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIds", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdsResponse")]
        PageItem[] belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIds(string belvirioSiteKey, string treeIds, bool isPreviewSite, int itemIndex, int itemCount, string tagList, System.Nullable<System.DateTime> archiveMonth, string orderBy, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIds", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdsResponse")]
        System.Threading.Tasks.Task<PageItem[]> belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdsAsync(string belvirioSiteKey, string treeIds, bool isPreviewSite, int itemIndex, int itemCount, string tagList, System.Nullable<System.DateTime> archiveMonth, string orderBy, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UrlAlias_Select_Url", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UrlAlias_Select_UrlResponse")]
        belvirio_UrlAlias_Select_UrlResult belvirio_UrlAlias_Select_Url(string belvirioSiteKey, string url, bool isPreview, long siteId, long languageId, bool isMvcSite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UrlAlias_Select_Url", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UrlAlias_Select_UrlResponse")]
        System.Threading.Tasks.Task<belvirio_UrlAlias_Select_UrlResult> belvirio_UrlAlias_Select_UrlAsync(string belvirioSiteKey, string url, bool isPreview, long siteId, long languageId, bool isMvcSite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UrlRedirect_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UrlRedirect_SelectAllResponse")]
        belvirio_UrlRedirect_SelectAllResult[] belvirio_UrlRedirect_SelectAll(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UrlRedirect_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UrlRedirect_SelectAllResponse")]
        System.Threading.Tasks.Task<belvirio_UrlRedirect_SelectAllResult[]> belvirio_UrlRedirect_SelectAllAsync(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Navigation_Select", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Navigation_SelectResponse")]
        belvirio_Navigation_SelectResult[] belvirio_Navigation_Select(string belvirioSiteKey, long parentId, long siteId, bool isPreviewSite, int navigationLevels, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Navigation_Select", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Navigation_SelectResponse")]
        System.Threading.Tasks.Task<belvirio_Navigation_SelectResult[]> belvirio_Navigation_SelectAsync(string belvirioSiteKey, long parentId, long siteId, bool isPreviewSite, int navigationLevels, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Navigation_SelectByParent", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Navigation_SelectByParentResponse")]
        belvirio_Navigation_SelectByParentResult[] belvirio_Navigation_SelectByParent(string belvirioSiteKey, long siteId, long parentId, bool isPreviewSite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Navigation_SelectByParent", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Navigation_SelectByParentResponse")]
        System.Threading.Tasks.Task<belvirio_Navigation_SelectByParentResult[]> belvirio_Navigation_SelectByParentAsync(string belvirioSiteKey, long siteId, long parentId, bool isPreviewSite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Marketing_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Marketing_InsertResponse")]
        belvirio_Marketing_InsertResult[] belvirio_Marketing_Insert(string belvirioSiteKey, string firstname, string surname, string email, string mobile, string group);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Marketing_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Marketing_InsertResponse")]
        System.Threading.Tasks.Task<belvirio_Marketing_InsertResult[]> belvirio_Marketing_InsertAsync(string belvirioSiteKey, string firstname, string surname, string email, string mobile, string group);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByCategoryTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByCategoryTreeIdResponse")]
        StockItem[] belvirio_Stock_ByCategoryTreeId(string belvirioSiteKey, long treeId, double minPriceFilter, double maxPriceFilter, string manufacturerIdFilter, string displayType, string stockNoList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByCategoryTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByCategoryTreeIdResponse")]
        System.Threading.Tasks.Task<StockItem[]> belvirio_Stock_ByCategoryTreeIdAsync(string belvirioSiteKey, long treeId, double minPriceFilter, double maxPriceFilter, string manufacturerIdFilter, string displayType, string stockNoList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockCategory_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockCategory_ByIdResponse")]
        belvirio_StockCategory_ByIdResult belvirio_StockCategory_ById(string belvirioSiteKey, long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockCategory_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockCategory_ByIdResponse")]
        System.Threading.Tasks.Task<belvirio_StockCategory_ByIdResult> belvirio_StockCategory_ByIdAsync(string belvirioSiteKey, long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockCategory_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockCategory_ByTreeIdResponse")]
        belvirio_StockCategory_ByTreeIdResult[] belvirio_StockCategory_ByTreeId(string belvirioSiteKey, long treeId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockCategory_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockCategory_ByTreeIdResponse")]
        System.Threading.Tasks.Task<belvirio_StockCategory_ByTreeIdResult[]> belvirio_StockCategory_ByTreeIdAsync(string belvirioSiteKey, long treeId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockCategoryChildren_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockCategoryChildren_ByTreeIdResponse")]
        belvirio_StockCategoryChildren_ByTreeIdResult[] belvirio_StockCategoryChildren_ByTreeId(string belvirioSiteKey, long treeId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockCategoryChildren_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockCategoryChildren_ByTreeIdResponse")]
        System.Threading.Tasks.Task<belvirio_StockCategoryChildren_ByTreeIdResult[]> belvirio_StockCategoryChildren_ByTreeIdAsync(string belvirioSiteKey, long treeId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByTreeIdResponse")]
        StockItem belvirio_Stock_ByTreeId(string belvirioSiteKey, long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByTreeIdResponse")]
        System.Threading.Tasks.Task<StockItem> belvirio_Stock_ByTreeIdAsync(string belvirioSiteKey, long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Assets_ByStockId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Assets_ByStockIdResponse")]
        belvirio_Assets_ByStockIdResult[] belvirio_Assets_ByStockId(string belvirioSiteKey, long stockId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Assets_ByStockId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Assets_ByStockIdResponse")]
        System.Threading.Tasks.Task<belvirio_Assets_ByStockIdResult[]> belvirio_Assets_ByStockIdAsync(string belvirioSiteKey, long stockId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectCrumbs_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectCrumbs_ByTreeIdResponse")]
        belvirio_Tree_SelectCrumbs_ByTreeIdResult belvirio_Tree_SelectCrumbs_ByTreeId(string belvirioSiteKey, long treeId, long siteId, int languageId, bool isPreview);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectCrumbs_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectCrumbs_ByTreeIdResponse")]
        System.Threading.Tasks.Task<belvirio_Tree_SelectCrumbs_ByTreeIdResult> belvirio_Tree_SelectCrumbs_ByTreeIdAsync(string belvirioSiteKey, long treeId, long siteId, int languageId, bool isPreview);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockColours_ByStockId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockColours_ByStockIdResponse")]
        belvirio_StockColours_ByStockIdResult[] belvirio_StockColours_ByStockId(string belvirioSiteKey, long stockId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockColours_ByStockId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockColours_ByStockIdResponse")]
        System.Threading.Tasks.Task<belvirio_StockColours_ByStockIdResult[]> belvirio_StockColours_ByStockIdAsync(string belvirioSiteKey, long stockId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSizes_ByColourId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSizes_ByColourIdResponse")]
        belvirio_StockSizes_ByColourIdResult[] belvirio_StockSizes_ByColourId(string belvirioSiteKey, long colourId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSizes_ByColourId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSizes_ByColourIdResponse")]
        System.Threading.Tasks.Task<belvirio_StockSizes_ByColourIdResult[]> belvirio_StockSizes_ByColourIdAsync(string belvirioSiteKey, long colourId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSizes_ByStockId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSizes_ByStockIdResponse")]
        belvirio_StockSizes_ByStockIdResult[] belvirio_StockSizes_ByStockId(string belvirioSiteKey, long stockId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSizes_ByStockId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSizes_ByStockIdResponse")]
        System.Threading.Tasks.Task<belvirio_StockSizes_ByStockIdResult[]> belvirio_StockSizes_ByStockIdAsync(string belvirioSiteKey, long stockId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByIdResponse")]
        StockItem belvirio_Stock_ById(string belvirioSiteKey, long rootStockTreeId, long stockId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByIdResponse")]
        System.Threading.Tasks.Task<StockItem> belvirio_Stock_ByIdAsync(string belvirioSiteKey, long rootStockTreeId, long stockId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByStockNo", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByStockNoResponse")]
        StockItem belvirio_Stock_ByStockNo(string belvirioSiteKey, long rootStockTreeId, string stockNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByStockNo", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByStockNoResponse")]
        System.Threading.Tasks.Task<StockItem> belvirio_Stock_ByStockNoAsync(string belvirioSiteKey, long rootStockTreeId, string stockNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSize_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSize_ByIdResponse")]
        belvirio_StockSize_ByIdResult belvirio_StockSize_ById(string belvirioSiteKey, long sizeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSize_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSize_ByIdResponse")]
        System.Threading.Tasks.Task<belvirio_StockSize_ByIdResult> belvirio_StockSize_ByIdAsync(string belvirioSiteKey, long sizeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockColours_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockColours_ByIdResponse")]
        belvirio_StockColours_ByIdResult belvirio_StockColours_ById(string belvirioSiteKey, long colourId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockColours_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockColours_ByIdResponse")]
        System.Threading.Tasks.Task<belvirio_StockColours_ByIdResult> belvirio_StockColours_ByIdAsync(string belvirioSiteKey, long colourId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockRelatedItems", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockRelatedItemsResponse")]
        belvirio_StockRelatedItemsResult[] belvirio_StockRelatedItems(string belvirioSiteKey, long stockId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockRelatedItems", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockRelatedItemsResponse")]
        System.Threading.Tasks.Task<belvirio_StockRelatedItemsResult[]> belvirio_StockRelatedItemsAsync(string belvirioSiteKey, long stockId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserLogin", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserLoginResponse")]
        belvirio_UserLoginResult belvirio_UserLogin(string belvirioSiteKey, long siteId, string username, string password, string userTypeIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserLogin", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserLoginResponse")]
        System.Threading.Tasks.Task<belvirio_UserLoginResult> belvirio_UserLoginAsync(string belvirioSiteKey, long siteId, string username, string password, string userTypeIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserLoginSelectSalt", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserLoginSelectSaltResponse")]
        belvirio_UserLoginSelectSaltResult belvirio_UserLoginSelectSalt(string belvirioSiteKey, long siteId, string username, string userTypeIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserLoginSelectSalt", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserLoginSelectSaltResponse")]
        System.Threading.Tasks.Task<belvirio_UserLoginSelectSaltResult> belvirio_UserLoginSelectSaltAsync(string belvirioSiteKey, long siteId, string username, string userTypeIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_CheckForUser", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_CheckForUserResponse")]
        belvirio_Users_CheckForUserResult belvirio_Users_CheckForUser(string belvirioSiteKey, long siteId, string email, string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_CheckForUser", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_CheckForUserResponse")]
        System.Threading.Tasks.Task<belvirio_Users_CheckForUserResult> belvirio_Users_CheckForUserAsync(string belvirioSiteKey, long siteId, string email, string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserInsertResponse")]
        belvirio_UserInsertResult belvirio_UserInsert(string belvirioSiteKey, long siteId, string username, string pass, string title, string firstname, string surname, string organisation, string email, string mobile, string phone, string foreignId, string userTypeIds, string sex, System.Nullable<System.DateTime> dob, System.Nullable<int> timeZoneId, string extraInfoFieldOne, string extraInfoFieldTwo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserInsertResponse")]
        System.Threading.Tasks.Task<belvirio_UserInsertResult> belvirio_UserInsertAsync(string belvirioSiteKey, long siteId, string username, string pass, string title, string firstname, string surname, string organisation, string email, string mobile, string phone, string foreignId, string userTypeIds, string sex, System.Nullable<System.DateTime> dob, System.Nullable<int> timeZoneId, string extraInfoFieldOne, string extraInfoFieldTwo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_Approve", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_ApproveResponse")]
        belvirio_Users_ApproveResult belvirio_Users_Approve(string belvirioSiteKey, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_Approve", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_ApproveResponse")]
        System.Threading.Tasks.Task<belvirio_Users_ApproveResult> belvirio_Users_ApproveAsync(string belvirioSiteKey, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_Delete", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_DeleteResponse")]
        bool belvirio_Users_Delete(string belvirioSiteKey, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_Delete", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_DeleteResponse")]
        System.Threading.Tasks.Task<bool> belvirio_Users_DeleteAsync(string belvirioSiteKey, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserTitle_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserTitle_SelectAllResponse")]
        belvirio_UserTitle_SelectAllResult[] belvirio_UserTitle_SelectAll(string belvirioSiteKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserTitle_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserTitle_SelectAllResponse")]
        System.Threading.Tasks.Task<belvirio_UserTitle_SelectAllResult[]> belvirio_UserTitle_SelectAllAsync(string belvirioSiteKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByEmail", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByEmailResponse")]
        belvirio_Users_SelectByEmailResult belvirio_Users_SelectByEmail(string belvirioSiteKey, long siteId, string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByEmail", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByEmailResponse")]
        System.Threading.Tasks.Task<belvirio_Users_SelectByEmailResult> belvirio_Users_SelectByEmailAsync(string belvirioSiteKey, long siteId, string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByEmailUsername", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByEmailUsernameResponse")]
        belvirio_Users_SelectByEmailUsernameResult belvirio_Users_SelectByEmailUsername(string belvirioSiteKey, long siteId, string email, string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByEmailUsername", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByEmailUsernameResponse")]
        System.Threading.Tasks.Task<belvirio_Users_SelectByEmailUsernameResult> belvirio_Users_SelectByEmailUsernameAsync(string belvirioSiteKey, long siteId, string email, string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByIdResponse")]
        belvirio_Users_SelectByIdResult belvirio_Users_SelectById(string belvirioSiteKey, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByIdResponse")]
        System.Threading.Tasks.Task<belvirio_Users_SelectByIdResult> belvirio_Users_SelectByIdAsync(string belvirioSiteKey, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectAllWeb", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectAllWebResponse")]
        belvirio_Users_SelectAllWebResult[] belvirio_Users_SelectAllWeb(string belvirioSiteKey, System.DateTime dateLastReceived);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectAllWeb", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectAllWebResponse")]
        System.Threading.Tasks.Task<belvirio_Users_SelectAllWebResult[]> belvirio_Users_SelectAllWebAsync(string belvirioSiteKey, System.DateTime dateLastReceived);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_InsertResponse")]
        belvirio_UserAddresses_InsertResult belvirio_UserAddresses_Insert(string belvirioSiteKey, long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, int stateId, int countryId, string postcode, bool isPrimaryBilling, bool isPrimaryShipping);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_InsertResponse")]
        System.Threading.Tasks.Task<belvirio_UserAddresses_InsertResult> belvirio_UserAddresses_InsertAsync(string belvirioSiteKey, long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, int stateId, int countryId, string postcode, bool isPrimaryBilling, bool isPrimaryShipping);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_ForeignInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_ForeignInsertResponse")]
        belvirio_UserAddresses_ForeignInsertResult belvirio_UserAddresses_ForeignInsert(string belvirioSiteKey, long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, string stateName, string countryCode, string postcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_ForeignInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_ForeignInsertResponse")]
        System.Threading.Tasks.Task<belvirio_UserAddresses_ForeignInsertResult> belvirio_UserAddresses_ForeignInsertAsync(string belvirioSiteKey, long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, string stateName, string countryCode, string postcode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Select_ByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Select_ByUserIdResponse")]
        belvirio_UserAddresses_Select_ByUserIdResult[] belvirio_UserAddresses_Select_ByUserId(string belvirioSiteKey, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Select_ByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Select_ByUserIdResponse")]
        System.Threading.Tasks.Task<belvirio_UserAddresses_Select_ByUserIdResult[]> belvirio_UserAddresses_Select_ByUserIdAsync(string belvirioSiteKey, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Delete", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_DeleteResponse")]
        belvirio_UserAddresses_DeleteResult belvirio_UserAddresses_Delete(string belvirioSiteKey, long id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Delete", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_DeleteResponse")]
        System.Threading.Tasks.Task<belvirio_UserAddresses_DeleteResult> belvirio_UserAddresses_DeleteAsync(string belvirioSiteKey, long id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectAllResponse")]
        belvirio_AddressCountryCodes_SelectAllResult[] belvirio_AddressCountryCodes_SelectAll(string belvirioSiteKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectAllResponse")]
        System.Threading.Tasks.Task<belvirio_AddressCountryCodes_SelectAllResult[]> belvirio_AddressCountryCodes_SelectAllAsync(string belvirioSiteKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectByCountryCode", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectByCountryCodeResponse")]
        belvirio_AddressCountryCodes_SelectByCountryCodeResult belvirio_AddressCountryCodes_SelectByCountryCode(string belvirioSiteKey, string countryCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectByCountryCode", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectByCountryCodeResponse")]
        System.Threading.Tasks.Task<belvirio_AddressCountryCodes_SelectByCountryCodeResult> belvirio_AddressCountryCodes_SelectByCountryCodeAsync(string belvirioSiteKey, string countryCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressStates_SelectByCountryId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressStates_SelectByCountryIdResponse")]
        belvirio_AddressStates_SelectByCountryIdResult[] belvirio_AddressStates_SelectByCountryId(string belvirioSiteKey, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressStates_SelectByCountryId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressStates_SelectByCountryIdResponse")]
        System.Threading.Tasks.Task<belvirio_AddressStates_SelectByCountryIdResult[]> belvirio_AddressStates_SelectByCountryIdAsync(string belvirioSiteKey, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectByIdResponse")]
        belvirio_AddressCountryCodes_SelectByIdResult belvirio_AddressCountryCodes_SelectById(string belvirioSiteKey, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AddressCountryCodes_SelectByIdResponse")]
        System.Threading.Tasks.Task<belvirio_AddressCountryCodes_SelectByIdResult> belvirio_AddressCountryCodes_SelectByIdAsync(string belvirioSiteKey, int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Select_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Select_ByIdResponse")]
        belvirio_UserAddresses_Select_ByIdResult belvirio_UserAddresses_Select_ById(string belvirioSiteKey, long id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Select_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Select_ByIdResponse")]
        System.Threading.Tasks.Task<belvirio_UserAddresses_Select_ByIdResult> belvirio_UserAddresses_Select_ByIdAsync(string belvirioSiteKey, long id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_DeliveryOptions_SelectBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_DeliveryOptions_SelectBySiteIdResponse")]
        belvirio_DeliveryOptions_SelectBySiteIdResult[] belvirio_DeliveryOptions_SelectBySiteId(string belvirioSiteKey, long siteId, string sizeIds, double basketWeight, long countryCodeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_DeliveryOptions_SelectBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_DeliveryOptions_SelectBySiteIdResponse")]
        System.Threading.Tasks.Task<belvirio_DeliveryOptions_SelectBySiteIdResult[]> belvirio_DeliveryOptions_SelectBySiteIdAsync(string belvirioSiteKey, long siteId, string sizeIds, double basketWeight, long countryCodeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResponse")]
        belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId(string belvirioSiteKey, long deliveryOptionId, double weightGramms);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResponse")]
        System.Threading.Tasks.Task<belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult> belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdAsync(string belvirioSiteKey, long deliveryOptionId, double weightGramms);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderInsertResponse")]
        belvirio_OrderInsertResult belvirio_OrderInsert(string belvirioSiteKey, long siteId, long userId, string deliveryType, double subTotal, double discount, double faceValueDiscount, double tax, double delivery, double total, string billingFirstName, string billingSurname, string billingBusinessName, string billingAddressLineOne, string billingAddressLineTwo, string billingTown, string billingCounty, string billingCountry, string billingCountryCode, string billingPostcode, string deliveryFirstName, string deliverySurname, string deliveryBusinessName, string deliveryAddressLineOne, string deliveryAddressLineTwo, string deliveryTown, string deliveryCounty, string deliveryCountry, string deliveryCountryCode, string deliveryPostcode, OrderType orderType, string promoCodeUsed, string createdBy, long orderId, string paymentType, string customerReference, string notes, string foreignOrderId, string extraInfoFieldOne, string extraInfoFieldTwo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderInsertResponse")]
        System.Threading.Tasks.Task<belvirio_OrderInsertResult> belvirio_OrderInsertAsync(string belvirioSiteKey, long siteId, long userId, string deliveryType, double subTotal, double discount, double faceValueDiscount, double tax, double delivery, double total, string billingFirstName, string billingSurname, string billingBusinessName, string billingAddressLineOne, string billingAddressLineTwo, string billingTown, string billingCounty, string billingCountry, string billingCountryCode, string billingPostcode, string deliveryFirstName, string deliverySurname, string deliveryBusinessName, string deliveryAddressLineOne, string deliveryAddressLineTwo, string deliveryTown, string deliveryCounty, string deliveryCountry, string deliveryCountryCode, string deliveryPostcode, OrderType orderType, string promoCodeUsed, string createdBy, long orderId, string paymentType, string customerReference, string notes, string foreignOrderId, string extraInfoFieldOne, string extraInfoFieldTwo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderSelectById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderSelectByIdResponse")]
        belvirio_OrderSelectByIdResult belvirio_OrderSelectById(string belvirioSiteKey, long orderId, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderSelectById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderSelectByIdResponse")]
        System.Threading.Tasks.Task<belvirio_OrderSelectByIdResult> belvirio_OrderSelectByIdAsync(string belvirioSiteKey, long orderId, long userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Order_SelectByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Order_SelectByUserIdResponse")]
        belvirio_Order_SelectByUserIdResult[] belvirio_Order_SelectByUserId(string belvirioSiteKey, long userId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Order_SelectByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Order_SelectByUserIdResponse")]
        System.Threading.Tasks.Task<belvirio_Order_SelectByUserIdResult[]> belvirio_Order_SelectByUserIdAsync(string belvirioSiteKey, long userId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderItemsInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderItemsInsertResponse")]
        belvirio_OrderItemsInsertResult belvirio_OrderItemsInsert(string belvirioSiteKey, long orderId, string stockCode, string stockTitle, int qty, double unitCostPaid, bool manageStockLevel, bool isDonation, double unitTaxPaid, string stockColour, string stockSize, long stockSizeId, long stockColourId, string extraInfoValues, string orderOrigin, string foreignOrderItemId, string unquieBasketId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderItemsInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderItemsInsertResponse")]
        System.Threading.Tasks.Task<belvirio_OrderItemsInsertResult> belvirio_OrderItemsInsertAsync(string belvirioSiteKey, long orderId, string stockCode, string stockTitle, int qty, double unitCostPaid, bool manageStockLevel, bool isDonation, double unitTaxPaid, string stockColour, string stockSize, long stockSizeId, long stockColourId, string extraInfoValues, string orderOrigin, string foreignOrderItemId, string unquieBasketId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderOptionsInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderOptionsInsertResponse")]
        belvirio_OrderOptionsInsertResult belvirio_OrderOptionsInsert(string belvirioSiteKey, long orderId, string optionName, string optionValue, int qty, double unitCostPaid, double unitTaxPaid, double buyingCost, string unquieBasketId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderOptionsInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderOptionsInsertResponse")]
        System.Threading.Tasks.Task<belvirio_OrderOptionsInsertResult> belvirio_OrderOptionsInsertAsync(string belvirioSiteKey, long orderId, string optionName, string optionValue, int qty, double unitCostPaid, double unitTaxPaid, double buyingCost, string unquieBasketId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderItemsSelectByOrderId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderItemsSelectByOrderIdResponse")]
        belvirio_OrderItemsSelectByOrderIdResult[] belvirio_OrderItemsSelectByOrderId(string belvirioSiteKey, long orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderItemsSelectByOrderId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderItemsSelectByOrderIdResponse")]
        System.Threading.Tasks.Task<belvirio_OrderItemsSelectByOrderIdResult[]> belvirio_OrderItemsSelectByOrderIdAsync(string belvirioSiteKey, long orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderOptionsSelectByOrderId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderOptionsSelectByOrderIdResponse")]
        belvirio_OrderOptionsSelectByOrderIdResult[] belvirio_OrderOptionsSelectByOrderId(string belvirioSiteKey, long orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderOptionsSelectByOrderId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderOptionsSelectByOrderIdResponse")]
        System.Threading.Tasks.Task<belvirio_OrderOptionsSelectByOrderIdResult[]> belvirio_OrderOptionsSelectByOrderIdAsync(string belvirioSiteKey, long orderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderUpdateStatus", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderUpdateStatusResponse")]
        belvirio_OrderUpdateStatusResult[] belvirio_OrderUpdateStatus(string belvirioSiteKey, long orderId, int statusId, string paymentRef, string merchantStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderUpdateStatus", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderUpdateStatusResponse")]
        System.Threading.Tasks.Task<belvirio_OrderUpdateStatusResult[]> belvirio_OrderUpdateStatusAsync(string belvirioSiteKey, long orderId, int statusId, string paymentRef, string merchantStatus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderUpdateExtraInfoFields", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderUpdateExtraInfoFieldsResponse")]
        belvirio_OrderUpdateExtraInfoFieldsResult belvirio_OrderUpdateExtraInfoFields(string belvirioSiteKey, long orderId, string extraInfoFieldOne, string extraInfoFieldTwo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderUpdateExtraInfoFields", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderUpdateExtraInfoFieldsResponse")]
        System.Threading.Tasks.Task<belvirio_OrderUpdateExtraInfoFieldsResult> belvirio_OrderUpdateExtraInfoFieldsAsync(string belvirioSiteKey, long orderId, string extraInfoFieldOne, string extraInfoFieldTwo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PageTemplates_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PageTemplates_SelectAllResponse")]
        belvirio_PageTemplates_SelectAllResult[] belvirio_PageTemplates_SelectAll(string belvirioSiteKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PageTemplates_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PageTemplates_SelectAllResponse")]
        System.Threading.Tasks.Task<belvirio_PageTemplates_SelectAllResult[]> belvirio_PageTemplates_SelectAllAsync(string belvirioSiteKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PageTemplates_SelectBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PageTemplates_SelectBySiteIdResponse")]
        belvirio_PageTemplates_SelectBySiteIdResult[] belvirio_PageTemplates_SelectBySiteId(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PageTemplates_SelectBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PageTemplates_SelectBySiteIdResponse")]
        System.Threading.Tasks.Task<belvirio_PageTemplates_SelectBySiteIdResult[]> belvirio_PageTemplates_SelectBySiteIdAsync(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdatePassword", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdatePasswordResponse")]
        belvirio_Users_UpdatePasswordResult belvirio_Users_UpdatePassword(string belvirioSiteKey, System.Guid guid, string newPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdatePassword", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdatePasswordResponse")]
        System.Threading.Tasks.Task<belvirio_Users_UpdatePasswordResult> belvirio_Users_UpdatePasswordAsync(string belvirioSiteKey, System.Guid guid, string newPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdateCurrentPassword", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdateCurrentPasswordResponse")]
        bool belvirio_Users_UpdateCurrentPassword(string belvirioSiteKey, long userId, string newPassword, string oldPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdateCurrentPassword", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdateCurrentPasswordResponse")]
        System.Threading.Tasks.Task<bool> belvirio_Users_UpdateCurrentPasswordAsync(string belvirioSiteKey, long userId, string newPassword, string oldPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_ValidPasswordGuid", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_ValidPasswordGuidResponse")]
        belvirio_Users_ValidPasswordGuidResult belvirio_Users_ValidPasswordGuid(string belvirioSiteKey, System.Guid guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_ValidPasswordGuid", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_ValidPasswordGuidResponse")]
        System.Threading.Tasks.Task<belvirio_Users_ValidPasswordGuidResult> belvirio_Users_ValidPasswordGuidAsync(string belvirioSiteKey, System.Guid guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Assets_ByParentTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Assets_ByParentTreeIdResponse")]
        AssetItem[] belvirio_Assets_ByParentTreeId(string belvirioSiteKey, string treeId, int pageSize, int currentPage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Assets_ByParentTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Assets_ByParentTreeIdResponse")]
        System.Threading.Tasks.Task<AssetItem[]> belvirio_Assets_ByParentTreeIdAsync(string belvirioSiteKey, string treeId, int pageSize, int currentPage);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AssetBinary_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AssetBinary_ByTreeIdResponse")]
        byte[] belvirio_AssetBinary_ByTreeId(string belvirioSiteKey, string treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AssetBinary_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AssetBinary_ByTreeIdResponse")]
        System.Threading.Tasks.Task<byte[]> belvirio_AssetBinary_ByTreeIdAsync(string belvirioSiteKey, string treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MenuItems_Select_ByMenuId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MenuItems_Select_ByMenuIdResponse")]
        belvirio_MenuItems_Select_ByMenuIdResult[] belvirio_MenuItems_Select_ByMenuId(string belvirioSiteKey, string menuId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MenuItems_Select_ByMenuId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MenuItems_Select_ByMenuIdResponse")]
        System.Threading.Tasks.Task<belvirio_MenuItems_Select_ByMenuIdResult[]> belvirio_MenuItems_Select_ByMenuIdAsync(string belvirioSiteKey, string menuId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select_ByUserGroupParentId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select_ByUserGroupParentIdResponse")]
        belvirio_Tree_Select_ByUserGroupParentIdResult[] belvirio_Tree_Select_ByUserGroupParentId(string belvirioSiteKey, string userGroupId, long parentId, string searchTerm, long selectedTreeId, string orderBy, string orderByDirection, bool foldersOnly, int pageSize, int currentPage, bool isPermissionTree);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select_ByUserGroupParentId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select_ByUserGroupParentIdResponse")]
        System.Threading.Tasks.Task<belvirio_Tree_Select_ByUserGroupParentIdResult[]> belvirio_Tree_Select_ByUserGroupParentIdAsync(string belvirioSiteKey, string userGroupId, long parentId, string searchTerm, long selectedTreeId, string orderBy, string orderByDirection, bool foldersOnly, int pageSize, int currentPage, bool isPermissionTree);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Site_Select_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Site_Select_ByTreeIdResponse")]
        belvirio_Site_Select_ByTreeIdResult belvirio_Site_Select_ByTreeId(long childId, long level);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Site_Select_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Site_Select_ByTreeIdResponse")]
        System.Threading.Tasks.Task<belvirio_Site_Select_ByTreeIdResult> belvirio_Site_Select_ByTreeIdAsync(long childId, long level);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaData_SelectByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaData_SelectByTreeIdResponse")]
        belvirio_MetaData_SelectByTreeIdResult belvirio_MetaData_SelectByTreeId(string belvirioSiteKey, long treeId, string metaName, bool isPreview);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaData_SelectByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaData_SelectByTreeIdResponse")]
        System.Threading.Tasks.Task<belvirio_MetaData_SelectByTreeIdResult> belvirio_MetaData_SelectByTreeIdAsync(string belvirioSiteKey, long treeId, string metaName, bool isPreview);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaDataItems_SelectByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaDataItems_SelectByTreeIdResponse")]
        belvirio_MetaDataItems_SelectByTreeIdResult[] belvirio_MetaDataItems_SelectByTreeId(string belvirioSiteKey, long treeId, bool isPreview);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaDataItems_SelectByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaDataItems_SelectByTreeIdResponse")]
        System.Threading.Tasks.Task<belvirio_MetaDataItems_SelectByTreeIdResult[]> belvirio_MetaDataItems_SelectByTreeIdAsync(string belvirioSiteKey, long treeId, bool isPreview);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Asset_SelectByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Asset_SelectByTreeIdResponse")]
        AssetItem belvirio_Asset_SelectByTreeId(long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Asset_SelectByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Asset_SelectByTreeIdResponse")]
        System.Threading.Tasks.Task<AssetItem> belvirio_Asset_SelectByTreeIdAsync(long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_TagGroups_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_TagGroups_SelectAllResponse")]
        belvirio_TagGroups_SelectAllResult[] belvirio_TagGroups_SelectAll(string belvirioSiteKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_TagGroups_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_TagGroups_SelectAllResponse")]
        System.Threading.Tasks.Task<belvirio_TagGroups_SelectAllResult[]> belvirio_TagGroups_SelectAllAsync(string belvirioSiteKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tags_SelectByParentId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tags_SelectByParentIdResponse")]
        belvirio_Tags_SelectByParentIdResult[] belvirio_Tags_SelectByParentId(string belvirioSiteKey, long parentTreeId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tags_SelectByParentId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tags_SelectByParentIdResponse")]
        System.Threading.Tasks.Task<belvirio_Tags_SelectByParentIdResult[]> belvirio_Tags_SelectByParentIdAsync(string belvirioSiteKey, long parentTreeId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PageEvents_Select", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PageEvents_SelectResponse")]
        belvirio_PageEvents_SelectResult[] belvirio_PageEvents_Select(string belvirioSiteKey, bool isPreview, long parentTreeId, float logitude, float latitude, float radius, string measurementType, System.DateTime eventDateFrom, System.DateTime eventDateTo, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PageEvents_Select", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PageEvents_SelectResponse")]
        System.Threading.Tasks.Task<belvirio_PageEvents_SelectResult[]> belvirio_PageEvents_SelectAsync(string belvirioSiteKey, bool isPreview, long parentTreeId, float logitude, float latitude, float radius, string measurementType, System.DateTime eventDateFrom, System.DateTime eventDateTo, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaItems_Select_ByPageTemplateId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaItems_Select_ByPageTemplateIdResponse")]
        belvirio_MetaItems_Select_ByPageTemplateIdResult[] belvirio_MetaItems_Select_ByPageTemplateId(string belvirioSiteKey, long pageTemplateId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaItems_Select_ByPageTemplateId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaItems_Select_ByPageTemplateIdResponse")]
        System.Threading.Tasks.Task<belvirio_MetaItems_Select_ByPageTemplateIdResult[]> belvirio_MetaItems_Select_ByPageTemplateIdAsync(string belvirioSiteKey, long pageTemplateId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Advert_ByTypeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Advert_ByTypeIdResponse")]
        belvirio_Advert_ByTypeIdResult[] belvirio_Advert_ByTypeId(string belvirioSiteKey, long typeId, long treeId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Advert_ByTypeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Advert_ByTypeIdResponse")]
        System.Threading.Tasks.Task<belvirio_Advert_ByTypeIdResult[]> belvirio_Advert_ByTypeIdAsync(string belvirioSiteKey, long typeId, long treeId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Advert_ReportInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Advert_ReportInsertResponse")]
        belvirio_Advert_ReportInsertResult[] belvirio_Advert_ReportInsert(string belvirioSiteKey, long advertId, long treeId, bool isClicked, bool IsLiveUrl, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Advert_ReportInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Advert_ReportInsertResponse")]
        System.Threading.Tasks.Task<belvirio_Advert_ReportInsertResult[]> belvirio_Advert_ReportInsertAsync(string belvirioSiteKey, long advertId, long treeId, bool isClicked, bool IsLiveUrl, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectResponse")]
        belvirio_Tree_SelectResult[] belvirio_Tree_Select(string belvirioSiteKey, string orderBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectResponse")]
        System.Threading.Tasks.Task<belvirio_Tree_SelectResult[]> belvirio_Tree_SelectAsync(string belvirioSiteKey, string orderBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectArchive_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectArchive_ByTreeIdResponse")]
        belvirio_Pages_SelectArchive_ByTreeIdResult[] belvirio_Pages_SelectArchive_ByTreeId(string belvirioSiteKey, long parentId, bool isPreview, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectArchive_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectArchive_ByTreeIdResponse")]
        System.Threading.Tasks.Task<belvirio_Pages_SelectArchive_ByTreeIdResult[]> belvirio_Pages_SelectArchive_ByTreeIdAsync(string belvirioSiteKey, long parentId, bool isPreview, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectByIdResponse")]
        belvirio_Tree_SelectByIdResult[] belvirio_Tree_SelectById(string belvirioSiteKey, long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectByIdResponse")]
        System.Threading.Tasks.Task<belvirio_Tree_SelectByIdResult[]> belvirio_Tree_SelectByIdAsync(string belvirioSiteKey, long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelectForumGroup_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelectForumGroup_ByIdResponse")]
        belvirio_ForumsSelectForumGroup_ByIdResult[] belvirio_ForumsSelectForumGroup_ById(string belvirioSiteKey, long forumGroupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelectForumGroup_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelectForumGroup_ByIdResponse")]
        System.Threading.Tasks.Task<belvirio_ForumsSelectForumGroup_ByIdResult[]> belvirio_ForumsSelectForumGroup_ByIdAsync(string belvirioSiteKey, long forumGroupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelectForums", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelectForumsResponse")]
        belvirio_ForumsSelectForumsResult[] belvirio_ForumsSelectForums(string belvirioSiteKey, long forumGroupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelectForums", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelectForumsResponse")]
        System.Threading.Tasks.Task<belvirio_ForumsSelectForumsResult[]> belvirio_ForumsSelectForumsAsync(string belvirioSiteKey, long forumGroupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelectTopics", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelectTopicsResponse")]
        belvirio_ForumsSelectTopicsResult[] belvirio_ForumsSelectTopics(string belvirioSiteKey, long forumId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelectTopics", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelectTopicsResponse")]
        System.Threading.Tasks.Task<belvirio_ForumsSelectTopicsResult[]> belvirio_ForumsSelectTopicsAsync(string belvirioSiteKey, long forumId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumPostsSelect_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumPostsSelect_ByIdResponse")]
        belvirio_ForumPostsSelect_ByIdResult[] belvirio_ForumPostsSelect_ById(string belvirioSiteKey, long postId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumPostsSelect_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumPostsSelect_ByIdResponse")]
        System.Threading.Tasks.Task<belvirio_ForumPostsSelect_ByIdResult[]> belvirio_ForumPostsSelect_ByIdAsync(string belvirioSiteKey, long postId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumTopics_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumTopics_ByIdResponse")]
        belvirio_ForumTopics_ByIdResult[] belvirio_ForumTopics_ById(string belvirioSiteKey, long topicId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumTopics_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumTopics_ByIdResponse")]
        System.Threading.Tasks.Task<belvirio_ForumTopics_ByIdResult[]> belvirio_ForumTopics_ByIdAsync(string belvirioSiteKey, long topicId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelect_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelect_ByIdResponse")]
        belvirio_ForumsSelect_ByIdResult[] belvirio_ForumsSelect_ById(string belvirioSiteKey, long forumId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelect_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumsSelect_ByIdResponse")]
        System.Threading.Tasks.Task<belvirio_ForumsSelect_ByIdResult[]> belvirio_ForumsSelect_ByIdAsync(string belvirioSiteKey, long forumId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumPostsSelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumPostsSelectAllResponse")]
        belvirio_ForumPostsSelectAllResult[] belvirio_ForumPostsSelectAll(string belvirioSiteKey, long topicId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumPostsSelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumPostsSelectAllResponse")]
        System.Threading.Tasks.Task<belvirio_ForumPostsSelectAllResult[]> belvirio_ForumPostsSelectAllAsync(string belvirioSiteKey, long topicId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumPostsInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumPostsInsertResponse")]
        belvirio_ForumPostsInsertResult[] belvirio_ForumPostsInsert(string belvirioSiteKey, long topicId, string title, string description, string userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumPostsInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumPostsInsertResponse")]
        System.Threading.Tasks.Task<belvirio_ForumPostsInsertResult[]> belvirio_ForumPostsInsertAsync(string belvirioSiteKey, long topicId, string title, string description, string userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumTopicInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumTopicInsertResponse")]
        belvirio_ForumTopicInsertResult[] belvirio_ForumTopicInsert(string belvirioSiteKey, long forumId, string title, string description, System.DateTime publishStartDate, System.DateTime publishEndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumTopicInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ForumTopicInsertResponse")]
        System.Threading.Tasks.Task<belvirio_ForumTopicInsertResult[]> belvirio_ForumTopicInsertAsync(string belvirioSiteKey, long forumId, string title, string description, System.DateTime publishStartDate, System.DateTime publishEndDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectChildren_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectChildren_ByTreeIdResponse")]
        belvirio_Tree_SelectChildren_ByTreeIdResult[] belvirio_Tree_SelectChildren_ByTreeId(string belvirioSiteKey, long parentId, bool isRecursive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectChildren_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectChildren_ByTreeIdResponse")]
        System.Threading.Tasks.Task<belvirio_Tree_SelectChildren_ByTreeIdResult[]> belvirio_Tree_SelectChildren_ByTreeIdAsync(string belvirioSiteKey, long parentId, bool isRecursive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_SiteKey_Select_ByUrlSiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_SiteKey_Select_ByUrlSiteIdResponse")]
        belvirio_SiteKey_Select_ByUrlSiteIdResult[] belvirio_SiteKey_Select_ByUrlSiteId(string url, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_SiteKey_Select_ByUrlSiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_SiteKey_Select_ByUrlSiteIdResponse")]
        System.Threading.Tasks.Task<belvirio_SiteKey_Select_ByUrlSiteIdResult[]> belvirio_SiteKey_Select_ByUrlSiteIdAsync(string url, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AssetGallery_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AssetGallery_ByTreeIdResponse")]
        AssetItem[] belvirio_AssetGallery_ByTreeId(string belvirioSiteKey, long treeId, bool foldersOnly, int pageSize, int currentPage, bool isRecursive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_AssetGallery_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_AssetGallery_ByTreeIdResponse")]
        System.Threading.Tasks.Task<AssetItem[]> belvirio_AssetGallery_ByTreeIdAsync(string belvirioSiteKey, long treeId, bool foldersOnly, int pageSize, int currentPage, bool isRecursive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SearchEngineExludeList", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SearchEngineExludeListResponse")]
        belvirio_Pages_SearchEngineExcludeListResult[] belvirio_Pages_SearchEngineExludeList(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SearchEngineExludeList", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SearchEngineExludeListResponse")]
        System.Threading.Tasks.Task<belvirio_Pages_SearchEngineExcludeListResult[]> belvirio_Pages_SearchEngineExludeListAsync(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Comments_SelectByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Comments_SelectByTreeIdResponse")]
        belvirio_Comments_SelectByTreeIdResult[] belvirio_Comments_SelectByTreeId(string belvirioSiteKey, long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Comments_SelectByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Comments_SelectByTreeIdResponse")]
        System.Threading.Tasks.Task<belvirio_Comments_SelectByTreeIdResult[]> belvirio_Comments_SelectByTreeIdAsync(string belvirioSiteKey, long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Comments_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Comments_InsertResponse")]
        belvirio_Comments_InsertResult belvirio_Comments_Insert(string belvirioSiteKey, long treeId, string comments, string name, string email, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Comments_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Comments_InsertResponse")]
        System.Threading.Tasks.Task<belvirio_Comments_InsertResult> belvirio_Comments_InsertAsync(string belvirioSiteKey, long treeId, string comments, string name, string email, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_SelectByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_SelectByUserIdResponse")]
        belvirio_ECommerceBaskets_SelectByUserIdResult[] belvirio_ECommerceBaskets_SelectByUserId(string belvirioSiteKey, long userId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_SelectByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_SelectByUserIdResponse")]
        System.Threading.Tasks.Task<belvirio_ECommerceBaskets_SelectByUserIdResult[]> belvirio_ECommerceBaskets_SelectByUserIdAsync(string belvirioSiteKey, long userId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_Update", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_UpdateResponse")]
        belvirio_ECommerceBaskets_UpdateResult belvirio_ECommerceBaskets_Update(string belvirioSiteKey, long userId, long siteId, long stockId, long colourId, long sizeId, int qty, string extraInfoValues, string uniqueBasketId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_Update", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_UpdateResponse")]
        System.Threading.Tasks.Task<belvirio_ECommerceBaskets_UpdateResult> belvirio_ECommerceBaskets_UpdateAsync(string belvirioSiteKey, long userId, long siteId, long stockId, long colourId, long sizeId, int qty, string extraInfoValues, string uniqueBasketId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUserIdResponse")]
        belvirio_ECommerceBaskets_DeleteByUserIdResult belvirio_ECommerceBaskets_DeleteByUserId(string belvirioSiteKey, long userId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUserIdResponse")]
        System.Threading.Tasks.Task<belvirio_ECommerceBaskets_DeleteByUserIdResult> belvirio_ECommerceBaskets_DeleteByUserIdAsync(string belvirioSiteKey, long userId, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUserIdStockId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUserIdStockIdResponse")]
        belvirio_ECommerceBaskets_DeleteByUserIdStockIdResult belvirio_ECommerceBaskets_DeleteByUserIdStockId(string belvirioSiteKey, long userId, long siteId, long stockId, long colourId, long sizeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUserIdStockId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUserIdStockIdResponse")]
        System.Threading.Tasks.Task<belvirio_ECommerceBaskets_DeleteByUserIdStockIdResult> belvirio_ECommerceBaskets_DeleteByUserIdStockIdAsync(string belvirioSiteKey, long userId, long siteId, long stockId, long colourId, long sizeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByForeignId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByForeignIdResponse")]
        belvirio_Users_SelectByForeignIdResult belvirio_Users_SelectByForeignId(string belvirioSiteKey, string foreignId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByForeignId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_SelectByForeignIdResponse")]
        System.Threading.Tasks.Task<belvirio_Users_SelectByForeignIdResult> belvirio_Users_SelectByForeignIdAsync(string belvirioSiteKey, string foreignId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceMerchants_Select_BySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceMerchants_Select_BySiteIdResponse")]
        belvirio_ECommerceMerchants_Select_BySiteIdResult[] belvirio_ECommerceMerchants_Select_BySiteId(string belvirioSiteKey, long siteId, bool isPreviewMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceMerchants_Select_BySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceMerchants_Select_BySiteIdResponse")]
        System.Threading.Tasks.Task<belvirio_ECommerceMerchants_Select_BySiteIdResult[]> belvirio_ECommerceMerchants_Select_BySiteIdAsync(string belvirioSiteKey, long siteId, bool isPreviewMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceMerchants_Select_ByMerchantName", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceMerchants_Select_ByMerchantNameResponse")]
        belvirio_ECommerceMerchants_Select_ByMerchantNameResult belvirio_ECommerceMerchants_Select_ByMerchantName(string belvirioSiteKey, long siteId, string merchantName, bool isPreviewMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceMerchants_Select_ByMerchantName", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceMerchants_Select_ByMerchantNameResponse")]
        System.Threading.Tasks.Task<belvirio_ECommerceMerchants_Select_ByMerchantNameResult> belvirio_ECommerceMerchants_Select_ByMerchantNameAsync(string belvirioSiteKey, long siteId, string merchantName, bool isPreviewMode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MediaPlayLists_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MediaPlayLists_SelectAllResponse")]
        belvirio_MediaPlayLists_SelectAllResult[] belvirio_MediaPlayLists_SelectAll(string belvirioSiteKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MediaPlayLists_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MediaPlayLists_SelectAllResponse")]
        System.Threading.Tasks.Task<belvirio_MediaPlayLists_SelectAllResult[]> belvirio_MediaPlayLists_SelectAllAsync(string belvirioSiteKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MediaPlayLists_SelectItems", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MediaPlayLists_SelectItemsResponse")]
        belvirio_MediaPlayLists_SelectItemsResult[] belvirio_MediaPlayLists_SelectItems(string belvirioSiteKey, long playlistTreeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MediaPlayLists_SelectItems", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MediaPlayLists_SelectItemsResponse")]
        System.Threading.Tasks.Task<belvirio_MediaPlayLists_SelectItemsResult[]> belvirio_MediaPlayLists_SelectItemsAsync(string belvirioSiteKey, long playlistTreeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MediaPlayLists_SelectByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MediaPlayLists_SelectByTreeIdResponse")]
        belvirio_MediaPlayLists_SelectByTreeIdResult[] belvirio_MediaPlayLists_SelectByTreeId(string belvirioSiteKey, long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MediaPlayLists_SelectByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MediaPlayLists_SelectByTreeIdResponse")]
        System.Threading.Tasks.Task<belvirio_MediaPlayLists_SelectByTreeIdResult[]> belvirio_MediaPlayLists_SelectByTreeIdAsync(string belvirioSiteKey, long treeId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Order_Dispatched", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Order_DispatchedResponse")]
        int belvirio_Order_Dispatched(string belvirioSiteKey, long orderId, string trackingCode, string trackingUrl, string loggedInUser, string feedback, System.DateTime dispatchDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Order_Dispatched", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Order_DispatchedResponse")]
        System.Threading.Tasks.Task<int> belvirio_Order_DispatchedAsync(string belvirioSiteKey, long orderId, string trackingCode, string trackingUrl, string loggedInUser, string feedback, System.DateTime dispatchDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Order_InvoiceByOrderId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Order_InvoiceByOrderIdResponse")]
        belvirio_Order_InvoiceByOrderIdResult belvirio_Order_InvoiceByOrderId(string belvirioSiteKey, long orderId, bool isDeliveryNote, long emailTemplateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Order_InvoiceByOrderId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Order_InvoiceByOrderIdResponse")]
        System.Threading.Tasks.Task<belvirio_Order_InvoiceByOrderIdResult> belvirio_Order_InvoiceByOrderIdAsync(string belvirioSiteKey, long orderId, bool isDeliveryNote, long emailTemplateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Emailing_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Emailing_InsertResponse")]
        belvirio_Emailing_InsertResult belvirio_Emailing_Insert(string belvirioSiteKey, string subject, string content, EmailType emailType, System.DateTime sendDate, string emailToAddress, string emailFromAddress, bool reportsRequired, System.Guid viewviewInBrowserGuid, bool isSecureConnection, System.Guid batchIdentifier, string replyToAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Emailing_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Emailing_InsertResponse")]
        System.Threading.Tasks.Task<belvirio_Emailing_InsertResult> belvirio_Emailing_InsertAsync(string belvirioSiteKey, string subject, string content, EmailType emailType, System.DateTime sendDate, string emailToAddress, string emailFromAddress, bool reportsRequired, System.Guid viewviewInBrowserGuid, bool isSecureConnection, System.Guid batchIdentifier, string replyToAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingUnsubscribe_InsertUpdate", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingUnsubscribe_InsertUpdateResponse")]
        belvirio_EmailingUnsubscribe_InsertUpdateResult belvirio_EmailingUnsubscribe_InsertUpdate(string belvirioSiteKey, long emailTypeId, string emailAddress, bool unsubsrcibe, string EmailGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingUnsubscribe_InsertUpdate", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingUnsubscribe_InsertUpdateResponse")]
        System.Threading.Tasks.Task<belvirio_EmailingUnsubscribe_InsertUpdateResult> belvirio_EmailingUnsubscribe_InsertUpdateAsync(string belvirioSiteKey, long emailTypeId, string emailAddress, bool unsubsrcibe, string EmailGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingSelectById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingSelectByIdResponse")]
        belvirio_EmailingSelectByIdResult belvirio_EmailingSelectById(string belvirioSiteKey, long id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingSelectById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingSelectByIdResponse")]
        System.Threading.Tasks.Task<belvirio_EmailingSelectByIdResult> belvirio_EmailingSelectByIdAsync(string belvirioSiteKey, long id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingSelectByGuid", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingSelectByGuidResponse")]
        belvirio_EmailingSelectByGuidResult belvirio_EmailingSelectByGuid(string belvirioSiteKey, string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingSelectByGuid", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingSelectByGuidResponse")]
        System.Threading.Tasks.Task<belvirio_EmailingSelectByGuidResult> belvirio_EmailingSelectByGuidAsync(string belvirioSiteKey, string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingTemplateSelectBySiteEnum", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingTemplateSelectBySiteEnumResponse")]
        belvirio_EmailingTemplateSelectBySiteEnumResult belvirio_EmailingTemplateSelectBySiteEnum(string belvirioSiteKey, long siteId, string enumeration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingTemplateSelectBySiteEnum", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingTemplateSelectBySiteEnumResponse")]
        System.Threading.Tasks.Task<belvirio_EmailingTemplateSelectBySiteEnumResult> belvirio_EmailingTemplateSelectBySiteEnumAsync(string belvirioSiteKey, long siteId, string enumeration);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingReports_Update", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingReports_UpdateResponse")]
        bool belvirio_EmailingReports_Update(string belvirioSiteKey, System.Guid Id, string updateType, string emailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingReports_Update", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_EmailingReports_UpdateResponse")]
        System.Threading.Tasks.Task<bool> belvirio_EmailingReports_UpdateAsync(string belvirioSiteKey, System.Guid Id, string updateType, string emailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Languages_SelectBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Languages_SelectBySiteIdResponse")]
        belvirio_Languages_SelectBySiteIdResult[] belvirio_Languages_SelectBySiteId(string belvirioSiteKey, long siteId, bool isPrimaryOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Languages_SelectBySiteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Languages_SelectBySiteIdResponse")]
        System.Threading.Tasks.Task<belvirio_Languages_SelectBySiteIdResult[]> belvirio_Languages_SelectBySiteIdAsync(string belvirioSiteKey, long siteId, bool isPrimaryOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_CheckModified", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_CheckModifiedResponse")]
        belvirio_Tree_CheckModifiedResult belvirio_Tree_CheckModified(string belvirioSiteKey, string id, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_CheckModified", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_CheckModifiedResponse")]
        System.Threading.Tasks.Task<belvirio_Tree_CheckModifiedResult> belvirio_Tree_CheckModifiedAsync(string belvirioSiteKey, string id, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockManufacturers_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockManufacturers_SelectAllResponse")]
        belvirio_StockManufacturers_SelectAllResult[] belvirio_StockManufacturers_SelectAll(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockManufacturers_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockManufacturers_SelectAllResponse")]
        System.Threading.Tasks.Task<belvirio_StockManufacturers_SelectAllResult[]> belvirio_StockManufacturers_SelectAllAsync(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectSystemByStockId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectSystemByStockIdResponse")]
        belvirio_PromoCode_SelectSystemByStockIdResult belvirio_PromoCode_SelectSystemByStockId(string belvirioSiteKey, string stockIdList, string promoCodeEntered, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectSystemByStockId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectSystemByStockIdResponse")]
        System.Threading.Tasks.Task<belvirio_PromoCode_SelectSystemByStockIdResult> belvirio_PromoCode_SelectSystemByStockIdAsync(string belvirioSiteKey, string stockIdList, string promoCodeEntered, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_UserCodeValidate", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_UserCodeValidateResponse")]
        belvirio_PromoCode_UserCodeValidateResult belvirio_PromoCode_UserCodeValidate(string belvirioSiteKey, string promoCodeEntered, long siteId, bool isDesktopApp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_UserCodeValidate", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_UserCodeValidateResponse")]
        System.Threading.Tasks.Task<belvirio_PromoCode_UserCodeValidateResult> belvirio_PromoCode_UserCodeValidateAsync(string belvirioSiteKey, string promoCodeEntered, long siteId, bool isDesktopApp);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectSystemCodes", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectSystemCodesResponse")]
        belvirio_PromoCode_SelectSystemCodesResult[] belvirio_PromoCode_SelectSystemCodes(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectSystemCodes", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectSystemCodesResponse")]
        System.Threading.Tasks.Task<belvirio_PromoCode_SelectSystemCodesResult[]> belvirio_PromoCode_SelectSystemCodesAsync(string belvirioSiteKey, long siteId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SearchEngineXml", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SearchEngineXmlResponse")]
        belvirio_Pages_SearchEngineXmlResult[] belvirio_Pages_SearchEngineXml(string belvirioSiteKey, long siteId, long parentId, bool isPreview, int levels, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SearchEngineXml", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SearchEngineXmlResponse")]
        System.Threading.Tasks.Task<belvirio_Pages_SearchEngineXmlResult[]> belvirio_Pages_SearchEngineXmlAsync(string belvirioSiteKey, long siteId, long parentId, bool isPreview, int levels, long languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_Select", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_SelectResponse")]
        belvirio_UserAssignedLinks_SelectResult[] belvirio_UserAssignedLinks_Select(string belvirioSiteKey, long userId, UploadType uploadType, UserAssignedLinkType displayType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_Select", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_SelectResponse")]
        System.Threading.Tasks.Task<belvirio_UserAssignedLinks_SelectResult[]> belvirio_UserAssignedLinks_SelectAsync(string belvirioSiteKey, long userId, UploadType uploadType, UserAssignedLinkType displayType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_SelectAsset", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_SelectAssetResponse")]
        belvirio_UserAssignedLinks_SelectAssetResult belvirio_UserAssignedLinks_SelectAsset(string belvirioSiteKey, long userId, UploadType uploadType, UserAssignedLinkType displayType, long assetId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_SelectAsset", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_SelectAssetResponse")]
        System.Threading.Tasks.Task<belvirio_UserAssignedLinks_SelectAssetResult> belvirio_UserAssignedLinks_SelectAssetAsync(string belvirioSiteKey, long userId, UploadType uploadType, UserAssignedLinkType displayType, long assetId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Update", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_UpdateResponse")]
        bool belvirio_UserAddresses_Update(string belvirioSiteKey, long addressId, string firstName, string surname, string bussinessName, string addressLineOne, string addressLineTwo, string town, string postcode, long addressCountryId, long stateId, bool isPrimaryBilling, bool isPrimaryShipping);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_Update", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAddresses_UpdateResponse")]
        System.Threading.Tasks.Task<bool> belvirio_UserAddresses_UpdateAsync(string belvirioSiteKey, long addressId, string firstName, string surname, string bussinessName, string addressLineOne, string addressLineTwo, string town, string postcode, long addressCountryId, long stateId, bool isPrimaryBilling, bool isPrimaryShipping);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_Update", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdateResponse")]
        bool belvirio_Users_Update(string belvirioSiteKey, long userId, string firstname, string surname, string emailAddress, string username, string mobile, string extraInfoFieldOne, string extraInfoFieldTwo, string title, string organisation, string phone, string sex, System.Nullable<System.DateTime> dob, string userTypeIdList, System.Nullable<System.DateTime> expiryDate, string subscriptionForeignUserId, string subscriptionCard);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_Update", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Users_UpdateResponse")]
        System.Threading.Tasks.Task<bool> belvirio_Users_UpdateAsync(string belvirioSiteKey, long userId, string firstname, string surname, string emailAddress, string username, string mobile, string extraInfoFieldOne, string extraInfoFieldTwo, string title, string organisation, string phone, string sex, System.Nullable<System.DateTime> dob, string userTypeIdList, System.Nullable<System.DateTime> expiryDate, string subscriptionForeignUserId, string subscriptionCard);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_InsertResponse")]
        belvirio_UserAssignedLinks_InsertResult belvirio_UserAssignedLinks_Insert(string belvirioSiteKey, UserAssignedLinkType linkType, long userId, string title, string fileExt, string originalFileName, string fileName, string folderLocation, string group);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedLinks_InsertResponse")]
        System.Threading.Tasks.Task<belvirio_UserAssignedLinks_InsertResult> belvirio_UserAssignedLinks_InsertAsync(string belvirioSiteKey, UserAssignedLinkType linkType, long userId, string title, string fileExt, string originalFileName, string fileName, string folderLocation, string group);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedItemReceipt_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedItemReceipt_InsertResponse")]
        bool belvirio_UserAssignedItemReceipt_Insert(string belvirioSiteKey, long userId, long userAssignedItemId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedItemReceipt_Insert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UserAssignedItemReceipt_InsertResponse")]
        System.Threading.Tasks.Task<bool> belvirio_UserAssignedItemReceipt_InsertAsync(string belvirioSiteKey, long userId, long userAssignedItemId);
    }
}
