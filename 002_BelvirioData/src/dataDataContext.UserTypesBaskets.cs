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
		/// <summary>
		/// Runs dbo.AssetsToStock_Update. Either nullable argument may be null, and it then reaches
		/// the procedure as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetsToStock_Update")]
		public int AssetsToStock_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsThumbnail", DbType="Bit")] System.Nullable<bool> isThumbnail)
		{
			// GetCurrentMethod returns this very method, so LINQ to SQL reads the attributes above
			// to map id to Id and isThumbnail to IsThumbnail. The arguments after the MethodInfo
			// are bound by position, so their order must match the declared parameter order
			// exactly.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, isThumbnail);
			// For an int-typed mapping, ReturnValue is the integer the procedure returns, not a
			// count of affected rows and not a result set.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns rows typed as belvirio_StockSize_ByIdResult for one size id.
		/// StockSizes_SelectById below takes the same SizeId parameter but calls another procedure
		/// with another result type, so the two cannot be swapped without changing callers.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockSize_ById")]
		public ISingleResult<belvirio_StockSize_ByIdResult> belvirio_StockSize_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeId", DbType="BigInt")] System.Nullable<long> sizeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sizeId);
			// The ISingleResult streams from the command's reader and can be enumerated only once;
			// a second enumeration throws. Callers that need the rows twice should copy them
			// first, for example with ToList.
			return ((ISingleResult<belvirio_StockSize_ByIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same shape as belvirio_StockSize_ById: one SizeId sent as BigInt, with rows typed as
		/// StockSizes_SelectByIdResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockSizes_SelectById")]
		public ISingleResult<StockSizes_SelectByIdResult> StockSizes_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeId", DbType="BigInt")] System.Nullable<long> sizeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sizeId);
			return ((ISingleResult<StockSizes_SelectByIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects rows for one stock id. A null stockId is sent as SQL NULL, not rejected here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockVariations")]
		public ISingleResult<belvirio_StockVariationsResult> belvirio_StockVariations([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId);
			return ((ISingleResult<belvirio_StockVariationsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects navigation rows for one mobile app tree id. MobileAppNav_HomeSelect further down
		/// takes no argument and returns its own row type.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppNav_Select")]
		public ISingleResult<MobileAppNav_SelectResult> MobileAppNav_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MobileAppTreeId", DbType="BigInt")] System.Nullable<long> mobileAppTreeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mobileAppTreeId);
			return ((ISingleResult<MobileAppNav_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Five values pass straight through: tree id, item count, item index, a filter of up to 50
		/// characters and an expired flag. How count and index select a page, and how NULL is
		/// treated for each, is left entirely to the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_Select_ByUserTreeId")]
		public ISingleResult<Users_Select_ByUserTreeIdResult> Users_Select_ByUserTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemCount", DbType="Int")] System.Nullable<int> itemCount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemIndex", DbType="Int")] System.Nullable<int> itemIndex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Filter", DbType="NVarChar(50)")] string filter, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Expired", DbType="Bit")] System.Nullable<bool> expired)
		{
			// The argument order here must stay treeId, itemCount, itemIndex, filter, expired,
			// matching the method signature, because binding is positional.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, itemCount, itemIndex, filter, expired);
			return ((ISingleResult<Users_Select_ByUserTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the delivery option rows for one site id, typed as
		/// belvirio_DeliveryOptions_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_DeliveryOptions_SelectAll")]
		public ISingleResult<belvirio_DeliveryOptions_SelectAllResult> belvirio_DeliveryOptions_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<belvirio_DeliveryOptions_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends six values for a site and template pair: ordinal, checked flag, content width and
		/// multi-content flag. It returns only the procedure's integer return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PageTemplates_Update")]
		public int PageTemplates_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TemplateId", DbType="BigInt")] System.Nullable<long> templateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ordinal", DbType="Int")] System.Nullable<int> ordinal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsChecked", DbType="Bit")] System.Nullable<bool> isChecked, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContentWidth", DbType="Int")] System.Nullable<int> contentWidth, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MultiContentMode", DbType="Bit")] System.Nullable<bool> multiContentMode)
		{
			// A reordered or added argument would shift every later value into the wrong procedure
			// parameter without any compile error, since all of them are passed as objects.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, templateId, ordinal, isChecked, contentWidth, multiContentMode);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The Name strings in these attributes must match the procedure's parameter names exactly.
		/// Renaming the C# parameters is harmless, but editing a Name breaks the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PageTemplates_SelectBySiteId")]
		public ISingleResult<PageTemplates_SelectBySiteIdResult> PageTemplates_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsSetings", DbType="Bit")] System.Nullable<bool> isSetings)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, isSetings);
			return ((ISingleResult<PageTemplates_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects revision rows for a page, filtered by language id (Int) and site id (BigInt).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Revisions_Select_ByPageId")]
		public ISingleResult<Revisions_Select_ByPageIdResult> Revisions_Select_ByPageId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageId", DbType="BigInt")] System.Nullable<long> pageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="Int")] System.Nullable<int> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageId, languageId, siteId);
			return ((ISingleResult<Revisions_Select_ByPageIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects order rows for one user on one site. belvirio_OrderItems_SelectByUserId takes
		/// the same two ids and calls a separate procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Order_SelectByUserId")]
		public ISingleResult<belvirio_Order_SelectByUserIdResult> belvirio_Order_SelectByUserId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, siteId);
			return ((ISingleResult<belvirio_Order_SelectByUserIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// UserGroupId is declared VarChar(50) and typed string, unlike the BigInt ids elsewhere,
		/// so callers pass it as text.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Asset_SelectAll")]
		public ISingleResult<Asset_SelectAllResult> Asset_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="VarChar(50)")] string userGroupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), parentId, userGroupId);
			return ((ISingleResult<Asset_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The password and salt strings go to the procedure exactly as received, each declared up
		/// to 128 characters. This method does no hashing, so any hashing has to happen before the
		/// call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_ResetPassword")]
		public int Users_ResetPassword([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="NVarChar(128)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Salt", DbType="NVarChar(128)")] string salt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResetOnNextLogin", DbType="Bit")] System.Nullable<bool> resetOnNextLogin)
		{
			// ResetOnNextLogin is sent with the other three values. The method returns only the
			// procedure's return code, so callers learn nothing else about the outcome from this
			// call.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, password, salt, resetOnNextLogin);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Despite the Insert name, this mapping returns a result set
		/// (MobileAppHomeNav_InsertResult) rather than an int return code, so callers read the
		/// outcome from the rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppHomeNav_Insert")]
		public ISingleResult<MobileAppHomeNav_InsertResult> MobileAppHomeNav_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AppNavToTreeId", DbType="BigInt")] System.Nullable<long> appNavToTreeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UnPin", DbType="Bit")] System.Nullable<bool> unPin)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), appNavToTreeId, unPin);
			return ((ISingleResult<MobileAppHomeNav_InsertResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no parameters, so ExecuteMethodCall receives only the context and the MethodInfo.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppNav_HomeSelect")]
		public ISingleResult<MobileAppNav_HomeSelectResult> MobileAppNav_HomeSelect()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<MobileAppNav_HomeSelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects link rows between mobile app navigation and one tree id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppNavToTree_SelectByTreeId")]
		public ISingleResult<MobileAppNavToTree_SelectByTreeIdResult> MobileAppNavToTree_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<MobileAppNavToTree_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the procedure's integer return code only. The rows it affects and how it treats
		/// an unknown id are decided in the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserType_Delete")]
		public int UserType_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects user types for one site. UserType_SelectAll below has no filter, and
		/// belvirio_UserType_SelectBySiteId takes two more arguments.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserType_SelectBySiteId")]
		public ISingleResult<UserType_SelectBySiteIdResult> UserType_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<UserType_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameterless, like MobileAppNav_HomeSelect. The result can be enumerated only once, as
		/// with every ISingleResult here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserType_SelectAll")]
		public ISingleResult<UserType_SelectAllResult> UserType_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<UserType_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Fourteen arguments are passed through unchanged. UserTypeIdList and SiteIdList are plain
		/// strings of up to 2024 characters, so any list format is set by the caller and the
		/// procedure, not by this method.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_Update")]
		public int Users_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Firstname", DbType="NVarChar(50)")] string firstname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Surname", DbType="NVarChar(50)")] string surname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="NVarChar(50)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Username", DbType="NVarChar(50)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Barcode", DbType="NVarChar(50)")] string barcode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderInvoiceAllowed", DbType="Bit")] System.Nullable<bool> orderInvoiceAllowed, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderPromoCode", DbType="NVarChar(50)")] string orderPromoCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeIdList", DbType="NVarChar(2024)")] string userTypeIdList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteIdList", DbType="NVarChar(2024)")] string siteIdList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpiryDate", DbType="DateTime")] System.Nullable<System.DateTime> expiryDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfoFieldOne", DbType="NVarChar(MAX)")] string extraInfoFieldOne, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfoFieldTwo", DbType="NVarChar(MAX)")] string extraInfoFieldTwo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MembershipCardNo", DbType="NVarChar(2048)")] string membershipCardNo)
		{
			// This call must list the fourteen values in signature order. Swapping two string
			// arguments such as email and username would compile and silently store each in the
			// other's column.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, firstname, surname, email, username, barcode, orderInvoiceAllowed, orderPromoCode, userTypeIdList, siteIdList, expiryDate, extraInfoFieldOne, extraInfoFieldTwo, membershipCardNo);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects stock rows for one tree id, typed as belvirio_Stock_ByTreeIdResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Stock_ByTreeId")]
		public ISingleResult<belvirio_Stock_ByTreeIdResult> belvirio_Stock_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<belvirio_Stock_ByTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same parameters as belvirio_Order_SelectByUserId, with rows typed as
		/// belvirio_OrderItems_SelectByUserIdResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderItems_SelectByUserId")]
		public ISingleResult<belvirio_OrderItems_SelectByUserIdResult> belvirio_OrderItems_SelectByUserId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, siteId);
			return ((ISingleResult<belvirio_OrderItems_SelectByUserIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Adds MaxId and DateReceived to the site id. Both are nullable and reach the procedure as
		/// SQL NULL when null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserType_SelectBySiteId")]
		public ISingleResult<belvirio_UserType_SelectBySiteIdResult> belvirio_UserType_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaxId", DbType="BigInt")] System.Nullable<long> maxId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateReceived", DbType="DateTime")] System.Nullable<System.DateTime> dateReceived)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, maxId, dateReceived);
			return ((ISingleResult<belvirio_UserType_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The final parameter is declared ref, which LINQ to SQL maps to an output parameter.
		/// Whatever the caller passes in newId is sent in, and the value read back after execution
		/// replaces it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Page_Insert")]
		public ISingleResult<Page_InsertResult> Page_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageName", DbType="NVarChar(100)")] string pageName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedBy", DbType="NVarChar(150)")] string createdBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsInstantLive", DbType="Bit")] System.Nullable<bool> isInstantLive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Content", DbType="NVarChar(MAX)")] string content, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Teaser", DbType="NVarChar(MAX)")] string teaser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TemplateId", DbType="BigInt")] System.Nullable<long> templateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MasterPageId", DbType="BigInt")] System.Nullable<long> masterPageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetaTitle", DbType="NVarChar(150)")] string metaTitle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetaDescription", DbType="NVarChar(300)")] string metaDescription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="Int")] System.Nullable<int> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewId", DbType="BigInt")] ref System.Nullable<long> newId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageName, parentId, createdBy, isInstantLive, content, teaser, templateId, masterPageId, metaTitle, metaDescription, languageId, newId);
			// GetParameterValue takes the zero-based position among the method's parameters. newId
			// is the twelfth, so its index is 11. Adding, removing or reordering parameters
			// requires changing this index.
			newId = ((System.Nullable<long>)(result.GetParameterValue(11)));
			return ((ISingleResult<Page_InsertResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by site id, user id and a basket key of up to 2048 characters, yet returns a
		/// typed result set rather than a return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ECommerceBaskets_DeleteByUniqueBasketId")]
		public ISingleResult<belvirio_ECommerceBaskets_DeleteByUniqueBasketIdResult> belvirio_ECommerceBaskets_DeleteByUniqueBasketId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UniqueBasketId", DbType="NVarChar(2048)")] string uniqueBasketId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, userId, uniqueBasketId);
			return ((ISingleResult<belvirio_ECommerceBaskets_DeleteByUniqueBasketIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends the site, user, stock, colour and size ids with quantity, free-text extra info and
		/// the basket key. What a zero or negative quantity means is decided in the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ECommerceBaskets_Update")]
		public ISingleResult<belvirio_ECommerceBaskets_UpdateResult> belvirio_ECommerceBaskets_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColourId", DbType="BigInt")] System.Nullable<long> colourId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeId", DbType="BigInt")] System.Nullable<long> sizeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Qty", DbType="Int")] System.Nullable<int> qty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfo", DbType="NVarChar(MAX)")] string extraInfo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UniqueBasketId", DbType="NVarChar(2048)")] string uniqueBasketId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, userId, stockId, colourId, sizeId, qty, extraInfo, uniqueBasketId);
			return ((ISingleResult<belvirio_ECommerceBaskets_UpdateResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameter order here differs from the other basket methods: UserId comes before SiteId.
		/// Callers must follow this signature and not the order used elsewhere in the file.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ECommerceBasketOptions_Update")]
		public ISingleResult<belvirio_ECommerceBasketOptions_UpdateResult> belvirio_ECommerceBasketOptions_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OptionId", DbType="BigInt")] System.Nullable<long> optionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UniqueBasketId", DbType="NVarChar(2048)")] string uniqueBasketId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Value", DbType="NVarChar(1024)")] string value)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, stockId, optionId, siteId, uniqueBasketId, value);
			return ((ISingleResult<belvirio_ECommerceBasketOptions_UpdateResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects basket option rows for a site and user.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ECommerceBasketOptions_SelectByUserId")]
		public ISingleResult<belvirio_ECommerceBasketOptions_SelectByUserIdResult> belvirio_ECommerceBasketOptions_SelectByUserId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, userId);
			return ((ISingleResult<belvirio_ECommerceBasketOptions_SelectByUserIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects basket rows for a site and user, typed as
		/// belvirio_ECommerceBaskets_SelectByUserIdResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ECommerceBaskets_SelectByUserId")]
		public ISingleResult<belvirio_ECommerceBaskets_SelectByUserIdResult> belvirio_ECommerceBaskets_SelectByUserId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, userId);
			return ((ISingleResult<belvirio_ECommerceBaskets_SelectByUserIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The Float parameters map to double, so cost and tax amounts are sent as binary floating
		/// point, not as decimal values. The basket key's parameter Name must stay spelled as the
		/// procedure declares it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderOptionsInsert")]
		public ISingleResult<belvirio_OrderOptionsInsertResult> belvirio_OrderOptionsInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OptionName", DbType="NVarChar(200)")] string optionName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OptionValue", DbType="NVarChar(2048)")] string optionValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Qty", DbType="Int")] System.Nullable<int> qty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UnitCostPaid", DbType="Float")] System.Nullable<double> unitCostPaid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UnitTaxPaid", DbType="Float")] System.Nullable<double> unitTaxPaid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BuyingCost", DbType="Float")] System.Nullable<double> buyingCost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UnquieBasketId", DbType="NVarChar(2048)")] string unquieBasketId)
		{
			// Eight values are passed by position, from the order id to the basket key, in the
			// same order as the signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, optionName, optionValue, qty, unitCostPaid, unitTaxPaid, buyingCost, unquieBasketId);
			return ((ISingleResult<belvirio_OrderOptionsInsertResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
