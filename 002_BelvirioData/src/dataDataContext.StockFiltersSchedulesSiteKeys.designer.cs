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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SmsSchedule_Insert")]
		public int SmsSchedule_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Message", DbType="NVarChar(2046)")] string message, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhoneTo", DbType="NVarChar(50)")] string phoneTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Way", DbType="NVarChar(10)")] string way, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BatchIdentifier", DbType="NVarChar(1024)")] string batchIdentifier, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendDate", DbType="DateTime")] System.Nullable<System.DateTime> sendDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Header", DbType="NVarChar(20)")] string header)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), message, phoneTo, way, batchIdentifier, sendDate, header);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SmsSchedule_SelectSchedule")]
		public ISingleResult<SmsSchedule_SelectScheduleResult> SmsSchedule_SelectSchedule()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<SmsSchedule_SelectScheduleResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SmsSchedule_Delete")]
		public ISingleResult<SmsSchedule_DeleteResult> SmsSchedule_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BatchIdentifier", DbType="NVarChar(2048)")] string batchIdentifier, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Error", DbType="NVarChar(2048)")] string error)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), batchIdentifier, error);
			return ((ISingleResult<SmsSchedule_DeleteResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserAddresses_Update")]
		public int belvirio_UserAddresses_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressId", DbType="BigInt")] System.Nullable<long> addressId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FirstName", DbType="NVarChar(50)")] string firstName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Surname", DbType="NVarChar(50)")] string surname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BusinessName", DbType="NVarChar(50)")] string businessName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressLineOne", DbType="NVarChar(50)")] string addressLineOne, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressLineTwo", DbType="NVarChar(50)")] string addressLineTwo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Town", DbType="NVarChar(50)")] string town, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Postcode", DbType="NVarChar(12)")] string postcode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressCountryId", DbType="BigInt")] System.Nullable<long> addressCountryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressStateId", DbType="BigInt")] System.Nullable<long> addressStateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPrimaryBilling", DbType="Bit")] System.Nullable<bool> isPrimaryBilling, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPrimaryShipping", DbType="Bit")] System.Nullable<bool> isPrimaryShipping)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), addressId, firstName, surname, businessName, addressLineOne, addressLineTwo, town, postcode, addressCountryId, addressStateId, isPrimaryBilling, isPrimaryShipping);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserAddresses_Select_ById")]
		public ISingleResult<belvirio_UserAddresses_Select_ByIdResult> belvirio_UserAddresses_Select_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<belvirio_UserAddresses_Select_ByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertType_Delete")]
		public int AdvertType_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertKeywords_Delete")]
		public int AdvertKeywords_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AdvertKeywords_InsertUpdate")]
		public int AdvertKeywords_InsertUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Keyword", DbType="NVarChar(50)")] string keyword)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, parentId, keyword);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockLevelAction_Delete")]
		public int StockLevelAction_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CssClasses_Insert")]
		public ISingleResult<CssClasses_InsertResult> CssClasses_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CssClass", DbType="NVarChar(50)")] string cssClass, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayName", DbType="NVarChar(50)")] string displayName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(100)")] string description)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, cssClass, displayName, description);
			return ((ISingleResult<CssClasses_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SiteKeys_Select")]
		public ISingleResult<SiteKeys_SelectResult> SiteKeys_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<SiteKeys_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SiteKeys_Delete")]
		public int SiteKeys_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SiteKeys_Insert")]
		public int SiteKeys_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteUrl", DbType="NVarChar(150)")] string siteUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteKey", DbType="NVarChar(2048)")] string siteKey)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, siteId, siteUrl, siteKey);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppToken_Delete")]
		public int MobileAppToken_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Token", DbType="NVarChar(2048)")] string token)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), token);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppNav_UpdateOrdinal")]
		public int MobileAppNav_UpdateOrdinal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoveAction", DbType="NVarChar(20)")] string moveAction)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, moveAction);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Stock_Copy")]
		public ISingleResult<Stock_CopyResult> Stock_Copy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedBy", DbType="NVarChar(150)")] string createdBy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, createdBy);
			return ((ISingleResult<Stock_CopyResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockPortalItems_Repost")]
		public ISingleResult<StockPortalItems_RepostResult> StockPortalItems_Repost([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeId", DbType="BigInt")] System.Nullable<long> sizeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sizeId, type);
			return ((ISingleResult<StockPortalItems_RepostResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockSize_UpdateStockLevel")]
		public ISingleResult<belvirio_StockSize_UpdateStockLevelResult> belvirio_StockSize_UpdateStockLevel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeId", DbType="BigInt")] System.Nullable<long> sizeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockLevel", DbType="Int")] System.Nullable<int> stockLevel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdateOrigin", DbType="NVarChar(50)")] string updateOrigin)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sizeId, stockLevel, updateOrigin);
			return ((ISingleResult<belvirio_StockSize_UpdateStockLevelResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockPortalHistory_SelectById")]
		public ISingleResult<StockPortalHistory_SelectByIdResult> StockPortalHistory_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PortalId", DbType="BigInt")] System.Nullable<long> portalId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), portalId, type);
			return ((ISingleResult<StockPortalHistory_SelectByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserLoginSelectSalt")]
		public ISingleResult<belvirio_UserLoginSelectSaltResult> belvirio_UserLoginSelectSalt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Username", DbType="NVarChar(50)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeIds", DbType="NVarChar(150)")] string userTypeIds)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), username, siteId, userTypeIds);
			return ((ISingleResult<belvirio_UserLoginSelectSaltResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserLogin")]
		public ISingleResult<belvirio_UserLoginResult> belvirio_UserLogin([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Username", DbType="NVarChar(50)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="NVarChar(128)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeIds", DbType="NVarChar(150)")] string userTypeIds)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), username, password, siteId, userTypeIds);
			return ((ISingleResult<belvirio_UserLoginResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppNavToTree_SelectAll")]
		public ISingleResult<MobileAppNavToTree_SelectAllResult> MobileAppNavToTree_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<MobileAppNavToTree_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppSchedule_Delete")]
		public int MobileAppSchedule_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppSchedule_Insert")]
		public int MobileAppSchedule_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ScheduleDate", DbType="DateTime")] System.Nullable<System.DateTime> scheduleDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Content", DbType="NVarChar(MAX)")] string content, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AppId", DbType="NVarChar(50)")] string appId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, scheduleDate, content, appId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ECommerceSettings_Update")]
		public int ECommerceSettings_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RelatedPageTreeId", DbType="BigInt")] System.Nullable<long> relatedPageTreeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CategoryDisplayAmount", DbType="Int")] System.Nullable<int> categoryDisplayAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProductDisplayAmount", DbType="Int")] System.Nullable<int> productDisplayAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VatAmount", DbType="Float")] System.Nullable<double> vatAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Currency", DbType="NVarChar(10)")] string currency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyDisplayCode", DbType="NVarChar(20)")] string currencyDisplayCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteLocation", DbType="NVarChar(15)")] string siteLocation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ManageStockLevel", DbType="Bit")] System.Nullable<bool> manageStockLevel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceFooter", DbType="NVarChar(MAX)")] string invoiceFooter, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyAddress", DbType="NVarChar(MAX)")] string companyAddress, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CategoryTemplateId", DbType="BigInt")] System.Nullable<long> categoryTemplateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProductTemplateId", DbType="BigInt")] System.Nullable<long> productTemplateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BasketDescription", DbType="NVarChar(50)")] string basketDescription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxLabel", DbType="NVarChar(20)")] string taxLabel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryDefaultEmailContent", DbType="NVarChar(MAX)")] string deliveryDefaultEmailContent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CollectDefaultEmailContent", DbType="NVarChar(MAX)")] string collectDefaultEmailContent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BarcodeType", DbType="NVarChar(10)")] string barcodeType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmazonMerchantId", DbType="NVarChar(50)")] string amazonMerchantId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmazonMwsAccessKeyId", DbType="NVarChar(50)")] string amazonMwsAccessKeyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmazonMwsSecretKey", DbType="NVarChar(50)")] string amazonMwsSecretKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmazonMarketPlaceId", DbType="NVarChar(50)")] string amazonMarketPlaceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmazonMarketPlaceUrl", DbType="NVarChar(50)")] string amazonMarketPlaceUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EbayApiServerUrl", DbType="NVarChar(50)")] string ebayApiServerUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EbayApiToken", DbType="NVarChar(2048)")] string ebayApiToken, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BasketDropoutIsActive", DbType="Bit")] System.Nullable<bool> basketDropoutIsActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BasketDropoutHtmlTemplateId", DbType="BigInt")] System.Nullable<long> basketDropoutHtmlTemplateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BasketDropoutEmailDelay", DbType="Int")] System.Nullable<int> basketDropoutEmailDelay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoggedInUserGroups", DbType="NVarChar(150)")] string loggedInUserGroups, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoggedInDisplayName", DbType="NVarChar(50)")] string loggedInDisplayName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, siteId, relatedPageTreeId, categoryDisplayAmount, productDisplayAmount, vatAmount, currency, currencyDisplayCode, siteLocation, manageStockLevel, invoiceFooter, companyAddress, categoryTemplateId, productTemplateId, basketDescription, taxLabel, deliveryDefaultEmailContent, collectDefaultEmailContent, barcodeType, amazonMerchantId, amazonMwsAccessKeyId, amazonMwsSecretKey, amazonMarketPlaceId, amazonMarketPlaceUrl, ebayApiServerUrl, ebayApiToken, basketDropoutIsActive, basketDropoutHtmlTemplateId, basketDropoutEmailDelay, loggedInUserGroups, loggedInDisplayName);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MobileAppSchedule_SelectNewItems")]
		public ISingleResult<belvirio_MobileAppSchedule_SelectNewItemsResult> belvirio_MobileAppSchedule_SelectNewItems([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AppBelvirioKey", DbType="NVarChar(2048)")] string appBelvirioKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastScheduleDate", DbType="DateTime")] System.Nullable<System.DateTime> lastScheduleDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), appBelvirioKey, lastScheduleDate);
			return ((ISingleResult<belvirio_MobileAppSchedule_SelectNewItemsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_Delete")]
		public int Order_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeletePermently", DbType="Bit")] System.Nullable<bool> deletePermently)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, deletePermently);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PageMultiSite_SelectAll_ByTreeId")]
		public ISingleResult<PageMultiSite_SelectAll_ByTreeIdResult> PageMultiSite_SelectAll_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowArchived", DbType="Bit")] System.Nullable<bool> showArchived)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, showArchived);
			return ((ISingleResult<PageMultiSite_SelectAll_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.WindowsServiceFields_Select")]
		public ISingleResult<WindowsServiceFields_SelectResult> WindowsServiceFields_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ServiceId", DbType="BigInt")] System.Nullable<long> serviceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), serviceId);
			return ((ISingleResult<WindowsServiceFields_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.WindowsServiceFields_Update")]
		public int WindowsServiceFields_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ServiceId", DbType="BigInt")] System.Nullable<long> serviceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FieldName", DbType="NVarChar(50)")] string fieldName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FieldValue", DbType="NVarChar(50)")] string fieldValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FieldType", DbType="NVarChar(50)")] string fieldType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), serviceId, fieldName, fieldValue, fieldType);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockFilters_SelectAll")]
		public ISingleResult<StockFilters_SelectAllResult> StockFilters_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<StockFilters_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockFilters_Delete")]
		public int StockFilters_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockFilters_InsertUpdate")]
		public int StockFilters_InsertUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Group", DbType="NVarChar(50)")] string group, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, group, title, siteId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockFilters_SelectBySizeId")]
		public ISingleResult<StockFilters_SelectBySizeIdResult> StockFilters_SelectBySizeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeId", DbType="BigInt")] System.Nullable<long> sizeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sizeId, siteId);
			return ((ISingleResult<StockFilters_SelectBySizeIdResult>)(result.ReturnValue));
		}
	}
}
