/*
 * Exposes named SQL Server stored procedures as typed methods on the LINQ to SQL context
 * dataDataContext, each wrapping one procedure. Every method takes the same path: it passes the
 * context, its own MethodInfo and its arguments in declared order to ExecuteMethodCall. That call
 * reads the FunctionAttribute and ParameterAttribute metadata to build the command, and the method
 * then casts IExecuteResult.ReturnValue. Methods typed int hand back the procedure's RETURN code.
 * Methods typed ISingleResult hand back rows mapped onto a result class, with the RETURN code kept
 * in that result's own ReturnValue property. The methods keep no state of their own, and none
 * needs another to be called first.
 */
namespace _BelvirioData {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	
	public partial class dataDataContext : DataContextBase {
		
		/// <summary>
		/// Runs dbo.belvirio_UrlAlias_Select_Url with five values. ExecuteMethodCall pairs
		/// arguments with the ParameterAttribute names by position, so reordering the C# parameters
		/// without also reordering the argument list below would send url under another name. A
		/// null isPreview, siteId, languageId or isMvcSite is sent as SQL NULL, not as false or
		/// zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UrlAlias_Select_Url")]
		public ISingleResult<belvirio_UrlAlias_Select_UrlResult> belvirio_UrlAlias_Select_Url([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Url", DbType="NVarChar(2048)")] string url, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsMvcSite", DbType="Bit")] System.Nullable<bool> isMvcSite) {
			// GetCurrentMethod has to run inside this method itself, because the MethodInfo it
			// returns is what carries the procedure and parameter attributes. Moving the call into
			// a shared helper would hand ExecuteMethodCall a method without those attributes.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), url, isPreview, siteId, languageId, isMvcSite);
			// The rows are read from a data reader, so this sequence can be enumerated only once.
			// A caller that needs the rows twice should copy them first, for example with ToList.
			return ((ISingleResult<belvirio_UrlAlias_Select_UrlResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs dbo.belvirio_Users_UpdateCurrentPassword, sending userId as BigInt and both
		/// password strings as NVarChar(128).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Users_UpdateCurrentPassword")]
		public ISingleResult<belvirio_Users_UpdateCurrentPasswordResult> belvirio_Users_UpdateCurrentPassword([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewPassword", DbType="NVarChar(128)")] string newPassword, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OldPassword", DbType="NVarChar(128)")] string oldPassword) {
			// newPassword comes before oldPassword both in the signature and here. Swapping these
			// two arguments would send each value under the other's parameter name, with no
			// compile-time error since both are strings.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, newPassword, oldPassword);
			// Whatever this procedure returns comes back as rows of
			// belvirio_Users_UpdateCurrentPasswordResult. The caller reads the outcome from those
			// rows, not from a return code.
			return ((ISingleResult<belvirio_Users_UpdateCurrentPasswordResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Mapped to int because no result type is declared, so the value is the procedure's RETURN
		/// code and not a count of changed rows. SQL Server returns 0 when a procedure ends without
		/// an explicit RETURN.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Order_UpdateDispcthStatus")]
		public int belvirio_Order_UpdateDispcthStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="NVarChar(50)")] string status) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, status);
			// ReturnValue holds a boxed int for this mapping, so the direct unboxing cast here
			// matches it exactly.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// TreeIdIsCheckedList travels as a single NVarChar(MAX) string. This method passes the
		/// text through unchanged, so the caller and the procedure must agree on its layout.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_UpdatePermissions")]
		public int Users_UpdatePermissions([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeIdIsCheckedList", DbType="NVarChar(MAX)")] string treeIdIsCheckedList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="BigInt")] System.Nullable<long> userGroupId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeIdIsCheckedList, userGroupId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no parameters, so ExecuteMethodCall receives only the context and the MethodInfo,
		/// and every row the procedure selects comes back as a MobileApp_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileApp_SelectAll")]
		public ISingleResult<MobileApp_SelectAllResult> MobileApp_SelectAll() {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<MobileApp_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// An insert mapped to rows rather than to int. Any values the procedure selects after
		/// inserting reach the caller only through the MobileApp_InsertResult sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileApp_Insert")]
		public ISingleResult<MobileApp_InsertResult> MobileApp_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Key", DbType="NVarChar(2048)")] string key) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), title, key);
			return ((ISingleResult<MobileApp_InsertResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// A null treeId is sent as SQL NULL. Which rows that yields is decided by the procedure's
		/// own filtering, not by this wrapper.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CmsTemplates_Select_ByTreeId")]
		public ISingleResult<CmsTemplates_Select_ByTreeIdResult> CmsTemplates_Select_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<CmsTemplates_Select_ByTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Like every int-typed delete here, this reports only the RETURN code. The number of rows
		/// removed cannot be read from the value it returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MobileAppSchedule_Delete")]
		public int belvirio_MobileAppSchedule_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends siteId then type, in that order, under the names SiteId and Type. The matching
		/// rows come back as belvirio_EmailingTemplateSelectBySiteTypeResult objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_EmailingTemplateSelectBySiteType")]
		public ISingleResult<belvirio_EmailingTemplateSelectBySiteTypeResult> belvirio_EmailingTemplateSelectBySiteType([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, type);
			return ((ISingleResult<belvirio_EmailingTemplateSelectBySiteTypeResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The only filter is siteId, so passing null leaves it to the procedure to decide what an
		/// absent site means.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_DeliveryOptionCosts_SelectAll")]
		public ISingleResult<belvirio_DeliveryOptionCosts_SelectAllResult> belvirio_DeliveryOptionCosts_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<belvirio_DeliveryOptionCosts_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends nine values in signature order. Paging arithmetic, such as which rows page 2
		/// covers when pageSize is 20, is done inside the procedure and not here. Null filters
		/// reach it as SQL NULL. dateFrom and dateTo are SQL DateTime, which cannot hold values as
		/// early as DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_SelectByStatus")]
		public ISingleResult<Order_SelectByStatusResult> Order_SelectByStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="NVarChar(50)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrentPage", DbType="Int")] System.Nullable<int> currentPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateFrom", DbType="DateTime")] System.Nullable<System.DateTime> dateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateTo", DbType="DateTime")] System.Nullable<System.DateTime> dateTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UsersName", DbType="NVarChar(150)")] string usersName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Postcode", DbType="NVarChar(12)")] string postcode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, status, pageSize, currentPage, dateFrom, dateTo, usersName, postcode, orderId);
			return ((ISingleResult<Order_SelectByStatusResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// dateTimeLastRetrieved maps to SQL DateTime, whose range is narrower than .NET DateTime.
		/// A default DateTime value therefore cannot be sent, while null is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockCategoryChildren_ByTreeId")]
		public ISingleResult<belvirio_StockCategoryChildren_ByTreeIdResult> belvirio_StockCategoryChildren_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateTimeLastRetrieved", DbType="DateTime")] System.Nullable<System.DateTime> dateTimeLastRetrieved) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, siteId, dateTimeLastRetrieved);
			return ((ISingleResult<belvirio_StockCategoryChildren_ByTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// This ParameterAttribute gives no Name, so LINQ to SQL uses the C# parameter name
		/// lastIndexed as the procedure parameter name. Renaming that parameter changes the name
		/// sent to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Search_SelectForIndex")]
		public ISingleResult<Search_SelectForIndexResult> Search_SelectForIndex([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> lastIndexed) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), lastIndexed);
			return ((ISingleResult<Search_SelectForIndexResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// treeIdList is sent as VarChar(1024), a non-Unicode type, unlike the NVarChar strings
		/// elsewhere. itemIndex and itemCount go with it as Int values.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Assets_ByParentTreeId")]
		public ISingleResult<belvirio_Assets_ByParentTreeIdResult> belvirio_Assets_ByParentTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeIdList", DbType="VarChar(1024)")] string treeIdList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemIndex", DbType="Int")] System.Nullable<int> itemIndex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemCount", DbType="Int")] System.Nullable<int> itemCount) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeIdList, itemIndex, itemCount);
			return ((ISingleResult<belvirio_Assets_ByParentTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Five arguments go in signature order: treeId as BigInt, foldersOnly and isRecursive as
		/// Bit, and itemIndex and itemCount as Int. A null Bit reaches the procedure as NULL, not
		/// as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_AssetGallery_ByTreeId")]
		public ISingleResult<belvirio_AssetGallery_ByTreeIdResult> belvirio_AssetGallery_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FoldersOnly", DbType="Bit")] System.Nullable<bool> foldersOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemIndex", DbType="Int")] System.Nullable<int> itemIndex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemCount", DbType="Int")] System.Nullable<int> itemCount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsRecursive", DbType="Bit")] System.Nullable<bool> isRecursive) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, foldersOnly, itemIndex, itemCount, isRecursive);
			return ((ISingleResult<belvirio_AssetGallery_ByTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects asset rows for one treeId, typed as belvirio_Asset_SelectByTreeIdResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Asset_SelectByTreeId")]
		public ISingleResult<belvirio_Asset_SelectByTreeIdResult> belvirio_Asset_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<belvirio_Asset_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Despite the "All" in its name, this wrapper sends treeId as its one input. Rows come
		/// back as Menus_Select_AllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Menus_Select_All")]
		public ISingleResult<Menus_Select_AllResult> Menus_Select_All([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<Menus_Select_AllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Passes a single menuId as BigInt and returns the matching rows as
		/// MenuItems_Select_ByMenuIdResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MenuItems_Select_ByMenuId")]
		public ISingleResult<MenuItems_Select_ByMenuIdResult> MenuItems_Select_ByMenuId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MenuId", DbType="BigInt")] System.Nullable<long> menuId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), menuId);
			return ((ISingleResult<MenuItems_Select_ByMenuIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no input, so which rows count as selected is decided entirely within the
		/// procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Stock_SelectDeleted")]
		public ISingleResult<belvirio_Stock_SelectDeletedResult> belvirio_Stock_SelectDeleted() {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<belvirio_Stock_SelectDeletedResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameterless, like belvirio_Stock_SelectDeleted. Any time-based selection happens on
		/// the server, not from a value passed here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Emailing_SelectScheduled")]
		public ISingleResult<Emailing_SelectScheduledResult> Emailing_SelectScheduled() {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Emailing_SelectScheduledResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// id is a plain input, because the mapping declares no ref or out parameter. Any value the
		/// procedure assigns to Id never comes back, and only the RETURN code is returned.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Marketing_Insert")]
		public int Marketing_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Firstname", DbType="NVarChar(50)")] string firstname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Surname", DbType="NVarChar(50)")] string surname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="NVarChar(100)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Mobile", DbType="NVarChar(50)")] string mobile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MarketingGroup", DbType="NVarChar(50)")] string marketingGroup) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, firstname, surname, email, mobile, marketingGroup);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// type is the only input, sent as NVarChar(50). Rows come back as
		/// StockPortalCategory_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockPortalCategory_SelectAll")]
		public ISingleResult<StockPortalCategory_SelectAllResult> StockPortalCategory_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), type);
			return ((ISingleResult<StockPortalCategory_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Five values are sent positionally: categoryId, parentId, categoryName, categoryLevel and
		/// type. Reordering any of them in the argument list shifts them under the wrong parameter
		/// names.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockPortalCategory_Update")]
		public int StockPortalCategory_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CategoryId", DbType="BigInt")] System.Nullable<long> categoryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CategoryName", DbType="NVarChar(200)")] string categoryName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CategoryLevel", DbType="Int")] System.Nullable<int> categoryLevel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), categoryId, parentId, categoryName, categoryLevel, type);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Argument order is type then sizeId, the reverse of StockPortalItems_UpdateStatus. Each
		/// argument list must follow its own signature.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockPortalItems_Delete")]
		public int StockPortalItems_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeId", DbType="BigInt")] System.Nullable<long> sizeId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), type, sizeId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends sizeId, status and type in that order, with status as NVarChar(MAX). Unlike the
		/// delete above, it returns rows as StockPortalItems_UpdateStatusResult instead of an int.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockPortalItems_UpdateStatus")]
		public ISingleResult<StockPortalItems_UpdateStatusResult> StockPortalItems_UpdateStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeId", DbType="BigInt")] System.Nullable<long> sizeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="NVarChar(MAX)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sizeId, status, type);
			return ((ISingleResult<StockPortalItems_UpdateStatusResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Eleven arguments are passed positionally. Strings map to NVarChar types of several
		/// sizes, reportsRequired and isSecureConnection map to Bit, and sendDate maps to DateTime.
		/// Any row the procedure selects after the insert comes back as
		/// belvirio_Emailing_InsertResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Emailing_Insert")]
		public ISingleResult<belvirio_Emailing_InsertResult> belvirio_Emailing_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Subject", DbType="NVarChar(100)")] string subject, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Content", DbType="NVarChar(MAX)")] string content, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailType", DbType="NVarChar(10)")] string emailType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendDate", DbType="DateTime")] System.Nullable<System.DateTime> sendDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailToAddress", DbType="NVarChar(1024)")] string emailToAddress, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailFromAddress", DbType="NVarChar(50)")] string emailFromAddress, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReportsRequired", DbType="Bit")] System.Nullable<bool> reportsRequired, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ViewInBrowserGuid", DbType="NVarChar(1024)")] string viewInBrowserGuid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsSecureConnection", DbType="Bit")] System.Nullable<bool> isSecureConnection, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BatchIdentifier", DbType="NVarChar(1024)")] string batchIdentifier, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailReplyAddress", DbType="NVarChar(1024)")] string emailReplyAddress) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subject, content, emailType, sendDate, emailToAddress, emailFromAddress, reportsRequired, viewInBrowserGuid, isSecureConnection, batchIdentifier, emailReplyAddress);
			return ((ISingleResult<belvirio_Emailing_InsertResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by a single BigInt id and returns the procedure's RETURN code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DeliveryOptions_Delete")]
		public int DeliveryOptions_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Identifies the cost row by deliveryOptionCostId rather than by the option itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DeliveryOptionsCosts_Delete")]
		public int DeliveryOptionsCosts_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryOptionCostId", DbType="BigInt")] System.Nullable<long> deliveryOptionCostId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), deliveryOptionCostId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// optionId is sent under the name OptionId. The cost rows for it come back as
		/// DeliveryOptionsCosts_SelectResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DeliveryOptionsCosts_Select")]
		public ISingleResult<DeliveryOptionsCosts_SelectResult> DeliveryOptionsCosts_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OptionId", DbType="BigInt")] System.Nullable<long> optionId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), optionId);
			return ((ISingleResult<DeliveryOptionsCosts_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// weightGramms and cost are SQL Float, a binary floating-point type, so a cost like 0.1 is
		/// stored as its nearest double and not as an exact decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DeliveryOptionsCosts_Insert")]
		public int DeliveryOptionsCosts_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryOptionId", DbType="BigInt")] System.Nullable<long> deliveryOptionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WeightGramms", DbType="Float")] System.Nullable<double> weightGramms, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cost", DbType="Float")] System.Nullable<double> cost) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), deliveryOptionId, weightGramms, cost);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DeliveryOptionsCountries_Update")]
		public int DeliveryOptionsCountries_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryOptionId", DbType="BigInt")] System.Nullable<long> deliveryOptionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryId", DbType="BigInt")] System.Nullable<long> countryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Checked", DbType="Bit")] System.Nullable<bool> @checked) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), deliveryOptionId, countryId, @checked);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the country rows linked to one deliveryOptionId as
		/// DeliveryOptionsCountries_SelectResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DeliveryOptionsCountries_Select")]
		public ISingleResult<DeliveryOptionsCountries_SelectResult> DeliveryOptionsCountries_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryOptionId", DbType="BigInt")] System.Nullable<long> deliveryOptionId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), deliveryOptionId);
			return ((ISingleResult<DeliveryOptionsCountries_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// appId is int? mapped to Int, unlike the long? BigInt ids elsewhere, so an id above
		/// Int32.MaxValue cannot be passed here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileApp_Delete")]
		public int MobileApp_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AppId", DbType="Int")] System.Nullable<int> appId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), appId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes one merchant row by BigInt id and returns only the RETURN code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ECommerceMerchants_Delete")]
		public int ECommerceMerchants_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// id is sent as an input alongside title, subject, the two NVarChar(MAX) content values,
		/// siteId and type. Whether it inserts or updates is up to the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmailingTemplates_Insert")]
		public int EmailingTemplates_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Subject", DbType="NVarChar(150)")] string subject, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HtmlContent", DbType="NVarChar(MAX)")] string htmlContent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DefaultContent", DbType="NVarChar(MAX)")] string defaultContent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, title, subject, htmlContent, defaultContent, siteId, type);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no arguments and returns only the RETURN code, so all processing happens
		/// server-side.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_ProcessDroppedBasket")]
		public int Order_ProcessDroppedBasket() {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike the int-typed deletes above, this one returns rows as Reporting_DeleteResult, so
		/// its outcome is read from the result sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Reporting_Delete")]
		public ISingleResult<Reporting_DeleteResult> Reporting_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<Reporting_DeleteResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
