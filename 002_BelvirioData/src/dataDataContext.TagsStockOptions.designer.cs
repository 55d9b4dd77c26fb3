namespace _BelvirioData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	public partial class dataDataContext: DataContextBase
	{
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockOptions_Insert")]
		public int belvirio_StockOptions_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockNo", DbType="VarChar(50)")] string stockNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Group", DbType="NVarChar(50)")] string group, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupType", DbType="NVarChar(50)")] string groupType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(200)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Required", DbType="Bit")] System.Nullable<bool> required, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SellingCost", DbType="Float")] System.Nullable<double> sellingCost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BuyingCost", DbType="Float")] System.Nullable<double> buyingCost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxExclusive", DbType="Bit")] System.Nullable<bool> taxExclusive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ordinal", DbType="Int")] System.Nullable<int> ordinal)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockNo, group, groupType, name, required, sellingCost, buyingCost, taxExclusive, ordinal);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockOptions_Select")]
		public ISingleResult<belvirio_StockOptions_SelectResult> belvirio_StockOptions_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId);
			return ((ISingleResult<belvirio_StockOptions_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Tree_Select_SiteMapData")]
		public ISingleResult<belvirio_Tree_Select_SiteMapDataResult> belvirio_Tree_Select_SiteMapData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<belvirio_Tree_Select_SiteMapDataResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Users_Select_ById")]
		public ISingleResult<Users_Select_ByIdResult> Users_Select_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<Users_Select_ByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockOptions_DeleteGroup")]
		public int StockOptions_DeleteGroup([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockOptions_Delete")]
		public int StockOptions_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Revisions_UpdateStatus")]
		public ISingleResult<Revisions_UpdateStatusResult> Revisions_UpdateStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="RevisionId", DbType="BigInt")] System.Nullable<long> revisionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageId", DbType="BigInt")] System.Nullable<long> pageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="VarChar(50)")] string status, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CmsUserName", DbType="NVarChar(150)")] string cmsUserName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), revisionId, pageId, status, languageId, cmsUserName, siteId, treeId);
			return ((ISingleResult<Revisions_UpdateStatusResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Pages_Select_ByPageName")]
		public ISingleResult<Pages_Select_ByPageNameResult> Pages_Select_ByPageName([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageName", DbType="NVarChar(100)")] string pageName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageName, parentId);
			return ((ISingleResult<Pages_Select_ByPageNameResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_Select_ByTreeObjectType")]
		public ISingleResult<Tree_Select_ByTreeObjectTypeResult> Tree_Select_ByTreeObjectType([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeObjectType", DbType="NVarChar(50)")] string treeObjectType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeObjectType);
			return ((ISingleResult<Tree_Select_ByTreeObjectTypeResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tags_Insert")]
		public ISingleResult<Tags_InsertResult> Tags_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(100)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), title, parentId);
			return ((ISingleResult<Tags_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tags_SelectBySiteId")]
		public ISingleResult<Tags_SelectBySiteIdResult> Tags_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<Tags_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tags_SelectAll")]
		public ISingleResult<Tags_SelectAllResult> Tags_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Tags_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MarketingGroups_Delete")]
		public int MarketingGroups_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupName", DbType="NVarChar(150)")] string groupName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), groupName);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Marketing_SelectByGroupId")]
		public ISingleResult<Marketing_SelectByGroupIdResult> Marketing_SelectByGroupId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupId", DbType="BigInt")] System.Nullable<long> groupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupType", DbType="NVarChar(50)")] string groupType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), groupId, groupType);
			return ((ISingleResult<Marketing_SelectByGroupIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tags_SelectAllBySiteId")]
		public ISingleResult<Tags_SelectAllBySiteIdResult> Tags_SelectAllBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<Tags_SelectAllBySiteIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Pages_SelectLatestRecursive_ByTreeId")]
		public ISingleResult<belvirio_Pages_SelectLatestRecursive_ByTreeIdResult> belvirio_Pages_SelectLatestRecursive_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemCount", DbType="Int")] System.Nullable<int> itemCount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TagList", DbType="VarChar(2048)")] string tagList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateMonth", DbType="Int")] System.Nullable<int> dateMonth, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateYear", DbType="Int")] System.Nullable<int> dateYear)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), parentId, isPreview, itemCount, tagList, languageId, dateMonth, dateYear);
			return ((ISingleResult<belvirio_Pages_SelectLatestRecursive_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_PromoCode_GenerateCert")]
		public ISingleResult<belvirio_PromoCode_GenerateCertResult> belvirio_PromoCode_GenerateCert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VoucherName", DbType="NVarChar(50)")] string voucherName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Amount", DbType="Float")] System.Nullable<double> amount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpiryDate", DbType="DateTime")] System.Nullable<System.DateTime> expiryDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VoucherTemplateId", DbType="BigInt")] System.Nullable<long> voucherTemplateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedBy", DbType="NVarChar(50)")] string createdBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VoucherEmail", DbType="NVarChar(150)")] string voucherEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SavePromoCode", DbType="Bit")] System.Nullable<bool> savePromoCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(2048)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VoucherFrom", DbType="NVarChar(2048)")] string voucherFrom)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, voucherName, amount, expiryDate, voucherTemplateId, createdBy, voucherEmail, savePromoCode, description, voucherFrom);
			return ((ISingleResult<belvirio_PromoCode_GenerateCertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_PromoCode_SelectAll")]
		public ISingleResult<belvirio_PromoCode_SelectAllResult> belvirio_PromoCode_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateReceived", DbType="DateTime")] System.Nullable<System.DateTime> dateReceived)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, dateReceived);
			return ((ISingleResult<belvirio_PromoCode_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderQuoteOptionsInsert")]
		public ISingleResult<belvirio_OrderQuoteOptionsInsertResult> belvirio_OrderQuoteOptionsInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderQuoteId", DbType="BigInt")] System.Nullable<long> orderQuoteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OptionName", DbType="NVarChar(200)")] string optionName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OptionValue", DbType="NVarChar(2048)")] string optionValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Qty", DbType="Int")] System.Nullable<int> qty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UnitCostPaid", DbType="Float")] System.Nullable<double> unitCostPaid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UnitTaxPaid", DbType="Float")] System.Nullable<double> unitTaxPaid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BuyingCost", DbType="Float")] System.Nullable<double> buyingCost, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UniqueBasketId", DbType="NVarChar(2048)")] string uniqueBasketId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderQuoteId, optionName, optionValue, qty, unitCostPaid, unitTaxPaid, buyingCost, uniqueBasketId);
			return ((ISingleResult<belvirio_OrderQuoteOptionsInsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderQuoteItemsInsert")]
		public ISingleResult<belvirio_OrderQuoteItemsInsertResult> belvirio_OrderQuoteItemsInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuoteId", DbType="BigInt")] System.Nullable<long> quoteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockCode", DbType="NVarChar(50)")] string stockCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockTitle", DbType="NVarChar(MAX)")] string stockTitle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Qty", DbType="Int")] System.Nullable<int> qty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UnitCostPaid", DbType="Float")] System.Nullable<double> unitCostPaid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UnitTaxPaid", DbType="Float")] System.Nullable<double> unitTaxPaid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockColour", DbType="NVarChar(50)")] string stockColour, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockSize", DbType="NVarChar(50)")] string stockSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockSizeId", DbType="BigInt")] System.Nullable<long> stockSizeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockColourId", DbType="BigInt")] System.Nullable<long> stockColourId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfo", DbType="NVarChar(MAX)")] string extraInfo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderOrigin", DbType="NVarChar(50)")] string orderOrigin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignOrderItemId", DbType="NVarChar(50)")] string foreignOrderItemId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReturnedOrderId", DbType="BigInt")] System.Nullable<long> returnedOrderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReturnedQty", DbType="Int")] System.Nullable<int> returnedQty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UnquieBasketId", DbType="NVarChar(2048)")] string unquieBasketId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Notes", DbType="NVarChar(MAX)")] string notes)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), quoteId, stockCode, stockTitle, qty, unitCostPaid, unitTaxPaid, stockColour, stockSize, stockSizeId, stockColourId, extraInfo, orderOrigin, foreignOrderItemId, returnedOrderId, returnedQty, unquieBasketId, notes);
			return ((ISingleResult<belvirio_OrderQuoteItemsInsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderInsert")]
		public ISingleResult<belvirio_OrderInsertResult> belvirio_OrderInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryType", DbType="NVarChar(50)")] string deliveryType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubTotal", DbType="Float")] System.Nullable<double> subTotal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Discount", DbType="Float")] System.Nullable<double> discount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FaceValueDiscount", DbType="Float")] System.Nullable<double> faceValueDiscount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tax", DbType="Float")] System.Nullable<double> tax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Delivery", DbType="Float")] System.Nullable<double> delivery, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Total", DbType="Float")] System.Nullable<double> total, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CashTotal", DbType="Float")] System.Nullable<double> cashTotal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BillingFirstName", DbType="NVarChar(50)")] string billingFirstName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BillingSurname", DbType="NVarChar(50)")] string billingSurname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BillingBusinessName", DbType="NVarChar(50)")] string billingBusinessName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BillingAddressLineOne", DbType="NVarChar(50)")] string billingAddressLineOne, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BillingAddressLineTwo", DbType="NVarChar(50)")] string billingAddressLineTwo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BillingTown", DbType="NVarChar(50)")] string billingTown, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BillingCounty", DbType="NVarChar(50)")] string billingCounty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BillingCountry", DbType="NVarChar(50)")] string billingCountry, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BillingCountryCode", DbType="NVarChar(15)")] string billingCountryCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BillingPostcode", DbType="NVarChar(15)")] string billingPostcode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryFirstName", DbType="NVarChar(50)")] string deliveryFirstName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliverySurname", DbType="NVarChar(50)")] string deliverySurname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryBusinessName", DbType="NVarChar(50)")] string deliveryBusinessName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryAddressLineOne", DbType="NVarChar(50)")] string deliveryAddressLineOne, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryAddressLineTwo", DbType="NVarChar(50)")] string deliveryAddressLineTwo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryTown", DbType="NVarChar(50)")] string deliveryTown, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryCounty", DbType="NVarChar(50)")] string deliveryCounty, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryCountry", DbType="NVarChar(50)")] string deliveryCountry, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryCountryCode", DbType="NVarChar(15)")] string deliveryCountryCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeliveryPostcode", DbType="NVarChar(15)")] string deliveryPostcode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderType", DbType="NVarChar(50)")] string orderType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PromoCodeUsed", DbType="NVarChar(50)")] string promoCodeUsed, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedBy", DbType="NVarChar(50)")] string createdBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PaymentType", DbType="NVarChar(50)")] string paymentType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerReference", DbType="NVarChar(50)")] string customerReference, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Notes", DbType="NVarChar(MAX)")] string notes, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignOrderId", DbType="NVarChar(50)")] string foreignOrderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderDate", DbType="DateTime")] System.Nullable<System.DateTime> orderDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OfflineOrderRef", DbType="BigInt")] System.Nullable<long> offlineOrderRef, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfoFieldOne", DbType="NVarChar(MAX)")] string extraInfoFieldOne, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfoFieldTwo", DbType="NVarChar(MAX)")] string extraInfoFieldTwo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, siteId, userId, deliveryType, subTotal, discount, faceValueDiscount, tax, delivery, total, cashTotal, billingFirstName, billingSurname, billingBusinessName, billingAddressLineOne, billingAddressLineTwo, billingTown, billingCounty, billingCountry, billingCountryCode, billingPostcode, deliveryFirstName, deliverySurname, deliveryBusinessName, deliveryAddressLineOne, deliveryAddressLineTwo, deliveryTown, deliveryCounty, deliveryCountry, deliveryCountryCode, deliveryPostcode, orderType, promoCodeUsed, createdBy, paymentType, customerReference, notes, foreignOrderId, orderDate, offlineOrderRef, extraInfoFieldOne, extraInfoFieldTwo);
			return ((ISingleResult<belvirio_OrderInsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserAddresses_Insert")]
		public ISingleResult<belvirio_UserAddresses_InsertResult> belvirio_UserAddresses_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FirstName", DbType="NVarChar(50)")] string firstName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Surname", DbType="NVarChar(50)")] string surname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BusinessName", DbType="NVarChar(50)")] string businessName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressLineOne", DbType="NVarChar(50)")] string addressLineOne, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddressLineTwo", DbType="NVarChar(50)")] string addressLineTwo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Town", DbType="NVarChar(50)")] string town, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StateId", DbType="Int")] System.Nullable<int> stateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryId", DbType="Int")] System.Nullable<int> countryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Postcode", DbType="NVarChar(12)")] string postcode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPrimaryBilling", DbType="Bit")] System.Nullable<bool> isPrimaryBilling, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPrimaryShipping", DbType="Bit")] System.Nullable<bool> isPrimaryShipping)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, firstName, surname, businessName, addressLineOne, addressLineTwo, town, stateId, countryId, postcode, isPrimaryBilling, isPrimaryShipping);
			return ((ISingleResult<belvirio_UserAddresses_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderQuoteItemsSelect")]
		public ISingleResult<belvirio_OrderQuoteItemsSelectResult> belvirio_OrderQuoteItemsSelect([global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuoteId", DbType="BigInt")] System.Nullable<long> quoteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), quoteId);
			return ((ISingleResult<belvirio_OrderQuoteItemsSelectResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
