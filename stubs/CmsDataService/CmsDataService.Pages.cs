// Stand-in for the remote data service: the operations on pages, the tree, aliases, navigation, assets and
// adverts, each answered from the PostgreSQL function of its name (CmsDataService.cs).
using _BelvirioCore.CmsDataServiceWcf;

namespace CmsDataService
{
    public partial class CmsDataService
    {
        public belvirio_Advert_ReportInsertResult[] belvirio_Advert_ReportInsert(string belvirioSiteKey, long advertId, long treeId, bool isClicked, bool IsLiveUrl, long siteId)
        {
            return Answer<belvirio_Advert_ReportInsertResult[]>(nameof(belvirio_Advert_ReportInsert), belvirioSiteKey, advertId, treeId, isClicked, IsLiveUrl, siteId);
        }

        public AssetItem belvirio_Asset_SelectByTreeId(long treeId)
        {
            return Answer<AssetItem>(nameof(belvirio_Asset_SelectByTreeId), treeId);
        }

        public belvirio_MediaPlayLists_SelectByTreeIdResult[] belvirio_MediaPlayLists_SelectByTreeId(string belvirioSiteKey, long treeId)
        {
            return Answer<belvirio_MediaPlayLists_SelectByTreeIdResult[]>(nameof(belvirio_MediaPlayLists_SelectByTreeId), belvirioSiteKey, treeId);
        }

        public belvirio_MetaDataItems_SelectByTreeIdResult[] belvirio_MetaDataItems_SelectByTreeId(string belvirioSiteKey, long treeId, bool isPreview)
        {
            return Answer<belvirio_MetaDataItems_SelectByTreeIdResult[]>(nameof(belvirio_MetaDataItems_SelectByTreeId), belvirioSiteKey, treeId, isPreview);
        }

        public belvirio_MetaData_SelectByTreeIdResult belvirio_MetaData_SelectByTreeId(string belvirioSiteKey, long treeId, string metaName, bool isPreview)
        {
            return Answer<belvirio_MetaData_SelectByTreeIdResult>(nameof(belvirio_MetaData_SelectByTreeId), belvirioSiteKey, treeId, metaName, isPreview);
        }

        public belvirio_Navigation_SelectByParentResult[] belvirio_Navigation_SelectByParent(string belvirioSiteKey, long siteId, long parentId, bool isPreviewSite)
        {
            return Answer<belvirio_Navigation_SelectByParentResult[]>(nameof(belvirio_Navigation_SelectByParent), belvirioSiteKey, siteId, parentId, isPreviewSite);
        }

        public belvirio_Pages_SearchEngineExcludeListResult[] belvirio_Pages_SearchEngineExludeList(string belvirioSiteKey, long siteId)
        {
            return AnswerFrom<belvirio_Pages_SearchEngineExcludeListResult[]>("belvirio_Pages_SearchEngineExcludeList", nameof(belvirio_Pages_SearchEngineExludeList), belvirioSiteKey, siteId);
        }

        public PageItem[] belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId(string belvirioSiteKey, long treeId, bool isPreviewSite, int itemIndex, int itemCount, string tagList, System.Nullable<System.DateTime> archiveMonth, long languageId, string orderBy)
        {
            return Answer<PageItem[]>(nameof(belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId), belvirioSiteKey, treeId, isPreviewSite, itemIndex, itemCount, tagList, archiveMonth, languageId, orderBy);
        }

        public PageItem belvirio_Pages_SelectCurrentRevision_ByTreeId(string belvirioSiteKey, long treeId, bool isPreviewSite, long languageId)
        {
            return Answer<PageItem>(nameof(belvirio_Pages_SelectCurrentRevision_ByTreeId), belvirioSiteKey, treeId, isPreviewSite, languageId);
        }

        public belvirio_Tree_CheckModifiedResult belvirio_Tree_CheckModified(string belvirioSiteKey, string id, long siteId)
        {
            return Answer<belvirio_Tree_CheckModifiedResult>(nameof(belvirio_Tree_CheckModified), belvirioSiteKey, id, siteId);
        }

        public belvirio_Tree_Select_SiteMapDataResult[] belvirio_Tree_Select_SiteMapData(string belvirioSiteKey, long siteId)
        {
            return Answer<belvirio_Tree_Select_SiteMapDataResult[]>(nameof(belvirio_Tree_Select_SiteMapData), belvirioSiteKey, siteId);
        }

        public belvirio_Tree_SelectByIdResult[] belvirio_Tree_SelectById(string belvirioSiteKey, long treeId)
        {
            return Answer<belvirio_Tree_SelectByIdResult[]>(nameof(belvirio_Tree_SelectById), belvirioSiteKey, treeId);
        }

        public belvirio_Tree_SelectChildren_ByTreeIdResult[] belvirio_Tree_SelectChildren_ByTreeId(string belvirioSiteKey, long parentId, bool isRecursive)
        {
            return Answer<belvirio_Tree_SelectChildren_ByTreeIdResult[]>(nameof(belvirio_Tree_SelectChildren_ByTreeId), belvirioSiteKey, parentId, isRecursive);
        }

        public belvirio_TreeIsMembersOnlyResult belvirio_TreeIsMembersOnly(string belvirioSiteKey, long treeId)
        {
            return Answer<belvirio_TreeIsMembersOnlyResult>(nameof(belvirio_TreeIsMembersOnly), belvirioSiteKey, treeId);
        }

        public belvirio_UrlAlias_Select_UrlResult belvirio_UrlAlias_Select_Url(string belvirioSiteKey, string url, bool isPreview, long siteId, long languageId, bool isMvcSite)
        {
            return Answer<belvirio_UrlAlias_Select_UrlResult>(nameof(belvirio_UrlAlias_Select_Url), belvirioSiteKey, url, isPreview, siteId, languageId, isMvcSite);
        }

        public belvirio_UrlRedirect_SelectAllResult[] belvirio_UrlRedirect_SelectAll(string belvirioSiteKey, long siteId)
        {
            return Answer<belvirio_UrlRedirect_SelectAllResult[]>(nameof(belvirio_UrlRedirect_SelectAll), belvirioSiteKey, siteId);
        }
    }
}
