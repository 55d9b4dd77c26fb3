#pragma warning disable 1591

namespace _BelvirioData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	public partial class dataDataContext : DataContextBase
	{
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UrlRedirect_Insert")]
		public int UrlRedirect_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Url", DbType="NVarChar(2048)")] string url, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RedirectUrl", DbType="NVarChar(2048)")] string redirectUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StatusCode", DbType="NVarChar(50)")] string statusCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), url, redirectUrl, statusCode, siteId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UrlRedirect_Delete")]
		public int UrlRedirect_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Tree_Select")]
		public ISingleResult<belvirio_Tree_SelectResult> belvirio_Tree_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderBy", DbType="NVarChar(15)")] string orderBy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderBy);
			return ((ISingleResult<belvirio_Tree_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PageMultiSite_SelectForTree")]
		public ISingleResult<PageMultiSite_SelectForTreeResult> PageMultiSite_SelectForTree([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<PageMultiSite_SelectForTreeResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockCategory_ByTreeId")]
		public ISingleResult<belvirio_StockCategory_ByTreeIdResult> belvirio_StockCategory_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateTimeLastRetrieved", DbType="DateTime")] System.Nullable<System.DateTime> dateTimeLastRetrieved)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, siteId, dateTimeLastRetrieved);
			return ((ISingleResult<belvirio_StockCategory_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MetaItems_Select_ByPageTemplateId")]
		public ISingleResult<belvirio_MetaItems_Select_ByPageTemplateIdResult> belvirio_MetaItems_Select_ByPageTemplateId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageTemplateId", DbType="BigInt")] System.Nullable<long> pageTemplateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageTemplateId, siteId);
			return ((ISingleResult<belvirio_MetaItems_Select_ByPageTemplateIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockCategory_SelectByTreeId")]
		public ISingleResult<StockCategory_SelectByTreeIdResult> StockCategory_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<StockCategory_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockCategory_Update")]
		public ISingleResult<StockCategory_UpdateResult> StockCategory_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsNavigation", DbType="Bit")] System.Nullable<bool> isNavigation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayTitle", DbType="NVarChar(200)")] string displayTitle)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, title, description, isActive, isNavigation, displayTitle);
			return ((ISingleResult<StockCategory_UpdateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockCategory_ById")]
		public ISingleResult<belvirio_StockCategory_ByIdResult> belvirio_StockCategory_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<belvirio_StockCategory_ByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_PageTemplates_SelectBySiteId")]
		public ISingleResult<belvirio_PageTemplates_SelectBySiteIdResult> belvirio_PageTemplates_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<belvirio_PageTemplates_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Tree_SelectClientDataDeleted")]
		public ISingleResult<belvirio_Tree_SelectClientDataDeletedResult> belvirio_Tree_SelectClientDataDeleted([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string groupIds)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), parentId, fromDate, groupIds);
			return ((ISingleResult<belvirio_Tree_SelectClientDataDeletedResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Tree_SelectChildren_ByTreeId")]
		public ISingleResult<belvirio_Tree_SelectChildren_ByTreeIdResult> belvirio_Tree_SelectChildren_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsRecursive", DbType="Bit")] System.Nullable<bool> isRecursive)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), parentId, isRecursive);
			return ((ISingleResult<belvirio_Tree_SelectChildren_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PromoCodeMedia_SelectAll")]
		public ISingleResult<PromoCodeMedia_SelectAllResult> PromoCodeMedia_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<PromoCodeMedia_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PromoCodeTypes_SelectAll")]
		public ISingleResult<PromoCodeTypes_SelectAllResult> PromoCodeTypes_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<PromoCodeTypes_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_Insert")]
		public ISingleResult<Users_InsertResult> Users_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Firstname", DbType="NVarChar(50)")] string firstname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Surname", DbType="NVarChar(50)")] string surname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="NVarChar(50)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Username", DbType="NVarChar(50)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeIdList", DbType="NVarChar(2024)")] string userTypeIdList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="NVarChar(128)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Salt", DbType="NVarChar(128)")] string salt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteIdList", DbType="NVarChar(2024)")] string siteIdList)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), firstname, surname, email, username, userTypeIdList, password, salt, siteIdList);
			return ((ISingleResult<Users_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MasterPageTemplates_SelectAll")]
		public ISingleResult<MasterPageTemplates_SelectAllResult> MasterPageTemplates_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<MasterPageTemplates_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MasterPageTemplates_SelectBySiteId")]
		public ISingleResult<MasterPageTemplates_SelectBySiteIdResult> MasterPageTemplates_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsSettings", DbType="Bit")] System.Nullable<bool> isSettings)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, isSettings);
			return ((ISingleResult<MasterPageTemplates_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MasterPageTemplates_Update")]
		public int MasterPageTemplates_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MasterPageId", DbType="BigInt")] System.Nullable<long> masterPageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ordinal", DbType="Int")] System.Nullable<int> ordinal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsChecked", DbType="Bit")] System.Nullable<bool> isChecked)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, masterPageId, ordinal, isChecked);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MasterPageTemplates_Insert")]
		public ISingleResult<MasterPageTemplates_InsertResult> MasterPageTemplates_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileLocation", DbType="NVarChar(250)")] string fileLocation)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), title, fileLocation);
			return ((ISingleResult<MasterPageTemplates_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MasterPageTemplates_Delete")]
		public int MasterPageTemplates_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MasterPageId", DbType="BigInt")] System.Nullable<long> masterPageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), masterPageId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Tree_SelectClientData")]
		public ISingleResult<belvirio_Tree_SelectClientDataResult> belvirio_Tree_SelectClientData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="VarChar(50)")] string userGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaxToReturn", DbType="Int")] System.Nullable<int> maxToReturn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), parentId, fromDate, userGroupId, maxToReturn);
			return ((ISingleResult<belvirio_Tree_SelectClientDataResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_TagGroups_SelectAll")]
		public ISingleResult<belvirio_TagGroups_SelectAllResult> belvirio_TagGroups_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<belvirio_TagGroups_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Tree_Count")]
		public ISingleResult<belvirio_Tree_CountResult> belvirio_Tree_Count([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="NVarChar(50)")] string userGroupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userGroupId);
			return ((ISingleResult<belvirio_Tree_CountResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Tree_Search")]
		public ISingleResult<belvirio_Tree_SearchResult> belvirio_Tree_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="NVarChar(50)")] string userGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SearchTerm", DbType="NVarChar(50)")] string searchTerm)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userGroupId, searchTerm);
			return ((ISingleResult<belvirio_Tree_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockSizes_SelectByTreeId")]
		public ISingleResult<StockSizes_SelectByTreeIdResult> StockSizes_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<StockSizes_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PromoCodes_Delete")]
		public int PromoCodes_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_PromoCode_SelectCert")]
		public ISingleResult<belvirio_PromoCode_SelectCertResult> belvirio_PromoCode_SelectCert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailGuid", DbType="NVarChar(2048)")] string emailGuid)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emailGuid);
			return ((ISingleResult<belvirio_PromoCode_SelectCertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Advert_SelectAll")]
		public ISingleResult<Advert_SelectAllResult> Advert_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Advert_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockSizes_ByColourId")]
		public ISingleResult<belvirio_StockSizes_ByColourIdResult> belvirio_StockSizes_ByColourId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColourId", DbType="BigInt")] System.Nullable<long> colourId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), colourId);
			return ((ISingleResult<belvirio_StockSizes_ByColourIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_SelectAllAssigned")]
		public ISingleResult<Users_SelectAllAssignedResult> Users_SelectAllAssigned([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeId", DbType="BigInt")] System.Nullable<long> userTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserAssignedLinkId", DbType="BigInt")] System.Nullable<long> userAssignedLinkId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userTypeId, userAssignedLinkId);
			return ((ISingleResult<Users_SelectAllAssignedResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmailingTemplates_Delete")]
		public int EmailingTemplates_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmailingType_SelectAll")]
		public ISingleResult<EmailingType_SelectAllResult> EmailingType_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<EmailingType_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmailingTemplates_SelectById")]
		public ISingleResult<EmailingTemplates_SelectByIdResult> EmailingTemplates_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<EmailingTemplates_SelectByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmailingReports_Insert")]
		public int EmailingReports_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="NVarChar(1024)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Subject", DbType="NVarChar(50)")] string subject, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SentCount", DbType="Int")] System.Nullable<int> sentCount)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, subject, sentCount);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_EmailingReports_Update")]
		public int belvirio_EmailingReports_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="NVarChar(1024)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdateType", DbType="NVarChar(20)")] string updateType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailAddress", DbType="NVarChar(200)")] string emailAddress)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, updateType, emailAddress);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_EmailingTemplateSelectBySiteEnum")]
		public ISingleResult<belvirio_EmailingTemplateSelectBySiteEnumResult> belvirio_EmailingTemplateSelectBySiteEnum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Enum", DbType="NVarChar(50)")] string @enum)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, @enum);
			return ((ISingleResult<belvirio_EmailingTemplateSelectBySiteEnumResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserTitle_SelectAll")]
		public ISingleResult<belvirio_UserTitle_SelectAllResult> belvirio_UserTitle_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<belvirio_UserTitle_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_EmailingSelectById")]
		public ISingleResult<belvirio_EmailingSelectByIdResult> belvirio_EmailingSelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<belvirio_EmailingSelectByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_AddressCountryCodes_SelectByCountryCode")]
		public ISingleResult<belvirio_AddressCountryCodes_SelectByCountryCodeResult> belvirio_AddressCountryCodes_SelectByCountryCode([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCode", DbType="NVarChar(50)")] string countryCode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), countryCode);
			return ((ISingleResult<belvirio_AddressCountryCodes_SelectByCountryCodeResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Users_Delete")]
		public int belvirio_Users_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tags_Update")]
		public int Tags_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TagId", DbType="BigInt")] System.Nullable<long> tagId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsChecked", DbType="Bit")] System.Nullable<bool> isChecked)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, tagId, isChecked);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tags_Delete")]
		public int Tags_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
