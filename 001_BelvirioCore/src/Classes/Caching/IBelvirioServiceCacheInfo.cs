namespace _BelvirioCore.Classes.Caching
{
    using System;

    public interface IBelvirioServiceCacheInfo
    {
        /// <summary>
        /// Addresses the SelectBy user id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_UserAddresses_Select_ByUserIdResult</returns>
        [ClearTempCache]
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserAddresses_Select_ByUserIdResult[] belvirio_UserAddresses_Select_ByUserId(string belvirioSiteKey, long userId);




        /// <summary>
        /// Addresses the Select by id.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_UserAddresses_Select_ByIdResult</returns>
        [ClearTempCache]
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserAddresses_Select_ByIdResult belvirio_UserAddresses_Select_ById(string belvirioSiteKey, long id);






        /// <summary>
        /// Orders the by order id.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_OrderSelectByIdResult belvirio_OrderSelectById(string belvirioSiteKey, long orderId, long userId);

        /// <summary>
        /// Orders the select by user id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_Order_SelectByUserIdResult</returns>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_Order_SelectByUserIdResult[] belvirio_Order_SelectByUserId(string belvirioSiteKey, long userId, long siteId);

        /// <summary>
        /// Orders the items select by order id.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        /// <returns></returns>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_OrderItemsSelectByOrderIdResult[] belvirio_OrderItemsSelectByOrderId(string belvirioSiteKey, long orderId);




        /// <summary>
        /// Forums the select topics.
        /// </summary>
        /// <param name="forumId">The forum id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_ForumsSelectTopicsResult</returns>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumsSelectTopicsResult[] belvirio_ForumsSelectTopics(string belvirioSiteKey, long forumId);








        /// <summary>
        /// Forums the posts select by.
        /// </summary>
        /// <param name="postId">The post id.</param>
        /// <returns></returns>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumPostsSelect_ByIdResult[] belvirio_ForumPostsSelect_ById(string belvirioSiteKey, long postId);

        /// <summary>
        /// Forums the topics by id.
        /// </summary>
        /// <param name="topicId">The topic id.</param>
        /// <returns></returns>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumTopics_ByIdResult[] belvirio_ForumTopics_ById(string belvirioSiteKey, long topicId);

        /// <summary>
        /// Forums the select forums.
        /// </summary>
        /// <param name="forumGroupId">The forum group id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_ForumsSelectForumsResult</returns>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumsSelectForumsResult[] belvirio_ForumsSelectForums(string belvirioSiteKey, long forumGroupId);





        /// <summary>
        /// Forums the select forum group by id.
        /// </summary>
        /// <param name="forumGroupId">The forum group id.</param>
        /// <returns></returns>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumsSelectForumGroup_ByIdResult[] belvirio_ForumsSelectForumGroup_ById(string belvirioSiteKey, long forumGroupId);

        /// <summary>
        /// Forums the select by id.
        /// </summary>
        /// <param name="forumId">The forum id.</param>
        /// <returns></returns>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumsSelect_ByIdResult[] belvirio_ForumsSelect_ById(string belvirioSiteKey, long forumId);

        /// <summary>
        /// Forums the posts select all.
        /// </summary>
        /// <param name="topicId">The topic id.</param>
        /// <returns></returns>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumPostsSelectAllResult[] belvirio_ForumPostsSelectAll(string belvirioSiteKey, long topicId);




        /// <summary>
        /// Comments the select by tree id.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <returns></returns>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_Comments_SelectByTreeIdResult[] belvirio_Comments_SelectByTreeId(string belvirioSiteKey, long treeId);








        /// <summary>
        /// Cs the commerce baskets select by user id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="siteId">The site id.</param>
        /// <returns></returns>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceBaskets_SelectByUserIdResult[] belvirio_ECommerceBaskets_SelectByUserId(string belvirioSiteKey, long userId, long siteId);





        /// <summary>
        /// Promoes the code select system by stock identifier.
        /// </summary>
        /// <param name="stockIdList">The stock identifier list.</param>
        /// <param name="promoCodeEntered">The promo code entered.</param>
        /// <param name="siteId">The site id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_PromoCode_SelectSystemByStockIdResult</returns>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_PromoCode_SelectSystemByStockIdResult belvirio_PromoCode_SelectSystemByStockId(string belvirioSiteKey, string stockIdList, string promoCodeEntered, long siteId);

        /// <summary>
        /// Lists links assigned to a user, filtered by upload type and display type. It is temp
        /// cached because the list belongs to one user and can change during that user's visit; the
        /// cached result depends on all four arguments.
        /// </summary>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserAssignedLinks_SelectResult[] belvirio_UserAssignedLinks_Select(string belvirioSiteKey, long userId, _BelvirioCore.CmsDataServiceWcf.UploadType uploadType, _BelvirioCore.CmsDataServiceWcf.UserAssignedLinkType displayType);


        /// <summary>
        /// Users the assigned links select asset.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="uploadType">Type of the upload.</param>
        /// <param name="displayType">Type of the display.</param>
        /// <param name="assetId">The asset id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_UserAssignedLinks_SelectAssetResult</returns>
        [TempCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserAssignedLinks_SelectAssetResult belvirio_UserAssignedLinks_SelectAsset(string belvirioSiteKey, long userId, CmsDataServiceWcf.UploadType uploadType, CmsDataServiceWcf.UserAssignedLinkType displayType, long assetId);

        // SYSTEM WIDE

        #region System wide

        /// <summary>
        /// Ecommerces the merchants select by site id.
        /// </summary>
        /// <param name="siteId">The site id.</param>
        /// <param name="isPreviewMode">if set to <c>true</c> [is preview mode].</param>
        /// <returns>CmsDataServiceWcf.belvirio_ECommerceMerchants_Select_BySiteIdResult</returns>
        [FixedExpirationCache(300)]
        CmsDataServiceWcf.belvirio_ECommerceMerchants_Select_BySiteIdResult[] belvirio_ECommerceMerchants_Select_BySiteId(string belvirioSiteKey, long siteId, bool isPreviewMode);

        /// <summary>
        /// Ecommerces the merchants select by merchant name.
        /// </summary>
        /// <param name="merchantName">Name of the merchant.</param>
        /// <param name="isPreviewMode">if set to <c>true</c> [is preview mode].</param>
        /// <returns>CmsDataServiceWcf.belvirio_ECommerceMerchants_Select_ByMerchantNameResult</returns>
        [FixedExpirationCache(300)]
        CmsDataServiceWcf.belvirio_ECommerceMerchants_Select_ByMerchantNameResult belvirio_ECommerceMerchants_Select_ByMerchantName(string belvirioSiteKey, long siteId, string merchantName, bool isPreviewMode);

        /// <summary>
        /// Advert_s the by type id.
        /// </summary>
        /// <param name="typeId">The type id.</param>
        /// <param name="treeId">The tree id.</param>
        /// <param name="siteId">The site id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_Advert_ByTypeIdResult</returns>
        [FixedExpirationCache(300)]
        CmsDataServiceWcf.belvirio_Advert_ByTypeIdResult[] belvirio_Advert_ByTypeId(string belvirioSiteKey, long typeId, long treeId, long siteId);


        /// <summary>
        /// Tagses the groups select all.
        /// </summary>
        /// <returns>CmsDataServiceWcf.belvirio_TagGroups_SelectAllResult</returns>
        [FixedExpirationCache(300)]
        CmsDataServiceWcf.belvirio_TagGroups_SelectAllResult[] belvirio_TagGroups_SelectAll(string belvirioSiteKey);

        /// <summary>
        /// Metas the items select_ by page template id.
        /// </summary>
        /// <param name="pageTemplateId">The page template id.</param>
        /// <param name="siteId">The site id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_MetaItems_Select_ByPageTemplateIdResult</returns>
        [FixedExpirationCache(300)]
        CmsDataServiceWcf.belvirio_MetaItems_Select_ByPageTemplateIdResult[] belvirio_MetaItems_Select_ByPageTemplateId(string belvirioSiteKey, long pageTemplateId, long siteId);


        /// <summary>
        /// Pages the templates select by site id.
        /// </summary>
        /// <param name="siteId">The site id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_PageTemplates_SelectBySiteIdResult</returns>
        [FixedExpirationCache(300)]
        CmsDataServiceWcf.belvirio_PageTemplates_SelectBySiteIdResult[] belvirio_PageTemplates_SelectBySiteId(string belvirioSiteKey, long siteId);

        /// <summary>
        /// Pages the templates select all.
        /// </summary>
        /// <returns>CmsDataServiceWcf.belvirio_PageTemplates_SelectAllResult</returns>
        [FixedExpirationCache(300)]
        CmsDataServiceWcf.belvirio_PageTemplates_SelectAllResult[] belvirio_PageTemplates_SelectAll(string belvirioSiteKey);


        /// <summary>
        /// Addresses the States select by country identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>CmsDataServiceWcf.belvirio_AddressStates_SelectByCountryIdResult</returns>
        [FixedExpirationCache(18000)]
        CmsDataServiceWcf.belvirio_AddressStates_SelectByCountryIdResult[] belvirio_AddressStates_SelectByCountryId(string belvirioSiteKey, int id);



        /// <summary>
        /// Addresses the country codes select by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectByIdResult</returns>
        [FixedExpirationCache(18000)]
        CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectByIdResult belvirio_AddressCountryCodes_SelectById(string belvirioSiteKey, int id);

        /// <summary>
        /// Navigations the select by parent.
        /// </summary>
        /// <param name="siteId">The site id.</param>
        /// <param name="parentId">The parent id.</param>
        /// <param name="isPreviewSite">if set to <c>true</c> [is preview site].</param>
        /// <returns>CmsDataServiceWcf.belvirio_Navigation_SelectByParentResult</returns>
        [FixedExpirationCache(300)]
        CmsDataServiceWcf.belvirio_Navigation_SelectByParentResult[] belvirio_Navigation_SelectByParent(string belvirioSiteKey, long siteId, long parentId, bool isPreviewSite);

        /// <summary>
        /// URLs the redirect select all.
        /// </summary>
        /// <param name="siteId">The site id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_UrlRedirect_SelectAllResult</returns>
        [FixedExpirationCache(18000)]
        CmsDataServiceWcf.belvirio_UrlRedirect_SelectAllResult[] belvirio_UrlRedirect_SelectAll(string belvirioSiteKey, long siteId);

        /// <summary>
        /// Sites the select by identifier.
        /// </summary>
        /// <param name="siteId">The site id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_Site_Select_ByIdResult</returns>
        [FixedExpirationCache(300)]
        CmsDataServiceWcf.belvirio_Site_Select_ByIdResult belvirio_Site_Select_ById(string belvirioSiteKey, long siteId);


        /// <summary>
        /// Trees the is members only.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <returns></returns>
        [FixedExpirationCache(300)]
        CmsDataServiceWcf.belvirio_TreeIsMembersOnlyResult belvirio_TreeIsMembersOnly(string belvirioSiteKey, long treeId);

        /// <summary>
        /// Trees the select crumbs by tree identifier.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <param name="siteId">The site id.</param>
        /// <param name="languageId">The language id.</param>
        /// <param name="isPreview">if set to <c>true</c> [is preview].</param>
        /// <returns>CmsDataServiceWcf.belvirio_Tree_SelectCrumbs_ByTreeIdResult</returns>
        [FixedExpirationCache(300)]
        CmsDataServiceWcf.belvirio_Tree_SelectCrumbs_ByTreeIdResult belvirio_Tree_SelectCrumbs_ByTreeId(string belvirioSiteKey, long treeId, long siteId, int languageId, bool isPreview);

        /// <summary>
        /// Users the title all select all.
        /// </summary>
        /// <returns>CmsDataServiceWcf.belvirio_UserTitle_SelectAllResult</returns>
        [FixedExpirationCache(300)]
        CmsDataServiceWcf.belvirio_UserTitle_SelectAllResult[] belvirio_UserTitle_SelectAll(string belvirioSiteKey);

        /// <summary>
        /// Addresses the country codes select all.
        /// </summary>
        /// <returns>CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectAllResult</returns>
        [FixedExpirationCache(18000)]
        CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectAllResult[] belvirio_AddressCountryCodes_SelectAll(string belvirioSiteKey);

        /// <summary>
        /// Addresses the country codes select by country code.
        /// </summary>
        /// <param name="countryCode">The country code.</param>
        /// <returns>CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectByCountryCodeResult</returns>
        [FixedExpirationCache(18000)]
        CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectByCountryCodeResult belvirio_AddressCountryCodes_SelectByCountryCode(string belvirioSiteKey, string countryCode);



        /// <summary>
        /// Menus the items select by menu identifier.
        /// </summary>
        /// <param name="menuId">The menu id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_MenuItems_Select_ByMenuIdResult</returns>
        [FixedExpirationCache(60)]
        CmsDataServiceWcf.belvirio_MenuItems_Select_ByMenuIdResult[] belvirio_MenuItems_Select_ByMenuId(string belvirioSiteKey, string menuId);

        /// <summary>
        /// Tags the select by parent identifier.
        /// </summary>
        /// <param name="parentTreeId">The parent tree id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_Tags_SelectByParentIdResult</returns>
        [FixedExpirationCache(60)]
        CmsDataServiceWcf.belvirio_Tags_SelectByParentIdResult[] belvirio_Tags_SelectByParentId(string belvirioSiteKey, long parentTreeId, long siteId);




        /// <summary>
        /// Trees the select by identifier.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_Tree_SelectByIdResult</returns>
        [FixedExpirationCache(18000)]
        CmsDataServiceWcf.belvirio_Tree_SelectByIdResult[] belvirio_Tree_SelectById(string belvirioSiteKey, long treeId);

        /// <summary>
        /// Ngages the site key select by URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <returns>CmsDataServiceWcf.belvirio_SiteKey_Select_ByUrlSiteIdResult</returns>
        [FixedExpirationCache(18000)]
        CmsDataServiceWcf.belvirio_SiteKey_Select_ByUrlSiteIdResult[] belvirio_SiteKey_Select_ByUrlSiteId(string url, long siteId);



        /// <summary>
        /// Languages the select by site identifier all.
        /// </summary>
        /// <param name="siteId">The site id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_Languages_SelectBySiteIdResult</returns>
        [FixedExpirationCache(18000)]
        CmsDataServiceWcf.belvirio_Languages_SelectBySiteIdResult[] belvirio_Languages_SelectBySiteId(string belvirioSiteKey, long siteId, bool isPrimaryOnly);

        /// <summary>
        /// Stocks the manufacturers select all.
        /// </summary>
        /// <returns>CmsDataServiceWcf.belvirio_StockManufacturers_SelectAllResult</returns>
        [FixedExpirationCache(600)]
        CmsDataServiceWcf.belvirio_StockManufacturers_SelectAllResult[] belvirio_StockManufacturers_SelectAll(string belvirioSiteKey, long siteId);

        /// <summary>
        /// Promoes the code select system codes.
        /// system wide
        /// </summary>
        /// <returns>CmsDataServiceWcf.belvirio_PromoCode_SelectSystemCodesResult</returns>
        [FixedExpirationCache(18000)]
        CmsDataServiceWcf.belvirio_PromoCode_SelectSystemCodesResult[] belvirio_PromoCode_SelectSystemCodes(string belvirioSiteKey, long siteId);

        /// <summary>
        /// Pages the select search engine XML.
        /// </summary>
        /// <returns>CmsDataServiceWcf.belvirio_Pages_SearchEngineXmlResult</returns>
        [FixedExpirationCache(600)]
        CmsDataServiceWcf.belvirio_Pages_SearchEngineXmlResult[] belvirio_Pages_SearchEngineXml(string belvirioSiteKey, long siteId, long parentId, bool isPreview, int levels, long languageId);


        /// <summary>
        /// Times the zones select by site identifier all.
        /// </summary>
        /// <returns>CmsDataServiceWcf.belvirio_TimeZones_SelectBySiteIdResult</returns>
        [FixedExpirationCache(18000)]
        CmsDataServiceWcf.belvirio_TimeZones_SelectBySiteIdResult[] belvirio_TimeZones_SelectBySiteId(string belvirioSiteKey, long siteId);

        /// <summary>
        /// Deliveries the options select by site identifier.
        /// </summary>
        /// <param name="siteId">The site id.</param>
        /// <param name="sizeIds">The size ids.</param>
        /// <param name="basketWeight">Weight of the basket.</param>
        /// <param name="countryCodeId">The country code id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_DeliveryOptions_SelectBySiteIdResult</returns>
        [FixedExpirationCache(1500)]
        CmsDataServiceWcf.belvirio_DeliveryOptions_SelectBySiteIdResult[] belvirio_DeliveryOptions_SelectBySiteId(string belvirioSiteKey, long siteId, string sizeIds, double basketWeight, long countryCodeId);

        /// <summary>
        /// Deliveries the option costs select by delivery option identifier.
        /// </summary>
        /// <param name="deliveryOptionId">The delivery option id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult</returns>
        [FixedExpirationCache(1500)]
        CmsDataServiceWcf.belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId(string belvirioSiteKey, long deliveryOptionId, double weightGramms);




        /// <summary>
        /// Stocks the related items.
        /// </summary>
        /// <param name="stockId">The stock id.</param>
        /// <returns></returns>
        [FixedExpirationCache(1500)]
        CmsDataServiceWcf.belvirio_StockRelatedItemsResult[] belvirio_StockRelatedItems(string belvirioSiteKey, long stockId);

        /// <summary>
        /// Stocks the category by identifier.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_StockCategory_ByIdResult</returns>
        [FixedExpirationCache(1500)]
        CmsDataServiceWcf.belvirio_StockCategory_ByIdResult belvirio_StockCategory_ById(string belvirioSiteKey, long treeId);

        /// <summary>
        /// Assets the select by stock identifier.
        /// </summary>
        /// <param name="stockId">The stock id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_Assets_ByStockIdResult</returns>
        [FixedExpirationCache(600)]
        CmsDataServiceWcf.belvirio_Assets_ByStockIdResult[] belvirio_Assets_ByStockId(string belvirioSiteKey, long stockId);






        /// <summary>
        /// Stocks the select by identifier.
        /// </summary>
        /// <param name="rootStockTreeId">The root stock tree identifier.</param>
        /// <param name="stockId">The stock id.</param>
        /// <returns></returns>
        [FixedExpirationCache(1500)]
        _BelvirioCore.CmsDataServiceWcf.StockItem belvirio_Stock_ById(string belvirioSiteKey, long rootStockTreeId, long stockId);



        /// <summary>
        /// Stocks the select by stock no.
        /// </summary>
        /// <param name="rootStockTreeId">The root stock tree identifier.</param>
        /// <param name="stockNo">The stock no.</param>
        /// <returns></returns>
        [FixedExpirationCache(1500)]
        _BelvirioCore.CmsDataServiceWcf.StockItem belvirio_Stock_ByStockNo(string belvirioSiteKey, long rootStockTreeId, string stockNo);



        /// <summary>
        /// Stocks the identifier.
        /// </summary>
        /// <param name="sizeId">The size id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_StockSize_ByIdResult.</returns>
        [FixedExpirationCache(1500)]
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockSize_ByIdResult belvirio_StockSize_ById(string belvirioSiteKey, long sizeId);


        /// <summary>
        /// Looks up one stock colour by its id, cached for twenty-five minutes like the other
        /// single stock lookups in this region, so a renamed colour may show its old value for up
        /// to that long.
        /// </summary>
        [FixedExpirationCache(1500)]
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockColours_ByIdResult belvirio_StockColours_ById(string belvirioSiteKey, long colourId);

        #endregion

        // CLEAR FIXED CACHE
        #region Clear fixed cache

        /// <summary>
        /// Users the select by identifier.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        [ClearFixedCache]
        [FixedExpirationCache(1500)]
        _BelvirioCore.CmsDataServiceWcf.belvirio_Users_SelectByIdResult belvirio_Users_SelectById(string belvirioSiteKey, long userId);

        /// <summary>
        /// Users the select all web.
        /// </summary>
        /// <returns>CmsDataServiceWcf.belvirio_Users_SelectAllWebResult</returns>
        [ClearFixedCache]
        [FixedExpirationCache(300)]
        _BelvirioCore.CmsDataServiceWcf.belvirio_Users_SelectAllWebResult[] belvirio_Users_SelectAllWeb(string belvirioSiteKey, System.DateTime dateLastReceived);

        /// <summary>
        /// Stocks the filters select.
        /// </summary>
        /// <param name="siteId">The site id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_StockFilters_SelectResult</returns>
        [ClearFixedCache]
        [FixedExpirationCache(300)]
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockFilters_SelectResult[] belvirio_StockFilters_Select(string belvirioSiteKey, long siteId);

        /// <summary>
        /// Deliveries the options select all.
        /// </summary>
        /// <returns>CmsDataServiceWcf.belvirio_DeliveryOptions_SelectAllResult</returns>
        [ClearFixedCache]
        [FixedExpirationCache(600)]
        _BelvirioCore.CmsDataServiceWcf.belvirio_DeliveryOptions_SelectAllResult[] belvirio_DeliveryOptions_SelectAll(string belvirioSiteKey, long siteId);

        /// <summary>
        /// Stocks the options select.
        /// </summary>
        /// <param name="stockId">The stock id.</param>
        /// <returns></returns>
        [ClearFixedCache]
        [FixedExpirationCache(600)]
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockOptions_SelectResult[] belvirio_StockOptions_Select(string belvirioSiteKey, long stockId);


        #endregion






        /// <summary>
        /// Stocks the select all.
        /// </summary>
        /// <param name="since">The since.</param>
        /// is a complicated set of data
        /// <returns></returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_Stock_SelectAllResult[] belvirio_Stock_SelectAll(string belvirioSiteKey, DateTime? since);



        /// <summary>
        /// Medias the play lists select all.
        /// </summary>
        /// <returns></returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_MediaPlayLists_SelectAllResult[] belvirio_MediaPlayLists_SelectAll(string belvirioSiteKey);

        /// <summary>
        /// Medias the play lists select items.
        /// </summary>
        /// <param name="playlistTreeId">The playlist tree id.</param>
        /// <returns></returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_MediaPlayLists_SelectItemsResult[] belvirio_MediaPlayLists_SelectItems(string belvirioSiteKey, long playlistTreeId);

        /// <summary>
        /// Medias the play lists select by tree identifier.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_MediaPlayLists_SelectByTreeIdResult</returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_MediaPlayLists_SelectByTreeIdResult[] belvirio_MediaPlayLists_SelectByTreeId(string belvirioSiteKey, long treeId);

        /// <summary>
        /// Assets the gallery by tree identifier.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <param name="foldersOnly">if set to <c>true</c> [folders only].</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="currentPage">The current page.</param>
        /// <param name="isRecursive">if set to <c>true</c> [is recursive].</param>
        /// <returns></returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.AssetItem[] belvirio_AssetGallery_ByTreeId(string belvirioSiteKey, long treeId, bool foldersOnly, int pageSize, int currentPage, bool isRecursive);

        /// <summary>
        /// Trees the select children by tree identifier.
        /// </summary>
        /// <param name="parentId">The parent id.</param>
        /// <param name="isRecursive">if set to <c>true</c> [is recursive].</param>
        /// <returns>CmsDataServiceWcf.belvirio_Tree_SelectChildren_ByTreeIdResult</returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_Tree_SelectChildren_ByTreeIdResult[] belvirio_Tree_SelectChildren_ByTreeId(string belvirioSiteKey, long parentId, bool isRecursive);

        /// <summary>
        /// Pages the select archive by tree identifier.
        /// </summary>
        /// <param name="parentId">The parent id.</param>
        /// <param name="isPreview">if set to <c>true</c> [is preview].</param>
        /// <param name="languageId">The language id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_Pages_SelectArchive_ByTreeIdResult</returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_Pages_SelectArchive_ByTreeIdResult[] belvirio_Pages_SelectArchive_ByTreeId(string belvirioSiteKey, long parentId, bool isPreview, long languageId);





        /// <summary>
        /// Pages through the content tree below parentId for one user group, with a search term, a
        /// selected node, sort field and direction, a folders-only switch, page size, current page
        /// and a permission-tree switch. Every one of these arguments can change the result, so
        /// each distinct combination is a separate cached result; widely varied searches or paging
        /// fill the tree cache with many entries.
        /// </summary>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_Tree_Select_ByUserGroupParentIdResult[] belvirio_Tree_Select_ByUserGroupParentId(string belvirioSiteKey, string userGroupId, long parentId, string searchTerm, long selectedTreeId, string orderBy, string orderByDirection, bool foldersOnly, int pageSize, int currentPage, bool isPermissionTree);





        /// <summary>
        /// Assets the select children by tree identifier.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <returns></returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.AssetItem[] belvirio_Assets_ByParentTreeId(string belvirioSiteKey, string treeId, int pageSize, int currentPage);



        /// <summary>
        /// Stocks the select children by tree identifier.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <param name="minPriceFilter">The minimum price filter.</param>
        /// <param name="maxPriceFilter">The maximum price filter.</param>
        /// <param name="manufacturerIdFilter">The manufacturer id filter.</param>
        /// this method is a compile of all data requirements for the category tree item
        /// category title and stock items with their own child data
        /// <returns></returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.StockItem[] belvirio_Stock_ByCategoryTreeId(string belvirioSiteKey, long treeId, double minPriceFilter, double maxPriceFilter, string manufacturerIdFilter, string displayType, string stockNoList);

        /// <summary>
        /// Pages the select by tree identifier.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <param name="isPreviewSite">if set to <c>true</c> [is preview site].</param>
        /// <param name="languageId">The language id.</param>
        /// <returns></returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.PageItem[] belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId(string belvirioSiteKey, long treeId, bool isPreviewSite, int itemIndex, int itemCount, string tagList, DateTime? archiveMonth, long languageId, string orderBy);

        /// <summary>
        /// Pages the select children current revision by tree ids.
        /// </summary>
        /// <param name="treeIds">The tree ids.</param>
        /// <param name="isPreviewSite">if set to <c>true</c> [is preview site].</param>
        /// <param name="itemIndex">Index of the item.</param>
        /// <param name="itemCount">The item count.</param>
        /// <param name="tagList">The tag list.</param>
        /// <param name="archiveMonth">The archive month.</param>
        /// <param name="orderBy">The order by.</param>
        /// <param name="languageId">The language id.</param>
        /// <returns></returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.PageItem[] belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIds(string belvirioSiteKey, string treeIds, bool isPreviewSite, int itemIndex, int itemCount, string tagList, DateTime? archiveMonth, string orderBy, long languageId);



        /// <summary>
        /// Pages the select current revision by tree ids.
        /// </summary>
        /// <param name="treeIds">The tree ids.</param>
        /// <param name="isPreviewSite">if set to <c>true</c> [is preview site].</param>
        /// <returns></returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.PageItem[] belvirio_Pages_SelectCurrentRevision_ByTreeIds(string belvirioSiteKey, string treeIds, bool isPreviewSite, long languageId);

        /// <summary>
        /// HomePa current revision by tree identifier.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <param name="isPreviewSite">if set to <c>true</c> [is preview site].</param>
        /// <returns></returns>
        [TreeCache(18000)]
        _BelvirioCore.CmsDataServiceWcf.PageItem belvirio_Pages_SelectCurrentRevision_ByTreeId(string belvirioSiteKey, long treeId, bool isPreviewSite, long languageId);



        /// <summary>
        /// Stocks the select all products.
        /// </summary>
        /// <param name="rootStockTreeId">The root stock tree identifier.</param>
        /// <param name="siteId">The site id.</param>
        /// <returns></returns>
        [TreeCache(18000)]
        _BelvirioCore.CmsDataServiceWcf.StockItem[] belvirio_Stock_SelectAllProducts(string belvirioSiteKey, long rootStockTreeId, long siteId);


        /// <summary>
        /// Pages the events select.
        /// </summary>
        /// <param name="isPreview">if set to <c>true</c> [is preview].</param>
        /// <param name="parentTreeId">The parent tree id.</param>
        /// <param name="logitude">The logitude.</param>
        /// <param name="latitude">The latitude.</param>
        /// <param name="radius">The radius.</param>
        /// <param name="measurementType">Type of the measurement.</param>
        /// <param name="eventDateFrom">The event date from.</param>
        /// <param name="eventDateTo">The event date to.</param>
        /// <param name="languageId">The language id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_PageEvents_SelectResult</returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_PageEvents_SelectResult[] belvirio_PageEvents_Select(string belvirioSiteKey, bool isPreview, long parentTreeId, float logitude, float latitude, float radius, string measurementType, DateTime eventDateFrom, DateTime eventDateTo, long languageId);

        /// <summary>
        /// Assets the select by identifier.
        /// </summary>
        /// <param name="treeId">The tree identifier.</param>
        /// <returns></returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.AssetItem belvirio_Asset_SelectByTreeId(long treeId);


        /// <summary>
        /// Metas the data select by tree identifier.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <param name="metaName">Name of the meta.</param>
        /// <param name="isPreview">if set to <c>true</c> [is preview].</param>
        /// <returns>CmsDataServiceWcf.belvirio_MetaData_SelectByTreeIdResult</returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_MetaData_SelectByTreeIdResult belvirio_MetaData_SelectByTreeId(string belvirioSiteKey, long treeId, string metaName, bool isPreview);

        /// <summary>
        /// Metas the data items select by tree identifier.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <param name="isPreview">if set to <c>true</c> [is preview].</param>
        /// <returns></returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_MetaDataItems_SelectByTreeIdResult[] belvirio_MetaDataItems_SelectByTreeId(string belvirioSiteKey, long treeId, bool isPreview);



        /// <summary>
        /// Stocks the select by tree identifier.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <returns></returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.StockItem belvirio_Stock_ByTreeId(string belvirioSiteKey, long treeId);

        /// <summary>
        /// Stocks the category by tree identifier.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_StockCategory_ByTreeIdResult</returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockCategory_ByTreeIdResult[] belvirio_StockCategory_ByTreeId(string belvirioSiteKey, long treeId, long siteId);

        /// <summary>
        /// Navigations the select.
        /// </summary>
        /// <param name="siteId">The site id.</param>
        /// <param name="parentId">The parent id.</param>
        /// <param name="isPreviewSite">if set to <c>true</c> [is preview site].</param>
        /// <param name="navigationLevels">The navigation levels.</param>
        /// <param name="languageId">The language id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_Navigation_SelectResult</returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_Navigation_SelectResult[] belvirio_Navigation_Select(string belvirioSiteKey, long parentId, long siteId, bool isPreviewSite, int navigationLevels, long languageId);

        /// <summary>
        /// Stocks the category children by tree identifier.
        /// </summary>
        /// <param name="treeId">The tree id.</param>
        /// <param name="siteId">The site id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_StockCategoryChildren_ByTreeIdResult</returns>
        [TreeCache(18000)]
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockCategoryChildren_ByTreeIdResult[] belvirio_StockCategoryChildren_ByTreeId(string belvirioSiteKey, long treeId, long siteId);

        /// <summary>
        /// URLs the alias select URL.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="isPreview">if set to <c>true</c> [is preview].</param>
        /// <param name="siteId">The site id.</param>
        /// <param name="languageId">The language id.</param>
        /// <param name="isMvcSite">if set to <c>true</c> [is MVC site].</param>
        /// <returns>CmsDataServiceWcf.belvirio_UrlAlias_Select_UrlResult</returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_UrlAlias_Select_UrlResult belvirio_UrlAlias_Select_Url(string belvirioSiteKey, string url, bool isPreview, long siteId, long languageId, bool isMvcSite);

        /// <summary>
        /// Stocks the colours select by stock identifier.
        /// </summary>
        /// <param name="stockId">The stock id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_StockColours_ByStockIdResult</returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockColours_ByStockIdResult[] belvirio_StockColours_ByStockId(string belvirioSiteKey, long stockId);

        /// <summary>
        /// Stocks the size select by colour identifier.
        /// </summary>
        /// <param name="colourId">The colour id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_StockSizes_ByColourIdResult</returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockSizes_ByColourIdResult[] belvirio_StockSizes_ByColourId(string belvirioSiteKey, long colourId);

        /// <summary>
        /// Stocks the sizes select by stock identifier.
        /// </summary>
        /// <param name="stockId">The stock id.</param>
        /// <returns></returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockSizes_ByStockIdResult[] belvirio_StockSizes_ByStockId(string belvirioSiteKey, long stockId);

        /// <summary>
        /// Returns the latest pages found recursively under parentId, limited by itemCount and
        /// tagList and narrowed by dateMonth and dateYear.
        /// </summary>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.PageItem[] belvirio_Pages_SelectLatestRecursive_ByTreeId(string belvirioSiteKey, long parentId, bool isPreviewSite, int itemCount, string tagList, int dateMonth, int dateYear, long languageId);

        /// <summary>
        /// Pages the select dates latest recursive by tree identifier.
        /// </summary>
        /// <param name="parentId">The parent id.</param>
        /// <param name="isPreviewSite">if set to <c>true</c> [is preview site].</param>
        /// <param name="tagList">The tag list.</param>
        /// <param name="languageId">The language id.</param>
        /// <returns>CmsDataServiceWcf.belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdResult</returns>
        [TreeCache]
        _BelvirioCore.CmsDataServiceWcf.belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdResult[] belvirio_Pages_SelectDatesLatestRecursive_ByTreeId(string belvirioSiteKey, long parentId, bool isPreviewSite, string tagList, long languageId, long siteId);

    }

}
