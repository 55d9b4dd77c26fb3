/*
 * Exposes the BelvirioCms stored procedures as typed methods on a LINQ to SQL data context. Each
 * method carries a FunctionAttribute naming one dbo procedure and a ParameterAttribute on each
 * argument giving the SQL parameter name and DbType. The method body hands its own MethodInfo and
 * its arguments to ExecuteMethodCall, which reads those attributes, runs the procedure, and wraps
 * the outcome. Methods declared as int return the procedure's integer return value; those declared
 * as ISingleResult<T> return one result set mapped onto the row type T. The methods share no state
 * beyond the context itself and need no particular call order; warning 1591 (missing XML comment)
 * is off until the restore at the end.
 */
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

	/// <summary>
	///   Database [BelvirioCms]
	/// </summary>
	public partial class dataDataContext : DataContextBase
	{
		/// <summary>
		/// The three strings go to the procedure as NVarChar parameters: ProviderName is declared
		/// with length 50, while ClientKey and ClientSecret are declared with length 1024 each.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LanguageSettings_Update")]
		public int LanguageSettings_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProviderName", DbType="NVarChar(50)")] string providerName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ClientKey", DbType="NVarChar(1024)")] string clientKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ClientSecret", DbType="NVarChar(1024)")] string clientSecret)
		{
			// MethodInfo.GetCurrentMethod yields this method's own metadata, so ExecuteMethodCall
			// finds the procedure name and parameter mappings from the attributes above. The
			// argument values are matched to the declared parameters by position, so they must
			// stay in the same order as the signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), providerName, clientKey, clientSecret);
			// For a procedure mapped with an int return type, ReturnValue holds the integer the
			// procedure RETURNs, boxed, so this cast unboxes it.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no arguments, so the procedure is called with no parameters at all and its whole
		/// result set comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Languages_SelectAll")]
		public ISingleResult<Languages_SelectAllResult> Languages_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			// An ISingleResult is read from the database as it is enumerated and can be enumerated
			// only once; callers that need the rows twice should copy them, for example with
			// ToList.
			return ((ISingleResult<Languages_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameterless like Languages_SelectAll, but mapped to its own row type,
		/// LanguageSettings_SelectResult, so the two results cannot be swapped.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.LanguageSettings_Select")]
		public ISingleResult<LanguageSettings_SelectResult> LanguageSettings_Select()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<LanguageSettings_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// This "belvirio_" procedure is separate from the MediaPlayLists_* procedures further down,
		/// and each one returns its own result type.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MediaPlayLists_SelectAll")]
		public ISingleResult<belvirio_MediaPlayLists_SelectAllResult> belvirio_MediaPlayLists_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<belvirio_MediaPlayLists_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// All five ids are nullable BigInt values; a null argument reaches the procedure as SQL
		/// NULL rather than being rejected here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ECommerceBaskets_DeleteByUserIdStockId")]
		public ISingleResult<belvirio_ECommerceBaskets_DeleteByUserIdStockIdResult> belvirio_ECommerceBaskets_DeleteByUserIdStockId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColourId", DbType="BigInt")] System.Nullable<long> colourId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeId", DbType="BigInt")] System.Nullable<long> sizeId)
		{
			// The five values are passed as siteId, userId, stockId, colourId, sizeId, the same
			// order as the signature, which is how each lands on its named parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, userId, stockId, colourId, sizeId);
			// Although the procedure deletes, it is mapped to return a result set rather than an
			// int, so callers get rows of belvirio_ECommerceBaskets_DeleteByUserIdStockIdResult
			// and not a return code.
			return ((ISingleResult<belvirio_ECommerceBaskets_DeleteByUserIdStockIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The single argument is sent under the SQL name PlayListTreeId, not TreeId as in the
		/// neighbouring playlist lookups.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MediaPlayLists_SelectItems")]
		public ISingleResult<belvirio_MediaPlayLists_SelectItemsResult> belvirio_MediaPlayLists_SelectItems([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PlayListTreeId", DbType="BigInt")] System.Nullable<long> playListTreeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), playListTreeId);
			return ((ISingleResult<belvirio_MediaPlayLists_SelectItemsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Both ids are BigInt; the result is the procedure's integer return value, not a set of
		/// linked rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetsToTree_Link")]
		public int AssetsToTree_Link([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AssetTreeId", DbType="BigInt")] System.Nullable<long> assetTreeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, assetTreeId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Shares the TreeId parameter shape with MediaPlayLists_SelectByTreeId below but calls
		/// dbo.belvirio_MediaPlayLists_SelectByTreeId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MediaPlayLists_SelectByTreeId")]
		public ISingleResult<belvirio_MediaPlayLists_SelectByTreeIdResult> belvirio_MediaPlayLists_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<belvirio_MediaPlayLists_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same single nullable TreeId as the belvirio_ variant above; the row type
		/// MediaPlayLists_SelectByTreeIdResult is the only one this call produces.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MediaPlayLists_SelectByTreeId")]
		public ISingleResult<MediaPlayLists_SelectByTreeIdResult> MediaPlayLists_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<MediaPlayLists_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Six arguments in this order: IsFolder, ParentId, Title, CreatedBy, EmbedCode,
		/// Description. Title, CreatedBy and Description are each declared NVarChar(50), while
		/// EmbedCode is NVarChar(MAX).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MediaPlayLists_Insert")]
		public ISingleResult<MediaPlayLists_InsertResult> MediaPlayLists_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsFolder", DbType="Bit")] System.Nullable<bool> isFolder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedBy", DbType="NVarChar(50)")] string createdBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmbedCode", DbType="NVarChar(MAX)")] string embedCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(50)")] string description)
		{
			// Arguments follow the signature order exactly; reordering either list alone would
			// send values to the wrong named parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), isFolder, parentId, title, createdBy, embedCode, description);
			return ((ISingleResult<MediaPlayLists_InsertResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Description is declared here as NVarChar(2048), whereas MediaPlayLists_Insert declares
		/// its Description as NVarChar(50); Title keeps length 50 in both.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MediaPlayLists_Update")]
		public ISingleResult<MediaPlayLists_UpdateResult> MediaPlayLists_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(2048)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmbedCode", DbType="NVarChar(MAX)")] string embedCode)
		{
			// The TreeId passed first identifies which playlist row the procedure updates.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, title, description, embedCode);
			return ((ISingleResult<MediaPlayLists_UpdateResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsActive maps to Bit, the three text settings to NVarChar(50), and SyncSeconds to
		/// BigInt, so a long value such as 3600 is sent unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ActiveDirectory_Update")]
		public int ActiveDirectory_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Domain", DbType="NVarChar(50)")] string domain, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Path", DbType="NVarChar(50)")] string path, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OUPath", DbType="NVarChar(50)")] string oUPath, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SyncSeconds", DbType="BigInt")] System.Nullable<long> syncSeconds)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), isActive, domain, path, oUPath, syncSeconds);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameterless read whose rows are shaped by ActiveDirectory_SelectResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ActiveDirectory_Select")]
		public ISingleResult<ActiveDirectory_SelectResult> ActiveDirectory_Select()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<ActiveDirectory_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// CreatedBy is declared NVarChar(150) here, three times the length given to CreatedBy in
		/// MediaPlayLists_Insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Page_Copy")]
		public ISingleResult<Page_CopyResult> Page_Copy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedBy", DbType="NVarChar(150)")] string createdBy)
		{
			// TreeId comes first, then CreatedBy, matching the signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, createdBy);
			return ((ISingleResult<Page_CopyResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes a page id plus two tree ids, CurrentTreeId and NewTreeId, and a creator name; only
		/// the integer return value comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Page_MultiSite_Insert")]
		public int Page_MultiSite_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageId", DbType="BigInt")] System.Nullable<long> pageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrentTreeId", DbType="BigInt")] System.Nullable<long> currentTreeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewTreeId", DbType="BigInt")] System.Nullable<long> newTreeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedBy", DbType="NVarChar(150)")] string createdBy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageId, currentTreeId, newTreeId, createdBy);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// A single nullable BigInt StockId selects the rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Assets_ByStockId")]
		public ISingleResult<belvirio_Assets_ByStockIdResult> belvirio_Assets_ByStockId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId);
			return ((ISingleResult<belvirio_Assets_ByStockIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the error log rows as ErrorLog_SelectResult with no filtering argument.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ErrorLog_Select")]
		public ISingleResult<ErrorLog_SelectResult> ErrorLog_Select()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<ErrorLog_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// ErrorContent is NVarChar(MAX) so long text such as a stack trace is not bounded by the
		/// declared size, while LoggedInUser is limited to length 50.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ErrorLog_Insert")]
		public int ErrorLog_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ErrorContent", DbType="NVarChar(MAX)")] string errorContent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoggedInUser", DbType="NVarChar(50)")] string loggedInUser)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), errorContent, loggedInUser);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Three filters are sent: TreeId, the IsPreview bit, and LanguageId; any of them may be
		/// null because all are nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Pages_SelectArchive_ByTreeId")]
		public ISingleResult<belvirio_Pages_SelectArchive_ByTreeIdResult> belvirio_Pages_SelectArchive_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, isPreview, languageId);
			return ((ISingleResult<belvirio_Pages_SelectArchive_ByTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// PrimaryOnly is a nullable Bit sent alongside SiteId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Languages_SelectBySiteId")]
		public ISingleResult<belvirio_Languages_SelectBySiteIdResult> belvirio_Languages_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PrimaryOnly", DbType="Bit")] System.Nullable<bool> primaryOnly)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, primaryOnly);
			return ((ISingleResult<belvirio_Languages_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends a single Id and returns the procedure's integer return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Marketing_Delete")]
		public int Marketing_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// GroupName is the only argument, declared NVarChar(50); the result is an int return
		/// value, not the new row.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MarketingGroups_Insert")]
		public int MarketingGroups_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupName", DbType="NVarChar(50)")] string groupName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), groupName);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// MetaName is declared with length 20, shorter than most other text parameters in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MetaData_SelectByTreeId")]
		public ISingleResult<belvirio_MetaData_SelectByTreeIdResult> belvirio_MetaData_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetaName", DbType="NVarChar(20)")] string metaName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, metaName, isPreview);
			return ((ISingleResult<belvirio_MetaData_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// FileName is declared NVarChar(100) and is the only lookup key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Asset_SelectByFileName")]
		public ISingleResult<Asset_SelectByFileNameResult> Asset_SelectByFileName([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileName", DbType="NVarChar(100)")] string fileName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fileName);
			return ((ISingleResult<Asset_SelectByFileNameResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The parentId argument's ParameterAttribute sets no Name, so LINQ to SQL uses the C#
		/// parameter name parentId as the SQL parameter name; renaming that argument changes what
		/// the procedure receives. OrderByDirection is declared NVarChar(1), a single character,
		/// and PageSize and CurrentPage are Int, so they map to int? rather than long?.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_Select_ByUserGroupParentId")]
		public ISingleResult<Tree_Select_ByUserGroupParentIdResult> Tree_Select_ByUserGroupParentId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="NVarChar(1024)")] string userGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SearchTerm", DbType="NVarChar(50)")] string searchTerm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedTreeId", DbType="BigInt")] System.Nullable<long> selectedTreeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderBy", DbType="NVarChar(50)")] string orderBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderByDirection", DbType="NVarChar(1)")] string orderByDirection, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FoldersOnly", DbType="Bit")] System.Nullable<bool> foldersOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrentPage", DbType="Int")] System.Nullable<int> currentPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPermissionTree", DbType="Bit")] System.Nullable<bool> isPermissionTree, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExcludeList", DbType="NVarChar(2048)")] string excludeList)
		{
			// Eleven values are passed from userGroupId through excludeList in signature order;
			// each position must keep matching its attribute.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userGroupId, parentId, searchTerm, selectedTreeId, orderBy, orderByDirection, foldersOnly, pageSize, currentPage, isPermissionTree, excludeList);
			return ((ISingleResult<Tree_Select_ByUserGroupParentIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by a single Id and returns an int.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CssClasses_Delete")]
		public int CssClasses_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same single-Id shape as CssClasses_Delete but calls dbo.CssClassesToSite_Delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CssClassesToSite_Delete")]
		public int CssClassesToSite_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Four values: the CSS class id, the site id, an Int Ordinal, and the IsChecked bit.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CssClassesToSite_Update")]
		public int CssClassesToSite_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CssClassesId", DbType="BigInt")] System.Nullable<long> cssClassesId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ordinal", DbType="Int")] System.Nullable<int> ordinal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsChecked", DbType="Bit")] System.Nullable<bool> isChecked)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cssClassesId, siteId, ordinal, isChecked);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The preview flag is sent under the SQL name IsPreviewMode, while other procedures here
		/// use IsPreview; each name must match its own procedure's parameter.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ECommerceMerchants_Select_BySiteId")]
		public ISingleResult<belvirio_ECommerceMerchants_Select_BySiteIdResult> belvirio_ECommerceMerchants_Select_BySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreviewMode", DbType="Bit")] System.Nullable<bool> isPreviewMode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, isPreviewMode);
			return ((ISingleResult<belvirio_ECommerceMerchants_Select_BySiteIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CssClasses_SelectAll")]
		public ISingleResult<CssClasses_SelectAllResult> CssClasses_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<CssClasses_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// WeightGramms is declared as SQL Float, mapped to double? in C#, so a value such as
		/// 1250.5 is sent as a floating-point number.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId")]
		public ISingleResult<belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult> belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryOptionId", DbType="BigInt")] System.Nullable<long> deliveryOptionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="WeightGramms", DbType="Float")] System.Nullable<double> weightGramms)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), deliveryOptionId, weightGramms);
			return ((ISingleResult<belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends an Id and the IsThumbnailStatus bit and returns the procedure's integer return
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Asset_UpdateThumbnailStatus")]
		public int Asset_UpdateThumbnailStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsThumbnailStatus", DbType="Bit")] System.Nullable<bool> isThumbnailStatus)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, isThumbnailStatus);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameterless read returning EmailingFromAddresses_SelectAllResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmailingFromAddresses_SelectAll")]
		public ISingleResult<EmailingFromAddresses_SelectAllResult> EmailingFromAddresses_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<EmailingFromAddresses_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes both the Id and the StockId, each a nullable BigInt.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockColours_Delete")]
		public int StockColours_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, stockId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same Id and StockId pair as StockColours_Delete, sent to dbo.StockSizes_Delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockSizes_Delete")]
		public int StockSizes_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, stockId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up by a single nullable Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_Select_ById")]
		public ISingleResult<Tree_Select_ByIdResult> Tree_Select_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<Tree_Select_ByIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// TreeId is the only argument; rows come back as UrlAlias_Select_ByTreeIdResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UrlAlias_Select_ByTreeId")]
		public ISingleResult<UrlAlias_Select_ByTreeIdResult> UrlAlias_Select_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<UrlAlias_Select_ByTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends TreeId and SiteId and returns a result set rather than an int.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_Restore")]
		public ISingleResult<Tree_RestoreResult> Tree_Restore([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, siteId);
			return ((ISingleResult<Tree_RestoreResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Four arguments: TreeId, the DeletePermently bit, LoggedInDisplayName as NVarChar(50),
		/// and RedirectAliasTreeId; the SQL names in the attributes must match the procedure's
		/// parameters as written.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_Delete")]
		public ISingleResult<Tree_DeleteResult> Tree_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeletePermently", DbType="Bit")] System.Nullable<bool> deletePermently, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoggedInDisplayName", DbType="NVarChar(50)")] string loggedInDisplayName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RedirectAliasTreeId", DbType="BigInt")] System.Nullable<long> redirectAliasTreeId)
		{
			// Values go in signature order, so the bit follows TreeId and the redirect id is last.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, deletePermently, loggedInDisplayName, redirectAliasTreeId);
			return ((ISingleResult<Tree_DeleteResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// No arguments; returns the rows the procedure selects as Tree_SelectDeletedResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_SelectDeleted")]
		public ISingleResult<Tree_SelectDeletedResult> Tree_SelectDeleted()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Tree_SelectDeletedResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
