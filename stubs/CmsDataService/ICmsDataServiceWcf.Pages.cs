// Stand-in for the remote data service: the operations on pages, the tree, aliases, navigation, assets and
// adverts that the code calls, declared as in ICmsDataServiceWcf of _BelvirioCore.
using _BelvirioCore.CmsDataServiceWcf;

namespace CmsDataService
{
    public partial interface ICmsDataServiceWcf
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Advert_ReportInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Advert_ReportInsertResponse")]
        belvirio_Advert_ReportInsertResult[] belvirio_Advert_ReportInsert(string belvirioSiteKey, long advertId, long treeId, bool isClicked, bool IsLiveUrl, long siteId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Asset_SelectByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Asset_SelectByTreeIdResponse")]
        AssetItem belvirio_Asset_SelectByTreeId(long treeId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MediaPlayLists_SelectByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MediaPlayLists_SelectByTreeIdResponse")]
        belvirio_MediaPlayLists_SelectByTreeIdResult[] belvirio_MediaPlayLists_SelectByTreeId(string belvirioSiteKey, long treeId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaDataItems_SelectByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaDataItems_SelectByTreeIdResponse")]
        belvirio_MetaDataItems_SelectByTreeIdResult[] belvirio_MetaDataItems_SelectByTreeId(string belvirioSiteKey, long treeId, bool isPreview);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaData_SelectByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_MetaData_SelectByTreeIdResponse")]
        belvirio_MetaData_SelectByTreeIdResult belvirio_MetaData_SelectByTreeId(string belvirioSiteKey, long treeId, string metaName, bool isPreview);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Navigation_SelectByParent", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Navigation_SelectByParentResponse")]
        belvirio_Navigation_SelectByParentResult[] belvirio_Navigation_SelectByParent(string belvirioSiteKey, long siteId, long parentId, bool isPreviewSite);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SearchEngineExludeList", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SearchEngineExludeListResponse")]
        belvirio_Pages_SearchEngineExcludeListResult[] belvirio_Pages_SearchEngineExludeList(string belvirioSiteKey, long siteId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdResponse")]
        PageItem[] belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId(string belvirioSiteKey, long treeId, bool isPreviewSite, int itemIndex, int itemCount, string tagList, System.Nullable<System.DateTime> archiveMonth, long languageId, string orderBy);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectCurrentRevision_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Pages_SelectCurrentRevision_ByTreeIdResponse")]
        PageItem belvirio_Pages_SelectCurrentRevision_ByTreeId(string belvirioSiteKey, long treeId, bool isPreviewSite, long languageId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_CheckModified", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_CheckModifiedResponse")]
        belvirio_Tree_CheckModifiedResult belvirio_Tree_CheckModified(string belvirioSiteKey, string id, long siteId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select_SiteMapData", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_Select_SiteMapDataResponse")]
        belvirio_Tree_Select_SiteMapDataResult[] belvirio_Tree_Select_SiteMapData(string belvirioSiteKey, long siteId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectByIdResponse")]
        belvirio_Tree_SelectByIdResult[] belvirio_Tree_SelectById(string belvirioSiteKey, long treeId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectChildren_ByTreeId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Tree_SelectChildren_ByTreeIdResponse")]
        belvirio_Tree_SelectChildren_ByTreeIdResult[] belvirio_Tree_SelectChildren_ByTreeId(string belvirioSiteKey, long parentId, bool isRecursive);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_TreeIsMembersOnly", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_TreeIsMembersOnlyResponse")]
        belvirio_TreeIsMembersOnlyResult belvirio_TreeIsMembersOnly(string belvirioSiteKey, long treeId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UrlAlias_Select_Url", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UrlAlias_Select_UrlResponse")]
        belvirio_UrlAlias_Select_UrlResult belvirio_UrlAlias_Select_Url(string belvirioSiteKey, string url, bool isPreview, long siteId, long languageId, bool isMvcSite);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_UrlRedirect_SelectAll", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_UrlRedirect_SelectAllResponse")]
        belvirio_UrlRedirect_SelectAllResult[] belvirio_UrlRedirect_SelectAll(string belvirioSiteKey, long siteId);
    }
}
