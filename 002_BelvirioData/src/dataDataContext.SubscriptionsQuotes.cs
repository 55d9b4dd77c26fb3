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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderQuoteInsert")]
		public ISingleResult<belvirio_OrderQuoteInsertResult> belvirio_OrderQuoteInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserFirstname", DbType="NVarChar(50)")] string userFirstname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserSurname", DbType="NVarChar(50)")] string userSurname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserEmail", DbType="NVarChar(50)")] string userEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserMobile", DbType="NVarChar(50)")] string userMobile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Notes", DbType="NVarChar(MAX)")] string notes, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTotal", DbType="Float")] System.Nullable<double> subTotal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Discount", DbType="Float")] System.Nullable<double> discount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tax", DbType="Float")] System.Nullable<double> tax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FaceValueDiscount", DbType="Float")] System.Nullable<double> faceValueDiscount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Delivery", DbType="Float")] System.Nullable<double> delivery, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Total", DbType="Float")] System.Nullable<double> total, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PromoCodeUsed", DbType="VarChar(50)")] string promoCodeUsed)
		{
			// ExecuteMethodCall pairs the trailing arguments with this method's parameters by
			// position, not by name. If two arguments here are swapped, for example subTotal and
			// discount, the values silently land in the wrong SQL parameters, because both have
			// the same type and nothing catches the swap. GetCurrentMethod is what makes the
			// attributes on this method the ones that are read.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, userId, userFirstname, userSurname, userEmail, userMobile, notes, subTotal, discount, tax, faceValueDiscount, delivery, total, promoCodeUsed);
			// The cast is needed because ReturnValue is typed as object. The ISingleResult
			// returned can be enumerated only once. A second foreach over it throws, so callers
			// that need the rows twice should copy them into a list first.
			return ((ISingleResult<belvirio_OrderQuoteInsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderQuoteSelectByUserId")]
		public ISingleResult<belvirio_OrderQuoteSelectByUserIdResult> belvirio_OrderQuoteSelectByUserId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
			return ((ISingleResult<belvirio_OrderQuoteSelectByUserIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderQuoteSelect")]
		public ISingleResult<belvirio_OrderQuoteSelectResult> belvirio_OrderQuoteSelect([global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuoteId", DbType="BigInt")] System.Nullable<long> quoteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), quoteId);
			return ((ISingleResult<belvirio_OrderQuoteSelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderQuote_InvoiceByQuoteId")]
		public ISingleResult<belvirio_OrderQuote_InvoiceByQuoteIdResult> belvirio_OrderQuote_InvoiceByQuoteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuoteId", DbType="BigInt")] System.Nullable<long> quoteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailTemplateId", DbType="BigInt")] System.Nullable<long> emailTemplateId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), quoteId, emailTemplateId);
			return ((ISingleResult<belvirio_OrderQuote_InvoiceByQuoteIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the procedure's RETURN status, not rows and not a count of affected rows. SQL
		/// Server gives 0 when a procedure has no explicit RETURN. An Id argument is passed in on
		/// this insert, so the caller supplies it or null. The twelve arguments must stay in the
		/// order of the signature.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DeliveryOptions_Insert")]
		public int DeliveryOptions_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OptionName", DbType="NVarChar(50)")] string optionName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ordinal", DbType="Int")] System.Nullable<int> ordinal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseWebService", DbType="Bit")] System.Nullable<bool> useWebService, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPrimary", DbType="Bit")] System.Nullable<bool> isPrimary, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrackingUrl", DbType="NVarChar(150)")] string trackingUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ValidateAllBasketItems", DbType="Bit")] System.Nullable<bool> validateAllBasketItems, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DispatchProcessType", DbType="NVarChar(50)")] string dispatchProcessType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DispatchCalculation", DbType="NVarChar(50)")] string dispatchCalculation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Organisation", DbType="NVarChar(150)")] string organisation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApplyToStock", DbType="NVarChar(50)")] string applyToStock)
		{
			// Twelve arguments map in signature order. UseWebService, IsPrimary and
			// ValidateAllBasketItems are Bit flags, where true sends 1, false sends 0 and null
			// sends NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, optionName, siteId, ordinal, useWebService, isPrimary, trackingUrl, validateAllBasketItems, dispatchProcessType, dispatchCalculation, organisation, applyToStock);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockOptions_DeleteBySku")]
		public int StockOptions_DeleteBySku([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SKU", DbType="NVarChar(100)")] string sKU)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sKU);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Filters only by the site id; each returned row becomes a
		/// belvirio_Stock_SelectAllProductsResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Stock_SelectAllProducts")]
		public ISingleResult<belvirio_Stock_SelectAllProductsResult> belvirio_Stock_SelectAllProducts([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<belvirio_Stock_SelectAllProductsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockPortalItems_Update")]
		public ISingleResult<StockPortalItems_UpdateResult> StockPortalItems_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockCode", DbType="NVarChar(50)")] string stockCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeId", DbType="BigInt")] System.Nullable<long> sizeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Qty", DbType="Int")] System.Nullable<int> qty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cost", DbType="Float")] System.Nullable<double> cost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShippingCost", DbType="Float")] System.Nullable<double> shippingCost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LowestCost", DbType="Float")] System.Nullable<double> lowestCost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LowestShippingCost", DbType="Float")] System.Nullable<double> lowestShippingCost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemInfo", DbType="NVarChar(MAX)")] string itemInfo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfo", DbType="NVarChar(MAX)")] string extraInfo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignId", DbType="NVarChar(2048)")] string foreignId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="NVarChar(MAX)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShippingOption", DbType="NVarChar(150)")] string shippingOption, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Duration", DbType="NVarChar(50)")] string duration, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Categories", DbType="NVarChar(200)")] string categories, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AutoRepostQty", DbType="Int")] System.Nullable<int> autoRepostQty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(150)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostOptions", DbType="Bit")] System.Nullable<bool> postOptions)
		{
			// Argument order here must match the twenty parameters of the signature exactly.
			// Several neighbours share a type, such as cost, shippingCost, lowestCost and
			// lowestShippingCost, all doubles, so a reorder would not fail to compile.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), type, isActive, stockCode, sizeId, qty, cost, shippingCost, lowestCost, lowestShippingCost, itemInfo, extraInfo, foreignId, status, shippingOption, duration, categories, autoRepostQty, title, description, postOptions);
			return ((ISingleResult<StockPortalItems_UpdateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockSizes_Update")]
		public ISingleResult<StockSizes_UpdateResult> StockSizes_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeId", DbType="BigInt")] System.Nullable<long> sizeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColourId", DbType="BigInt")] System.Nullable<long> colourId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeName", DbType="NVarChar(50)")] string sizeName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockLevel", DbType="Int")] System.Nullable<int> stockLevel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderQtyLimit", DbType="Int")] System.Nullable<int> orderQtyLimit, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Weight", DbType="BigInt")] System.Nullable<long> weight, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CostAddition", DbType="Float")] System.Nullable<double> costAddition, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BuyingCostAddition", DbType="Float")] System.Nullable<double> buyingCostAddition, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RrpCostAddition", DbType="Float")] System.Nullable<double> rrpCostAddition, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OfferCostAddition", DbType="Float")] System.Nullable<double> offerCostAddition, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionsWidth", DbType="Float")] System.Nullable<double> dimensionsWidth, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionsHeight", DbType="Float")] System.Nullable<double> dimensionsHeight, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DimensionsDepth", DbType="Float")] System.Nullable<double> dimensionsDepth, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BarCode", DbType="NVarChar(1024)")] string barCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VatExclusive", DbType="Bit")] System.Nullable<bool> vatExclusive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockLevelActionId", DbType="Int")] System.Nullable<int> stockLevelActionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BinLocation", DbType="NVarChar(50)")] string binLocation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CmsUser", DbType="NVarChar(150)")] string cmsUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FilterIds", DbType="NVarChar(1024)")] string filterIds, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ManufacturerCode", DbType="NVarChar(150)")] string manufacturerCode)
		{
			// Positional mapping again: twenty-one arguments in signature order. The run of seven
			// doubles, from costAddition to dimensionsDepth, can be transposed without any compile
			// error.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sizeId, colourId, stockId, sizeName, stockLevel, orderQtyLimit, weight, costAddition, buyingCostAddition, rrpCostAddition, offerCostAddition, dimensionsWidth, dimensionsHeight, dimensionsDepth, barCode, vatExclusive, stockLevelActionId, binLocation, cmsUser, filterIds, manufacturerCode);
			return ((ISingleResult<StockSizes_UpdateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockSize_UpdateBinLocation")]
		public ISingleResult<belvirio_StockSize_UpdateBinLocationResult> belvirio_StockSize_UpdateBinLocation([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeId", DbType="BigInt")] System.Nullable<long> sizeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BinLocation", DbType="NVarChar(50)")] string binLocation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Barcode", DbType="NVarChar(50)")] string barcode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sizeId, binLocation, barcode);
			return ((ISingleResult<belvirio_StockSize_UpdateBinLocationResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// LastDateModified is sent as SQL DateTime, whose range starts in the year 1753. A C#
		/// DateTime earlier than that, such as DateTime.MinValue, cannot be represented and makes
		/// the call throw. Passing null instead sends a SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Stock_Download")]
		public ISingleResult<belvirio_Stock_DownloadResult> belvirio_Stock_Download([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastDateModified", DbType="DateTime")] System.Nullable<System.DateTime> lastDateModified)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, lastDateModified);
			return ((ISingleResult<belvirio_Stock_DownloadResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockPortalItems_SelectByTreeId")]
		public ISingleResult<StockPortalItems_SelectByTreeIdResult> StockPortalItems_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, type);
			return ((ISingleResult<StockPortalItems_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// UserTypeIds is a single NVarChar(300) string, not a list. Any splitting into individual
		/// ids happens inside the procedure, so the caller must build the string in whatever form
		/// it expects. The int result is the return status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_SubscriptionProductToUserType_Update")]
		public int belvirio_SubscriptionProductToUserType_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProductId", DbType="BigInt")] System.Nullable<long> productId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeIds", DbType="NVarChar(300)")] string userTypeIds)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productId, userTypeIds);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_SubscriptionProductsToUser_UpdateInsert")]
		public int belvirio_SubscriptionProductsToUser_UpdateInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ProductId", DbType="BigInt")] System.Nullable<long> productId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="NVarChar(50)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReActivateDate", DbType="DateTime")] System.Nullable<System.DateTime> reActivateDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NextPaymentDate", DbType="DateTime")] System.Nullable<System.DateTime> nextPaymentDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), productId, userId, status, reActivateDate, nextPaymentDate);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The foreign user id is a string of up to 50 characters, not a numeric key like the other
		/// user ids in this class. The lookup therefore compares text.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Users_SelectBySubscriptionForeignUserId")]
		public ISingleResult<belvirio_Users_SelectBySubscriptionForeignUserIdResult> belvirio_Users_SelectBySubscriptionForeignUserId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignUserId", DbType="NVarChar(50)")] string foreignUserId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), foreignUserId);
			return ((ISingleResult<belvirio_Users_SelectBySubscriptionForeignUserIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_SubscriptionProducts_SelectByForeignId")]
		public ISingleResult<belvirio_SubscriptionProducts_SelectByForeignIdResult> belvirio_SubscriptionProducts_SelectByForeignId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignId", DbType="NVarChar(100)")] string foreignId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), foreignId);
			return ((ISingleResult<belvirio_SubscriptionProducts_SelectByForeignIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Passes an Id together with Name, Frequency, Cycle, Cost and ForeignId. Unlike the
		/// int-returning writes in this class, it returns rows as
		/// belvirio_SubscriptionProducts_UpdateInsertResult, so the caller reads the procedure's
		/// output by enumerating the result.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_SubscriptionProducts_UpdateInsert")]
		public ISingleResult<belvirio_SubscriptionProducts_UpdateInsertResult> belvirio_SubscriptionProducts_UpdateInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(200)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Frequency", DbType="NVarChar(50)")] string frequency, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cycle", DbType="Int")] System.Nullable<int> cycle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Cost", DbType="Float")] System.Nullable<double> cost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignId", DbType="NVarChar(100)")] string foreignId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, name, frequency, cycle, cost, foreignId);
			return ((ISingleResult<belvirio_SubscriptionProducts_UpdateInsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_SubscriptionProducts_SelectByUserId")]
		public ISingleResult<belvirio_SubscriptionProducts_SelectByUserIdResult> belvirio_SubscriptionProducts_SelectByUserId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
			return ((ISingleResult<belvirio_SubscriptionProducts_SelectByUserIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// SoftDelete is a nullable Bit sent beside the Id. True sends 1, false sends 0 and null
		/// sends NULL, and how each case is handled is up to the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_SubscriptionProduct_Delete")]
		public int belvirio_SubscriptionProduct_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoftDelete", DbType="Bit")] System.Nullable<bool> softDelete)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, softDelete);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The only method here with no parameters. ExecuteMethodCall receives just the context and
		/// the MethodInfo, so the procedure is called with no arguments.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_SubscriptionProducts_SelectAll")]
		public ISingleResult<belvirio_SubscriptionProducts_SelectAllResult> belvirio_SubscriptionProducts_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<belvirio_SubscriptionProducts_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// PaymentDate is sent as SQL DateTime, with its lower limit of the year 1753. Amount is a
		/// Float double, so the same binary rounding as the quote totals applies. The method
		/// returns the procedure's return status rather than an inserted id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MembershipPayment_Insert")]
		public int belvirio_MembershipPayment_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaymentDate", DbType="DateTime")] System.Nullable<System.DateTime> paymentDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Amount", DbType="Float")] System.Nullable<double> amount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(200)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaymentType", DbType="NVarChar(50)")] string paymentType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, paymentDate, amount, description, siteId, paymentType);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MembershipPayment_SelectByUsersId")]
		public ISingleResult<belvirio_MembershipPayment_SelectByUsersIdResult> belvirio_MembershipPayment_SelectByUsersId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, siteId);
			return ((ISingleResult<belvirio_MembershipPayment_SelectByUsersIdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the site id as its only filter. Each returned row becomes an
		/// ECommerceMerchants_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ECommerceMerchants_SelectAll")]
		public ISingleResult<ECommerceMerchants_SelectAllResult> ECommerceMerchants_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<ECommerceMerchants_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ECommerceMerchants_Update")]
		public int ECommerceMerchants_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MerchantName", DbType="NVarChar(50)")] string merchantName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MerchantUrl", DbType="NVarChar(1024)")] string merchantUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MerchantDisplayImage", DbType="NVarChar(150)")] string merchantDisplayImage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MerchantUsername", DbType="NVarChar(50)")] string merchantUsername, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ButtonText", DbType="NVarChar(50)")] string buttonText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreviewMode", DbType="Bit")] System.Nullable<bool> isPreviewMode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MerchantPassword", DbType="NVarChar(100)")] string merchantPassword, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MerchantPreSharedKey", DbType="NVarChar(2048)")] string merchantPreSharedKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ordinal", DbType="Int")] System.Nullable<int> ordinal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MerchantSuccessUrl", DbType="NVarChar(2048)")] string merchantSuccessUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MerchantCancelUrl", DbType="NVarChar(2048)")] string merchantCancelUrl)
		{
			// The string arguments in this list are adjacent and share a type, so their order must
			// track the signature. For example, exchanging merchantSuccessUrl and
			// merchantCancelUrl would compile and store each URL in the other's place.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, merchantName, merchantUrl, merchantDisplayImage, merchantUsername, buttonText, isPreviewMode, merchantPassword, merchantPreSharedKey, ordinal, siteId, isActive, merchantSuccessUrl, merchantCancelUrl);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Users_SelectById")]
		public ISingleResult<belvirio_Users_SelectByIdResult> belvirio_Users_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<belvirio_Users_SelectByIdResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
