/*
 * Exposes database stored procedures as typed methods on the partial LINQ to SQL data context.
 * They cover user groups, assigned items and receipts, tree and menu records, page templates,
 * revisions and events, CSS classes and fonts, user messages and locks, meta items and CMS
 * settings. Each method carries a FunctionAttribute that names the procedure and
 * ParameterAttributes that name and type each argument. At call time it passes its own MethodInfo
 * and its arguments to ExecuteMethodCall, which reads those attributes to build the command.
 * Methods typed int give back the procedure's return value; the rest give back an ISingleResult of
 * rows mapped to a result class, and none of them calls another.
 */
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
		/// <summary>
		/// The Name strings decide what runs and what the database sees, not the C# names, so C#
		/// parameters can be renamed freely while these strings must keep matching the procedure.
		/// For example, UserToUserGroup_Insert(5, 7, true) sends UserId as 5, UserGroupId as 7 and
		/// IsChecked as bit 1, and a null passed for any Nullable argument is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserToUserGroup_Insert")]
		public int UserToUserGroup_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="BigInt")] System.Nullable<long> userGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsChecked", DbType="Bit")] System.Nullable<bool> isChecked)
		{
			// GetCurrentMethod returns this method's own metadata, so ExecuteMethodCall can read
			// the attributes above it. The cast to MethodInfo holds only because this is an
			// ordinary method; inside a constructor the same expression would yield a
			// ConstructorInfo and the cast would throw. Arguments are bound to parameters by
			// position, so they must be listed in the method's parameter order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, userGroupId, isChecked);
			// ReturnValue holds the procedure's RETURN status as an object, and the cast unboxes
			// it to int. A procedure that ends without an explicit RETURN yields 0, so a 0 here
			// does not by itself show whether anything was written.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// One id is sent together with a type string limited to ten characters by its NVarChar(10)
		/// declaration; which type values are accepted is decided inside the procedure, not here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserAssignedLinks_Insert")]
		public ISingleResult<UserAssignedLinks_InsertResult> UserAssignedLinks_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserIdGroupId", DbType="BigInt")] System.Nullable<long> userIdGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserIdGroupIdType", DbType="NVarChar(10)")] string userIdGroupIdType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserAssignedItemId", DbType="BigInt")] System.Nullable<long> userAssignedItemId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemSelected", DbType="Bit")] System.Nullable<bool> itemSelected)
		{
			// The command is executed when this line runs, but the rows it selects are read only
			// as the returned sequence is enumerated.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userIdGroupId, userIdGroupIdType, userAssignedItemId, itemSelected);
			// An ISingleResult can be enumerated only once, and a second pass throws
			// InvalidOperationException. Callers that need the rows twice should copy them first,
			// for example with ToList.
			return ((ISingleResult<UserAssignedLinks_InsertResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// All four filters are optional at this level. A null string or a null
		/// Nullable&lt;long&gt; is sent as SQL NULL, and how NULL narrows or widens the selection
		/// is decided by the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserAssignedLinks_SelectAsset")]
		public ISingleResult<belvirio_UserAssignedLinks_SelectAssetResult> belvirio_UserAssignedLinks_SelectAsset([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UploadType", DbType="NVarChar(50)")] string uploadType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayType", DbType="NVarChar(50)")] string displayType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AssetId", DbType="BigInt")] System.Nullable<long> assetId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, uploadType, displayType, assetId);
			return ((ISingleResult<belvirio_UserAssignedLinks_SelectAssetResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Rows are mapped into UserAssignedItemReceipt_SelectByUserIdResult by member, so a column
		/// the procedure adds reaches callers only once that class maps it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserAssignedItemReceipt_SelectByUserId")]
		public ISingleResult<UserAssignedItemReceipt_SelectByUserIdResult> UserAssignedItemReceipt_SelectByUserId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
			return ((ISingleResult<UserAssignedItemReceipt_SelectByUserIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike the int-returning inserts, this one yields a row set, so anything the procedure
		/// selects back after inserting is read from the sequence rather than from a return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserAssignedItemReceipt_Insert")]
		public ISingleResult<belvirio_UserAssignedItemReceipt_InsertResult> belvirio_UserAssignedItemReceipt_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserAssignedItemId", DbType="BigInt")] System.Nullable<long> userAssignedItemId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, userAssignedItemId);
			return ((ISingleResult<belvirio_UserAssignedItemReceipt_InsertResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// This selector takes the same single UserId shape as the receipt selector above, but it
		/// calls a different procedure and returns a different result class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserAssignedItems_SelectByUserId")]
		public ISingleResult<UserAssignedItems_SelectByUserIdResult> UserAssignedItems_SelectByUserId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
			return ((ISingleResult<UserAssignedItems_SelectByUserIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Even though it is keyed by one Id, this still returns a sequence rather than a single
		/// object. Callers must handle an empty sequence and take the first row themselves.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserAssignedItem_SelectById")]
		public ISingleResult<UserAssignedItem_SelectByIdResult> UserAssignedItem_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<UserAssignedItem_SelectByIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// stockId is the only input; a null value is sent as SQL NULL rather than being rejected
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockRelatedItems_SelectByStockId")]
		public ISingleResult<StockRelatedItems_SelectByStockIdResult> StockRelatedItems_SelectByStockId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId);
			return ((ISingleResult<StockRelatedItems_SelectByStockIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Only the starting Id is sent. Any walk up through parent records happens inside the
		/// procedure, and the caller just enumerates whatever rows it returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Tree_Select_ParentIds")]
		public ISingleResult<belvirio_Tree_Select_ParentIdsResult> belvirio_Tree_Select_ParentIds([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<belvirio_Tree_Select_ParentIdsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Both an Id and a TreeId are sent alongside the name. The result rows carry whatever the
		/// procedure selects after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Menus_Insert")]
		public ISingleResult<Menus_InsertResult> Menus_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MenuName", DbType="NVarChar(50)")] string menuName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, menuName, treeId);
			return ((ISingleResult<Menus_InsertResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The single TreeId argument selects the users; the rows are mapped into
		/// Users_Select_ByPermissionTreeIdResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_Select_ByPermissionTreeId")]
		public ISingleResult<Users_Select_ByPermissionTreeIdResult> Users_Select_ByPermissionTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<Users_Select_ByPermissionTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Only the procedure's integer return status comes back, so this call reports no row count
		/// and no deleted data.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderDelete")]
		public int belvirio_OrderDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// FileLocation is declared NVarChar(250), wider than the 50-character Title and
		/// TemplateType, so the three strings are described to the database with different sizes.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PageTemplates_Insert")]
		public ISingleResult<PageTemplates_InsertResult> PageTemplates_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileLocation", DbType="NVarChar(250)")] string fileLocation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TemplateType", DbType="NVarChar(50)")] string templateType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), title, fileLocation, templateType);
			return ((ISingleResult<PageTemplates_InsertResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// With no parameters, ExecuteMethodCall receives only the context and the method metadata.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PageTemplates_SelectAll")]
		public ISingleResult<PageTemplates_SelectAllResult> PageTemplates_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<PageTemplates_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The three inputs are bound in the order pageId, revisionId, isLive. Swapping the two
		/// long arguments at a call site still compiles but sends the wrong ids.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Revisions_Select_ByPageIdRevisionId")]
		public ISingleResult<Revisions_Select_ByPageIdRevisionIdResult> Revisions_Select_ByPageIdRevisionId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageId", DbType="BigInt")] System.Nullable<long> pageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RevisionId", DbType="BigInt")] System.Nullable<long> revisionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsLive", DbType="Bit")] System.Nullable<bool> isLive)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageId, revisionId, isLive);
			return ((ISingleResult<Revisions_Select_ByPageIdRevisionIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Nine inputs are sent. Longitude, Latitude and Radius travel as SQL Float from double,
		/// MeasurementType as non-Unicode VarChar(50), and the two dates as DateTime. Any of them
		/// may be null and is then sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_PageEvents_Select")]
		public ISingleResult<belvirio_PageEvents_SelectResult> belvirio_PageEvents_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Longitude", DbType="Float")] System.Nullable<double> longitude, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Latitude", DbType="Float")] System.Nullable<double> latitude, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Radius", DbType="Float")] System.Nullable<double> radius, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MeasurementType", DbType="VarChar(50)")] string measurementType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EventDateFrom", DbType="DateTime")] System.Nullable<System.DateTime> eventDateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EventDateTo", DbType="DateTime")] System.Nullable<System.DateTime> eventDateTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId)
		{
			// The argument list mirrors the parameter list one to one. Adding, removing or
			// reordering a parameter means changing this list in the same way, or values land in
			// the wrong procedure parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), isPreview, parentId, longitude, latitude, radius, measurementType, eventDateFrom, eventDateTo, languageId);
			return ((ISingleResult<belvirio_PageEvents_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsSetings is the procedure's own parameter name and must stay spelled exactly as it is
		/// here for the binding to match.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CssClasses_SelectBySiteId")]
		public ISingleResult<CssClasses_SelectBySiteIdResult> CssClasses_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsSetings", DbType="Bit")] System.Nullable<bool> isSetings)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, isSetings);
			return ((ISingleResult<CssClasses_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns every row the procedure selects, with no filter argument.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserMessages_SelectAll")]
		public ISingleResult<UserMessages_SelectAllResult> UserMessages_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<UserMessages_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// UserGroupList and UserList are sent as plain strings of up to 2048 characters. Any
		/// structure inside them is interpreted by the procedure, not by this method.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserMessages_Insert")]
		public int UserMessages_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateTimeOfMessage", DbType="DateTime")] System.Nullable<System.DateTime> dateTimeOfMessage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Message", DbType="NVarChar(2048)")] string message, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupList", DbType="NVarChar(2048)")] string userGroupList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserList", DbType="NVarChar(2048)")] string userList)
		{
			// As in the other int methods, a successful call gives only the procedure's return
			// status, and no new row id comes back.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dateTimeOfMessage, message, userGroupList, userList);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This call gives back only the return status; it cannot tell the caller whether a row
		/// with that Id existed.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CssFonts_Delete")]
		public int CssFonts_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This method and MetaItemsToSite_Update share the same parameter shape: a record id,
		/// SiteId, an Int Ordinal and an IsChecked bit. Each one targets its own procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CssFontsToSite_Update")]
		public int CssFontsToSite_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CssFontsId", DbType="BigInt")] System.Nullable<long> cssFontsId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ordinal", DbType="Int")] System.Nullable<int> ordinal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsChecked", DbType="Bit")] System.Nullable<bool> isChecked)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cssFontsId, siteId, ordinal, isChecked);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Both strings are limited to 50 characters by their declarations. The inserted row's
		/// data, if the procedure selects any back, arrives as CssFonts_InsertResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CssFonts_Insert")]
		public ISingleResult<CssFonts_InsertResult> CssFonts_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CssFont", DbType="NVarChar(50)")] string cssFont, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayName", DbType="NVarChar(50)")] string displayName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cssFont, displayName);
			return ((ISingleResult<CssFonts_InsertResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Like the other SelectAll methods, this sends no parameters.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CssFonts_SelectAll")]
		public ISingleResult<CssFonts_SelectAllResult> CssFonts_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<CssFonts_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The arguments go in the order siteId then isSetings, the same as
		/// CssClasses_SelectBySiteId and MetaItems_SelectBySiteId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CssFonts_SelectBySiteId")]
		public ISingleResult<CssFonts_SelectBySiteIdResult> CssFonts_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsSetings", DbType="Bit")] System.Nullable<bool> isSetings)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, isSetings);
			return ((ISingleResult<CssFonts_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// This deletes by a single Id, separately from CssFonts_Delete, which calls a different
		/// procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CssFontsToSite_Delete")]
		public int CssFontsToSite_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// LockFrom and LockTo are both nullable and are passed through unchecked, so any ordering
		/// between the two dates is left to the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserLock_Insert")]
		public int UserLock_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LockFrom", DbType="DateTime")] System.Nullable<System.DateTime> lockFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LockTo", DbType="DateTime")] System.Nullable<System.DateTime> lockTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Message", DbType="NVarChar(2048)")] string message, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupList", DbType="NVarChar(2048)")] string userGroupList)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), lockFrom, lockTo, message, userGroupList);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Rows are mapped into UserLock_SelectAllResult. Enumerate them once, or copy them if more
		/// than one pass is needed.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserLock_SelectAll")]
		public ISingleResult<UserLock_SelectAllResult> UserLock_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<UserLock_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// This returns a sequence even for a single Id, so callers take the first row and must
		/// allow for none.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Comments_SelectById")]
		public ISingleResult<Comments_SelectByIdResult> Comments_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<Comments_SelectByIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// There are no arguments and no filter; everything the procedure deletes is decided on the
		/// database side, and only the return status comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ErrorLog_DeleteAll")]
		public int ErrorLog_DeleteAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This delete procedure is mapped as a row-returning call. The command runs when the
		/// method is called, and any rows it reports are read on enumeration.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_DeleteArchived")]
		public ISingleResult<Tree_DeleteArchivedResult> Tree_DeleteArchived()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Tree_DeleteArchivedResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns every meta item the procedure selects, mapped into MetaItems_Select_AllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MetaItems_Select_All")]
		public ISingleResult<MetaItems_Select_AllResult> MetaItems_Select_All()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<MetaItems_Select_AllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Only the procedure's integer return status comes back from this single-Id delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MetaItems_Delete")]
		public int MetaItems_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The arguments go in the order siteId then isSetings. MetaItems_Select_ByPageTemplateId
		/// puts siteId last, so the two call sites are not interchangeable.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MetaItems_SelectBySiteId")]
		public ISingleResult<MetaItems_SelectBySiteIdResult> MetaItems_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsSetings", DbType="Bit")] System.Nullable<bool> isSetings)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, isSetings);
			return ((ISingleResult<MetaItems_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Ordinal is sent as a SQL Int from int and may be null. Any range it must fall in is
		/// enforced, if at all, by the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MetaItemsToSite_Update")]
		public int MetaItemsToSite_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetaItemsId", DbType="BigInt")] System.Nullable<long> metaItemsId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ordinal", DbType="Int")] System.Nullable<int> ordinal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsChecked", DbType="Bit")] System.Nullable<bool> isChecked)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), metaItemsId, siteId, ordinal, isChecked);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This delete keyed by Id returns only the status code, like the other link-table deletes
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MetaItemsToSite_Delete")]
		public int MetaItemsToSite_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This removes a meta item to page template link by its own Id, not by the pair of ids
		/// that the matching update takes.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MetaItemToPageTemplates_Delete")]
		public int MetaItemToPageTemplates_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Two independent bits are sent, IsChecked and IsRequired. Passing null for either sends
		/// SQL NULL, which is distinct from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MetaItemToPageTemplates_Update")]
		public int MetaItemToPageTemplates_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetaItemId", DbType="BigInt")] System.Nullable<long> metaItemId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageTemplateId", DbType="BigInt")] System.Nullable<long> pageTemplateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsChecked", DbType="Bit")] System.Nullable<bool> isChecked, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsRequired", DbType="Bit")] System.Nullable<bool> isRequired)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), metaItemId, pageTemplateId, isChecked, isRequired);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The argument order is pageTemplateId, isSetings, siteId. Reusing an argument list from
		/// the site-based selector would shift the values into the wrong parameters.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MetaItems_Select_ByPageTemplateId")]
		public ISingleResult<MetaItems_Select_ByPageTemplateIdResult> MetaItems_Select_ByPageTemplateId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageTemplateId", DbType="BigInt")] System.Nullable<long> pageTemplateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsSetings", DbType="Bit")] System.Nullable<bool> isSetings, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageTemplateId, isSetings, siteId);
			return ((ISingleResult<MetaItems_Select_ByPageTemplateIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The single UserGroupId selects the rows, which are mapped into
		/// UserGroups_CheckPermissionsResult. Any decision about what they mean is left to the
		/// caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserGroups_CheckPermissions")]
		public ISingleResult<UserGroups_CheckPermissionsResult> UserGroups_CheckPermissions([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="BigInt")] System.Nullable<long> userGroupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userGroupId);
			return ((ISingleResult<UserGroups_CheckPermissionsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// All five settings are written in one call. Null width or height values are sent as SQL
		/// NULL, and CmsUrl is limited to 150 characters by its declaration.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CmsSettings_Update")]
		public int CmsSettings_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CmsUrl", DbType="NVarChar(150)")] string cmsUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThumbnailWidth", DbType="Int")] System.Nullable<int> thumbnailWidth, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThumbnailHeight", DbType="Int")] System.Nullable<int> thumbnailHeight, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImageWidth", DbType="Int")] System.Nullable<int> imageWidth, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImageHeight", DbType="Int")] System.Nullable<int> imageHeight)
		{
			// The argument order here follows cmsUrl, thumbnail width and height, then image width
			// and height. Swapping a width and a height still compiles but stores them the wrong
			// way round.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cmsUrl, thumbnailWidth, thumbnailHeight, imageWidth, imageHeight);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This reads the settings written by CmsSettings_Update. Whether one row or several come
		/// back is decided by the procedure, so callers should handle an empty result.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CmsSettings_Select")]
		public ISingleResult<CmsSettings_SelectResult> CmsSettings_Select()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<CmsSettings_SelectResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
