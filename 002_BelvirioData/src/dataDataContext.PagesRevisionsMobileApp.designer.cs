#pragma warning disable 1591

namespace _BelvirioData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	public partial class dataDataContext : DataContextBase
	{
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Revisions_Select_ByTreeId")]
		public ISingleResult<Revisions_Select_ByTreeIdResult> Revisions_Select_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="Int")] System.Nullable<int> languageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, languageId);
			return ((ISingleResult<Revisions_Select_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Stock_SelectAll")]
		public ISingleResult<Stock_SelectAllResult> Stock_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Stock_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Stock_SelectById")]
		public ISingleResult<Stock_SelectByIdResult> Stock_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<Stock_SelectByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Pages_SelectCurrentRevision_ByTreeId")]
		public ISingleResult<belvirio_Pages_SelectCurrentRevision_ByTreeIdResult> belvirio_Pages_SelectCurrentRevision_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, isPreview, languageId);
			return ((ISingleResult<belvirio_Pages_SelectCurrentRevision_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Pages_SelectCurrentRevision_ByTreeIds")]
		public ISingleResult<belvirio_Pages_SelectCurrentRevision_ByTreeIdsResult> belvirio_Pages_SelectCurrentRevision_ByTreeIds([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeIds", DbType="NVarChar(1024)")] string treeIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeIds, isPreview, languageId);
			return ((ISingleResult<belvirio_Pages_SelectCurrentRevision_ByTreeIdsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Revisions_Insert")]
		public ISingleResult<Revisions_InsertResult> Revisions_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageId", DbType="BigInt")] System.Nullable<long> pageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(100)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayTitle", DbType="NVarChar(200)")] string displayTitle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Content", DbType="NVarChar(MAX)")] string content, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Teaser", DbType="NVarChar(MAX)")] string teaser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TemplateId", DbType="BigInt")] System.Nullable<long> templateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MasterPageId", DbType="BigInt")] System.Nullable<long> masterPageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CmsUserName", DbType="NVarChar(150)")] string cmsUserName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TeaserAssetId", DbType="BigInt")] System.Nullable<long> teaserAssetId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PreviewUrl", DbType="NVarChar(2048)")] string previewUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetaTitle", DbType="NVarChar(150)")] string metaTitle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetaDescription", DbType="NVarChar(300)")] string metaDescription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="Int")] System.Nullable<int> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageId, title, displayTitle, content, teaser, templateId, masterPageId, cmsUserName, teaserAssetId, previewUrl, siteId, metaTitle, metaDescription, languageId, treeId);
			return ((ISingleResult<Revisions_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Revisions_Select_All_ByPageId")]
		public ISingleResult<Revisions_Select_All_ByPageIdResult> Revisions_Select_All_ByPageId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageId", DbType="BigInt")] System.Nullable<long> pageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrentPage", DbType="Int")] System.Nullable<int> currentPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="Int")] System.Nullable<int> languageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageId, currentPage, pageSize, languageId);
			return ((ISingleResult<Revisions_Select_All_ByPageIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MobileApp_SelectHomeContent")]
		public ISingleResult<belvirio_MobileApp_SelectHomeContentResult> belvirio_MobileApp_SelectHomeContent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AppBelvirioKey", DbType="NVarChar(2048)")] string appBelvirioKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateLastReceived", DbType="DateTime")] System.Nullable<System.DateTime> dateLastReceived)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), appBelvirioKey, languageId, parentId, dateLastReceived);
			return ((ISingleResult<belvirio_MobileApp_SelectHomeContentResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MobileApp_SelectContent")]
		public ISingleResult<belvirio_MobileApp_SelectContentResult> belvirio_MobileApp_SelectContent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AppBelvirioKey", DbType="NVarChar(2048)")] string appBelvirioKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateLastReceived", DbType="DateTime")] System.Nullable<System.DateTime> dateLastReceived)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), appBelvirioKey, languageId, parentId, dateLastReceived);
			return ((ISingleResult<belvirio_MobileApp_SelectContentResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MobileApp_SelectHistoricContent")]
		public ISingleResult<belvirio_MobileApp_SelectHistoricContentResult> belvirio_MobileApp_SelectHistoricContent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AppBelvirioKey", DbType="NVarChar(2048)")] string appBelvirioKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MinDateLastReceived", DbType="DateTime")] System.Nullable<System.DateTime> minDateLastReceived, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), appBelvirioKey, languageId, minDateLastReceived, type);
			return ((ISingleResult<belvirio_MobileApp_SelectHistoricContentResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppNavToTree_Insert")]
		public ISingleResult<MobileAppNavToTree_InsertResult> MobileAppNavToTree_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MobileNavIds", DbType="NVarChar(2048)")] string mobileNavIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PushAlertDateTime", DbType="DateTime")] System.Nullable<System.DateTime> pushAlertDateTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PushContent", DbType="NVarChar(2048)")] string pushContent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PublishedDate", DbType="DateTime")] System.Nullable<System.DateTime> publishedDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MobileAppTreeId", DbType="BigInt")] System.Nullable<long> mobileAppTreeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SetAsFeature", DbType="Bit")] System.Nullable<bool> setAsFeature, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MobileAppId", DbType="BigInt")] System.Nullable<long> mobileAppId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, mobileNavIds, pushAlertDateTime, pushContent, publishedDate, mobileAppTreeId, setAsFeature, mobileAppId);
			return ((ISingleResult<MobileAppNavToTree_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserTypeCodeValidate")]
		public ISingleResult<belvirio_UserTypeCodeValidateResult> belvirio_UserTypeCodeValidate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PromoCode", DbType="NVarChar(50)")] string promoCode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, siteId, promoCode);
			return ((ISingleResult<belvirio_UserTypeCodeValidateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIds")]
		public ISingleResult<belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdsResult> belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIds([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeIds", DbType="NVarChar(1024)")] string treeIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemIndex", DbType="Int")] System.Nullable<int> itemIndex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemCount", DbType="Int")] System.Nullable<int> itemCount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TagList", DbType="VarChar(2048)")] string tagList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArchiveDate", DbType="DateTime")] System.Nullable<System.DateTime> archiveDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderBy", DbType="NVarChar(20)")] string orderBy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeIds, isPreview, itemIndex, itemCount, tagList, archiveDate, languageId, orderBy);
			return ((ISingleResult<belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId")]
		public ISingleResult<belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdResult> belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemIndex", DbType="Int")] System.Nullable<int> itemIndex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemCount", DbType="Int")] System.Nullable<int> itemCount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TagList", DbType="VarChar(2048)")] string tagList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArchiveDate", DbType="DateTime")] System.Nullable<System.DateTime> archiveDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderBy", DbType="NVarChar(30)")] string orderBy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, isPreview, itemIndex, itemCount, tagList, archiveDate, languageId, orderBy);
			return ((ISingleResult<belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserAssignedLinks_Insert")]
		public ISingleResult<belvirio_UserAssignedLinks_InsertResult> belvirio_UserAssignedLinks_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LinkType", DbType="NVarChar(10)")] string linkType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(100)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileExt", DbType="NVarChar(10)")] string fileExt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriginalFileName", DbType="NVarChar(100)")] string originalFileName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileName", DbType="NVarChar(100)")] string fileName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FolderLocation", DbType="NVarChar(1024)")] string folderLocation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Group", DbType="NVarChar(50)")] string group, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Content", DbType="NVarChar(MAX)")] string content, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UploadedUserTypeId", DbType="BigInt")] System.Nullable<long> uploadedUserTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), linkType, userId, title, fileExt, originalFileName, fileName, folderLocation, group, content, uploadedUserTypeId);
			return ((ISingleResult<belvirio_UserAssignedLinks_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserAssignedItem_SelectAll")]
		public ISingleResult<UserAssignedItem_SelectAllResult> UserAssignedItem_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<UserAssignedItem_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserAssignedLinks_Select")]
		public ISingleResult<belvirio_UserAssignedLinks_SelectResult> belvirio_UserAssignedLinks_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UploadType", DbType="NVarChar(50)")] string uploadType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayType", DbType="NVarChar(50)")] string displayType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, uploadType, displayType);
			return ((ISingleResult<belvirio_UserAssignedLinks_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DeliveryOptions_SelectAll")]
		public ISingleResult<DeliveryOptions_SelectAllResult> DeliveryOptions_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<DeliveryOptions_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_Select_ByUserTypeId")]
		public ISingleResult<Users_Select_ByUserTypeIdResult> Users_Select_ByUserTypeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeId", DbType="BigInt")] System.Nullable<long> userTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserAssignedLinkId", DbType="BigInt")] System.Nullable<long> userAssignedLinkId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userTypeId, userAssignedLinkId);
			return ((ISingleResult<Users_Select_ByUserTypeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Site_Select_Permission")]
		public ISingleResult<Site_Select_PermissionResult> Site_Select_Permission([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="NVarChar(2048)")] string userGroupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userGroupId);
			return ((ISingleResult<Site_Select_PermissionResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppSchedule_SelectAll")]
		public ISingleResult<MobileAppSchedule_SelectAllResult> MobileAppSchedule_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MobileAppId", DbType="BigInt")] System.Nullable<long> mobileAppId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mobileAppId);
			return ((ISingleResult<MobileAppSchedule_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderItemsSelectByStatus")]
		public ISingleResult<belvirio_OrderItemsSelectByStatusResult> belvirio_OrderItemsSelectByStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="NVarChar(50)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrentPage", DbType="Int")] System.Nullable<int> currentPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateFrom", DbType="DateTime")] System.Nullable<System.DateTime> dateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateTo", DbType="DateTime")] System.Nullable<System.DateTime> dateTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, status, pageSize, currentPage, dateFrom, dateTo, orderId);
			return ((ISingleResult<belvirio_OrderItemsSelectByStatusResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Order_SelectByStatus")]
		public ISingleResult<belvirio_Order_SelectByStatusResult> belvirio_Order_SelectByStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="NVarChar(50)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrentPage", DbType="Int")] System.Nullable<int> currentPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateFrom", DbType="DateTime")] System.Nullable<System.DateTime> dateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateTo", DbType="DateTime")] System.Nullable<System.DateTime> dateTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UsersName", DbType="NVarChar(150)")] string usersName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Postcode", DbType="NVarChar(12)")] string postcode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, status, pageSize, currentPage, dateFrom, dateTo, usersName, postcode, orderId);
			return ((ISingleResult<belvirio_Order_SelectByStatusResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockExport")]
		public ISingleResult<StockExportResult> StockExport()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<StockExportResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockCategory_SelectAll")]
		public ISingleResult<belvirio_StockCategory_SelectAllResult> belvirio_StockCategory_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateTimeLastRetrieved", DbType="DateTime")] System.Nullable<System.DateTime> dateTimeLastRetrieved)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dateTimeLastRetrieved);
			return ((ISingleResult<belvirio_StockCategory_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Pages_SelectAllBySiteId")]
		public ISingleResult<belvirio_Pages_SelectAllBySiteIdResult> belvirio_Pages_SelectAllBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemIndex", DbType="Int")] System.Nullable<int> itemIndex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemCount", DbType="Int")] System.Nullable<int> itemCount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TagList", DbType="VarChar(2048)")] string tagList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderBy", DbType="NVarChar(30)")] string orderBy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, isPreview, itemIndex, itemCount, tagList, languageId, orderBy);
			return ((ISingleResult<belvirio_Pages_SelectAllBySiteIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Stock_SelectChildrenByTreeId")]
		public ISingleResult<Stock_SelectChildrenByTreeIdResult> Stock_SelectChildrenByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<Stock_SelectChildrenByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_AddressStates_SelectByCountryId")]
		public ISingleResult<belvirio_AddressStates_SelectByCountryIdResult> belvirio_AddressStates_SelectByCountryId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryId", DbType="Int")] System.Nullable<int> countryId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), countryId);
			return ((ISingleResult<belvirio_AddressStates_SelectByCountryIdResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
