// Stand-in for the remote data service: the operations on stock, saved baskets, delivery, promotion codes,
// orders and payment merchants, each answered from the PostgreSQL function of its name (CmsDataService.cs).
using _BelvirioCore.CmsDataServiceWcf;

namespace CmsDataService
{
    public partial class CmsDataService
    {
        public belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId(string belvirioSiteKey, long deliveryOptionId, double weightGramms)
        {
            return Answer<belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult>(nameof(belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId), belvirioSiteKey, deliveryOptionId, weightGramms);
        }

        public belvirio_ECommerceBasketOptions_SelectByUserIdResult[] belvirio_ECommerceBasketOptions_SelectByUserId(string belvirioSiteKey, long userId, long siteId)
        {
            return Answer<belvirio_ECommerceBasketOptions_SelectByUserIdResult[]>(nameof(belvirio_ECommerceBasketOptions_SelectByUserId), belvirioSiteKey, userId, siteId);
        }

        public belvirio_ECommerceBasketOptions_UpdateResult[] belvirio_ECommerceBasketOptions_Update(string belvirioSiteKey, long userId, long stockId, long optionId, long siteId, string uniqueBasketId, string value)
        {
            return Answer<belvirio_ECommerceBasketOptions_UpdateResult[]>(nameof(belvirio_ECommerceBasketOptions_Update), belvirioSiteKey, userId, stockId, optionId, siteId, uniqueBasketId, value);
        }

        public bool belvirio_ECommerceBaskets_DeleteByUniqueBasketId(string belvirioSiteKey, long siteId, long userId, string uniqueBasketId)
        {
            return Answer<bool>(nameof(belvirio_ECommerceBaskets_DeleteByUniqueBasketId), belvirioSiteKey, siteId, userId, uniqueBasketId);
        }

        public belvirio_ECommerceBaskets_DeleteByUserIdResult belvirio_ECommerceBaskets_DeleteByUserId(string belvirioSiteKey, long userId, long siteId)
        {
            return Answer<belvirio_ECommerceBaskets_DeleteByUserIdResult>(nameof(belvirio_ECommerceBaskets_DeleteByUserId), belvirioSiteKey, userId, siteId);
        }

        public belvirio_ECommerceBaskets_SelectByUserIdResult[] belvirio_ECommerceBaskets_SelectByUserId(string belvirioSiteKey, long userId, long siteId)
        {
            return Answer<belvirio_ECommerceBaskets_SelectByUserIdResult[]>(nameof(belvirio_ECommerceBaskets_SelectByUserId), belvirioSiteKey, userId, siteId);
        }

        public belvirio_ECommerceBaskets_UpdateResult belvirio_ECommerceBaskets_Update(string belvirioSiteKey, long userId, long siteId, long stockId, long colourId, long sizeId, int qty, string extraInfoValues, string uniqueBasketId)
        {
            return Answer<belvirio_ECommerceBaskets_UpdateResult>(nameof(belvirio_ECommerceBaskets_Update), belvirioSiteKey, userId, siteId, stockId, colourId, sizeId, qty, extraInfoValues, uniqueBasketId);
        }

        public belvirio_ECommerceMerchants_Select_ByMerchantNameResult belvirio_ECommerceMerchants_Select_ByMerchantName(string belvirioSiteKey, long siteId, string merchantName, bool isPreviewMode)
        {
            return Answer<belvirio_ECommerceMerchants_Select_ByMerchantNameResult>(nameof(belvirio_ECommerceMerchants_Select_ByMerchantName), belvirioSiteKey, siteId, merchantName, isPreviewMode);
        }

        public belvirio_Order_InvoiceByOrderIdResult belvirio_Order_InvoiceByOrderId(string belvirioSiteKey, long orderId, bool isDeliveryNote, long emailTemplateId)
        {
            return Answer<belvirio_Order_InvoiceByOrderIdResult>(nameof(belvirio_Order_InvoiceByOrderId), belvirioSiteKey, orderId, isDeliveryNote, emailTemplateId);
        }

        public bool belvirio_OrderDelete(string belvirioSiteKey, long orderId)
        {
            return Answer<bool>(nameof(belvirio_OrderDelete), belvirioSiteKey, orderId);
        }

        public belvirio_OrderInsertResult belvirio_OrderInsert(string belvirioSiteKey, long siteId, long userId, string deliveryType, double subTotal, double discount, double faceValueDiscount, double tax, double delivery, double total, string billingFirstName, string billingSurname, string billingBusinessName, string billingAddressLineOne, string billingAddressLineTwo, string billingTown, string billingCounty, string billingCountry, string billingCountryCode, string billingPostcode, string deliveryFirstName, string deliverySurname, string deliveryBusinessName, string deliveryAddressLineOne, string deliveryAddressLineTwo, string deliveryTown, string deliveryCounty, string deliveryCountry, string deliveryCountryCode, string deliveryPostcode, OrderType orderType, string promoCodeUsed, string createdBy, long orderId, string paymentType, string customerReference, string notes, string foreignOrderId, string extraInfoFieldOne, string extraInfoFieldTwo)
        {
            return Answer<belvirio_OrderInsertResult>(nameof(belvirio_OrderInsert), belvirioSiteKey, siteId, userId, deliveryType, subTotal, discount, faceValueDiscount, tax, delivery, total, billingFirstName, billingSurname, billingBusinessName, billingAddressLineOne, billingAddressLineTwo, billingTown, billingCounty, billingCountry, billingCountryCode, billingPostcode, deliveryFirstName, deliverySurname, deliveryBusinessName, deliveryAddressLineOne, deliveryAddressLineTwo, deliveryTown, deliveryCounty, deliveryCountry, deliveryCountryCode, deliveryPostcode, orderType, promoCodeUsed, createdBy, orderId, paymentType, customerReference, notes, foreignOrderId, extraInfoFieldOne, extraInfoFieldTwo);
        }

        public belvirio_OrderItemsInsertResult belvirio_OrderItemsInsert(string belvirioSiteKey, long orderId, string stockCode, string stockTitle, int qty, double unitCostPaid, bool manageStockLevel, bool isDonation, double unitTaxPaid, string stockColour, string stockSize, long stockSizeId, long stockColourId, string extraInfoValues, string orderOrigin, string foreignOrderItemId, string unquieBasketId)
        {
            return Answer<belvirio_OrderItemsInsertResult>(nameof(belvirio_OrderItemsInsert), belvirioSiteKey, orderId, stockCode, stockTitle, qty, unitCostPaid, manageStockLevel, isDonation, unitTaxPaid, stockColour, stockSize, stockSizeId, stockColourId, extraInfoValues, orderOrigin, foreignOrderItemId, unquieBasketId);
        }

        public belvirio_OrderItemsSelectByOrderIdResult[] belvirio_OrderItemsSelectByOrderId(string belvirioSiteKey, long orderId)
        {
            return Answer<belvirio_OrderItemsSelectByOrderIdResult[]>(nameof(belvirio_OrderItemsSelectByOrderId), belvirioSiteKey, orderId);
        }

        public belvirio_OrderOptionsInsertResult belvirio_OrderOptionsInsert(string belvirioSiteKey, long orderId, string optionName, string optionValue, int qty, double unitCostPaid, double unitTaxPaid, double buyingCost, string unquieBasketId)
        {
            return Answer<belvirio_OrderOptionsInsertResult>(nameof(belvirio_OrderOptionsInsert), belvirioSiteKey, orderId, optionName, optionValue, qty, unitCostPaid, unitTaxPaid, buyingCost, unquieBasketId);
        }

        public belvirio_OrderOptionsSelectByOrderIdResult[] belvirio_OrderOptionsSelectByOrderId(string belvirioSiteKey, long orderId)
        {
            return Answer<belvirio_OrderOptionsSelectByOrderIdResult[]>(nameof(belvirio_OrderOptionsSelectByOrderId), belvirioSiteKey, orderId);
        }

        public belvirio_OrderQuote_InvoiceByQuoteIdResult belvirio_OrderQuote_InvoiceByQuoteId(string belvirioSiteKey, long quoteId, long templateId)
        {
            return Answer<belvirio_OrderQuote_InvoiceByQuoteIdResult>(nameof(belvirio_OrderQuote_InvoiceByQuoteId), belvirioSiteKey, quoteId, templateId);
        }

        public belvirio_OrderSelectByIdResult belvirio_OrderSelectById(string belvirioSiteKey, long orderId, long userId)
        {
            return Answer<belvirio_OrderSelectByIdResult>(nameof(belvirio_OrderSelectById), belvirioSiteKey, orderId, userId);
        }

        public belvirio_OrderUpdateStatusResult[] belvirio_OrderUpdateStatus(string belvirioSiteKey, long orderId, int statusId, string paymentRef, string merchantStatus)
        {
            return Answer<belvirio_OrderUpdateStatusResult[]>(nameof(belvirio_OrderUpdateStatus), belvirioSiteKey, orderId, statusId, paymentRef, merchantStatus);
        }

        public belvirio_PromoCode_SelectCertResult belvirio_PromoCode_SelectCert(string belvirioSiteKey, string emailGuid)
        {
            return Answer<belvirio_PromoCode_SelectCertResult>(nameof(belvirio_PromoCode_SelectCert), belvirioSiteKey, emailGuid);
        }

        public belvirio_PromoCode_SelectSystemByStockIdResult belvirio_PromoCode_SelectSystemByStockId(string belvirioSiteKey, string stockIdList, string promoCodeEntered, long siteId)
        {
            return Answer<belvirio_PromoCode_SelectSystemByStockIdResult>(nameof(belvirio_PromoCode_SelectSystemByStockId), belvirioSiteKey, stockIdList, promoCodeEntered, siteId);
        }

        public belvirio_PromoCode_SelectSystemCodesResult[] belvirio_PromoCode_SelectSystemCodes(string belvirioSiteKey, long siteId)
        {
            return Answer<belvirio_PromoCode_SelectSystemCodesResult[]>(nameof(belvirio_PromoCode_SelectSystemCodes), belvirioSiteKey, siteId);
        }

        public belvirio_PromoCode_UserCodeValidateResult belvirio_PromoCode_UserCodeValidate(string belvirioSiteKey, string promoCodeEntered, long siteId, bool isDesktopApp)
        {
            return Answer<belvirio_PromoCode_UserCodeValidateResult>(nameof(belvirio_PromoCode_UserCodeValidate), belvirioSiteKey, promoCodeEntered, siteId, isDesktopApp);
        }

        public StockItem belvirio_Stock_ByStockNo(string belvirioSiteKey, long rootStockTreeId, string stockNo)
        {
            return Answer<StockItem>(nameof(belvirio_Stock_ByStockNo), belvirioSiteKey, rootStockTreeId, stockNo);
        }

        public belvirio_StockColours_ByStockIdResult[] belvirio_StockColours_ByStockId(string belvirioSiteKey, long stockId)
        {
            return Answer<belvirio_StockColours_ByStockIdResult[]>(nameof(belvirio_StockColours_ByStockId), belvirioSiteKey, stockId);
        }

        public belvirio_StockOptions_SelectResult[] belvirio_StockOptions_Select(string belvirioSiteKey, long stockId)
        {
            return Answer<belvirio_StockOptions_SelectResult[]>(nameof(belvirio_StockOptions_Select), belvirioSiteKey, stockId);
        }

        public belvirio_StockSize_ByIdResult belvirio_StockSize_ById(string belvirioSiteKey, long sizeId)
        {
            return Answer<belvirio_StockSize_ByIdResult>(nameof(belvirio_StockSize_ById), belvirioSiteKey, sizeId);
        }

        public belvirio_StockSizes_ByColourIdResult[] belvirio_StockSizes_ByColourId(string belvirioSiteKey, long colourId)
        {
            return Answer<belvirio_StockSizes_ByColourIdResult[]>(nameof(belvirio_StockSizes_ByColourId), belvirioSiteKey, colourId);
        }
    }
}
