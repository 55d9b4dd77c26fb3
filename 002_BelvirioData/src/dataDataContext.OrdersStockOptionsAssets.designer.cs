using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace _BelvirioData
{
	public partial class dataDataContext : DataContextBase
	{
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderItemsInsert")]
		public ISingleResult<belvirio_OrderItemsInsertResult> belvirio_OrderItemsInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockCode", DbType="NVarChar(50)")] string stockCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockTitle", DbType="NVarChar(MAX)")] string stockTitle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Qty", DbType="Int")] System.Nullable<int> qty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UnitCostPaid", DbType="Float")] System.Nullable<double> unitCostPaid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ManageStockLevel", DbType="Bit")] System.Nullable<bool> manageStockLevel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsDonation", DbType="Bit")] System.Nullable<bool> isDonation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UnitTaxPaid", DbType="Float")] System.Nullable<double> unitTaxPaid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockColour", DbType="NVarChar(50)")] string stockColour, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockSize", DbType="NVarChar(50)")] string stockSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockSizeId", DbType="BigInt")] System.Nullable<long> stockSizeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockColourId", DbType="BigInt")] System.Nullable<long> stockColourId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfo", DbType="NVarChar(MAX)")] string extraInfo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderOrigin", DbType="NVarChar(50)")] string orderOrigin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignOrderItemId", DbType="NVarChar(50)")] string foreignOrderItemId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReturnedOrderId", DbType="BigInt")] System.Nullable<long> returnedOrderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReturnedQty", DbType="Int")] System.Nullable<int> returnedQty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UnquieBasketId", DbType="NVarChar(2048)")] string unquieBasketId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, stockCode, stockTitle, qty, unitCostPaid, manageStockLevel, isDonation, unitTaxPaid, stockColour, stockSize, stockSizeId, stockColourId, extraInfo, orderOrigin, foreignOrderItemId, returnedOrderId, returnedQty, unquieBasketId);
			return ((ISingleResult<belvirio_OrderItemsInsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderOptionsSelectByOrderId")]
		public ISingleResult<belvirio_OrderOptionsSelectByOrderIdResult> belvirio_OrderOptionsSelectByOrderId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId);
			return ((ISingleResult<belvirio_OrderOptionsSelectByOrderIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderItemsSelectByOrderId")]
		public ISingleResult<belvirio_OrderItemsSelectByOrderIdResult> belvirio_OrderItemsSelectByOrderId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId);
			return ((ISingleResult<belvirio_OrderItemsSelectByOrderIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockOptions_Delete")]
		public int belvirio_StockOptions_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ValidOptionIds", DbType="NVarChar(200)")] string validOptionIds)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId, validOptionIds);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockOptions_BySiteId")]
		public ISingleResult<belvirio_StockOptions_BySiteIdResult> belvirio_StockOptions_BySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<belvirio_StockOptions_BySiteIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockPortalItems_SelectByStatusType")]
		public ISingleResult<StockPortalItems_SelectByStatusTypeResult> StockPortalItems_SelectByStatusType([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="NVarChar(MAX)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), status, type);
			return ((ISingleResult<StockPortalItems_SelectByStatusTypeResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Asset_SelectThumbnail_ByTreeId")]
		public ISingleResult<Asset_SelectThumbnail_ByTreeIdResult> Asset_SelectThumbnail_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<Asset_SelectThumbnail_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Asset_Update")]
		public ISingleResult<Asset_UpdateResult> Asset_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileName", DbType="NVarChar(100)")] string fileName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OriginalFileName", DbType="NVarChar(100)")] string originalFileName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AssetId", DbType="BigInt")] System.Nullable<long> assetId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FolderLocation", DbType="NVarChar(1024)")] string folderLocation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileExt", DbType="NVarChar(10)")] string fileExt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowOnSiteMap", DbType="Bit")] System.Nullable<bool> showOnSiteMap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteMapSiteIds", DbType="NVarChar(50)")] string siteMapSiteIds)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fileName, originalFileName, assetId, folderLocation, fileExt, title, showOnSiteMap, siteMapSiteIds);
			return ((ISingleResult<Asset_UpdateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Asset_UpdateFileName")]
		public ISingleResult<Asset_UpdateFileNameResult> Asset_UpdateFileName([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileName", DbType="NVarChar(100)")] string fileName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(2048)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayName", DbType="NVarChar(100)")] string displayName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsMembersOnly", DbType="Bit")] System.Nullable<bool> isMembersOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsAssignedOnly", DbType="Bit")] System.Nullable<bool> isAssignedOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AssetIconTreeId", DbType="BigInt")] System.Nullable<long> assetIconTreeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NavigateUrl", DbType="NVarChar(1024)")] string navigateUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowOnSiteMap", DbType="Bit")] System.Nullable<bool> showOnSiteMap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteMapSiteIds", DbType="NVarChar(50)")] string siteMapSiteIds)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, fileName, description, displayName, isMembersOnly, isAssignedOnly, isActive, assetIconTreeId, navigateUrl, showOnSiteMap, siteMapSiteIds);
			return ((ISingleResult<Asset_UpdateFileNameResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PromoVoucherTemplates_InsertUpdate")]
		public int PromoVoucherTemplates_InsertUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Html", DbType="NVarChar(MAX)")] string html, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailContent", DbType="NVarChar(MAX)")] string emailContent)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, title, html, siteId, emailContent);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PromoVoucherTemplates_SelectBySiteId")]
		public ISingleResult<PromoVoucherTemplates_SelectBySiteIdResult> PromoVoucherTemplates_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<PromoVoucherTemplates_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_DeliveryOptions_SelectBySiteId")]
		public ISingleResult<belvirio_DeliveryOptions_SelectBySiteIdResult> belvirio_DeliveryOptions_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeIds", DbType="NVarChar(1024)")] string sizeIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BasketWeight", DbType="Float")] System.Nullable<double> basketWeight, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryId", DbType="BigInt")] System.Nullable<long> countryId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, sizeIds, basketWeight, countryId);
			return ((ISingleResult<belvirio_DeliveryOptions_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Users_SelectByEmail")]
		public ISingleResult<belvirio_Users_SelectByEmailResult> belvirio_Users_SelectByEmail([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="NVarChar(50)")] string email)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, email);
			return ((ISingleResult<belvirio_Users_SelectByEmailResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Marketing_Insert")]
		public ISingleResult<belvirio_Marketing_InsertResult> belvirio_Marketing_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Firstname", DbType="NVarChar(50)")] string firstname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Surname", DbType="NVarChar(50)")] string surname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="NVarChar(100)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Mobile", DbType="NVarChar(50)")] string mobile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupName", DbType="NVarChar(50)")] string groupName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), firstname, surname, email, mobile, groupName);
			return ((ISingleResult<belvirio_Marketing_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Emailing_SelectSend")]
		public ISingleResult<Emailing_SelectSendResult> Emailing_SelectSend([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendingGroup", DbType="Int")] System.Nullable<int> sendingGroup)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sendingGroup);
			return ((ISingleResult<Emailing_SelectSendResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SmsSchedule_SelectSend")]
		public ISingleResult<SmsSchedule_SelectSendResult> SmsSchedule_SelectSend()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<SmsSchedule_SelectSendResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Order_Dispatched")]
		public int belvirio_Order_Dispatched([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrackingCode", DbType="NVarChar(1024)")] string trackingCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrackingUrl", DbType="NVarChar(1024)")] string trackingUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoggednUser", DbType="NVarChar(1024)")] string loggednUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PortalFeedback", DbType="NVarChar(MAX)")] string portalFeedback, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DispatchDate", DbType="DateTime")] System.Nullable<System.DateTime> dispatchDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, trackingCode, trackingUrl, loggednUser, portalFeedback, dispatchDate);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_Dispatched")]
		public int Order_Dispatched([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrackingCode", DbType="NVarChar(1024)")] string trackingCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrackingUrl", DbType="NVarChar(1024)")] string trackingUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoggednUser", DbType="NVarChar(1024)")] string loggednUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PortalFeedback", DbType="NVarChar(MAX)")] string portalFeedback, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DispatchDate", DbType="DateTime")] System.Nullable<System.DateTime> dispatchDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, trackingCode, trackingUrl, loggednUser, portalFeedback, dispatchDate);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MobileApp_SelectSettings")]
		public ISingleResult<belvirio_MobileApp_SelectSettingsResult> belvirio_MobileApp_SelectSettings([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AppBelvirioKey", DbType="NVarChar(2048)")] string appBelvirioKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateLastReceived", DbType="DateTime")] System.Nullable<System.DateTime> dateLastReceived)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), appBelvirioKey, dateLastReceived);
			return ((ISingleResult<belvirio_MobileApp_SelectSettingsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppToken_SelectAll")]
		public ISingleResult<MobileAppToken_SelectAllResult> MobileAppToken_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MobileAppKey", DbType="NVarChar(50)")] string mobileAppKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mobileAppKey, type);
			return ((ISingleResult<MobileAppToken_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MobileAppToken_Insert")]
		public int belvirio_MobileAppToken_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="AppBelvirioKey", DbType="NVarChar(2048)")] string appBelvirioKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeviceToken", DbType="NVarChar(2048)")] string deviceToken, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OldDeviceToken", DbType="NVarChar(2048)")] string oldDeviceToken, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), appBelvirioKey, deviceToken, oldDeviceToken, type);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppSettings_Insert")]
		public int MobileAppSettings_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BelvirioKey", DbType="NVarChar(2048)")] string belvirioKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MobileAppTreeId", DbType="BigInt")] System.Nullable<long> mobileAppTreeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LogoUrl", DbType="NVarChar(2048)")] string logoUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserLoggedInTime", DbType="Int")] System.Nullable<int> userLoggedInTime, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DefaultLanguageId", DbType="NVarChar(MAX)")] string defaultLanguageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DefaultPageListingUrl", DbType="NVarChar(250)")] string defaultPageListingUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DefaultAssetListingUrl", DbType="NVarChar(250)")] string defaultAssetListingUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BaseAppColour", DbType="NVarChar(10)")] string baseAppColour, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BaseBackgroundImageDark", DbType="NVarChar(2048)")] string baseBackgroundImageDark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BaseBackgroundImageLight", DbType="NVarChar(2048)")] string baseBackgroundImageLight, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FeatureItemColour", DbType="NVarChar(10)")] string featureItemColour, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FeatureItemFontColour", DbType="NVarChar(10)")] string featureItemFontColour, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ListingItemColour", DbType="NVarChar(10)")] string listingItemColour, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ListingItemFontColour", DbType="NVarChar(10)")] string listingItemFontColour, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ListingArrowColour", DbType="NVarChar(10)")] string listingArrowColour, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ListingItemSeperatorColour", DbType="NVarChar(10)")] string listingItemSeperatorColour, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NavBackgroundImage", DbType="NVarChar(2048)")] string navBackgroundImage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NavOffFontColour", DbType="NVarChar(10)")] string navOffFontColour, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NavOnFontColour", DbType="NVarChar(10)")] string navOnFontColour, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertHeight", DbType="Int")] System.Nullable<int> advertHeight, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StatusBarTheme", DbType="NVarChar(50)")] string statusBarTheme, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StylesheetUrl", DbType="NVarChar(2048)")] string stylesheetUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CertificateName", DbType="NVarChar(50)")] string certificateName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CertificatePassword", DbType="NVarChar(50)")] string certificatePassword, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HeaderBarColourLight", DbType="NVarChar(10)")] string headerBarColourLight, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HeaderBarColourDark", DbType="NVarChar(10)")] string headerBarColourDark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AndroidKey", DbType="NVarChar(2048)")] string androidKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AndroidSenderId", DbType="NVarChar(50)")] string androidSenderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), belvirioKey, mobileAppTreeId, logoUrl, userLoggedInTime, defaultLanguageId, defaultPageListingUrl, defaultAssetListingUrl, baseAppColour, baseBackgroundImageDark, baseBackgroundImageLight, featureItemColour, featureItemFontColour, listingItemColour, listingItemFontColour, listingArrowColour, listingItemSeperatorColour, navBackgroundImage, navOffFontColour, navOnFontColour, advertHeight, statusBarTheme, stylesheetUrl, certificateName, certificatePassword, headerBarColourLight, headerBarColourDark, androidKey, androidSenderId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MobileAppSchedule_Select")]
		public ISingleResult<belvirio_MobileAppSchedule_SelectResult> belvirio_MobileAppSchedule_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MobileAppId", DbType="BigInt")] System.Nullable<long> mobileAppId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mobileAppId);
			return ((ISingleResult<belvirio_MobileAppSchedule_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MobileAppSettings_Select")]
		public ISingleResult<MobileAppSettings_SelectResult> MobileAppSettings_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MobileAppTreeId", DbType="BigInt")] System.Nullable<long> mobileAppTreeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), mobileAppTreeId);
			return ((ISingleResult<MobileAppSettings_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Site_Select_All")]
		public ISingleResult<Site_Select_AllResult> Site_Select_All()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Site_Select_AllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockOptions_SelectAll")]
		public ISingleResult<belvirio_StockOptions_SelectAllResult> belvirio_StockOptions_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateTimeLastRetrieved", DbType="DateTime")] System.Nullable<System.DateTime> dateTimeLastRetrieved)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, dateTimeLastRetrieved);
			return ((ISingleResult<belvirio_StockOptions_SelectAllResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
