namespace _BelvirioCore.CmsDataServiceWcf {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CmsDataServiceWcfClient : System.ServiceModel.ClientBase<ICmsDataServiceWcf>, ICmsDataServiceWcf {
        
        public CmsDataServiceWcfClient() {
        }
        
        public CmsDataServiceWcfClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CmsDataServiceWcfClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CmsDataServiceWcfClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CmsDataServiceWcfClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool belvirio_UserAssignedLinks_Delete(string belvirioSiteKey, UserAssignedLinkType linkType, long userAssignedLinksId) {
            return base.Channel.belvirio_UserAssignedLinks_Delete(belvirioSiteKey, linkType, userAssignedLinksId);
        }
        
        public System.Threading.Tasks.Task<bool> belvirio_UserAssignedLinks_DeleteAsync(string belvirioSiteKey, UserAssignedLinkType linkType, long userAssignedLinksId) {
            return base.Channel.belvirio_UserAssignedLinks_DeleteAsync(belvirioSiteKey, linkType, userAssignedLinksId);
        }
        
        public belvirio_Stock_SelectAllResult[] belvirio_Stock_SelectAll(string belvirioSiteKey, System.Nullable<System.DateTime> since) {
            return base.Channel.belvirio_Stock_SelectAll(belvirioSiteKey, since);
        }
        
        public System.Threading.Tasks.Task<belvirio_Stock_SelectAllResult[]> belvirio_Stock_SelectAllAsync(string belvirioSiteKey, System.Nullable<System.DateTime> since) {
            return base.Channel.belvirio_Stock_SelectAllAsync(belvirioSiteKey, since);
        }
        
        public StockItem[] belvirio_Stock_SelectAllProducts(string belvirioSiteKey, long rootStockTreeId, long siteId) {
            return base.Channel.belvirio_Stock_SelectAllProducts(belvirioSiteKey, rootStockTreeId, siteId);
        }
        
        public System.Threading.Tasks.Task<StockItem[]> belvirio_Stock_SelectAllProductsAsync(string belvirioSiteKey, long rootStockTreeId, long siteId) {
            return base.Channel.belvirio_Stock_SelectAllProductsAsync(belvirioSiteKey, rootStockTreeId, siteId);
        }
        
        public belvirio_Tree_Select_ParentIdsResult belvirio_Tree_Select_ParentIds(string belvirioSiteKey, long treeId) {
            return base.Channel.belvirio_Tree_Select_ParentIds(belvirioSiteKey, treeId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Tree_Select_ParentIdsResult> belvirio_Tree_Select_ParentIdsAsync(string belvirioSiteKey, long treeId) {
            return base.Channel.belvirio_Tree_Select_ParentIdsAsync(belvirioSiteKey, treeId);
        }
        
        public bool belvirio_OrderDelete(string belvirioSiteKey, long orderId) {
            return base.Channel.belvirio_OrderDelete(belvirioSiteKey, orderId);
        }
        
        public System.Threading.Tasks.Task<bool> belvirio_OrderDeleteAsync(string belvirioSiteKey, long orderId) {
            return base.Channel.belvirio_OrderDeleteAsync(belvirioSiteKey, orderId);
        }
        
        public belvirio_PromoCode_SelectCertResult belvirio_PromoCode_SelectCert(string belvirioSiteKey, string emailGuid) {
            return base.Channel.belvirio_PromoCode_SelectCert(belvirioSiteKey, emailGuid);
        }
        
        public System.Threading.Tasks.Task<belvirio_PromoCode_SelectCertResult> belvirio_PromoCode_SelectCertAsync(string belvirioSiteKey, string emailGuid) {
            return base.Channel.belvirio_PromoCode_SelectCertAsync(belvirioSiteKey, emailGuid);
        }
        
        public belvirio_TimeZones_SelectBySiteIdResult[] belvirio_TimeZones_SelectBySiteId(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_TimeZones_SelectBySiteId(belvirioSiteKey, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_TimeZones_SelectBySiteIdResult[]> belvirio_TimeZones_SelectBySiteIdAsync(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_TimeZones_SelectBySiteIdAsync(belvirioSiteKey, siteId);
        }
        
        public belvirio_StockFilters_SelectResult[] belvirio_StockFilters_Select(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_StockFilters_Select(belvirioSiteKey, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_StockFilters_SelectResult[]> belvirio_StockFilters_SelectAsync(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_StockFilters_SelectAsync(belvirioSiteKey, siteId);
        }
        
        public bool belvirio_Tree_ProcessArchived(string belvirioSiteKey) {
            return base.Channel.belvirio_Tree_ProcessArchived(belvirioSiteKey);
        }
        
        public System.Threading.Tasks.Task<bool> belvirio_Tree_ProcessArchivedAsync(string belvirioSiteKey) {
            return base.Channel.belvirio_Tree_ProcessArchivedAsync(belvirioSiteKey);
        }
        
        public belvirio_UserTypeCodeValidateResult belvirio_UserTypeCodeValidate(string belvirioSiteKey, long userId, long siteId, string promoCode) {
            return base.Channel.belvirio_UserTypeCodeValidate(belvirioSiteKey, userId, siteId, promoCode);
        }
        
        public System.Threading.Tasks.Task<belvirio_UserTypeCodeValidateResult> belvirio_UserTypeCodeValidateAsync(string belvirioSiteKey, long userId, long siteId, string promoCode) {
            return base.Channel.belvirio_UserTypeCodeValidateAsync(belvirioSiteKey, userId, siteId, promoCode);
        }
        
        public belvirio_DeliveryOptions_SelectAllResult[] belvirio_DeliveryOptions_SelectAll(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_DeliveryOptions_SelectAll(belvirioSiteKey, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_DeliveryOptions_SelectAllResult[]> belvirio_DeliveryOptions_SelectAllAsync(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_DeliveryOptions_SelectAllAsync(belvirioSiteKey, siteId);
        }
        
        public belvirio_StockOptions_SelectResult[] belvirio_StockOptions_Select(string belvirioSiteKey, long stockId) {
            return base.Channel.belvirio_StockOptions_Select(belvirioSiteKey, stockId);
        }
        
        public System.Threading.Tasks.Task<belvirio_StockOptions_SelectResult[]> belvirio_StockOptions_SelectAsync(string belvirioSiteKey, long stockId) {
            return base.Channel.belvirio_StockOptions_SelectAsync(belvirioSiteKey, stockId);
        }
        
        public belvirio_ECommerceBasketOptions_UpdateResult[] belvirio_ECommerceBasketOptions_Update(string belvirioSiteKey, long userId, long stockId, long optionId, long siteId, string uniqueBasketId, string value) {
            return base.Channel.belvirio_ECommerceBasketOptions_Update(belvirioSiteKey, userId, stockId, optionId, siteId, uniqueBasketId, value);
        }
        
        public System.Threading.Tasks.Task<belvirio_ECommerceBasketOptions_UpdateResult[]> belvirio_ECommerceBasketOptions_UpdateAsync(string belvirioSiteKey, long userId, long stockId, long optionId, long siteId, string uniqueBasketId, string value) {
            return base.Channel.belvirio_ECommerceBasketOptions_UpdateAsync(belvirioSiteKey, userId, stockId, optionId, siteId, uniqueBasketId, value);
        }
        
        public bool belvirio_ECommerceBaskets_DeleteByUniqueBasketId(string belvirioSiteKey, long siteId, long userId, string uniqueBasketId) {
            return base.Channel.belvirio_ECommerceBaskets_DeleteByUniqueBasketId(belvirioSiteKey, siteId, userId, uniqueBasketId);
        }
        
        public System.Threading.Tasks.Task<bool> belvirio_ECommerceBaskets_DeleteByUniqueBasketIdAsync(string belvirioSiteKey, long siteId, long userId, string uniqueBasketId) {
            return base.Channel.belvirio_ECommerceBaskets_DeleteByUniqueBasketIdAsync(belvirioSiteKey, siteId, userId, uniqueBasketId);
        }
        
        public belvirio_ECommerceBasketOptions_SelectByUserIdResult[] belvirio_ECommerceBasketOptions_SelectByUserId(string belvirioSiteKey, long userId, long siteId) {
            return base.Channel.belvirio_ECommerceBasketOptions_SelectByUserId(belvirioSiteKey, userId, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_ECommerceBasketOptions_SelectByUserIdResult[]> belvirio_ECommerceBasketOptions_SelectByUserIdAsync(string belvirioSiteKey, long userId, long siteId) {
            return base.Channel.belvirio_ECommerceBasketOptions_SelectByUserIdAsync(belvirioSiteKey, userId, siteId);
        }
        
        public belvirio_UserType_SelectBySiteIdResult[] belvirio_UserType_SelectBySiteId(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_UserType_SelectBySiteId(belvirioSiteKey, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_UserType_SelectBySiteIdResult[]> belvirio_UserType_SelectBySiteIdAsync(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_UserType_SelectBySiteIdAsync(belvirioSiteKey, siteId);
        }
        
        public belvirio_MembershipPayment_SelectByUsersIdResult[] belvirio_MembershipPayment_SelectByUsersId(string belvirioSiteKey, long userId, long siteId) {
            return base.Channel.belvirio_MembershipPayment_SelectByUsersId(belvirioSiteKey, userId, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_MembershipPayment_SelectByUsersIdResult[]> belvirio_MembershipPayment_SelectByUsersIdAsync(string belvirioSiteKey, long userId, long siteId) {
            return base.Channel.belvirio_MembershipPayment_SelectByUsersIdAsync(belvirioSiteKey, userId, siteId);
        }
        
        public bool belvirio_MembershipPayment_Insert(string belvirioSiteKey, long userId, System.DateTime paymentDate, double amount, string description, long siteId, string paymentType) {
            return base.Channel.belvirio_MembershipPayment_Insert(belvirioSiteKey, userId, paymentDate, amount, description, siteId, paymentType);
        }
        
        public System.Threading.Tasks.Task<bool> belvirio_MembershipPayment_InsertAsync(string belvirioSiteKey, long userId, System.DateTime paymentDate, double amount, string description, long siteId, string paymentType) {
            return base.Channel.belvirio_MembershipPayment_InsertAsync(belvirioSiteKey, userId, paymentDate, amount, description, siteId, paymentType);
        }
        
        public belvirio_Tree_Select_SiteMapDataResult[] belvirio_Tree_Select_SiteMapData(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_Tree_Select_SiteMapData(belvirioSiteKey, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Tree_Select_SiteMapDataResult[]> belvirio_Tree_Select_SiteMapDataAsync(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_Tree_Select_SiteMapDataAsync(belvirioSiteKey, siteId);
        }
        
        public belvirio_PromoCode_GenerateCertResult belvirio_PromoCode_GenerateCert(string belvirioSiteKey, long siteId, string voucherName, float voucherAmount, System.DateTime expiryDate, long promoVoucherTemplateId, string createdBy, string voucherEmail, bool savePromoCode, string description, string voucherFrom) {
            return base.Channel.belvirio_PromoCode_GenerateCert(belvirioSiteKey, siteId, voucherName, voucherAmount, expiryDate, promoVoucherTemplateId, createdBy, voucherEmail, savePromoCode, description, voucherFrom);
        }
        
        public System.Threading.Tasks.Task<belvirio_PromoCode_GenerateCertResult> belvirio_PromoCode_GenerateCertAsync(string belvirioSiteKey, long siteId, string voucherName, float voucherAmount, System.DateTime expiryDate, long promoVoucherTemplateId, string createdBy, string voucherEmail, bool savePromoCode, string description, string voucherFrom) {
            return base.Channel.belvirio_PromoCode_GenerateCertAsync(belvirioSiteKey, siteId, voucherName, voucherAmount, expiryDate, promoVoucherTemplateId, createdBy, voucherEmail, savePromoCode, description, voucherFrom);
        }
        
        public PageItem[] belvirio_Pages_SelectLatestRecursive_ByTreeId(string belvirioSiteKey, long parentId, bool isPreviewSite, int itemCount, string tagList, int dateMonth, int dateYear, long languageId) {
            return base.Channel.belvirio_Pages_SelectLatestRecursive_ByTreeId(belvirioSiteKey, parentId, isPreviewSite, itemCount, tagList, dateMonth, dateYear, languageId);
        }
        
        public System.Threading.Tasks.Task<PageItem[]> belvirio_Pages_SelectLatestRecursive_ByTreeIdAsync(string belvirioSiteKey, long parentId, bool isPreviewSite, int itemCount, string tagList, int dateMonth, int dateYear, long languageId) {
            return base.Channel.belvirio_Pages_SelectLatestRecursive_ByTreeIdAsync(belvirioSiteKey, parentId, isPreviewSite, itemCount, tagList, dateMonth, dateYear, languageId);
        }
        
        public belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdResult[] belvirio_Pages_SelectDatesLatestRecursive_ByTreeId(string belvirioSiteKey, long parentId, bool isPreviewSite, string tagList, long languageId, long siteId) {
            return base.Channel.belvirio_Pages_SelectDatesLatestRecursive_ByTreeId(belvirioSiteKey, parentId, isPreviewSite, tagList, languageId, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdResult[]> belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdAsync(string belvirioSiteKey, long parentId, bool isPreviewSite, string tagList, long languageId, long siteId) {
            return base.Channel.belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdAsync(belvirioSiteKey, parentId, isPreviewSite, tagList, languageId, siteId);
        }
        
        public belvirio_OrderQuote_InvoiceByQuoteIdResult belvirio_OrderQuote_InvoiceByQuoteId(string belvirioSiteKey, long quoteId, long templateId) {
            return base.Channel.belvirio_OrderQuote_InvoiceByQuoteId(belvirioSiteKey, quoteId, templateId);
        }
        
        public System.Threading.Tasks.Task<belvirio_OrderQuote_InvoiceByQuoteIdResult> belvirio_OrderQuote_InvoiceByQuoteIdAsync(string belvirioSiteKey, long quoteId, long templateId) {
            return base.Channel.belvirio_OrderQuote_InvoiceByQuoteIdAsync(belvirioSiteKey, quoteId, templateId);
        }
        
        public string belvirio_AssetCreate(long parentId, string fileTitle, string directory, string uploadedFilename, string extension, string base64Image, bool resizedImage, string cmsUserName, string assetType) {
            return base.Channel.belvirio_AssetCreate(parentId, fileTitle, directory, uploadedFilename, extension, base64Image, resizedImage, cmsUserName, assetType);
        }
        
        public System.Threading.Tasks.Task<string> belvirio_AssetCreateAsync(long parentId, string fileTitle, string directory, string uploadedFilename, string extension, string base64Image, bool resizedImage, string cmsUserName, string assetType) {
            return base.Channel.belvirio_AssetCreateAsync(parentId, fileTitle, directory, uploadedFilename, extension, base64Image, resizedImage, cmsUserName, assetType);
        }
        
        public belvirio_SubscriptionProducts_SelectByUserIdResult[] belvirio_SubscriptionProducts_SelectByUserId(string belvirioSiteKey, long userId) {
            return base.Channel.belvirio_SubscriptionProducts_SelectByUserId(belvirioSiteKey, userId);
        }
        
        public System.Threading.Tasks.Task<belvirio_SubscriptionProducts_SelectByUserIdResult[]> belvirio_SubscriptionProducts_SelectByUserIdAsync(string belvirioSiteKey, long userId) {
            return base.Channel.belvirio_SubscriptionProducts_SelectByUserIdAsync(belvirioSiteKey, userId);
        }
        
        public belvirio_SubscriptionProducts_SelectAllResult[] belvirio_SubscriptionProducts_SelectAll(string belvirioSiteKey) {
            return base.Channel.belvirio_SubscriptionProducts_SelectAll(belvirioSiteKey);
        }
        
        public System.Threading.Tasks.Task<belvirio_SubscriptionProducts_SelectAllResult[]> belvirio_SubscriptionProducts_SelectAllAsync(string belvirioSiteKey) {
            return base.Channel.belvirio_SubscriptionProducts_SelectAllAsync(belvirioSiteKey);
        }
        
        public belvirio_SubscriptionProducts_SelectByForeignIdResult[] belvirio_SubscriptionProducts_SelectByForeignId(string belvirioSiteKey, string foreignId) {
            return base.Channel.belvirio_SubscriptionProducts_SelectByForeignId(belvirioSiteKey, foreignId);
        }
        
        public System.Threading.Tasks.Task<belvirio_SubscriptionProducts_SelectByForeignIdResult[]> belvirio_SubscriptionProducts_SelectByForeignIdAsync(string belvirioSiteKey, string foreignId) {
            return base.Channel.belvirio_SubscriptionProducts_SelectByForeignIdAsync(belvirioSiteKey, foreignId);
        }
        
        public bool belvirio_SubscriptionProductsToUser_UpdateInsert(string belvirioSiteKey, long productId, long userId, string status, System.Nullable<System.DateTime> reActivateDate, System.Nullable<System.DateTime> nextPaymentDate) {
            return base.Channel.belvirio_SubscriptionProductsToUser_UpdateInsert(belvirioSiteKey, productId, userId, status, reActivateDate, nextPaymentDate);
        }
        
        public System.Threading.Tasks.Task<bool> belvirio_SubscriptionProductsToUser_UpdateInsertAsync(string belvirioSiteKey, long productId, long userId, string status, System.Nullable<System.DateTime> reActivateDate, System.Nullable<System.DateTime> nextPaymentDate) {
            return base.Channel.belvirio_SubscriptionProductsToUser_UpdateInsertAsync(belvirioSiteKey, productId, userId, status, reActivateDate, nextPaymentDate);
        }
        
        public belvirio_Users_SelectBySubscriptionForeignUserIdResult belvirio_Users_SelectBySubscriptionForeignUserId(string belvirioSiteKey, string foreignUserId) {
            return base.Channel.belvirio_Users_SelectBySubscriptionForeignUserId(belvirioSiteKey, foreignUserId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Users_SelectBySubscriptionForeignUserIdResult> belvirio_Users_SelectBySubscriptionForeignUserIdAsync(string belvirioSiteKey, string foreignUserId) {
            return base.Channel.belvirio_Users_SelectBySubscriptionForeignUserIdAsync(belvirioSiteKey, foreignUserId);
        }
        
        public string GetCustomData(string belvirioSiteKey, string storedProcedureName, System.Collections.Generic.Dictionary<string, object> paramaters, string nameOfTableToReturn) {
            return base.Channel.GetCustomData(belvirioSiteKey, storedProcedureName, paramaters, nameOfTableToReturn);
        }
        
        public System.Threading.Tasks.Task<string> GetCustomDataAsync(string belvirioSiteKey, string storedProcedureName, System.Collections.Generic.Dictionary<string, object> paramaters, string nameOfTableToReturn) {
            return base.Channel.GetCustomDataAsync(belvirioSiteKey, storedProcedureName, paramaters, nameOfTableToReturn);
        }
        
        public string belvirio_DbName() {
            return base.Channel.belvirio_DbName();
        }
        
        public System.Threading.Tasks.Task<string> belvirio_DbNameAsync() {
            return base.Channel.belvirio_DbNameAsync();
        }
        
        public bool belvirio_ErrorLog_Insert(string errorContent, string loggedInUser) {
            return base.Channel.belvirio_ErrorLog_Insert(errorContent, loggedInUser);
        }
        
        public System.Threading.Tasks.Task<bool> belvirio_ErrorLog_InsertAsync(string errorContent, string loggedInUser) {
            return base.Channel.belvirio_ErrorLog_InsertAsync(errorContent, loggedInUser);
        }
        
        public belvirio_TreeIsMembersOnlyResult belvirio_TreeIsMembersOnly(string belvirioSiteKey, long treeId) {
            return base.Channel.belvirio_TreeIsMembersOnly(belvirioSiteKey, treeId);
        }
        
        public System.Threading.Tasks.Task<belvirio_TreeIsMembersOnlyResult> belvirio_TreeIsMembersOnlyAsync(string belvirioSiteKey, long treeId) {
            return base.Channel.belvirio_TreeIsMembersOnlyAsync(belvirioSiteKey, treeId);
        }
        
        public belvirio_Site_Select_ByIdResult belvirio_Site_Select_ById(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_Site_Select_ById(belvirioSiteKey, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Site_Select_ByIdResult> belvirio_Site_Select_ByIdAsync(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_Site_Select_ByIdAsync(belvirioSiteKey, siteId);
        }
        
        public PageItem belvirio_Pages_SelectCurrentRevision_ByTreeId(string belvirioSiteKey, long treeId, bool isPreviewSite, long languageId) {
            return base.Channel.belvirio_Pages_SelectCurrentRevision_ByTreeId(belvirioSiteKey, treeId, isPreviewSite, languageId);
        }
        
        public System.Threading.Tasks.Task<PageItem> belvirio_Pages_SelectCurrentRevision_ByTreeIdAsync(string belvirioSiteKey, long treeId, bool isPreviewSite, long languageId) {
            return base.Channel.belvirio_Pages_SelectCurrentRevision_ByTreeIdAsync(belvirioSiteKey, treeId, isPreviewSite, languageId);
        }
        
        public PageItem[] belvirio_Pages_SelectCurrentRevision_ByTreeIds(string belvirioSiteKey, string treeIds, bool isPreviewSite, long languageId) {
            return base.Channel.belvirio_Pages_SelectCurrentRevision_ByTreeIds(belvirioSiteKey, treeIds, isPreviewSite, languageId);
        }
        
        public System.Threading.Tasks.Task<PageItem[]> belvirio_Pages_SelectCurrentRevision_ByTreeIdsAsync(string belvirioSiteKey, string treeIds, bool isPreviewSite, long languageId) {
            return base.Channel.belvirio_Pages_SelectCurrentRevision_ByTreeIdsAsync(belvirioSiteKey, treeIds, isPreviewSite, languageId);
        }
        
        public PageItem[] belvirio_Pages_SelectAllBySiteId(string belvirioSiteKey, long siteId, bool isPreviewSite, int itemIndex, int itemCount, string tagList, long languageId, string orderBy) {
            return base.Channel.belvirio_Pages_SelectAllBySiteId(belvirioSiteKey, siteId, isPreviewSite, itemIndex, itemCount, tagList, languageId, orderBy);
        }
        
        public System.Threading.Tasks.Task<PageItem[]> belvirio_Pages_SelectAllBySiteIdAsync(string belvirioSiteKey, long siteId, bool isPreviewSite, int itemIndex, int itemCount, string tagList, long languageId, string orderBy) {
            return base.Channel.belvirio_Pages_SelectAllBySiteIdAsync(belvirioSiteKey, siteId, isPreviewSite, itemIndex, itemCount, tagList, languageId, orderBy);
        }
        
        public PageItem[] belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId(string belvirioSiteKey, long treeId, bool isPreviewSite, int itemIndex, int itemCount, string tagList, System.Nullable<System.DateTime> archiveMonth, long languageId, string orderBy) {
            return base.Channel.belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId(belvirioSiteKey, treeId, isPreviewSite, itemIndex, itemCount, tagList, archiveMonth, languageId, orderBy);
        }
        
        public System.Threading.Tasks.Task<PageItem[]> belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdAsync(string belvirioSiteKey, long treeId, bool isPreviewSite, int itemIndex, int itemCount, string tagList, System.Nullable<System.DateTime> archiveMonth, long languageId, string orderBy) {
            return base.Channel.belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdAsync(belvirioSiteKey, treeId, isPreviewSite, itemIndex, itemCount, tagList, archiveMonth, languageId, orderBy);
        }
        
        public PageItem[] belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIds(string belvirioSiteKey, string treeIds, bool isPreviewSite, int itemIndex, int itemCount, string tagList, System.Nullable<System.DateTime> archiveMonth, string orderBy, long languageId) {
            return base.Channel.belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIds(belvirioSiteKey, treeIds, isPreviewSite, itemIndex, itemCount, tagList, archiveMonth, orderBy, languageId);
        }
        
        public System.Threading.Tasks.Task<PageItem[]> belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdsAsync(string belvirioSiteKey, string treeIds, bool isPreviewSite, int itemIndex, int itemCount, string tagList, System.Nullable<System.DateTime> archiveMonth, string orderBy, long languageId) {
            return base.Channel.belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdsAsync(belvirioSiteKey, treeIds, isPreviewSite, itemIndex, itemCount, tagList, archiveMonth, orderBy, languageId);
        }
        
        public belvirio_UrlAlias_Select_UrlResult belvirio_UrlAlias_Select_Url(string belvirioSiteKey, string url, bool isPreview, long siteId, long languageId, bool isMvcSite) {
            return base.Channel.belvirio_UrlAlias_Select_Url(belvirioSiteKey, url, isPreview, siteId, languageId, isMvcSite);
        }
        
        public System.Threading.Tasks.Task<belvirio_UrlAlias_Select_UrlResult> belvirio_UrlAlias_Select_UrlAsync(string belvirioSiteKey, string url, bool isPreview, long siteId, long languageId, bool isMvcSite) {
            return base.Channel.belvirio_UrlAlias_Select_UrlAsync(belvirioSiteKey, url, isPreview, siteId, languageId, isMvcSite);
        }
        
        public belvirio_UrlRedirect_SelectAllResult[] belvirio_UrlRedirect_SelectAll(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_UrlRedirect_SelectAll(belvirioSiteKey, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_UrlRedirect_SelectAllResult[]> belvirio_UrlRedirect_SelectAllAsync(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_UrlRedirect_SelectAllAsync(belvirioSiteKey, siteId);
        }
        
        public belvirio_Navigation_SelectResult[] belvirio_Navigation_Select(string belvirioSiteKey, long parentId, long siteId, bool isPreviewSite, int navigationLevels, long languageId) {
            return base.Channel.belvirio_Navigation_Select(belvirioSiteKey, parentId, siteId, isPreviewSite, navigationLevels, languageId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Navigation_SelectResult[]> belvirio_Navigation_SelectAsync(string belvirioSiteKey, long parentId, long siteId, bool isPreviewSite, int navigationLevels, long languageId) {
            return base.Channel.belvirio_Navigation_SelectAsync(belvirioSiteKey, parentId, siteId, isPreviewSite, navigationLevels, languageId);
        }
        
        public belvirio_Navigation_SelectByParentResult[] belvirio_Navigation_SelectByParent(string belvirioSiteKey, long siteId, long parentId, bool isPreviewSite) {
            return base.Channel.belvirio_Navigation_SelectByParent(belvirioSiteKey, siteId, parentId, isPreviewSite);
        }
        
        public System.Threading.Tasks.Task<belvirio_Navigation_SelectByParentResult[]> belvirio_Navigation_SelectByParentAsync(string belvirioSiteKey, long siteId, long parentId, bool isPreviewSite) {
            return base.Channel.belvirio_Navigation_SelectByParentAsync(belvirioSiteKey, siteId, parentId, isPreviewSite);
        }
        
        public belvirio_Marketing_InsertResult[] belvirio_Marketing_Insert(string belvirioSiteKey, string firstname, string surname, string email, string mobile, string group) {
            return base.Channel.belvirio_Marketing_Insert(belvirioSiteKey, firstname, surname, email, mobile, group);
        }
        
        public System.Threading.Tasks.Task<belvirio_Marketing_InsertResult[]> belvirio_Marketing_InsertAsync(string belvirioSiteKey, string firstname, string surname, string email, string mobile, string group) {
            return base.Channel.belvirio_Marketing_InsertAsync(belvirioSiteKey, firstname, surname, email, mobile, group);
        }
        
        public StockItem[] belvirio_Stock_ByCategoryTreeId(string belvirioSiteKey, long treeId, double minPriceFilter, double maxPriceFilter, string manufacturerIdFilter, string displayType, string stockNoList) {
            return base.Channel.belvirio_Stock_ByCategoryTreeId(belvirioSiteKey, treeId, minPriceFilter, maxPriceFilter, manufacturerIdFilter, displayType, stockNoList);
        }
        
        public System.Threading.Tasks.Task<StockItem[]> belvirio_Stock_ByCategoryTreeIdAsync(string belvirioSiteKey, long treeId, double minPriceFilter, double maxPriceFilter, string manufacturerIdFilter, string displayType, string stockNoList) {
            return base.Channel.belvirio_Stock_ByCategoryTreeIdAsync(belvirioSiteKey, treeId, minPriceFilter, maxPriceFilter, manufacturerIdFilter, displayType, stockNoList);
        }
        
        public belvirio_StockCategory_ByIdResult belvirio_StockCategory_ById(string belvirioSiteKey, long treeId) {
            return base.Channel.belvirio_StockCategory_ById(belvirioSiteKey, treeId);
        }
        
        public System.Threading.Tasks.Task<belvirio_StockCategory_ByIdResult> belvirio_StockCategory_ByIdAsync(string belvirioSiteKey, long treeId) {
            return base.Channel.belvirio_StockCategory_ByIdAsync(belvirioSiteKey, treeId);
        }
        
        public belvirio_StockCategory_ByTreeIdResult[] belvirio_StockCategory_ByTreeId(string belvirioSiteKey, long treeId, long siteId) {
            return base.Channel.belvirio_StockCategory_ByTreeId(belvirioSiteKey, treeId, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_StockCategory_ByTreeIdResult[]> belvirio_StockCategory_ByTreeIdAsync(string belvirioSiteKey, long treeId, long siteId) {
            return base.Channel.belvirio_StockCategory_ByTreeIdAsync(belvirioSiteKey, treeId, siteId);
        }
        
        public belvirio_StockCategoryChildren_ByTreeIdResult[] belvirio_StockCategoryChildren_ByTreeId(string belvirioSiteKey, long treeId, long siteId) {
            return base.Channel.belvirio_StockCategoryChildren_ByTreeId(belvirioSiteKey, treeId, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_StockCategoryChildren_ByTreeIdResult[]> belvirio_StockCategoryChildren_ByTreeIdAsync(string belvirioSiteKey, long treeId, long siteId) {
            return base.Channel.belvirio_StockCategoryChildren_ByTreeIdAsync(belvirioSiteKey, treeId, siteId);
        }
        
        public StockItem belvirio_Stock_ByTreeId(string belvirioSiteKey, long treeId) {
            return base.Channel.belvirio_Stock_ByTreeId(belvirioSiteKey, treeId);
        }
        
        public System.Threading.Tasks.Task<StockItem> belvirio_Stock_ByTreeIdAsync(string belvirioSiteKey, long treeId) {
            return base.Channel.belvirio_Stock_ByTreeIdAsync(belvirioSiteKey, treeId);
        }
        
        public belvirio_Assets_ByStockIdResult[] belvirio_Assets_ByStockId(string belvirioSiteKey, long stockId) {
            return base.Channel.belvirio_Assets_ByStockId(belvirioSiteKey, stockId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Assets_ByStockIdResult[]> belvirio_Assets_ByStockIdAsync(string belvirioSiteKey, long stockId) {
            return base.Channel.belvirio_Assets_ByStockIdAsync(belvirioSiteKey, stockId);
        }
        
        public belvirio_Tree_SelectCrumbs_ByTreeIdResult belvirio_Tree_SelectCrumbs_ByTreeId(string belvirioSiteKey, long treeId, long siteId, int languageId, bool isPreview) {
            return base.Channel.belvirio_Tree_SelectCrumbs_ByTreeId(belvirioSiteKey, treeId, siteId, languageId, isPreview);
        }
        
        public System.Threading.Tasks.Task<belvirio_Tree_SelectCrumbs_ByTreeIdResult> belvirio_Tree_SelectCrumbs_ByTreeIdAsync(string belvirioSiteKey, long treeId, long siteId, int languageId, bool isPreview) {
            return base.Channel.belvirio_Tree_SelectCrumbs_ByTreeIdAsync(belvirioSiteKey, treeId, siteId, languageId, isPreview);
        }
        
        public belvirio_StockColours_ByStockIdResult[] belvirio_StockColours_ByStockId(string belvirioSiteKey, long stockId) {
            return base.Channel.belvirio_StockColours_ByStockId(belvirioSiteKey, stockId);
        }
        
        public System.Threading.Tasks.Task<belvirio_StockColours_ByStockIdResult[]> belvirio_StockColours_ByStockIdAsync(string belvirioSiteKey, long stockId) {
            return base.Channel.belvirio_StockColours_ByStockIdAsync(belvirioSiteKey, stockId);
        }
        
        public belvirio_StockSizes_ByColourIdResult[] belvirio_StockSizes_ByColourId(string belvirioSiteKey, long colourId) {
            return base.Channel.belvirio_StockSizes_ByColourId(belvirioSiteKey, colourId);
        }
        
        public System.Threading.Tasks.Task<belvirio_StockSizes_ByColourIdResult[]> belvirio_StockSizes_ByColourIdAsync(string belvirioSiteKey, long colourId) {
            return base.Channel.belvirio_StockSizes_ByColourIdAsync(belvirioSiteKey, colourId);
        }
        
        public belvirio_StockSizes_ByStockIdResult[] belvirio_StockSizes_ByStockId(string belvirioSiteKey, long stockId) {
            return base.Channel.belvirio_StockSizes_ByStockId(belvirioSiteKey, stockId);
        }
        
        public System.Threading.Tasks.Task<belvirio_StockSizes_ByStockIdResult[]> belvirio_StockSizes_ByStockIdAsync(string belvirioSiteKey, long stockId) {
            return base.Channel.belvirio_StockSizes_ByStockIdAsync(belvirioSiteKey, stockId);
        }
        
        public StockItem belvirio_Stock_ById(string belvirioSiteKey, long rootStockTreeId, long stockId) {
            return base.Channel.belvirio_Stock_ById(belvirioSiteKey, rootStockTreeId, stockId);
        }
        
        public System.Threading.Tasks.Task<StockItem> belvirio_Stock_ByIdAsync(string belvirioSiteKey, long rootStockTreeId, long stockId) {
            return base.Channel.belvirio_Stock_ByIdAsync(belvirioSiteKey, rootStockTreeId, stockId);
        }
        
        public StockItem belvirio_Stock_ByStockNo(string belvirioSiteKey, long rootStockTreeId, string stockNo) {
            return base.Channel.belvirio_Stock_ByStockNo(belvirioSiteKey, rootStockTreeId, stockNo);
        }
        
        public System.Threading.Tasks.Task<StockItem> belvirio_Stock_ByStockNoAsync(string belvirioSiteKey, long rootStockTreeId, string stockNo) {
            return base.Channel.belvirio_Stock_ByStockNoAsync(belvirioSiteKey, rootStockTreeId, stockNo);
        }
        
        public belvirio_StockSize_ByIdResult belvirio_StockSize_ById(string belvirioSiteKey, long sizeId) {
            return base.Channel.belvirio_StockSize_ById(belvirioSiteKey, sizeId);
        }
        
        public System.Threading.Tasks.Task<belvirio_StockSize_ByIdResult> belvirio_StockSize_ByIdAsync(string belvirioSiteKey, long sizeId) {
            return base.Channel.belvirio_StockSize_ByIdAsync(belvirioSiteKey, sizeId);
        }
        
        public belvirio_StockColours_ByIdResult belvirio_StockColours_ById(string belvirioSiteKey, long colourId) {
            return base.Channel.belvirio_StockColours_ById(belvirioSiteKey, colourId);
        }
        
        public System.Threading.Tasks.Task<belvirio_StockColours_ByIdResult> belvirio_StockColours_ByIdAsync(string belvirioSiteKey, long colourId) {
            return base.Channel.belvirio_StockColours_ByIdAsync(belvirioSiteKey, colourId);
        }
        
        public belvirio_StockRelatedItemsResult[] belvirio_StockRelatedItems(string belvirioSiteKey, long stockId) {
            return base.Channel.belvirio_StockRelatedItems(belvirioSiteKey, stockId);
        }
        
        public System.Threading.Tasks.Task<belvirio_StockRelatedItemsResult[]> belvirio_StockRelatedItemsAsync(string belvirioSiteKey, long stockId) {
            return base.Channel.belvirio_StockRelatedItemsAsync(belvirioSiteKey, stockId);
        }
        
        public belvirio_UserLoginResult belvirio_UserLogin(string belvirioSiteKey, long siteId, string username, string password, string userTypeIds) {
            return base.Channel.belvirio_UserLogin(belvirioSiteKey, siteId, username, password, userTypeIds);
        }
        
        public System.Threading.Tasks.Task<belvirio_UserLoginResult> belvirio_UserLoginAsync(string belvirioSiteKey, long siteId, string username, string password, string userTypeIds) {
            return base.Channel.belvirio_UserLoginAsync(belvirioSiteKey, siteId, username, password, userTypeIds);
        }
        
        public belvirio_UserLoginSelectSaltResult belvirio_UserLoginSelectSalt(string belvirioSiteKey, long siteId, string username, string userTypeIds) {
            return base.Channel.belvirio_UserLoginSelectSalt(belvirioSiteKey, siteId, username, userTypeIds);
        }
        
        public System.Threading.Tasks.Task<belvirio_UserLoginSelectSaltResult> belvirio_UserLoginSelectSaltAsync(string belvirioSiteKey, long siteId, string username, string userTypeIds) {
            return base.Channel.belvirio_UserLoginSelectSaltAsync(belvirioSiteKey, siteId, username, userTypeIds);
        }
        
        public belvirio_Users_CheckForUserResult belvirio_Users_CheckForUser(string belvirioSiteKey, long siteId, string email, string username) {
            return base.Channel.belvirio_Users_CheckForUser(belvirioSiteKey, siteId, email, username);
        }
        
        public System.Threading.Tasks.Task<belvirio_Users_CheckForUserResult> belvirio_Users_CheckForUserAsync(string belvirioSiteKey, long siteId, string email, string username) {
            return base.Channel.belvirio_Users_CheckForUserAsync(belvirioSiteKey, siteId, email, username);
        }
        
        public belvirio_UserInsertResult belvirio_UserInsert(string belvirioSiteKey, long siteId, string username, string pass, string title, string firstname, string surname, string organisation, string email, string mobile, string phone, string foreignId, string userTypeIds, string sex, System.Nullable<System.DateTime> dob, System.Nullable<int> timeZoneId, string extraInfoFieldOne, string extraInfoFieldTwo) {
            return base.Channel.belvirio_UserInsert(belvirioSiteKey, siteId, username, pass, title, firstname, surname, organisation, email, mobile, phone, foreignId, userTypeIds, sex, dob, timeZoneId, extraInfoFieldOne, extraInfoFieldTwo);
        }
        
        public System.Threading.Tasks.Task<belvirio_UserInsertResult> belvirio_UserInsertAsync(string belvirioSiteKey, long siteId, string username, string pass, string title, string firstname, string surname, string organisation, string email, string mobile, string phone, string foreignId, string userTypeIds, string sex, System.Nullable<System.DateTime> dob, System.Nullable<int> timeZoneId, string extraInfoFieldOne, string extraInfoFieldTwo) {
            return base.Channel.belvirio_UserInsertAsync(belvirioSiteKey, siteId, username, pass, title, firstname, surname, organisation, email, mobile, phone, foreignId, userTypeIds, sex, dob, timeZoneId, extraInfoFieldOne, extraInfoFieldTwo);
        }
        
        public belvirio_Users_ApproveResult belvirio_Users_Approve(string belvirioSiteKey, long userId) {
            return base.Channel.belvirio_Users_Approve(belvirioSiteKey, userId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Users_ApproveResult> belvirio_Users_ApproveAsync(string belvirioSiteKey, long userId) {
            return base.Channel.belvirio_Users_ApproveAsync(belvirioSiteKey, userId);
        }
        
        public bool belvirio_Users_Delete(string belvirioSiteKey, long userId) {
            return base.Channel.belvirio_Users_Delete(belvirioSiteKey, userId);
        }
        
        public System.Threading.Tasks.Task<bool> belvirio_Users_DeleteAsync(string belvirioSiteKey, long userId) {
            return base.Channel.belvirio_Users_DeleteAsync(belvirioSiteKey, userId);
        }
        
        public belvirio_UserTitle_SelectAllResult[] belvirio_UserTitle_SelectAll(string belvirioSiteKey) {
            return base.Channel.belvirio_UserTitle_SelectAll(belvirioSiteKey);
        }
        
        public System.Threading.Tasks.Task<belvirio_UserTitle_SelectAllResult[]> belvirio_UserTitle_SelectAllAsync(string belvirioSiteKey) {
            return base.Channel.belvirio_UserTitle_SelectAllAsync(belvirioSiteKey);
        }
        
        public belvirio_Users_SelectByEmailResult belvirio_Users_SelectByEmail(string belvirioSiteKey, long siteId, string email) {
            return base.Channel.belvirio_Users_SelectByEmail(belvirioSiteKey, siteId, email);
        }
        
        public System.Threading.Tasks.Task<belvirio_Users_SelectByEmailResult> belvirio_Users_SelectByEmailAsync(string belvirioSiteKey, long siteId, string email) {
            return base.Channel.belvirio_Users_SelectByEmailAsync(belvirioSiteKey, siteId, email);
        }
        
        public belvirio_Users_SelectByEmailUsernameResult belvirio_Users_SelectByEmailUsername(string belvirioSiteKey, long siteId, string email, string username) {
            return base.Channel.belvirio_Users_SelectByEmailUsername(belvirioSiteKey, siteId, email, username);
        }
        
        public System.Threading.Tasks.Task<belvirio_Users_SelectByEmailUsernameResult> belvirio_Users_SelectByEmailUsernameAsync(string belvirioSiteKey, long siteId, string email, string username) {
            return base.Channel.belvirio_Users_SelectByEmailUsernameAsync(belvirioSiteKey, siteId, email, username);
        }
        
        public belvirio_Users_SelectByIdResult belvirio_Users_SelectById(string belvirioSiteKey, long userId) {
            return base.Channel.belvirio_Users_SelectById(belvirioSiteKey, userId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Users_SelectByIdResult> belvirio_Users_SelectByIdAsync(string belvirioSiteKey, long userId) {
            return base.Channel.belvirio_Users_SelectByIdAsync(belvirioSiteKey, userId);
        }
        
        public belvirio_Users_SelectAllWebResult[] belvirio_Users_SelectAllWeb(string belvirioSiteKey, System.DateTime dateLastReceived) {
            return base.Channel.belvirio_Users_SelectAllWeb(belvirioSiteKey, dateLastReceived);
        }
        
        public System.Threading.Tasks.Task<belvirio_Users_SelectAllWebResult[]> belvirio_Users_SelectAllWebAsync(string belvirioSiteKey, System.DateTime dateLastReceived) {
            return base.Channel.belvirio_Users_SelectAllWebAsync(belvirioSiteKey, dateLastReceived);
        }
        
        public belvirio_UserAddresses_InsertResult belvirio_UserAddresses_Insert(string belvirioSiteKey, long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, int stateId, int countryId, string postcode, bool isPrimaryBilling, bool isPrimaryShipping) {
            return base.Channel.belvirio_UserAddresses_Insert(belvirioSiteKey, userId, firstName, surname, businessName, addressLineOne, addressLineTwo, town, stateId, countryId, postcode, isPrimaryBilling, isPrimaryShipping);
        }
        
        public System.Threading.Tasks.Task<belvirio_UserAddresses_InsertResult> belvirio_UserAddresses_InsertAsync(string belvirioSiteKey, long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, int stateId, int countryId, string postcode, bool isPrimaryBilling, bool isPrimaryShipping) {
            return base.Channel.belvirio_UserAddresses_InsertAsync(belvirioSiteKey, userId, firstName, surname, businessName, addressLineOne, addressLineTwo, town, stateId, countryId, postcode, isPrimaryBilling, isPrimaryShipping);
        }
        
        public belvirio_UserAddresses_ForeignInsertResult belvirio_UserAddresses_ForeignInsert(string belvirioSiteKey, long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, string stateName, string countryCode, string postcode) {
            return base.Channel.belvirio_UserAddresses_ForeignInsert(belvirioSiteKey, userId, firstName, surname, businessName, addressLineOne, addressLineTwo, town, stateName, countryCode, postcode);
        }
        
        public System.Threading.Tasks.Task<belvirio_UserAddresses_ForeignInsertResult> belvirio_UserAddresses_ForeignInsertAsync(string belvirioSiteKey, long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, string stateName, string countryCode, string postcode) {
            return base.Channel.belvirio_UserAddresses_ForeignInsertAsync(belvirioSiteKey, userId, firstName, surname, businessName, addressLineOne, addressLineTwo, town, stateName, countryCode, postcode);
        }
        
        public belvirio_UserAddresses_Select_ByUserIdResult[] belvirio_UserAddresses_Select_ByUserId(string belvirioSiteKey, long userId) {
            return base.Channel.belvirio_UserAddresses_Select_ByUserId(belvirioSiteKey, userId);
        }
        
        public System.Threading.Tasks.Task<belvirio_UserAddresses_Select_ByUserIdResult[]> belvirio_UserAddresses_Select_ByUserIdAsync(string belvirioSiteKey, long userId) {
            return base.Channel.belvirio_UserAddresses_Select_ByUserIdAsync(belvirioSiteKey, userId);
        }
        
        public belvirio_UserAddresses_DeleteResult belvirio_UserAddresses_Delete(string belvirioSiteKey, long id) {
            return base.Channel.belvirio_UserAddresses_Delete(belvirioSiteKey, id);
        }
        
        public System.Threading.Tasks.Task<belvirio_UserAddresses_DeleteResult> belvirio_UserAddresses_DeleteAsync(string belvirioSiteKey, long id) {
            return base.Channel.belvirio_UserAddresses_DeleteAsync(belvirioSiteKey, id);
        }
        
        public belvirio_AddressCountryCodes_SelectAllResult[] belvirio_AddressCountryCodes_SelectAll(string belvirioSiteKey) {
            return base.Channel.belvirio_AddressCountryCodes_SelectAll(belvirioSiteKey);
        }
        
        public System.Threading.Tasks.Task<belvirio_AddressCountryCodes_SelectAllResult[]> belvirio_AddressCountryCodes_SelectAllAsync(string belvirioSiteKey) {
            return base.Channel.belvirio_AddressCountryCodes_SelectAllAsync(belvirioSiteKey);
        }
        
        public belvirio_AddressCountryCodes_SelectByCountryCodeResult belvirio_AddressCountryCodes_SelectByCountryCode(string belvirioSiteKey, string countryCode) {
            return base.Channel.belvirio_AddressCountryCodes_SelectByCountryCode(belvirioSiteKey, countryCode);
        }
        
        public System.Threading.Tasks.Task<belvirio_AddressCountryCodes_SelectByCountryCodeResult> belvirio_AddressCountryCodes_SelectByCountryCodeAsync(string belvirioSiteKey, string countryCode) {
            return base.Channel.belvirio_AddressCountryCodes_SelectByCountryCodeAsync(belvirioSiteKey, countryCode);
        }
        
        public belvirio_AddressStates_SelectByCountryIdResult[] belvirio_AddressStates_SelectByCountryId(string belvirioSiteKey, int id) {
            return base.Channel.belvirio_AddressStates_SelectByCountryId(belvirioSiteKey, id);
        }
        
        public System.Threading.Tasks.Task<belvirio_AddressStates_SelectByCountryIdResult[]> belvirio_AddressStates_SelectByCountryIdAsync(string belvirioSiteKey, int id) {
            return base.Channel.belvirio_AddressStates_SelectByCountryIdAsync(belvirioSiteKey, id);
        }
        
        public belvirio_AddressCountryCodes_SelectByIdResult belvirio_AddressCountryCodes_SelectById(string belvirioSiteKey, int id) {
            return base.Channel.belvirio_AddressCountryCodes_SelectById(belvirioSiteKey, id);
        }
        
        public System.Threading.Tasks.Task<belvirio_AddressCountryCodes_SelectByIdResult> belvirio_AddressCountryCodes_SelectByIdAsync(string belvirioSiteKey, int id) {
            return base.Channel.belvirio_AddressCountryCodes_SelectByIdAsync(belvirioSiteKey, id);
        }
        
        public belvirio_UserAddresses_Select_ByIdResult belvirio_UserAddresses_Select_ById(string belvirioSiteKey, long id) {
            return base.Channel.belvirio_UserAddresses_Select_ById(belvirioSiteKey, id);
        }
        
        public System.Threading.Tasks.Task<belvirio_UserAddresses_Select_ByIdResult> belvirio_UserAddresses_Select_ByIdAsync(string belvirioSiteKey, long id) {
            return base.Channel.belvirio_UserAddresses_Select_ByIdAsync(belvirioSiteKey, id);
        }
        
        public belvirio_DeliveryOptions_SelectBySiteIdResult[] belvirio_DeliveryOptions_SelectBySiteId(string belvirioSiteKey, long siteId, string sizeIds, double basketWeight, long countryCodeId) {
            return base.Channel.belvirio_DeliveryOptions_SelectBySiteId(belvirioSiteKey, siteId, sizeIds, basketWeight, countryCodeId);
        }
        
        public System.Threading.Tasks.Task<belvirio_DeliveryOptions_SelectBySiteIdResult[]> belvirio_DeliveryOptions_SelectBySiteIdAsync(string belvirioSiteKey, long siteId, string sizeIds, double basketWeight, long countryCodeId) {
            return base.Channel.belvirio_DeliveryOptions_SelectBySiteIdAsync(belvirioSiteKey, siteId, sizeIds, basketWeight, countryCodeId);
        }
        
        public belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId(string belvirioSiteKey, long deliveryOptionId, double weightGramms) {
            return base.Channel.belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId(belvirioSiteKey, deliveryOptionId, weightGramms);
        }
        
        public System.Threading.Tasks.Task<belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult> belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdAsync(string belvirioSiteKey, long deliveryOptionId, double weightGramms) {
            return base.Channel.belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdAsync(belvirioSiteKey, deliveryOptionId, weightGramms);
        }
        
        public belvirio_OrderInsertResult belvirio_OrderInsert(string belvirioSiteKey, long siteId, long userId, string deliveryType, double subTotal, double discount, double faceValueDiscount, double tax, double delivery, double total, string billingFirstName, string billingSurname, string billingBusinessName, string billingAddressLineOne, string billingAddressLineTwo, string billingTown, string billingCounty, string billingCountry, string billingCountryCode, string billingPostcode, string deliveryFirstName, string deliverySurname, string deliveryBusinessName, string deliveryAddressLineOne, string deliveryAddressLineTwo, string deliveryTown, string deliveryCounty, string deliveryCountry, string deliveryCountryCode, string deliveryPostcode, OrderType orderType, string promoCodeUsed, string createdBy, long orderId, string paymentType, string customerReference, string notes, string foreignOrderId, string extraInfoFieldOne, string extraInfoFieldTwo) {
            return base.Channel.belvirio_OrderInsert(belvirioSiteKey, siteId, userId, deliveryType, subTotal, discount, faceValueDiscount, tax, delivery, total, billingFirstName, billingSurname, billingBusinessName, billingAddressLineOne, billingAddressLineTwo, billingTown, billingCounty, billingCountry, billingCountryCode, billingPostcode, deliveryFirstName, deliverySurname, deliveryBusinessName, deliveryAddressLineOne, deliveryAddressLineTwo, deliveryTown, deliveryCounty, deliveryCountry, deliveryCountryCode, deliveryPostcode, orderType, promoCodeUsed, createdBy, orderId, paymentType, customerReference, notes, foreignOrderId, extraInfoFieldOne, extraInfoFieldTwo);
        }
        
        public System.Threading.Tasks.Task<belvirio_OrderInsertResult> belvirio_OrderInsertAsync(string belvirioSiteKey, long siteId, long userId, string deliveryType, double subTotal, double discount, double faceValueDiscount, double tax, double delivery, double total, string billingFirstName, string billingSurname, string billingBusinessName, string billingAddressLineOne, string billingAddressLineTwo, string billingTown, string billingCounty, string billingCountry, string billingCountryCode, string billingPostcode, string deliveryFirstName, string deliverySurname, string deliveryBusinessName, string deliveryAddressLineOne, string deliveryAddressLineTwo, string deliveryTown, string deliveryCounty, string deliveryCountry, string deliveryCountryCode, string deliveryPostcode, OrderType orderType, string promoCodeUsed, string createdBy, long orderId, string paymentType, string customerReference, string notes, string foreignOrderId, string extraInfoFieldOne, string extraInfoFieldTwo) {
            return base.Channel.belvirio_OrderInsertAsync(belvirioSiteKey, siteId, userId, deliveryType, subTotal, discount, faceValueDiscount, tax, delivery, total, billingFirstName, billingSurname, billingBusinessName, billingAddressLineOne, billingAddressLineTwo, billingTown, billingCounty, billingCountry, billingCountryCode, billingPostcode, deliveryFirstName, deliverySurname, deliveryBusinessName, deliveryAddressLineOne, deliveryAddressLineTwo, deliveryTown, deliveryCounty, deliveryCountry, deliveryCountryCode, deliveryPostcode, orderType, promoCodeUsed, createdBy, orderId, paymentType, customerReference, notes, foreignOrderId, extraInfoFieldOne, extraInfoFieldTwo);
        }
        
        public belvirio_OrderSelectByIdResult belvirio_OrderSelectById(string belvirioSiteKey, long orderId, long userId) {
            return base.Channel.belvirio_OrderSelectById(belvirioSiteKey, orderId, userId);
        }
        
        public System.Threading.Tasks.Task<belvirio_OrderSelectByIdResult> belvirio_OrderSelectByIdAsync(string belvirioSiteKey, long orderId, long userId) {
            return base.Channel.belvirio_OrderSelectByIdAsync(belvirioSiteKey, orderId, userId);
        }
        
        public belvirio_Order_SelectByUserIdResult[] belvirio_Order_SelectByUserId(string belvirioSiteKey, long userId, long siteId) {
            return base.Channel.belvirio_Order_SelectByUserId(belvirioSiteKey, userId, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Order_SelectByUserIdResult[]> belvirio_Order_SelectByUserIdAsync(string belvirioSiteKey, long userId, long siteId) {
            return base.Channel.belvirio_Order_SelectByUserIdAsync(belvirioSiteKey, userId, siteId);
        }
        
        public belvirio_OrderItemsInsertResult belvirio_OrderItemsInsert(string belvirioSiteKey, long orderId, string stockCode, string stockTitle, int qty, double unitCostPaid, bool manageStockLevel, bool isDonation, double unitTaxPaid, string stockColour, string stockSize, long stockSizeId, long stockColourId, string extraInfoValues, string orderOrigin, string foreignOrderItemId, string unquieBasketId) {
            return base.Channel.belvirio_OrderItemsInsert(belvirioSiteKey, orderId, stockCode, stockTitle, qty, unitCostPaid, manageStockLevel, isDonation, unitTaxPaid, stockColour, stockSize, stockSizeId, stockColourId, extraInfoValues, orderOrigin, foreignOrderItemId, unquieBasketId);
        }
        
        public System.Threading.Tasks.Task<belvirio_OrderItemsInsertResult> belvirio_OrderItemsInsertAsync(string belvirioSiteKey, long orderId, string stockCode, string stockTitle, int qty, double unitCostPaid, bool manageStockLevel, bool isDonation, double unitTaxPaid, string stockColour, string stockSize, long stockSizeId, long stockColourId, string extraInfoValues, string orderOrigin, string foreignOrderItemId, string unquieBasketId) {
            return base.Channel.belvirio_OrderItemsInsertAsync(belvirioSiteKey, orderId, stockCode, stockTitle, qty, unitCostPaid, manageStockLevel, isDonation, unitTaxPaid, stockColour, stockSize, stockSizeId, stockColourId, extraInfoValues, orderOrigin, foreignOrderItemId, unquieBasketId);
        }
        
        public belvirio_OrderOptionsInsertResult belvirio_OrderOptionsInsert(string belvirioSiteKey, long orderId, string optionName, string optionValue, int qty, double unitCostPaid, double unitTaxPaid, double buyingCost, string unquieBasketId) {
            return base.Channel.belvirio_OrderOptionsInsert(belvirioSiteKey, orderId, optionName, optionValue, qty, unitCostPaid, unitTaxPaid, buyingCost, unquieBasketId);
        }
        
        public System.Threading.Tasks.Task<belvirio_OrderOptionsInsertResult> belvirio_OrderOptionsInsertAsync(string belvirioSiteKey, long orderId, string optionName, string optionValue, int qty, double unitCostPaid, double unitTaxPaid, double buyingCost, string unquieBasketId) {
            return base.Channel.belvirio_OrderOptionsInsertAsync(belvirioSiteKey, orderId, optionName, optionValue, qty, unitCostPaid, unitTaxPaid, buyingCost, unquieBasketId);
        }
        
        public belvirio_OrderItemsSelectByOrderIdResult[] belvirio_OrderItemsSelectByOrderId(string belvirioSiteKey, long orderId) {
            return base.Channel.belvirio_OrderItemsSelectByOrderId(belvirioSiteKey, orderId);
        }
        
        public System.Threading.Tasks.Task<belvirio_OrderItemsSelectByOrderIdResult[]> belvirio_OrderItemsSelectByOrderIdAsync(string belvirioSiteKey, long orderId) {
            return base.Channel.belvirio_OrderItemsSelectByOrderIdAsync(belvirioSiteKey, orderId);
        }
        
        public belvirio_OrderOptionsSelectByOrderIdResult[] belvirio_OrderOptionsSelectByOrderId(string belvirioSiteKey, long orderId) {
            return base.Channel.belvirio_OrderOptionsSelectByOrderId(belvirioSiteKey, orderId);
        }
        
        public System.Threading.Tasks.Task<belvirio_OrderOptionsSelectByOrderIdResult[]> belvirio_OrderOptionsSelectByOrderIdAsync(string belvirioSiteKey, long orderId) {
            return base.Channel.belvirio_OrderOptionsSelectByOrderIdAsync(belvirioSiteKey, orderId);
        }
        
        public belvirio_OrderUpdateStatusResult[] belvirio_OrderUpdateStatus(string belvirioSiteKey, long orderId, int statusId, string paymentRef, string merchantStatus) {
            return base.Channel.belvirio_OrderUpdateStatus(belvirioSiteKey, orderId, statusId, paymentRef, merchantStatus);
        }
        
        public System.Threading.Tasks.Task<belvirio_OrderUpdateStatusResult[]> belvirio_OrderUpdateStatusAsync(string belvirioSiteKey, long orderId, int statusId, string paymentRef, string merchantStatus) {
            return base.Channel.belvirio_OrderUpdateStatusAsync(belvirioSiteKey, orderId, statusId, paymentRef, merchantStatus);
        }
        
        public belvirio_OrderUpdateExtraInfoFieldsResult belvirio_OrderUpdateExtraInfoFields(string belvirioSiteKey, long orderId, string extraInfoFieldOne, string extraInfoFieldTwo) {
            return base.Channel.belvirio_OrderUpdateExtraInfoFields(belvirioSiteKey, orderId, extraInfoFieldOne, extraInfoFieldTwo);
        }
        
        public System.Threading.Tasks.Task<belvirio_OrderUpdateExtraInfoFieldsResult> belvirio_OrderUpdateExtraInfoFieldsAsync(string belvirioSiteKey, long orderId, string extraInfoFieldOne, string extraInfoFieldTwo) {
            return base.Channel.belvirio_OrderUpdateExtraInfoFieldsAsync(belvirioSiteKey, orderId, extraInfoFieldOne, extraInfoFieldTwo);
        }
        
        public belvirio_PageTemplates_SelectAllResult[] belvirio_PageTemplates_SelectAll(string belvirioSiteKey) {
            return base.Channel.belvirio_PageTemplates_SelectAll(belvirioSiteKey);
        }
        
        public System.Threading.Tasks.Task<belvirio_PageTemplates_SelectAllResult[]> belvirio_PageTemplates_SelectAllAsync(string belvirioSiteKey) {
            return base.Channel.belvirio_PageTemplates_SelectAllAsync(belvirioSiteKey);
        }
        
        public belvirio_PageTemplates_SelectBySiteIdResult[] belvirio_PageTemplates_SelectBySiteId(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_PageTemplates_SelectBySiteId(belvirioSiteKey, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_PageTemplates_SelectBySiteIdResult[]> belvirio_PageTemplates_SelectBySiteIdAsync(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_PageTemplates_SelectBySiteIdAsync(belvirioSiteKey, siteId);
        }
        
        public belvirio_Users_UpdatePasswordResult belvirio_Users_UpdatePassword(string belvirioSiteKey, System.Guid guid, string newPassword) {
            return base.Channel.belvirio_Users_UpdatePassword(belvirioSiteKey, guid, newPassword);
        }
        
        public System.Threading.Tasks.Task<belvirio_Users_UpdatePasswordResult> belvirio_Users_UpdatePasswordAsync(string belvirioSiteKey, System.Guid guid, string newPassword) {
            return base.Channel.belvirio_Users_UpdatePasswordAsync(belvirioSiteKey, guid, newPassword);
        }
        
        public bool belvirio_Users_UpdateCurrentPassword(string belvirioSiteKey, long userId, string newPassword, string oldPassword) {
            return base.Channel.belvirio_Users_UpdateCurrentPassword(belvirioSiteKey, userId, newPassword, oldPassword);
        }
        
        public System.Threading.Tasks.Task<bool> belvirio_Users_UpdateCurrentPasswordAsync(string belvirioSiteKey, long userId, string newPassword, string oldPassword) {
            return base.Channel.belvirio_Users_UpdateCurrentPasswordAsync(belvirioSiteKey, userId, newPassword, oldPassword);
        }
        
        public belvirio_Users_ValidPasswordGuidResult belvirio_Users_ValidPasswordGuid(string belvirioSiteKey, System.Guid guid) {
            return base.Channel.belvirio_Users_ValidPasswordGuid(belvirioSiteKey, guid);
        }
        
        public System.Threading.Tasks.Task<belvirio_Users_ValidPasswordGuidResult> belvirio_Users_ValidPasswordGuidAsync(string belvirioSiteKey, System.Guid guid) {
            return base.Channel.belvirio_Users_ValidPasswordGuidAsync(belvirioSiteKey, guid);
        }
        
        public AssetItem[] belvirio_Assets_ByParentTreeId(string belvirioSiteKey, string treeId, int pageSize, int currentPage) {
            return base.Channel.belvirio_Assets_ByParentTreeId(belvirioSiteKey, treeId, pageSize, currentPage);
        }
        
        public System.Threading.Tasks.Task<AssetItem[]> belvirio_Assets_ByParentTreeIdAsync(string belvirioSiteKey, string treeId, int pageSize, int currentPage) {
            return base.Channel.belvirio_Assets_ByParentTreeIdAsync(belvirioSiteKey, treeId, pageSize, currentPage);
        }
        
        public byte[] belvirio_AssetBinary_ByTreeId(string belvirioSiteKey, string treeId) {
            return base.Channel.belvirio_AssetBinary_ByTreeId(belvirioSiteKey, treeId);
        }
        
        public System.Threading.Tasks.Task<byte[]> belvirio_AssetBinary_ByTreeIdAsync(string belvirioSiteKey, string treeId) {
            return base.Channel.belvirio_AssetBinary_ByTreeIdAsync(belvirioSiteKey, treeId);
        }
        
        public belvirio_MenuItems_Select_ByMenuIdResult[] belvirio_MenuItems_Select_ByMenuId(string belvirioSiteKey, string menuId) {
            return base.Channel.belvirio_MenuItems_Select_ByMenuId(belvirioSiteKey, menuId);
        }
        
        public System.Threading.Tasks.Task<belvirio_MenuItems_Select_ByMenuIdResult[]> belvirio_MenuItems_Select_ByMenuIdAsync(string belvirioSiteKey, string menuId) {
            return base.Channel.belvirio_MenuItems_Select_ByMenuIdAsync(belvirioSiteKey, menuId);
        }
        
        public belvirio_Tree_Select_ByUserGroupParentIdResult[] belvirio_Tree_Select_ByUserGroupParentId(string belvirioSiteKey, string userGroupId, long parentId, string searchTerm, long selectedTreeId, string orderBy, string orderByDirection, bool foldersOnly, int pageSize, int currentPage, bool isPermissionTree) {
            return base.Channel.belvirio_Tree_Select_ByUserGroupParentId(belvirioSiteKey, userGroupId, parentId, searchTerm, selectedTreeId, orderBy, orderByDirection, foldersOnly, pageSize, currentPage, isPermissionTree);
        }
        
        public System.Threading.Tasks.Task<belvirio_Tree_Select_ByUserGroupParentIdResult[]> belvirio_Tree_Select_ByUserGroupParentIdAsync(string belvirioSiteKey, string userGroupId, long parentId, string searchTerm, long selectedTreeId, string orderBy, string orderByDirection, bool foldersOnly, int pageSize, int currentPage, bool isPermissionTree) {
            return base.Channel.belvirio_Tree_Select_ByUserGroupParentIdAsync(belvirioSiteKey, userGroupId, parentId, searchTerm, selectedTreeId, orderBy, orderByDirection, foldersOnly, pageSize, currentPage, isPermissionTree);
        }
        
        public belvirio_Site_Select_ByTreeIdResult belvirio_Site_Select_ByTreeId(long childId, long level) {
            return base.Channel.belvirio_Site_Select_ByTreeId(childId, level);
        }
        
        public System.Threading.Tasks.Task<belvirio_Site_Select_ByTreeIdResult> belvirio_Site_Select_ByTreeIdAsync(long childId, long level) {
            return base.Channel.belvirio_Site_Select_ByTreeIdAsync(childId, level);
        }
        
        public belvirio_MetaData_SelectByTreeIdResult belvirio_MetaData_SelectByTreeId(string belvirioSiteKey, long treeId, string metaName, bool isPreview) {
            return base.Channel.belvirio_MetaData_SelectByTreeId(belvirioSiteKey, treeId, metaName, isPreview);
        }
        
        public System.Threading.Tasks.Task<belvirio_MetaData_SelectByTreeIdResult> belvirio_MetaData_SelectByTreeIdAsync(string belvirioSiteKey, long treeId, string metaName, bool isPreview) {
            return base.Channel.belvirio_MetaData_SelectByTreeIdAsync(belvirioSiteKey, treeId, metaName, isPreview);
        }
        
        public belvirio_MetaDataItems_SelectByTreeIdResult[] belvirio_MetaDataItems_SelectByTreeId(string belvirioSiteKey, long treeId, bool isPreview) {
            return base.Channel.belvirio_MetaDataItems_SelectByTreeId(belvirioSiteKey, treeId, isPreview);
        }
        
        public System.Threading.Tasks.Task<belvirio_MetaDataItems_SelectByTreeIdResult[]> belvirio_MetaDataItems_SelectByTreeIdAsync(string belvirioSiteKey, long treeId, bool isPreview) {
            return base.Channel.belvirio_MetaDataItems_SelectByTreeIdAsync(belvirioSiteKey, treeId, isPreview);
        }
        
        public AssetItem belvirio_Asset_SelectByTreeId(long treeId) {
            return base.Channel.belvirio_Asset_SelectByTreeId(treeId);
        }
        
        public System.Threading.Tasks.Task<AssetItem> belvirio_Asset_SelectByTreeIdAsync(long treeId) {
            return base.Channel.belvirio_Asset_SelectByTreeIdAsync(treeId);
        }
        
        public belvirio_TagGroups_SelectAllResult[] belvirio_TagGroups_SelectAll(string belvirioSiteKey) {
            return base.Channel.belvirio_TagGroups_SelectAll(belvirioSiteKey);
        }
        
        public System.Threading.Tasks.Task<belvirio_TagGroups_SelectAllResult[]> belvirio_TagGroups_SelectAllAsync(string belvirioSiteKey) {
            return base.Channel.belvirio_TagGroups_SelectAllAsync(belvirioSiteKey);
        }
        
        public belvirio_Tags_SelectByParentIdResult[] belvirio_Tags_SelectByParentId(string belvirioSiteKey, long parentTreeId, long siteId) {
            return base.Channel.belvirio_Tags_SelectByParentId(belvirioSiteKey, parentTreeId, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Tags_SelectByParentIdResult[]> belvirio_Tags_SelectByParentIdAsync(string belvirioSiteKey, long parentTreeId, long siteId) {
            return base.Channel.belvirio_Tags_SelectByParentIdAsync(belvirioSiteKey, parentTreeId, siteId);
        }
        
        public belvirio_PageEvents_SelectResult[] belvirio_PageEvents_Select(string belvirioSiteKey, bool isPreview, long parentTreeId, float logitude, float latitude, float radius, string measurementType, System.DateTime eventDateFrom, System.DateTime eventDateTo, long languageId) {
            return base.Channel.belvirio_PageEvents_Select(belvirioSiteKey, isPreview, parentTreeId, logitude, latitude, radius, measurementType, eventDateFrom, eventDateTo, languageId);
        }
        
        public System.Threading.Tasks.Task<belvirio_PageEvents_SelectResult[]> belvirio_PageEvents_SelectAsync(string belvirioSiteKey, bool isPreview, long parentTreeId, float logitude, float latitude, float radius, string measurementType, System.DateTime eventDateFrom, System.DateTime eventDateTo, long languageId) {
            return base.Channel.belvirio_PageEvents_SelectAsync(belvirioSiteKey, isPreview, parentTreeId, logitude, latitude, radius, measurementType, eventDateFrom, eventDateTo, languageId);
        }
        
        public belvirio_MetaItems_Select_ByPageTemplateIdResult[] belvirio_MetaItems_Select_ByPageTemplateId(string belvirioSiteKey, long pageTemplateId, long siteId) {
            return base.Channel.belvirio_MetaItems_Select_ByPageTemplateId(belvirioSiteKey, pageTemplateId, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_MetaItems_Select_ByPageTemplateIdResult[]> belvirio_MetaItems_Select_ByPageTemplateIdAsync(string belvirioSiteKey, long pageTemplateId, long siteId) {
            return base.Channel.belvirio_MetaItems_Select_ByPageTemplateIdAsync(belvirioSiteKey, pageTemplateId, siteId);
        }
        
        public belvirio_Advert_ByTypeIdResult[] belvirio_Advert_ByTypeId(string belvirioSiteKey, long typeId, long treeId, long siteId) {
            return base.Channel.belvirio_Advert_ByTypeId(belvirioSiteKey, typeId, treeId, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Advert_ByTypeIdResult[]> belvirio_Advert_ByTypeIdAsync(string belvirioSiteKey, long typeId, long treeId, long siteId) {
            return base.Channel.belvirio_Advert_ByTypeIdAsync(belvirioSiteKey, typeId, treeId, siteId);
        }
        
        public belvirio_Advert_ReportInsertResult[] belvirio_Advert_ReportInsert(string belvirioSiteKey, long advertId, long treeId, bool isClicked, bool IsLiveUrl, long siteId) {
            return base.Channel.belvirio_Advert_ReportInsert(belvirioSiteKey, advertId, treeId, isClicked, IsLiveUrl, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Advert_ReportInsertResult[]> belvirio_Advert_ReportInsertAsync(string belvirioSiteKey, long advertId, long treeId, bool isClicked, bool IsLiveUrl, long siteId) {
            return base.Channel.belvirio_Advert_ReportInsertAsync(belvirioSiteKey, advertId, treeId, isClicked, IsLiveUrl, siteId);
        }
        
        public belvirio_Tree_SelectResult[] belvirio_Tree_Select(string belvirioSiteKey, string orderBy) {
            return base.Channel.belvirio_Tree_Select(belvirioSiteKey, orderBy);
        }
        
        public System.Threading.Tasks.Task<belvirio_Tree_SelectResult[]> belvirio_Tree_SelectAsync(string belvirioSiteKey, string orderBy) {
            return base.Channel.belvirio_Tree_SelectAsync(belvirioSiteKey, orderBy);
        }
        
        public belvirio_Pages_SelectArchive_ByTreeIdResult[] belvirio_Pages_SelectArchive_ByTreeId(string belvirioSiteKey, long parentId, bool isPreview, long languageId) {
            return base.Channel.belvirio_Pages_SelectArchive_ByTreeId(belvirioSiteKey, parentId, isPreview, languageId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Pages_SelectArchive_ByTreeIdResult[]> belvirio_Pages_SelectArchive_ByTreeIdAsync(string belvirioSiteKey, long parentId, bool isPreview, long languageId) {
            return base.Channel.belvirio_Pages_SelectArchive_ByTreeIdAsync(belvirioSiteKey, parentId, isPreview, languageId);
        }
        
        public belvirio_Tree_SelectByIdResult[] belvirio_Tree_SelectById(string belvirioSiteKey, long treeId) {
            return base.Channel.belvirio_Tree_SelectById(belvirioSiteKey, treeId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Tree_SelectByIdResult[]> belvirio_Tree_SelectByIdAsync(string belvirioSiteKey, long treeId) {
            return base.Channel.belvirio_Tree_SelectByIdAsync(belvirioSiteKey, treeId);
        }
        
        public belvirio_ForumsSelectForumGroup_ByIdResult[] belvirio_ForumsSelectForumGroup_ById(string belvirioSiteKey, long forumGroupId) {
            return base.Channel.belvirio_ForumsSelectForumGroup_ById(belvirioSiteKey, forumGroupId);
        }
        
        public System.Threading.Tasks.Task<belvirio_ForumsSelectForumGroup_ByIdResult[]> belvirio_ForumsSelectForumGroup_ByIdAsync(string belvirioSiteKey, long forumGroupId) {
            return base.Channel.belvirio_ForumsSelectForumGroup_ByIdAsync(belvirioSiteKey, forumGroupId);
        }
        
        public belvirio_ForumsSelectForumsResult[] belvirio_ForumsSelectForums(string belvirioSiteKey, long forumGroupId) {
            return base.Channel.belvirio_ForumsSelectForums(belvirioSiteKey, forumGroupId);
        }
        
        public System.Threading.Tasks.Task<belvirio_ForumsSelectForumsResult[]> belvirio_ForumsSelectForumsAsync(string belvirioSiteKey, long forumGroupId) {
            return base.Channel.belvirio_ForumsSelectForumsAsync(belvirioSiteKey, forumGroupId);
        }
        
        public belvirio_ForumsSelectTopicsResult[] belvirio_ForumsSelectTopics(string belvirioSiteKey, long forumId) {
            return base.Channel.belvirio_ForumsSelectTopics(belvirioSiteKey, forumId);
        }
        
        public System.Threading.Tasks.Task<belvirio_ForumsSelectTopicsResult[]> belvirio_ForumsSelectTopicsAsync(string belvirioSiteKey, long forumId) {
            return base.Channel.belvirio_ForumsSelectTopicsAsync(belvirioSiteKey, forumId);
        }
        
        public belvirio_ForumPostsSelect_ByIdResult[] belvirio_ForumPostsSelect_ById(string belvirioSiteKey, long postId) {
            return base.Channel.belvirio_ForumPostsSelect_ById(belvirioSiteKey, postId);
        }
        
        public System.Threading.Tasks.Task<belvirio_ForumPostsSelect_ByIdResult[]> belvirio_ForumPostsSelect_ByIdAsync(string belvirioSiteKey, long postId) {
            return base.Channel.belvirio_ForumPostsSelect_ByIdAsync(belvirioSiteKey, postId);
        }
        
        public belvirio_ForumTopics_ByIdResult[] belvirio_ForumTopics_ById(string belvirioSiteKey, long topicId) {
            return base.Channel.belvirio_ForumTopics_ById(belvirioSiteKey, topicId);
        }
        
        public System.Threading.Tasks.Task<belvirio_ForumTopics_ByIdResult[]> belvirio_ForumTopics_ByIdAsync(string belvirioSiteKey, long topicId) {
            return base.Channel.belvirio_ForumTopics_ByIdAsync(belvirioSiteKey, topicId);
        }
        
        public belvirio_ForumsSelect_ByIdResult[] belvirio_ForumsSelect_ById(string belvirioSiteKey, long forumId) {
            return base.Channel.belvirio_ForumsSelect_ById(belvirioSiteKey, forumId);
        }
        
        public System.Threading.Tasks.Task<belvirio_ForumsSelect_ByIdResult[]> belvirio_ForumsSelect_ByIdAsync(string belvirioSiteKey, long forumId) {
            return base.Channel.belvirio_ForumsSelect_ByIdAsync(belvirioSiteKey, forumId);
        }
        
        public belvirio_ForumPostsSelectAllResult[] belvirio_ForumPostsSelectAll(string belvirioSiteKey, long topicId) {
            return base.Channel.belvirio_ForumPostsSelectAll(belvirioSiteKey, topicId);
        }
        
        public System.Threading.Tasks.Task<belvirio_ForumPostsSelectAllResult[]> belvirio_ForumPostsSelectAllAsync(string belvirioSiteKey, long topicId) {
            return base.Channel.belvirio_ForumPostsSelectAllAsync(belvirioSiteKey, topicId);
        }
        
        public belvirio_ForumPostsInsertResult[] belvirio_ForumPostsInsert(string belvirioSiteKey, long topicId, string title, string description, string userId) {
            return base.Channel.belvirio_ForumPostsInsert(belvirioSiteKey, topicId, title, description, userId);
        }
        
        public System.Threading.Tasks.Task<belvirio_ForumPostsInsertResult[]> belvirio_ForumPostsInsertAsync(string belvirioSiteKey, long topicId, string title, string description, string userId) {
            return base.Channel.belvirio_ForumPostsInsertAsync(belvirioSiteKey, topicId, title, description, userId);
        }
        
        public belvirio_ForumTopicInsertResult[] belvirio_ForumTopicInsert(string belvirioSiteKey, long forumId, string title, string description, System.DateTime publishStartDate, System.DateTime publishEndDate) {
            return base.Channel.belvirio_ForumTopicInsert(belvirioSiteKey, forumId, title, description, publishStartDate, publishEndDate);
        }
        
        public System.Threading.Tasks.Task<belvirio_ForumTopicInsertResult[]> belvirio_ForumTopicInsertAsync(string belvirioSiteKey, long forumId, string title, string description, System.DateTime publishStartDate, System.DateTime publishEndDate) {
            return base.Channel.belvirio_ForumTopicInsertAsync(belvirioSiteKey, forumId, title, description, publishStartDate, publishEndDate);
        }
        
        public belvirio_Tree_SelectChildren_ByTreeIdResult[] belvirio_Tree_SelectChildren_ByTreeId(string belvirioSiteKey, long parentId, bool isRecursive) {
            return base.Channel.belvirio_Tree_SelectChildren_ByTreeId(belvirioSiteKey, parentId, isRecursive);
        }
        
        public System.Threading.Tasks.Task<belvirio_Tree_SelectChildren_ByTreeIdResult[]> belvirio_Tree_SelectChildren_ByTreeIdAsync(string belvirioSiteKey, long parentId, bool isRecursive) {
            return base.Channel.belvirio_Tree_SelectChildren_ByTreeIdAsync(belvirioSiteKey, parentId, isRecursive);
        }
        
        public belvirio_SiteKey_Select_ByUrlSiteIdResult[] belvirio_SiteKey_Select_ByUrlSiteId(string url, long siteId) {
            return base.Channel.belvirio_SiteKey_Select_ByUrlSiteId(url, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_SiteKey_Select_ByUrlSiteIdResult[]> belvirio_SiteKey_Select_ByUrlSiteIdAsync(string url, long siteId) {
            return base.Channel.belvirio_SiteKey_Select_ByUrlSiteIdAsync(url, siteId);
        }
        
        public AssetItem[] belvirio_AssetGallery_ByTreeId(string belvirioSiteKey, long treeId, bool foldersOnly, int pageSize, int currentPage, bool isRecursive) {
            return base.Channel.belvirio_AssetGallery_ByTreeId(belvirioSiteKey, treeId, foldersOnly, pageSize, currentPage, isRecursive);
        }
        
        public System.Threading.Tasks.Task<AssetItem[]> belvirio_AssetGallery_ByTreeIdAsync(string belvirioSiteKey, long treeId, bool foldersOnly, int pageSize, int currentPage, bool isRecursive) {
            return base.Channel.belvirio_AssetGallery_ByTreeIdAsync(belvirioSiteKey, treeId, foldersOnly, pageSize, currentPage, isRecursive);
        }
        
        public belvirio_Pages_SearchEngineExcludeListResult[] belvirio_Pages_SearchEngineExludeList(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_Pages_SearchEngineExludeList(belvirioSiteKey, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Pages_SearchEngineExcludeListResult[]> belvirio_Pages_SearchEngineExludeListAsync(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_Pages_SearchEngineExludeListAsync(belvirioSiteKey, siteId);
        }
        
        public belvirio_Comments_SelectByTreeIdResult[] belvirio_Comments_SelectByTreeId(string belvirioSiteKey, long treeId) {
            return base.Channel.belvirio_Comments_SelectByTreeId(belvirioSiteKey, treeId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Comments_SelectByTreeIdResult[]> belvirio_Comments_SelectByTreeIdAsync(string belvirioSiteKey, long treeId) {
            return base.Channel.belvirio_Comments_SelectByTreeIdAsync(belvirioSiteKey, treeId);
        }
        
        public belvirio_Comments_InsertResult belvirio_Comments_Insert(string belvirioSiteKey, long treeId, string comments, string name, string email, long siteId) {
            return base.Channel.belvirio_Comments_Insert(belvirioSiteKey, treeId, comments, name, email, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Comments_InsertResult> belvirio_Comments_InsertAsync(string belvirioSiteKey, long treeId, string comments, string name, string email, long siteId) {
            return base.Channel.belvirio_Comments_InsertAsync(belvirioSiteKey, treeId, comments, name, email, siteId);
        }
        
        public belvirio_ECommerceBaskets_SelectByUserIdResult[] belvirio_ECommerceBaskets_SelectByUserId(string belvirioSiteKey, long userId, long siteId) {
            return base.Channel.belvirio_ECommerceBaskets_SelectByUserId(belvirioSiteKey, userId, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_ECommerceBaskets_SelectByUserIdResult[]> belvirio_ECommerceBaskets_SelectByUserIdAsync(string belvirioSiteKey, long userId, long siteId) {
            return base.Channel.belvirio_ECommerceBaskets_SelectByUserIdAsync(belvirioSiteKey, userId, siteId);
        }
        
        public belvirio_ECommerceBaskets_UpdateResult belvirio_ECommerceBaskets_Update(string belvirioSiteKey, long userId, long siteId, long stockId, long colourId, long sizeId, int qty, string extraInfoValues, string uniqueBasketId) {
            return base.Channel.belvirio_ECommerceBaskets_Update(belvirioSiteKey, userId, siteId, stockId, colourId, sizeId, qty, extraInfoValues, uniqueBasketId);
        }
        
        public System.Threading.Tasks.Task<belvirio_ECommerceBaskets_UpdateResult> belvirio_ECommerceBaskets_UpdateAsync(string belvirioSiteKey, long userId, long siteId, long stockId, long colourId, long sizeId, int qty, string extraInfoValues, string uniqueBasketId) {
            return base.Channel.belvirio_ECommerceBaskets_UpdateAsync(belvirioSiteKey, userId, siteId, stockId, colourId, sizeId, qty, extraInfoValues, uniqueBasketId);
        }
        
        public belvirio_ECommerceBaskets_DeleteByUserIdResult belvirio_ECommerceBaskets_DeleteByUserId(string belvirioSiteKey, long userId, long siteId) {
            return base.Channel.belvirio_ECommerceBaskets_DeleteByUserId(belvirioSiteKey, userId, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_ECommerceBaskets_DeleteByUserIdResult> belvirio_ECommerceBaskets_DeleteByUserIdAsync(string belvirioSiteKey, long userId, long siteId) {
            return base.Channel.belvirio_ECommerceBaskets_DeleteByUserIdAsync(belvirioSiteKey, userId, siteId);
        }
        
        public belvirio_ECommerceBaskets_DeleteByUserIdStockIdResult belvirio_ECommerceBaskets_DeleteByUserIdStockId(string belvirioSiteKey, long userId, long siteId, long stockId, long colourId, long sizeId) {
            return base.Channel.belvirio_ECommerceBaskets_DeleteByUserIdStockId(belvirioSiteKey, userId, siteId, stockId, colourId, sizeId);
        }
        
        public System.Threading.Tasks.Task<belvirio_ECommerceBaskets_DeleteByUserIdStockIdResult> belvirio_ECommerceBaskets_DeleteByUserIdStockIdAsync(string belvirioSiteKey, long userId, long siteId, long stockId, long colourId, long sizeId) {
            return base.Channel.belvirio_ECommerceBaskets_DeleteByUserIdStockIdAsync(belvirioSiteKey, userId, siteId, stockId, colourId, sizeId);
        }
        
        public belvirio_Users_SelectByForeignIdResult belvirio_Users_SelectByForeignId(string belvirioSiteKey, string foreignId) {
            return base.Channel.belvirio_Users_SelectByForeignId(belvirioSiteKey, foreignId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Users_SelectByForeignIdResult> belvirio_Users_SelectByForeignIdAsync(string belvirioSiteKey, string foreignId) {
            return base.Channel.belvirio_Users_SelectByForeignIdAsync(belvirioSiteKey, foreignId);
        }
        
        public belvirio_ECommerceMerchants_Select_BySiteIdResult[] belvirio_ECommerceMerchants_Select_BySiteId(string belvirioSiteKey, long siteId, bool isPreviewMode) {
            return base.Channel.belvirio_ECommerceMerchants_Select_BySiteId(belvirioSiteKey, siteId, isPreviewMode);
        }
        
        public System.Threading.Tasks.Task<belvirio_ECommerceMerchants_Select_BySiteIdResult[]> belvirio_ECommerceMerchants_Select_BySiteIdAsync(string belvirioSiteKey, long siteId, bool isPreviewMode) {
            return base.Channel.belvirio_ECommerceMerchants_Select_BySiteIdAsync(belvirioSiteKey, siteId, isPreviewMode);
        }
        
        public belvirio_ECommerceMerchants_Select_ByMerchantNameResult belvirio_ECommerceMerchants_Select_ByMerchantName(string belvirioSiteKey, long siteId, string merchantName, bool isPreviewMode) {
            return base.Channel.belvirio_ECommerceMerchants_Select_ByMerchantName(belvirioSiteKey, siteId, merchantName, isPreviewMode);
        }
        
        public System.Threading.Tasks.Task<belvirio_ECommerceMerchants_Select_ByMerchantNameResult> belvirio_ECommerceMerchants_Select_ByMerchantNameAsync(string belvirioSiteKey, long siteId, string merchantName, bool isPreviewMode) {
            return base.Channel.belvirio_ECommerceMerchants_Select_ByMerchantNameAsync(belvirioSiteKey, siteId, merchantName, isPreviewMode);
        }
        
        public belvirio_MediaPlayLists_SelectAllResult[] belvirio_MediaPlayLists_SelectAll(string belvirioSiteKey) {
            return base.Channel.belvirio_MediaPlayLists_SelectAll(belvirioSiteKey);
        }
        
        public System.Threading.Tasks.Task<belvirio_MediaPlayLists_SelectAllResult[]> belvirio_MediaPlayLists_SelectAllAsync(string belvirioSiteKey) {
            return base.Channel.belvirio_MediaPlayLists_SelectAllAsync(belvirioSiteKey);
        }
        
        public belvirio_MediaPlayLists_SelectItemsResult[] belvirio_MediaPlayLists_SelectItems(string belvirioSiteKey, long playlistTreeId) {
            return base.Channel.belvirio_MediaPlayLists_SelectItems(belvirioSiteKey, playlistTreeId);
        }
        
        public System.Threading.Tasks.Task<belvirio_MediaPlayLists_SelectItemsResult[]> belvirio_MediaPlayLists_SelectItemsAsync(string belvirioSiteKey, long playlistTreeId) {
            return base.Channel.belvirio_MediaPlayLists_SelectItemsAsync(belvirioSiteKey, playlistTreeId);
        }
        
        public belvirio_MediaPlayLists_SelectByTreeIdResult[] belvirio_MediaPlayLists_SelectByTreeId(string belvirioSiteKey, long treeId) {
            return base.Channel.belvirio_MediaPlayLists_SelectByTreeId(belvirioSiteKey, treeId);
        }
        
        public System.Threading.Tasks.Task<belvirio_MediaPlayLists_SelectByTreeIdResult[]> belvirio_MediaPlayLists_SelectByTreeIdAsync(string belvirioSiteKey, long treeId) {
            return base.Channel.belvirio_MediaPlayLists_SelectByTreeIdAsync(belvirioSiteKey, treeId);
        }
        
        public int belvirio_Order_Dispatched(string belvirioSiteKey, long orderId, string trackingCode, string trackingUrl, string loggedInUser, string feedback, System.DateTime dispatchDate) {
            return base.Channel.belvirio_Order_Dispatched(belvirioSiteKey, orderId, trackingCode, trackingUrl, loggedInUser, feedback, dispatchDate);
        }
        
        public System.Threading.Tasks.Task<int> belvirio_Order_DispatchedAsync(string belvirioSiteKey, long orderId, string trackingCode, string trackingUrl, string loggedInUser, string feedback, System.DateTime dispatchDate) {
            return base.Channel.belvirio_Order_DispatchedAsync(belvirioSiteKey, orderId, trackingCode, trackingUrl, loggedInUser, feedback, dispatchDate);
        }
        
        public belvirio_Order_InvoiceByOrderIdResult belvirio_Order_InvoiceByOrderId(string belvirioSiteKey, long orderId, bool isDeliveryNote, long emailTemplateId) {
            return base.Channel.belvirio_Order_InvoiceByOrderId(belvirioSiteKey, orderId, isDeliveryNote, emailTemplateId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Order_InvoiceByOrderIdResult> belvirio_Order_InvoiceByOrderIdAsync(string belvirioSiteKey, long orderId, bool isDeliveryNote, long emailTemplateId) {
            return base.Channel.belvirio_Order_InvoiceByOrderIdAsync(belvirioSiteKey, orderId, isDeliveryNote, emailTemplateId);
        }
        
        public belvirio_Emailing_InsertResult belvirio_Emailing_Insert(string belvirioSiteKey, string subject, string content, EmailType emailType, System.DateTime sendDate, string emailToAddress, string emailFromAddress, bool reportsRequired, System.Guid viewviewInBrowserGuid, bool isSecureConnection, System.Guid batchIdentifier, string replyToAddress) {
            return base.Channel.belvirio_Emailing_Insert(belvirioSiteKey, subject, content, emailType, sendDate, emailToAddress, emailFromAddress, reportsRequired, viewviewInBrowserGuid, isSecureConnection, batchIdentifier, replyToAddress);
        }
        
        public System.Threading.Tasks.Task<belvirio_Emailing_InsertResult> belvirio_Emailing_InsertAsync(string belvirioSiteKey, string subject, string content, EmailType emailType, System.DateTime sendDate, string emailToAddress, string emailFromAddress, bool reportsRequired, System.Guid viewviewInBrowserGuid, bool isSecureConnection, System.Guid batchIdentifier, string replyToAddress) {
            return base.Channel.belvirio_Emailing_InsertAsync(belvirioSiteKey, subject, content, emailType, sendDate, emailToAddress, emailFromAddress, reportsRequired, viewviewInBrowserGuid, isSecureConnection, batchIdentifier, replyToAddress);
        }
        
        public belvirio_EmailingUnsubscribe_InsertUpdateResult belvirio_EmailingUnsubscribe_InsertUpdate(string belvirioSiteKey, long emailTypeId, string emailAddress, bool unsubsrcibe, string EmailGuid) {
            return base.Channel.belvirio_EmailingUnsubscribe_InsertUpdate(belvirioSiteKey, emailTypeId, emailAddress, unsubsrcibe, EmailGuid);
        }
        
        public System.Threading.Tasks.Task<belvirio_EmailingUnsubscribe_InsertUpdateResult> belvirio_EmailingUnsubscribe_InsertUpdateAsync(string belvirioSiteKey, long emailTypeId, string emailAddress, bool unsubsrcibe, string EmailGuid) {
            return base.Channel.belvirio_EmailingUnsubscribe_InsertUpdateAsync(belvirioSiteKey, emailTypeId, emailAddress, unsubsrcibe, EmailGuid);
        }
        
        public belvirio_EmailingSelectByIdResult belvirio_EmailingSelectById(string belvirioSiteKey, long id) {
            return base.Channel.belvirio_EmailingSelectById(belvirioSiteKey, id);
        }
        
        public System.Threading.Tasks.Task<belvirio_EmailingSelectByIdResult> belvirio_EmailingSelectByIdAsync(string belvirioSiteKey, long id) {
            return base.Channel.belvirio_EmailingSelectByIdAsync(belvirioSiteKey, id);
        }
        
        public belvirio_EmailingSelectByGuidResult belvirio_EmailingSelectByGuid(string belvirioSiteKey, string guid) {
            return base.Channel.belvirio_EmailingSelectByGuid(belvirioSiteKey, guid);
        }
        
        public System.Threading.Tasks.Task<belvirio_EmailingSelectByGuidResult> belvirio_EmailingSelectByGuidAsync(string belvirioSiteKey, string guid) {
            return base.Channel.belvirio_EmailingSelectByGuidAsync(belvirioSiteKey, guid);
        }
        
        public belvirio_EmailingTemplateSelectBySiteEnumResult belvirio_EmailingTemplateSelectBySiteEnum(string belvirioSiteKey, long siteId, string enumeration) {
            return base.Channel.belvirio_EmailingTemplateSelectBySiteEnum(belvirioSiteKey, siteId, enumeration);
        }
        
        public System.Threading.Tasks.Task<belvirio_EmailingTemplateSelectBySiteEnumResult> belvirio_EmailingTemplateSelectBySiteEnumAsync(string belvirioSiteKey, long siteId, string enumeration) {
            return base.Channel.belvirio_EmailingTemplateSelectBySiteEnumAsync(belvirioSiteKey, siteId, enumeration);
        }
        
        public bool belvirio_EmailingReports_Update(string belvirioSiteKey, System.Guid Id, string updateType, string emailAddress) {
            return base.Channel.belvirio_EmailingReports_Update(belvirioSiteKey, Id, updateType, emailAddress);
        }
        
        public System.Threading.Tasks.Task<bool> belvirio_EmailingReports_UpdateAsync(string belvirioSiteKey, System.Guid Id, string updateType, string emailAddress) {
            return base.Channel.belvirio_EmailingReports_UpdateAsync(belvirioSiteKey, Id, updateType, emailAddress);
        }
        
        public belvirio_Languages_SelectBySiteIdResult[] belvirio_Languages_SelectBySiteId(string belvirioSiteKey, long siteId, bool isPrimaryOnly) {
            return base.Channel.belvirio_Languages_SelectBySiteId(belvirioSiteKey, siteId, isPrimaryOnly);
        }
        
        public System.Threading.Tasks.Task<belvirio_Languages_SelectBySiteIdResult[]> belvirio_Languages_SelectBySiteIdAsync(string belvirioSiteKey, long siteId, bool isPrimaryOnly) {
            return base.Channel.belvirio_Languages_SelectBySiteIdAsync(belvirioSiteKey, siteId, isPrimaryOnly);
        }
        
        public belvirio_Tree_CheckModifiedResult belvirio_Tree_CheckModified(string belvirioSiteKey, string id, long siteId) {
            return base.Channel.belvirio_Tree_CheckModified(belvirioSiteKey, id, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Tree_CheckModifiedResult> belvirio_Tree_CheckModifiedAsync(string belvirioSiteKey, string id, long siteId) {
            return base.Channel.belvirio_Tree_CheckModifiedAsync(belvirioSiteKey, id, siteId);
        }
        
        public belvirio_StockManufacturers_SelectAllResult[] belvirio_StockManufacturers_SelectAll(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_StockManufacturers_SelectAll(belvirioSiteKey, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_StockManufacturers_SelectAllResult[]> belvirio_StockManufacturers_SelectAllAsync(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_StockManufacturers_SelectAllAsync(belvirioSiteKey, siteId);
        }
        
        public belvirio_PromoCode_SelectSystemByStockIdResult belvirio_PromoCode_SelectSystemByStockId(string belvirioSiteKey, string stockIdList, string promoCodeEntered, long siteId) {
            return base.Channel.belvirio_PromoCode_SelectSystemByStockId(belvirioSiteKey, stockIdList, promoCodeEntered, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_PromoCode_SelectSystemByStockIdResult> belvirio_PromoCode_SelectSystemByStockIdAsync(string belvirioSiteKey, string stockIdList, string promoCodeEntered, long siteId) {
            return base.Channel.belvirio_PromoCode_SelectSystemByStockIdAsync(belvirioSiteKey, stockIdList, promoCodeEntered, siteId);
        }
        
        public belvirio_PromoCode_UserCodeValidateResult belvirio_PromoCode_UserCodeValidate(string belvirioSiteKey, string promoCodeEntered, long siteId, bool isDesktopApp) {
            return base.Channel.belvirio_PromoCode_UserCodeValidate(belvirioSiteKey, promoCodeEntered, siteId, isDesktopApp);
        }
        
        public System.Threading.Tasks.Task<belvirio_PromoCode_UserCodeValidateResult> belvirio_PromoCode_UserCodeValidateAsync(string belvirioSiteKey, string promoCodeEntered, long siteId, bool isDesktopApp) {
            return base.Channel.belvirio_PromoCode_UserCodeValidateAsync(belvirioSiteKey, promoCodeEntered, siteId, isDesktopApp);
        }
        
        public belvirio_PromoCode_SelectSystemCodesResult[] belvirio_PromoCode_SelectSystemCodes(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_PromoCode_SelectSystemCodes(belvirioSiteKey, siteId);
        }
        
        public System.Threading.Tasks.Task<belvirio_PromoCode_SelectSystemCodesResult[]> belvirio_PromoCode_SelectSystemCodesAsync(string belvirioSiteKey, long siteId) {
            return base.Channel.belvirio_PromoCode_SelectSystemCodesAsync(belvirioSiteKey, siteId);
        }
        
        public belvirio_Pages_SearchEngineXmlResult[] belvirio_Pages_SearchEngineXml(string belvirioSiteKey, long siteId, long parentId, bool isPreview, int levels, long languageId) {
            return base.Channel.belvirio_Pages_SearchEngineXml(belvirioSiteKey, siteId, parentId, isPreview, levels, languageId);
        }
        
        public System.Threading.Tasks.Task<belvirio_Pages_SearchEngineXmlResult[]> belvirio_Pages_SearchEngineXmlAsync(string belvirioSiteKey, long siteId, long parentId, bool isPreview, int levels, long languageId) {
            return base.Channel.belvirio_Pages_SearchEngineXmlAsync(belvirioSiteKey, siteId, parentId, isPreview, levels, languageId);
        }
        
        public belvirio_UserAssignedLinks_SelectResult[] belvirio_UserAssignedLinks_Select(string belvirioSiteKey, long userId, UploadType uploadType, UserAssignedLinkType displayType) {
            return base.Channel.belvirio_UserAssignedLinks_Select(belvirioSiteKey, userId, uploadType, displayType);
        }
        
        public System.Threading.Tasks.Task<belvirio_UserAssignedLinks_SelectResult[]> belvirio_UserAssignedLinks_SelectAsync(string belvirioSiteKey, long userId, UploadType uploadType, UserAssignedLinkType displayType) {
            return base.Channel.belvirio_UserAssignedLinks_SelectAsync(belvirioSiteKey, userId, uploadType, displayType);
        }
        
        public belvirio_UserAssignedLinks_SelectAssetResult belvirio_UserAssignedLinks_SelectAsset(string belvirioSiteKey, long userId, UploadType uploadType, UserAssignedLinkType displayType, long assetId) {
            return base.Channel.belvirio_UserAssignedLinks_SelectAsset(belvirioSiteKey, userId, uploadType, displayType, assetId);
        }
        
        public System.Threading.Tasks.Task<belvirio_UserAssignedLinks_SelectAssetResult> belvirio_UserAssignedLinks_SelectAssetAsync(string belvirioSiteKey, long userId, UploadType uploadType, UserAssignedLinkType displayType, long assetId) {
            return base.Channel.belvirio_UserAssignedLinks_SelectAssetAsync(belvirioSiteKey, userId, uploadType, displayType, assetId);
        }
        
        public bool belvirio_UserAddresses_Update(string belvirioSiteKey, long addressId, string firstName, string surname, string bussinessName, string addressLineOne, string addressLineTwo, string town, string postcode, long addressCountryId, long stateId, bool isPrimaryBilling, bool isPrimaryShipping) {
            return base.Channel.belvirio_UserAddresses_Update(belvirioSiteKey, addressId, firstName, surname, bussinessName, addressLineOne, addressLineTwo, town, postcode, addressCountryId, stateId, isPrimaryBilling, isPrimaryShipping);
        }
        
        public System.Threading.Tasks.Task<bool> belvirio_UserAddresses_UpdateAsync(string belvirioSiteKey, long addressId, string firstName, string surname, string bussinessName, string addressLineOne, string addressLineTwo, string town, string postcode, long addressCountryId, long stateId, bool isPrimaryBilling, bool isPrimaryShipping) {
            return base.Channel.belvirio_UserAddresses_UpdateAsync(belvirioSiteKey, addressId, firstName, surname, bussinessName, addressLineOne, addressLineTwo, town, postcode, addressCountryId, stateId, isPrimaryBilling, isPrimaryShipping);
        }
        
        public bool belvirio_Users_Update(string belvirioSiteKey, long userId, string firstname, string surname, string emailAddress, string username, string mobile, string extraInfoFieldOne, string extraInfoFieldTwo, string title, string organisation, string phone, string sex, System.Nullable<System.DateTime> dob, string userTypeIdList, System.Nullable<System.DateTime> expiryDate, string subscriptionForeignUserId, string subscriptionCard) {
            return base.Channel.belvirio_Users_Update(belvirioSiteKey, userId, firstname, surname, emailAddress, username, mobile, extraInfoFieldOne, extraInfoFieldTwo, title, organisation, phone, sex, dob, userTypeIdList, expiryDate, subscriptionForeignUserId, subscriptionCard);
        }
        
        public System.Threading.Tasks.Task<bool> belvirio_Users_UpdateAsync(string belvirioSiteKey, long userId, string firstname, string surname, string emailAddress, string username, string mobile, string extraInfoFieldOne, string extraInfoFieldTwo, string title, string organisation, string phone, string sex, System.Nullable<System.DateTime> dob, string userTypeIdList, System.Nullable<System.DateTime> expiryDate, string subscriptionForeignUserId, string subscriptionCard) {
            return base.Channel.belvirio_Users_UpdateAsync(belvirioSiteKey, userId, firstname, surname, emailAddress, username, mobile, extraInfoFieldOne, extraInfoFieldTwo, title, organisation, phone, sex, dob, userTypeIdList, expiryDate, subscriptionForeignUserId, subscriptionCard);
        }
        
        public belvirio_UserAssignedLinks_InsertResult belvirio_UserAssignedLinks_Insert(string belvirioSiteKey, UserAssignedLinkType linkType, long userId, string title, string fileExt, string originalFileName, string fileName, string folderLocation, string group) {
            return base.Channel.belvirio_UserAssignedLinks_Insert(belvirioSiteKey, linkType, userId, title, fileExt, originalFileName, fileName, folderLocation, group);
        }
        
        public System.Threading.Tasks.Task<belvirio_UserAssignedLinks_InsertResult> belvirio_UserAssignedLinks_InsertAsync(string belvirioSiteKey, UserAssignedLinkType linkType, long userId, string title, string fileExt, string originalFileName, string fileName, string folderLocation, string group) {
            return base.Channel.belvirio_UserAssignedLinks_InsertAsync(belvirioSiteKey, linkType, userId, title, fileExt, originalFileName, fileName, folderLocation, group);
        }
        
        public bool belvirio_UserAssignedItemReceipt_Insert(string belvirioSiteKey, long userId, long userAssignedItemId) {
            return base.Channel.belvirio_UserAssignedItemReceipt_Insert(belvirioSiteKey, userId, userAssignedItemId);
        }
        
        public System.Threading.Tasks.Task<bool> belvirio_UserAssignedItemReceipt_InsertAsync(string belvirioSiteKey, long userId, long userAssignedItemId) {
            return base.Channel.belvirio_UserAssignedItemReceipt_InsertAsync(belvirioSiteKey, userId, userAssignedItemId);
        }
    }
}
