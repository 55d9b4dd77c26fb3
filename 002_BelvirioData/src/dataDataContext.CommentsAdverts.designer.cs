#pragma warning disable 1591

namespace _BelvirioData
{
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlClient;
	using System.Linq.Expressions;
	using System.Reflection;
	
	
	public partial class dataDataContext : DataContextBase
	{
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertCampaign_Insert")]
		public int AdvertCampaign_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertId", DbType="BigInt")] System.Nullable<long> advertId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaxImpressions", DbType="Int")] System.Nullable<int> maxImpressions, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaxDate", DbType="DateTime")] System.Nullable<System.DateTime> maxDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActiveDateFrom", DbType="DateTime")] System.Nullable<System.DateTime> activeDateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActiveDateTo", DbType="DateTime")] System.Nullable<System.DateTime> activeDateTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedBy", DbType="NVarChar(50)")] string createdBy)
		{
			System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), advertId, maxImpressions, maxDate, activeDateFrom, activeDateTo, createdBy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ForumTopicInsert")]
		public ISingleResult<belvirio_ForumTopicInsertResult> belvirio_ForumTopicInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForumId", DbType="BigInt")] System.Nullable<long> forumId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(150)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PublishStartDate", DbType="DateTime")] System.Nullable<System.DateTime> publishStartDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PublishEndDate", DbType="DateTime")] System.Nullable<System.DateTime> publishEndDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), forumId, title, description, publishStartDate, publishEndDate);
			return ((ISingleResult<belvirio_ForumTopicInsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ForumPostsInsert")]
		public ISingleResult<belvirio_ForumPostsInsertResult> belvirio_ForumPostsInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TopicId", DbType="BigInt")] System.Nullable<long> topicId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(150)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="NVarChar(50)")] string userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), topicId, title, description, userId);
			return ((ISingleResult<belvirio_ForumPostsInsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_TreeIsMembersOnly")]
		public ISingleResult<belvirio_TreeIsMembersOnlyResult> belvirio_TreeIsMembersOnly([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), treeId);
			return ((ISingleResult<belvirio_TreeIsMembersOnlyResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Advert_ByTypeId")]
		public ISingleResult<belvirio_Advert_ByTypeIdResult> belvirio_Advert_ByTypeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypeId", DbType="BigInt")] System.Nullable<long> typeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), typeId, treeId, siteId);
			return ((ISingleResult<belvirio_Advert_ByTypeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertKeywords_SelectAll")]
		public ISingleResult<AdvertKeywords_SelectAllResult> AdvertKeywords_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())));
			return ((ISingleResult<AdvertKeywords_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertKeywordToPageTree_Insert")]
		public ISingleResult<AdvertKeywordToPageTree_InsertResult> AdvertKeywordToPageTree_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertKeywordId", DbType="BigInt")] System.Nullable<long> advertKeywordId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageTreeId", DbType="BigInt")] System.Nullable<long> pageTreeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsChecked", DbType="Bit")] System.Nullable<bool> isChecked)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), advertKeywordId, pageTreeId, isChecked);
			return ((ISingleResult<AdvertKeywordToPageTree_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertToKeywords_Insert")]
		public ISingleResult<AdvertToKeywords_InsertResult> AdvertToKeywords_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="KeywordId", DbType="BigInt")] System.Nullable<long> keywordId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertId", DbType="BigInt")] System.Nullable<long> advertId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsChecked", DbType="Bit")] System.Nullable<bool> isChecked)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), keywordId, advertId, isChecked);
			return ((ISingleResult<AdvertToKeywords_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertCampaign_SelectByAdvertId")]
		public ISingleResult<AdvertCampaign_SelectByAdvertIdResult> AdvertCampaign_SelectByAdvertId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertId", DbType="BigInt")] System.Nullable<long> advertId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), advertId);
			return ((ISingleResult<AdvertCampaign_SelectByAdvertIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertKeywordToPageTree_DeleteByTreeId")]
		public int AdvertKeywordToPageTree_DeleteByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), treeId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertKeywordToPageTree_SelectByTreeId")]
		public ISingleResult<AdvertKeywordToPageTree_SelectByTreeIdResult> AdvertKeywordToPageTree_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InheritFromParent", DbType="Bit")] System.Nullable<bool> inheritFromParent)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), treeId, inheritFromParent);
			return ((ISingleResult<AdvertKeywordToPageTree_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertCampaign_DateCheck")]
		public ISingleResult<AdvertCampaign_DateCheckResult> AdvertCampaign_DateCheck([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertId", DbType="BigInt")] System.Nullable<long> advertId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndDate", DbType="DateTime")] System.Nullable<System.DateTime> endDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), advertId, startDate, endDate);
			return ((ISingleResult<AdvertCampaign_DateCheckResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Page_MultiSite_Delete")]
		public int Page_MultiSite_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageId", DbType="BigInt")] System.Nullable<long> pageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), pageId, treeId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PageToTree_Select_ByTreeIdPageId")]
		public ISingleResult<PageToTree_Select_ByTreeIdPageIdResult> PageToTree_Select_ByTreeIdPageId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageId", DbType="BigInt")] System.Nullable<long> pageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), treeId, pageId);
			return ((ISingleResult<PageToTree_Select_ByTreeIdPageIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Adverts_Delete")]
		public int Adverts_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertId", DbType="BigInt")] System.Nullable<long> advertId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), advertId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertCampaign_Delete")]
		public int AdvertCampaign_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertCampainId", DbType="BigInt")] System.Nullable<long> advertCampainId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), advertCampainId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertToKeywords_SelectByAdvertId")]
		public ISingleResult<AdvertToKeywords_SelectByAdvertIdResult> AdvertToKeywords_SelectByAdvertId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertId", DbType="BigInt")] System.Nullable<long> advertId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), advertId);
			return ((ISingleResult<AdvertToKeywords_SelectByAdvertIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Navigation_SelectByParent")]
		public ISingleResult<belvirio_Navigation_SelectByParentResult> belvirio_Navigation_SelectByParent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), siteId, parentId, isPreview);
			return ((ISingleResult<belvirio_Navigation_SelectByParentResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Comments_SelectByTreeId")]
		public ISingleResult<belvirio_Comments_SelectByTreeIdResult> belvirio_Comments_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), treeId);
			return ((ISingleResult<belvirio_Comments_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Comments_SelectByTreeId")]
		public ISingleResult<Comments_SelectByTreeIdResult> Comments_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), treeId, isActive);
			return ((ISingleResult<Comments_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_UpdateWidgetInfo")]
		public ISingleResult<Users_UpdateWidgetInfoResult> Users_UpdateWidgetInfo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WidgetInfo", DbType="NVarChar(MAX)")] string widgetInfo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), userId, widgetInfo);
			return ((ISingleResult<Users_UpdateWidgetInfoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Comments_NewCount")]
		public ISingleResult<Comments_NewCountResult> Comments_NewCount()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())));
			return ((ISingleResult<Comments_NewCountResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Comments_SelectBySiteId")]
		public ISingleResult<Comments_SelectBySiteIdResult> Comments_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UrlFilter", DbType="NVarChar(2048)")] string urlFilter)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), siteId, isActive, urlFilter);
			return ((ISingleResult<Comments_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Comments_Insert")]
		public ISingleResult<belvirio_Comments_InsertResult> belvirio_Comments_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(2048)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(50)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="NVarChar(50)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), treeId, comment, name, email, siteId);
			return ((ISingleResult<belvirio_Comments_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Comments_Update")]
		public ISingleResult<Comments_UpdateResult> Comments_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(2048)")] string comment)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), id, isActive, comment);
			return ((ISingleResult<Comments_UpdateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Comments_Delete")]
		public ISingleResult<Comments_DeleteResult> Comments_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), id);
			return ((ISingleResult<Comments_DeleteResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertCampaign_Report")]
		public ISingleResult<AdvertCampaign_ReportResult> AdvertCampaign_Report([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CampaignId", DbType="BigInt")] System.Nullable<long> campaignId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), campaignId);
			return ((ISingleResult<AdvertCampaign_ReportResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertCampaign_ReportImpressions")]
		public ISingleResult<AdvertCampaign_ReportImpressionsResult> AdvertCampaign_ReportImpressions([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CampaignId", DbType="BigInt")] System.Nullable<long> campaignId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageAmount", DbType="Int")] System.Nullable<int> pageAmount)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), campaignId, pageAmount);
			return ((ISingleResult<AdvertCampaign_ReportImpressionsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CmsWidget_Select")]
		public ISingleResult<CmsWidget_SelectResult> CmsWidget_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="NVarChar(1024)")] string userGroupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), userGroupId);
			return ((ISingleResult<CmsWidget_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserGroupsLocked")]
		public ISingleResult<UserGroupsLockedResult> UserGroupsLocked([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupList", DbType="NVarChar(1024)")] string userGroupList)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), userGroupList);
			return ((ISingleResult<UserGroupsLockedResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ECommerceBaskets_DeleteByUserId")]
		public ISingleResult<belvirio_ECommerceBaskets_DeleteByUserIdResult> belvirio_ECommerceBaskets_DeleteByUserId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), siteId, userId);
			return ((ISingleResult<belvirio_ECommerceBaskets_DeleteByUserIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderUpdateStatus")]
		public ISingleResult<belvirio_OrderUpdateStatusResult> belvirio_OrderUpdateStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StatusId", DbType="Int")] System.Nullable<int> statusId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaymentRef", DbType="NVarChar(50)")] string paymentRef, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MerchantStatus", DbType="NVarChar(50)")] string merchantStatus)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), id, statusId, paymentRef, merchantStatus);
			return ((ISingleResult<belvirio_OrderUpdateStatusResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_InsertForeignUser")]
		public ISingleResult<Users_InsertForeignUserResult> Users_InsertForeignUser([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Firstname", DbType="NVarChar(50)")] string firstname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Surname", DbType="NVarChar(50)")] string surname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="NVarChar(50)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignId", DbType="NVarChar(2048)")] string foreignId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupId", DbType="BigInt")] System.Nullable<long> groupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), firstname, surname, email, foreignId, groupId);
			return ((ISingleResult<Users_InsertForeignUserResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserToUserGroup_SelectForeignGroups")]
		public ISingleResult<UserToUserGroup_SelectForeignGroupsResult> UserToUserGroup_SelectForeignGroups()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())));
			return ((ISingleResult<UserToUserGroup_SelectForeignGroupsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_SelectByForeignId")]
		public ISingleResult<Users_SelectByForeignIdResult> Users_SelectByForeignId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignId", DbType="NVarChar(2048)")] string foreignId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), foreignId);
			return ((ISingleResult<Users_SelectByForeignIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PageTemplates_Delete")]
		public int PageTemplates_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TemplateId", DbType="BigInt")] System.Nullable<long> templateId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), templateId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Users_SelectByForeignId")]
		public ISingleResult<belvirio_Users_SelectByForeignIdResult> belvirio_Users_SelectByForeignId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignId", DbType="NVarChar(2048)")] string foreignId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), foreignId);
			return ((ISingleResult<belvirio_Users_SelectByForeignIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LanguageToSite_Update")]
		public int LanguageToSite_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="Int")] System.Nullable<int> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsChecked", DbType="Bit")] System.Nullable<bool> isChecked, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPrimary", DbType="Bit")] System.Nullable<bool> isPrimary)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), siteId, languageId, isChecked, isPrimary);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
