#pragma warning disable 1591

namespace _BelvirioData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="BelvirioCms")]
	public partial class dataDataContext : DataContextBase
	{
		
		public dataDataContext() : 
				base(global::_BelvirioData.Properties.Settings.Default.BelvirioCmsConnectionString, mappingSource)
		{
		}
		
		public dataDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public dataDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public dataDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public dataDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		#region Storpproc Methodss

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserToUserGroup_SelectByUserIdGroupId")]
		public ISingleResult<UserToUserGroup_SelectByUserIdGroupIdResult> UserToUserGroup_SelectByUserIdGroupId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupId", DbType="BigInt")] System.Nullable<long> groupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, groupId);
			return ((ISingleResult<UserToUserGroup_SelectByUserIdGroupIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Asset_SelectMainFile")]
		public ISingleResult<Asset_SelectMainFileResult> Asset_SelectMainFile([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThumbnailId", DbType="BigInt")] System.Nullable<long> thumbnailId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), thumbnailId);
			return ((ISingleResult<Asset_SelectMainFileResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetsToStock_Delete")]
		public int AssetsToStock_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId, type);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetsToStock_Insert")]
		public int AssetsToStock_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileName", DbType="NVarChar(100)")] string fileName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileExt", DbType="NVarChar(10)")] string fileExt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsThumbnail", DbType="Bit")] System.Nullable<bool> isThumbnail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId, fileName, fileExt, isThumbnail, type);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SiteModules_Select_BySiteId")]
		public ISingleResult<SiteModules_Select_BySiteIdResult> SiteModules_Select_BySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<SiteModules_Select_BySiteIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Stock_CheckStockNo")]
		public ISingleResult<Stock_CheckStockNoResult> Stock_CheckStockNo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockNo", DbType="NVarChar(50)")] string stockNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockNo);
			return ((ISingleResult<Stock_CheckStockNoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockColours_SelectById")]
		public ISingleResult<StockColours_SelectByIdResult> StockColours_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<StockColours_SelectByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserGroups_Delete")]
		public int UserGroups_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupId", DbType="BigInt")] System.Nullable<long> groupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), groupId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_CheckForUser")]
		public ISingleResult<Users_CheckForUserResult> Users_CheckForUser([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="NVarChar(50)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Username", DbType="NVarChar(50)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeId", DbType="Int")] System.Nullable<int> userTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), email, username, userTypeId);
			return ((ISingleResult<Users_CheckForUserResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserToUserGroup_SelectByUserId")]
		public ISingleResult<UserToUserGroup_SelectByUserIdResult> UserToUserGroup_SelectByUserId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
			return ((ISingleResult<UserToUserGroup_SelectByUserIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetType_Select_ByAssetId")]
		public ISingleResult<AssetType_Select_ByAssetIdResult> AssetType_Select_ByAssetId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AssetId", DbType="BigInt")] System.Nullable<long> assetId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), assetId);
			return ((ISingleResult<AssetType_Select_ByAssetIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetType_Select_ByTreeId")]
		public ISingleResult<AssetType_Select_ByTreeIdResult> AssetType_Select_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<AssetType_Select_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.HelpTopics_Select_ById")]
		public ISingleResult<HelpTopics_Select_ByIdResult> HelpTopics_Select_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<HelpTopics_Select_ByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Revisions_Delete")]
		public int Revisions_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_Select_Salt")]
		public ISingleResult<Users_Select_SaltResult> Users_Select_Salt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Username", DbType="NVarChar(50)")] string username)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), username);
			return ((ISingleResult<Users_Select_SaltResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UrlAlias_Select_Url")]
		public ISingleResult<UrlAlias_Select_UrlResult> UrlAlias_Select_Url([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Url", DbType="NVarChar(2048)")] string url)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), url);
			return ((ISingleResult<UrlAlias_Select_UrlResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_Insert")]
		public int Tree_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsFolder", DbType="Bit")] System.Nullable<bool> isFolder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HelpTopicId", DbType="BigInt")] System.Nullable<long> helpTopicId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsSystemFolder", DbType="Bit")] System.Nullable<bool> isSystemFolder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SmallIcon", DbType="NVarChar(50)")] string smallIcon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LargeIcon", DbType="NVarChar(50)")] string largeIcon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPage", DbType="Bit")] System.Nullable<bool> isPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CmsTemplateId", DbType="BigInt")] System.Nullable<long> cmsTemplateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewId", DbType="BigInt")] ref System.Nullable<long> newId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), parentId, title, isFolder, helpTopicId, isSystemFolder, smallIcon, largeIcon, isPage, cmsTemplateId, newId);
			newId = ((System.Nullable<long>)(result.GetParameterValue(9)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TreeToUserGroups_Insert")]
		public int TreeToUserGroups_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="BigInt")] System.Nullable<long> userGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WritePermission", DbType="Bit")] System.Nullable<bool> writePermission, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReadPermission", DbType="Bit")] System.Nullable<bool> readPermission)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, userGroupId, writePermission, readPermission);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_SelectCrumbs_ById")]
		public ISingleResult<Tree_SelectCrumbs_ByIdResult> Tree_SelectCrumbs_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<Tree_SelectCrumbs_ByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_UpdateOrdinal")]
		public int Tree_UpdateOrdinal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), parentId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetToTree_Select_ByAssetId")]
		public ISingleResult<AssetToTree_Select_ByAssetIdResult> AssetToTree_Select_ByAssetId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AssetId", DbType="BigInt")] System.Nullable<long> assetId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), assetId);
			return ((ISingleResult<AssetToTree_Select_ByAssetIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockToTree_SelectByTreeId")]
		public ISingleResult<StockToTree_SelectByTreeIdResult> StockToTree_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<StockToTree_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockRelatedItems_Insert")]
		public int StockRelatedItems_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RelatedStockId", DbType="BigInt")] System.Nullable<long> relatedStockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId, relatedStockId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockRelatedItems_DeleteByStockId")]
		public int StockRelatedItems_DeleteByStockId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockColours_ById")]
		public ISingleResult<belvirio_StockColours_ByIdResult> belvirio_StockColours_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColourId", DbType="BigInt")] System.Nullable<long> colourId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), colourId);
			return ((ISingleResult<belvirio_StockColours_ByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Users_CheckForUser")]
		public ISingleResult<belvirio_Users_CheckForUserResult> belvirio_Users_CheckForUser([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="NVarChar(50)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Username", DbType="NVarChar(50)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), email, username, siteId);
			return ((ISingleResult<belvirio_Users_CheckForUserResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Users_SelectByEmailUsername")]
		public ISingleResult<belvirio_Users_SelectByEmailUsernameResult> belvirio_Users_SelectByEmailUsername([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="NVarChar(50)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Username", DbType="NVarChar(50)")] string username)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, email, username);
			return ((ISingleResult<belvirio_Users_SelectByEmailUsernameResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_MoveItem")]
		public ISingleResult<Tree_MoveItemResult> Tree_MoveItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveItemId", DbType="BigInt")] System.Nullable<long> moveItemId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveToId", DbType="BigInt")] System.Nullable<long> moveToId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Action", DbType="NVarChar(50)")] string action)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), moveItemId, moveToId, action);
			return ((ISingleResult<Tree_MoveItemResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserAddresses_Delete")]
		public ISingleResult<belvirio_UserAddresses_DeleteResult> belvirio_UserAddresses_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<belvirio_UserAddresses_DeleteResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetsToTree_Delete")]
		public int AssetsToTree_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_AddressCountryCodes_SelectById")]
		public ISingleResult<belvirio_AddressCountryCodes_SelectByIdResult> belvirio_AddressCountryCodes_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<belvirio_AddressCountryCodes_SelectByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_AddressCountryCodes_SelectAll")]
		public ISingleResult<belvirio_AddressCountryCodes_SelectAllResult> belvirio_AddressCountryCodes_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<belvirio_AddressCountryCodes_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_PageTemplates_SelectAll")]
		public ISingleResult<belvirio_PageTemplates_SelectAllResult> belvirio_PageTemplates_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<belvirio_PageTemplates_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Users_UpdatePassword")]
		public ISingleResult<belvirio_Users_UpdatePasswordResult> belvirio_Users_UpdatePassword([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guid", DbType="UniqueIdentifier")] System.Nullable<System.Guid> guid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewPassword", DbType="NVarChar(128)")] string newPassword, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewSalt", DbType="NVarChar(128)")] string newSalt)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), guid, newPassword, newSalt);
			return ((ISingleResult<belvirio_Users_UpdatePasswordResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Users_ValidPasswordGuid")]
		public ISingleResult<belvirio_Users_ValidPasswordGuidResult> belvirio_Users_ValidPasswordGuid([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guid", DbType="UniqueIdentifier")] System.Nullable<System.Guid> guid)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), guid);
			return ((ISingleResult<belvirio_Users_ValidPasswordGuidResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetsToStock_DeleteById")]
		public int AssetsToStock_DeleteById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Pages_Select_ById")]
		public ISingleResult<Pages_Select_ByIdResult> Pages_Select_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<Pages_Select_ByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UrlAlias_Insert")]
		public int UrlAlias_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AliasName", DbType="NVarChar(1024)")] string aliasName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPrimary", DbType="Bit")] System.Nullable<bool> isPrimary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), aliasName, treeId, isPrimary, siteId);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_Select_CmsRootTreeId_ByChildTreeId")]
		public ISingleResult<Tree_Select_CmsRootTreeId_ByChildTreeIdResult> Tree_Select_CmsRootTreeId_ByChildTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChildId", DbType="BigInt")] System.Nullable<long> childId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ObjectType", DbType="NVarChar(50)")] string objectType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), childId, objectType);
			return ((ISingleResult<Tree_Select_CmsRootTreeId_ByChildTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Site_Select_ByTreeId")]
		public ISingleResult<Site_Select_ByTreeIdResult> Site_Select_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChildId", DbType="BigInt")] System.Nullable<long> childId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Level", DbType="BigInt")] System.Nullable<long> level)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), childId, level);
			return ((ISingleResult<Site_Select_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Page_DeleteMultiSite")]
		public int Page_DeleteMultiSite([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageId", DbType="BigInt")] System.Nullable<long> pageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, pageId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UrlAlias_Select_ByAliasName")]
		public ISingleResult<UrlAlias_Select_ByAliasNameResult> UrlAlias_Select_ByAliasName([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AliasName", DbType="NVarChar(1024)")] string aliasName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), aliasName, siteId);
			return ((ISingleResult<UrlAlias_Select_ByAliasNameResult>)(result.ReturnValue));
		}
		#endregion
	}
}
#pragma warning restore 1591
