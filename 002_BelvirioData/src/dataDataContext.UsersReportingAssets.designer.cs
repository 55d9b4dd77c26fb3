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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Reporting_SelectById")]
		public ISingleResult<Reporting_SelectByIdResult> Reporting_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<Reporting_SelectByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Reporting_SelectByTreeId")]
		public ISingleResult<Reporting_SelectByTreeIdResult> Reporting_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<Reporting_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Reporting_Insert")]
		public ISingleResult<Reporting_InsertResult> Reporting_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(2048)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Data", DbType="NVarChar(MAX)")] string data, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Filters", DbType="NVarChar(MAX)")] string filters, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Template", DbType="NVarChar(MAX)")] string template, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedBy", DbType="NVarChar(150)")] string createdBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowGraph", DbType="Bit")] System.Nullable<bool> showGraph, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TemplateLocation", DbType="NVarChar(2048)")] string templateLocation)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), title, description, data, filters, template, createdBy, showGraph, type, templateLocation);
			return ((ISingleResult<Reporting_InsertResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmailingReports_SelectAll")]
		public ISingleResult<EmailingReports_SelectAllResult> EmailingReports_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<EmailingReports_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderSelectById")]
		public ISingleResult<belvirio_OrderSelectByIdResult> belvirio_OrderSelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, userId);
			return ((ISingleResult<belvirio_OrderSelectByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_Cms_Login")]
		public ISingleResult<Users_Cms_LoginResult> Users_Cms_Login([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Username", DbType="NVarChar(50)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="NVarChar(128)")] string password)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), username, password);
			return ((ISingleResult<Users_Cms_LoginResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Asset_FolderSelectAll")]
		public ISingleResult<Asset_FolderSelectAllResult> Asset_FolderSelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="VarChar(50)")] string userGroupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), parentId, userGroupId);
			return ((ISingleResult<Asset_FolderSelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Asset_Insert")]
		public ISingleResult<Asset_InsertResult> Asset_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsFolder", DbType="Bit")] System.Nullable<bool> isFolder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(100)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileExt", DbType="NVarChar(10)")] string fileExt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriginalFileName", DbType="NVarChar(100)")] string originalFileName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileName", DbType="NVarChar(100)")] string fileName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsThumbnail", DbType="Bit")] System.Nullable<bool> isThumbnail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThumbnailId", DbType="BigInt")] System.Nullable<long> thumbnailId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FolderLocation", DbType="NVarChar(1024)")] string folderLocation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedBy", DbType="NVarChar(50)")] string createdBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsMembersOnly", DbType="Bit")] System.Nullable<bool> isMembersOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(2048)")] string description)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), isFolder, parentId, title, fileExt, originalFileName, fileName, isThumbnail, thumbnailId, folderLocation, createdBy, isMembersOnly, description);
			return ((ISingleResult<Asset_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_DispatchUpdate")]
		public int Order_DispatchUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrackingCode", DbType="NVarChar(1024)")] string trackingCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrackingUrl", DbType="NVarChar(1024)")] string trackingUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoggednUser", DbType="NVarChar(1024)")] string loggednUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DispatchLabels", DbType="NVarChar(MAX)")] string dispatchLabels)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, trackingCode, trackingUrl, loggednUser, dispatchLabels);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Asset_SelectByOrigFileName")]
		public ISingleResult<Asset_SelectByOrigFileNameResult> Asset_SelectByOrigFileName([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrigFileName", DbType="NVarChar(100)")] string origFileName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), origFileName, parentId);
			return ((ISingleResult<Asset_SelectByOrigFileNameResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserAssignedItem_SelectByTreeId")]
		public ISingleResult<UserAssignedItem_SelectByTreeIdResult> UserAssignedItem_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<UserAssignedItem_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MarketingGroups_SelectAll")]
		public ISingleResult<MarketingGroups_SelectAllResult> MarketingGroups_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<MarketingGroups_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Users_Approve")]
		public ISingleResult<belvirio_Users_ApproveResult> belvirio_Users_Approve([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
			return ((ISingleResult<belvirio_Users_ApproveResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_Approve")]
		public ISingleResult<Users_ApproveResult> Users_Approve([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpiryDate", DbType="DateTime")] System.Nullable<System.DateTime> expiryDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, expiryDate, isActive);
			return ((ISingleResult<Users_ApproveResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockManufacturers_SelectAll")]
		public ISingleResult<StockManufacturers_SelectAllResult> StockManufacturers_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<StockManufacturers_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockManufacturers_Insert")]
		public ISingleResult<StockManufacturers_InsertResult> StockManufacturers_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ManufacturerName", DbType="NVarChar(50)")] string manufacturerName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressLineOne", DbType="NVarChar(50)")] string addressLineOne, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressLineTwo", DbType="NVarChar(50)")] string addressLineTwo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Town", DbType="NVarChar(50)")] string town, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Postcode", DbType="NVarChar(12)")] string postcode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressCountryId", DbType="BigInt")] System.Nullable<long> addressCountryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressStateId", DbType="BigInt")] System.Nullable<long> addressStateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AssetTreeId", DbType="BigInt")] System.Nullable<long> assetTreeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ordinal", DbType="Int")] System.Nullable<int> ordinal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayOnWebsite", DbType="Bit")] System.Nullable<bool> displayOnWebsite)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, manufacturerName, siteId, addressLineOne, addressLineTwo, town, postcode, addressCountryId, addressStateId, assetTreeId, ordinal, displayOnWebsite);
			return ((ISingleResult<StockManufacturers_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockLevelAction_InsertUpdate")]
		public int StockLevelAction_InsertUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Action", DbType="NVarChar(100)")] string action, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayMessage", DbType="NVarChar(2048)")] string displayMessage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowPurchase", DbType="Bit")] System.Nullable<bool> allowPurchase, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowToPurchaseAfterAvailableDate", DbType="Bit")] System.Nullable<bool> allowToPurchaseAfterAvailableDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, action, displayMessage, allowPurchase, siteId, allowToPurchaseAfterAvailableDate);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockLevelAction_SelectAll")]
		public ISingleResult<StockLevelAction_SelectAllResult> StockLevelAction_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<StockLevelAction_SelectAllResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockPortalItems_UpdateStatusIds")]
		public int StockPortalItems_UpdateStatusIds([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeIds", DbType="NVarChar(MAX)")] string sizeIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="NVarChar(MAX)")] string status)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), type, sizeIds, status);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserInsert")]
		public ISingleResult<belvirio_UserInsertResult> belvirio_UserInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Username", DbType="NVarChar(50)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="NVarChar(128)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Salt", DbType="NVarChar(128)")] string salt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Firstname", DbType="NVarChar(50)")] string firstname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Surname", DbType="NVarChar(50)")] string surname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Organisation", DbType="NVarChar(200)")] string organisation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="NVarChar(50)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Mobile", DbType="NVarChar(50)")] string mobile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Phone", DbType="NVarChar(50)")] string phone, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignId", DbType="NVarChar(2048)")] string foreignId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeIds", DbType="NVarChar(150)")] string userTypeIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sex", DbType="NVarChar(10)")] string sex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Dob", DbType="DateTime")] System.Nullable<System.DateTime> dob, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TimeZoneId", DbType="Int")] System.Nullable<int> timeZoneId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfoFieldOne", DbType="NVarChar(MAX)")] string extraInfoFieldOne, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfoFieldTwo", DbType="NVarChar(MAX)")] string extraInfoFieldTwo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), username, password, salt, title, firstname, surname, organisation, email, mobile, phone, siteId, foreignId, userTypeIds, sex, dob, timeZoneId, extraInfoFieldOne, extraInfoFieldTwo);
			return ((ISingleResult<belvirio_UserInsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppNav_Insert")]
		public int MobileAppNav_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MobileAppTreeId", DbType="BigInt")] System.Nullable<long> mobileAppTreeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowFeature", DbType="Bit")] System.Nullable<bool> showFeature, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ordinal", DbType="Int")] System.Nullable<int> ordinal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsMembersOnly", DbType="Bit")] System.Nullable<bool> isMembersOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertIds", DbType="NVarChar(2048)")] string advertIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Template", DbType="NVarChar(50)")] string template)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, mobileAppTreeId, title, showFeature, isActive, ordinal, isMembersOnly, advertIds, template);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MobileApp_SelectAdverts")]
		public ISingleResult<belvirio_MobileApp_SelectAdvertsResult> belvirio_MobileApp_SelectAdverts()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<belvirio_MobileApp_SelectAdvertsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertType_SelectAll")]
		public ISingleResult<AdvertType_SelectAllResult> AdvertType_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<AdvertType_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertType_InsertUpdate")]
		public int AdvertType_InsertUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(150)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RotationTimeMS", DbType="Int")] System.Nullable<int> rotationTimeMS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MediaType", DbType="NVarChar(50)")] string mediaType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, name, rotationTimeMS, mediaType);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppHomeNav_MoveItem")]
		public int MobileAppHomeNav_MoveItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveAction", DbType="NVarChar(50)")] string moveAction)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, moveAction);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppNavToTree_UnAssign")]
		public int MobileAppNavToTree_UnAssign([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MobileNavId", DbType="BigInt")] System.Nullable<long> mobileNavId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, mobileNavId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppNav_Delete")]
		public int MobileAppNav_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MobileNavId", DbType="BigInt")] System.Nullable<long> mobileNavId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mobileNavId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MobileAppDeleted_SelectAll")]
		public ISingleResult<belvirio_MobileAppDeleted_SelectAllResult> belvirio_MobileAppDeleted_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateLastChecked", DbType="DateTime")] System.Nullable<System.DateTime> dateLastChecked)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dateLastChecked);
			return ((ISingleResult<belvirio_MobileAppDeleted_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Stock_ByCategoryTreeId")]
		public ISingleResult<belvirio_Stock_ByCategoryTreeIdResult> belvirio_Stock_ByCategoryTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MinPriceFilter", DbType="Float")] System.Nullable<double> minPriceFilter, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaxPriceFilter", DbType="Float")] System.Nullable<double> maxPriceFilter, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ManufacturerIdFilter", DbType="NVarChar(1024)")] string manufacturerIdFilter, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayType", DbType="VarChar(50)")] string displayType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockNoList", DbType="NVarChar(2048)")] string stockNoList)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, minPriceFilter, maxPriceFilter, manufacturerIdFilter, displayType, stockNoList);
			return ((ISingleResult<belvirio_Stock_ByCategoryTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Stock_ById")]
		public ISingleResult<belvirio_Stock_ByIdResult> belvirio_Stock_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId);
			return ((ISingleResult<belvirio_Stock_ByIdResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Stock_ByStockNo")]
		public ISingleResult<belvirio_Stock_ByStockNoResult> belvirio_Stock_ByStockNo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockNo", DbType="NVarChar(50)")] string stockNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockNo);
			return ((ISingleResult<belvirio_Stock_ByStockNoResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Pages_Select_All")]
		public ISingleResult<Pages_Select_AllResult> Pages_Select_All()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Pages_Select_AllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Revisions_Select_ById")]
		public ISingleResult<Revisions_Select_ByIdResult> Revisions_Select_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="Int")] System.Nullable<int> languageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, languageId);
			return ((ISingleResult<Revisions_Select_ByIdResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
