namespace _BelvirioData {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	public partial class dataDataContext : DataContextBase
	{
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_Select_ByUserGroupTreeId")]
		public ISingleResult<Tree_Select_ByUserGroupTreeIdResult> Tree_Select_ByUserGroupTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="NVarChar(1024)")] string userGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), userGroupId, treeId);
			return ((ISingleResult<Tree_Select_ByUserGroupTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_Select_RootByChildId")]
		public ISingleResult<Tree_Select_RootByChildIdResult> Tree_Select_RootByChildId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChildId", DbType="BigInt")] System.Nullable<long> childId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Level", DbType="BigInt")] System.Nullable<long> level)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), childId, level);
			return ((ISingleResult<Tree_Select_RootByChildIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_Select_ByParentId")]
		public ISingleResult<Tree_Select_ByParentIdResult> Tree_Select_ByParentId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), parentId);
			return ((ISingleResult<Tree_Select_ByParentIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PageToTree_Select_ByTreeId")]
		public ISingleResult<PageToTree_Select_ByTreeIdResult> PageToTree_Select_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), treeId);
			return ((ISingleResult<PageToTree_Select_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_Delete")]
		public int Users_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsCmsUser", DbType="Bit")] System.Nullable<bool> isCmsUser)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), userId, isCmsUser);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockColours_SelectByStockId")]
		public ISingleResult<StockColours_SelectByStockIdResult> StockColours_SelectByStockId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), stockId);
			return ((ISingleResult<StockColours_SelectByStockIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetToTree_Select_ByTreeId")]
		public ISingleResult<AssetToTree_Select_ByTreeIdResult> AssetToTree_Select_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), treeId);
			return ((ISingleResult<AssetToTree_Select_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetsToRevision_SelectByRevisionId")]
		public ISingleResult<AssetsToRevision_SelectByRevisionIdResult> AssetsToRevision_SelectByRevisionId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RevisionId", DbType="BigInt")] System.Nullable<long> revisionId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), revisionId);
			return ((ISingleResult<AssetsToRevision_SelectByRevisionIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetsToStock_SelectByStockIdType")]
		public ISingleResult<AssetsToStock_SelectByStockIdTypeResult> AssetsToStock_SelectByStockIdType([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), stockId, type);
			return ((ISingleResult<AssetsToStock_SelectByStockIdTypeResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Menus_Delete")]
		public int Menus_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MenuId", DbType="BigInt")] System.Nullable<long> menuId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), menuId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Tree_Select_ByUserGroupParentId")]
		public ISingleResult<belvirio_Tree_Select_ByUserGroupParentIdResult> belvirio_Tree_Select_ByUserGroupParentId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="NVarChar(1024)")] string userGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SearchTerm", DbType="NVarChar(50)")] string searchTerm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedTreeId", DbType="BigInt")] System.Nullable<long> selectedTreeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderBy", DbType="NVarChar(50)")] string orderBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderByDirection", DbType="NVarChar(1)")] string orderByDirection, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FoldersOnly", DbType="Bit")] System.Nullable<bool> foldersOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrentPage", DbType="Int")] System.Nullable<int> currentPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPermissionTree", DbType="Bit")] System.Nullable<bool> isPermissionTree)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), userGroupId, parentId, searchTerm, selectedTreeId, orderBy, orderByDirection, foldersOnly, pageSize, currentPage, isPermissionTree);
			return ((ISingleResult<belvirio_Tree_Select_ByUserGroupParentIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MenuItems_Update")]
		public int MenuItems_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MenuItemId", DbType="BigInt")] System.Nullable<long> menuItemId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayText", DbType="NVarChar(150)")] string displayText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UrlLink", DbType="NVarChar(150)")] string urlLink, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsExternalLink", DbType="Bit")] System.Nullable<bool> isExternalLink)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), menuItemId, displayText, urlLink, isExternalLink);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MenuItems_Insert")]
		public int MenuItems_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MenuId", DbType="BigInt")] System.Nullable<long> menuId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayText", DbType="NVarChar(150)")] string displayText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UrlLink", DbType="NVarChar(150)")] string urlLink, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsExternalLink", DbType="Bit")] System.Nullable<bool> isExternalLink)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), menuId, displayText, urlLink, isExternalLink);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MenuItems_Delete")]
		public int MenuItems_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MenuItemId", DbType="BigInt")] System.Nullable<long> menuItemId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), menuItemId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MenuItems_Select_ById")]
		public ISingleResult<MenuItems_Select_ByIdResult> MenuItems_Select_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), id);
			return ((ISingleResult<MenuItems_Select_ByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MetaValues_Select_ByRevisionId")]
		public ISingleResult<MetaValues_Select_ByRevisionIdResult> MetaValues_Select_ByRevisionId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RevisionId", DbType="BigInt")] System.Nullable<long> revisionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageId", DbType="BigInt")] System.Nullable<long> pageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetaItemId", DbType="BigInt")] System.Nullable<long> metaItemId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), revisionId, pageId, metaItemId);
			return ((ISingleResult<MetaValues_Select_ByRevisionIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MenuItems_ByMenuId")]
		public ISingleResult<belvirio_MenuItems_ByMenuIdResult> belvirio_MenuItems_ByMenuId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MenuId", DbType="BigInt")] System.Nullable<long> menuId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), menuId);
			return ((ISingleResult<belvirio_MenuItems_ByMenuIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Asset_SelectMainImage_ByThumbnailTreeId")]
		public ISingleResult<Asset_SelectMainImage_ByThumbnailTreeIdResult> Asset_SelectMainImage_ByThumbnailTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), treeId);
			return ((ISingleResult<Asset_SelectMainImage_ByThumbnailTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_CheckPermissions")]
		public ISingleResult<Users_CheckPermissionsResult> Users_CheckPermissions([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="NVarChar(1024)")] string userGroupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), treeId, userGroupId);
			return ((ISingleResult<Users_CheckPermissionsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_UpdateTitle")]
		public ISingleResult<Tree_UpdateTitleResult> Tree_UpdateTitle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), id, title);
			return ((ISingleResult<Tree_UpdateTitleResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Pages_Select_ByTreeId")]
		public ISingleResult<Pages_Select_ByTreeIdResult> Pages_Select_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), treeId);
			return ((ISingleResult<Pages_Select_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserMessages_Select")]
		public ISingleResult<UserMessages_SelectResult> UserMessages_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrentDateTime", DbType="DateTime")] System.Nullable<System.DateTime> currentDateTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastCheckedDateTime", DbType="DateTime")] System.Nullable<System.DateTime> lastCheckedDateTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupList", DbType="NVarChar(2048)")] string userGroupList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserList", DbType="NVarChar(2048)")] string userList)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), currentDateTime, lastCheckedDateTime, userGroupList, userList);
			return ((ISingleResult<UserMessages_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Adverts_Insert")]
		public ISingleResult<Adverts_InsertResult> Adverts_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertTypeId", DbType="BigInt")] System.Nullable<long> advertTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(150)")] string title)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), advertTypeId, title);
			return ((ISingleResult<Adverts_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Advert_ReportInsert")]
		public ISingleResult<belvirio_Advert_ReportInsertResult> belvirio_Advert_ReportInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertId", DbType="BigInt")] System.Nullable<long> advertId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsClicked", DbType="Bit")] System.Nullable<bool> isClicked, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsLiveUrl", DbType="Bit")] System.Nullable<bool> isLiveUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), advertId, treeId, isClicked, isLiveUrl, siteId);
			return ((ISingleResult<belvirio_Advert_ReportInsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Tree_SelectById")]
		public ISingleResult<belvirio_Tree_SelectByIdResult> belvirio_Tree_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), id);
			return ((ISingleResult<belvirio_Tree_SelectByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ForumPostsSelect_ById")]
		public ISingleResult<belvirio_ForumPostsSelect_ByIdResult> belvirio_ForumPostsSelect_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostId", DbType="BigInt")] System.Nullable<long> postId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), postId);
			return ((ISingleResult<belvirio_ForumPostsSelect_ByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ForumTopics_ById")]
		public ISingleResult<belvirio_ForumTopics_ByIdResult> belvirio_ForumTopics_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TopicId", DbType="BigInt")] System.Nullable<long> topicId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), topicId);
			return ((ISingleResult<belvirio_ForumTopics_ByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ForumsSelectForumGroup_ById")]
		public ISingleResult<belvirio_ForumsSelectForumGroup_ByIdResult> belvirio_ForumsSelectForumGroup_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForumGroupId", DbType="BigInt")] System.Nullable<long> forumGroupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), forumGroupId);
			return ((ISingleResult<belvirio_ForumsSelectForumGroup_ByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ForumsSelectForums")]
		public ISingleResult<belvirio_ForumsSelectForumsResult> belvirio_ForumsSelectForums([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForumGroupId", DbType="BigInt")] System.Nullable<long> forumGroupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), forumGroupId);
			return ((ISingleResult<belvirio_ForumsSelectForumsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserToUserGroup_SelectAll")]
		public ISingleResult<UserToUserGroup_SelectAllResult> UserToUserGroup_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())));
			return ((ISingleResult<UserToUserGroup_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserToUserGroup_DeleteByUserId")]
		public int UserToUserGroup_DeleteByUserId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), userId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserToUserGroup_Delete")]
		public int UserToUserGroup_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserGroups_SelectById")]
		public ISingleResult<UserGroups_SelectByIdResult> UserGroups_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupId", DbType="BigInt")] System.Nullable<long> groupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), groupId);
			return ((ISingleResult<UserGroups_SelectByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_SiteKey_Select_ByUrlSiteId")]
		public ISingleResult<belvirio_SiteKey_Select_ByUrlSiteIdResult> belvirio_SiteKey_Select_ByUrlSiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Url", DbType="NVarChar(150)")] string url, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), url, id);
			return ((ISingleResult<belvirio_SiteKey_Select_ByUrlSiteIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ForumsSelectTopics")]
		public ISingleResult<belvirio_ForumsSelectTopicsResult> belvirio_ForumsSelectTopics([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForumId", DbType="BigInt")] System.Nullable<long> forumId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), forumId);
			return ((ISingleResult<belvirio_ForumsSelectTopicsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ForumsSelect_ById")]
		public ISingleResult<belvirio_ForumsSelect_ByIdResult> belvirio_ForumsSelect_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForumId", DbType="BigInt")] System.Nullable<long> forumId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), forumId);
			return ((ISingleResult<belvirio_ForumsSelect_ByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ForumPostsSelectAll")]
		public ISingleResult<belvirio_ForumPostsSelectAllResult> belvirio_ForumPostsSelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TopicId", DbType="BigInt")] System.Nullable<long> topicId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), topicId);
			return ((ISingleResult<belvirio_ForumPostsSelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Adverts_Update")]
		public int Adverts_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(150)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NavigationUrl", DbType="NVarChar(1024)")] string navigationUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsSiteWide", DbType="Bit")] System.Nullable<bool> isSiteWide, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AssetTreeId", DbType="BigInt")] System.Nullable<long> assetTreeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), id, title, navigationUrl, isSiteWide, isActive, assetTreeId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Advert_ById")]
		public ISingleResult<Advert_ByIdResult> Advert_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertId", DbType="BigInt")] System.Nullable<long> advertId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), advertId);
			return ((ISingleResult<Advert_ByIdResult>)(result.ReturnValue));
		}
	}
}
