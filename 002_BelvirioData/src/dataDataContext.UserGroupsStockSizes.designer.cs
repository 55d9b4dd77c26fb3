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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderAddresses_ByOrderId")]
		public ISingleResult<OrderAddresses_ByOrderIdResult> OrderAddresses_ByOrderId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId);
			return ((ISingleResult<OrderAddresses_ByOrderIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UrlAlias_Delete")]
		public int UrlAlias_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, siteId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderUpdateExtraInfoFields")]
		public ISingleResult<belvirio_OrderUpdateExtraInfoFieldsResult> belvirio_OrderUpdateExtraInfoFields([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfoFieldOne", DbType="NVarChar(1024)")] string extraInfoFieldOne, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfoFieldTwo", DbType="NVarChar(1024)")] string extraInfoFieldTwo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, extraInfoFieldOne, extraInfoFieldTwo);
			return ((ISingleResult<belvirio_OrderUpdateExtraInfoFieldsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockSizes_Insert")]
		public ISingleResult<StockSizes_InsertResult> StockSizes_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColourId", DbType="BigInt")] System.Nullable<long> colourId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Size", DbType="NVarChar(50)")] string size)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId, colourId, size);
			return ((ISingleResult<StockSizes_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockRelatedItems")]
		public ISingleResult<belvirio_StockRelatedItemsResult> belvirio_StockRelatedItems([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId);
			return ((ISingleResult<belvirio_StockRelatedItemsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DeliveryOptionsToStockSizes_SelectBySizeId")]
		public ISingleResult<DeliveryOptionsToStockSizes_SelectBySizeIdResult> DeliveryOptionsToStockSizes_SelectBySizeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeId", DbType="BigInt")] System.Nullable<long> sizeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sizeId);
			return ((ISingleResult<DeliveryOptionsToStockSizes_SelectBySizeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DeliveryOptionsToStockSizes_Update")]
		public int DeliveryOptionsToStockSizes_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeId", DbType="BigInt")] System.Nullable<long> sizeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryOptionId", DbType="BigInt")] System.Nullable<long> deliveryOptionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemChecked", DbType="Bit")] System.Nullable<bool> itemChecked)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sizeId, deliveryOptionId, itemChecked);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetsToStock_SelectByStockId")]
		public ISingleResult<AssetsToStock_SelectByStockIdResult> AssetsToStock_SelectByStockId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId);
			return ((ISingleResult<AssetsToStock_SelectByStockIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MenuItems_Select_ByMenuId")]
		public ISingleResult<belvirio_MenuItems_Select_ByMenuIdResult> belvirio_MenuItems_Select_ByMenuId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MenuId", DbType="NVarChar(1024)")] string menuId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), menuId);
			return ((ISingleResult<belvirio_MenuItems_Select_ByMenuIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MenuItems_MoveItem")]
		public int MenuItems_MoveItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveItemId", DbType="BigInt")] System.Nullable<long> moveItemId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Action", DbType="NVarChar(50)")] string action)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), moveItemId, action);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Menus_MoveItem")]
		public int Menus_MoveItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveItemId", DbType="BigInt")] System.Nullable<long> moveItemId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Action", DbType="NVarChar(50)")] string action)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), moveItemId, action);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Stock_SelectStatusByTreeId")]
		public ISingleResult<Stock_SelectStatusByTreeIdResult> Stock_SelectStatusByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<Stock_SelectStatusByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_SelectUserHistory")]
		public ISingleResult<Tree_SelectUserHistoryResult> Tree_SelectUserHistory([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
			return ((ISingleResult<Tree_SelectUserHistoryResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserAddresses_ForeignInsert")]
		public ISingleResult<belvirio_UserAddresses_ForeignInsertResult> belvirio_UserAddresses_ForeignInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FirstName", DbType="NVarChar(50)")] string firstName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Surname", DbType="NVarChar(50)")] string surname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BusinessName", DbType="NVarChar(50)")] string businessName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressLineOne", DbType="NVarChar(50)")] string addressLineOne, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressLineTwo", DbType="NVarChar(50)")] string addressLineTwo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Town", DbType="NVarChar(50)")] string town, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StateName", DbType="NVarChar(50)")] string stateName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCode", DbType="NVarChar(10)")] string countryCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Postcode", DbType="NVarChar(12)")] string postcode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, firstName, surname, businessName, addressLineOne, addressLineTwo, town, stateName, countryCode, postcode);
			return ((ISingleResult<belvirio_UserAddresses_ForeignInsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_PromoVoucherTemplates_SelectAll")]
		public ISingleResult<belvirio_PromoVoucherTemplates_SelectAllResult> belvirio_PromoVoucherTemplates_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<belvirio_PromoVoucherTemplates_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Pages_SearchEngineXml")]
		public ISingleResult<belvirio_Pages_SearchEngineXmlResult> belvirio_Pages_SearchEngineXml([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Levels", DbType="Int")] System.Nullable<int> levels, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, parentId, isPreview, levels, languageId);
			return ((ISingleResult<belvirio_Pages_SearchEngineXmlResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Site_Validate")]
		public ISingleResult<belvirio_Site_ValidateResult> belvirio_Site_Validate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RootStockId", DbType="BigInt")] System.Nullable<long> rootStockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, rootStockId);
			return ((ISingleResult<belvirio_Site_ValidateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockColours_Update")]
		public ISingleResult<StockColours_UpdateResult> StockColours_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColourId", DbType="BigInt")] System.Nullable<long> colourId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColourName", DbType="NVarChar(50)")] string colourName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColourValue", DbType="VarChar(20)")] string colourValue)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), colourId, colourName, colourValue);
			return ((ISingleResult<StockColours_UpdateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Navigation_Select")]
		public ISingleResult<belvirio_Navigation_SelectResult> belvirio_Navigation_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NavigationLevels", DbType="Int")] System.Nullable<int> navigationLevels, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, parentId, isPreview, navigationLevels, languageId);
			return ((ISingleResult<belvirio_Navigation_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Stock_Insert")]
		public ISingleResult<Stock_InsertResult> Stock_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsFolder", DbType="Bit")] System.Nullable<bool> isFolder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockNo", DbType="NVarChar(50)")] string stockNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedBy", DbType="NVarChar(150)")] string createdBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewId", DbType="BigInt")] ref System.Nullable<long> newId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), isFolder, stockNo, parentId, createdBy, isActive, newId);
			newId = ((System.Nullable<long>)(result.GetParameterValue(5)));
			return ((ISingleResult<Stock_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Users_SelectAllCms")]
		public ISingleResult<belvirio_Users_SelectAllCmsResult> belvirio_Users_SelectAllCms()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<belvirio_Users_SelectAllCmsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockSizes_SelectByStockIdColourId")]
		public ISingleResult<StockSizes_SelectByStockIdColourIdResult> StockSizes_SelectByStockIdColourId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColourId", DbType="BigInt")] System.Nullable<long> colourId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId, colourId);
			return ((ISingleResult<StockSizes_SelectByStockIdColourIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockSizes_MoveItem")]
		public int StockSizes_MoveItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveItemId", DbType="BigInt")] System.Nullable<long> moveItemId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Action", DbType="NVarChar(50)")] string action)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), moveItemId, action);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockColours_MoveItem")]
		public int StockColours_MoveItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveItemId", DbType="BigInt")] System.Nullable<long> moveItemId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Action", DbType="NVarChar(50)")] string action)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), moveItemId, action);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DeliveryOptions_SelectByOrderId")]
		public ISingleResult<DeliveryOptions_SelectByOrderIdResult> DeliveryOptions_SelectByOrderId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId);
			return ((ISingleResult<DeliveryOptions_SelectByOrderIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_Completed")]
		public int Order_Completed([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UrlRedirect_SelectAll")]
		public ISingleResult<belvirio_UrlRedirect_SelectAllResult> belvirio_UrlRedirect_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<belvirio_UrlRedirect_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockColours_ByStockId")]
		public ISingleResult<belvirio_StockColours_ByStockIdResult> belvirio_StockColours_ByStockId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId);
			return ((ISingleResult<belvirio_StockColours_ByStockIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserGroups_Insert")]
		public ISingleResult<UserGroups_InsertResult> UserGroups_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupName", DbType="NVarChar(50)")] string groupName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActiveDirectoryGroup", DbType="Bit")] System.Nullable<bool> isActiveDirectoryGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignId", DbType="NVarChar(2048)")] string foreignId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeId", DbType="Int")] System.Nullable<int> userTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), groupName, isActiveDirectoryGroup, foreignId, userTypeId);
			return ((ISingleResult<UserGroups_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserGroups_SelectForeignGroups")]
		public ISingleResult<UserGroups_SelectForeignGroupsResult> UserGroups_SelectForeignGroups([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeId", DbType="Int")] System.Nullable<int> userTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userTypeId);
			return ((ISingleResult<UserGroups_SelectForeignGroupsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserGroups_SelectUsers")]
		public ISingleResult<UserGroups_SelectUsersResult> UserGroups_SelectUsers([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="BigInt")] System.Nullable<long> userGroupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userGroupId);
			return ((ISingleResult<UserGroups_SelectUsersResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserGroups_SelectAll")]
		public ISingleResult<UserGroups_SelectAllResult> UserGroups_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeId", DbType="Int")] System.Nullable<int> userTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userTypeId);
			return ((ISingleResult<UserGroups_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserGroups_SelectByUserId")]
		public ISingleResult<UserGroups_SelectByUserIdResult> UserGroups_SelectByUserId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeId", DbType="Int")] System.Nullable<int> userTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, userTypeId);
			return ((ISingleResult<UserGroups_SelectByUserIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserGroups_SelectCheckForGroup")]
		public ISingleResult<UserGroups_SelectCheckForGroupResult> UserGroups_SelectCheckForGroup([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupName", DbType="NVarChar(50)")] string groupName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeId", DbType="Int")] System.Nullable<int> userTypeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), groupName, userTypeId);
			return ((ISingleResult<UserGroups_SelectCheckForGroupResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Site_Select_ByTreeId")]
		public ISingleResult<belvirio_Site_Select_ByTreeIdResult> belvirio_Site_Select_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChildId", DbType="BigInt")] System.Nullable<long> childId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Level", DbType="BigInt")] System.Nullable<long> level)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), childId, level);
			return ((ISingleResult<belvirio_Site_Select_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserAssignedLinks_Delete")]
		public ISingleResult<belvirio_UserAssignedLinks_DeleteResult> belvirio_UserAssignedLinks_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LinkType", DbType="NVarChar(10)")] string linkType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserAssignedLinksId", DbType="BigInt")] System.Nullable<long> userAssignedLinksId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), linkType, userAssignedLinksId);
			return ((ISingleResult<belvirio_UserAssignedLinks_DeleteResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserGroups_SelectByUserTypeId")]
		public ISingleResult<UserGroups_SelectByUserTypeIdResult> UserGroups_SelectByUserTypeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeId", DbType="Int")] System.Nullable<int> userTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserAssignedLinkId", DbType="BigInt")] System.Nullable<long> userAssignedLinkId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userTypeId, userAssignedLinkId);
			return ((ISingleResult<UserGroups_SelectByUserTypeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserAssignedItem_Delete")]
		public ISingleResult<UserAssignedItem_DeleteResult> UserAssignedItem_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<UserAssignedItem_DeleteResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
