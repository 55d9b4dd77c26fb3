// Stand-in for the remote data service: the operations on stock, saved baskets, delivery, promotion codes,
// orders and payment merchants that the code calls, declared as in ICmsDataServiceWcf of _BelvirioCore.
using _BelvirioCore.CmsDataServiceWcf;

namespace CmsDataService
{
    public partial interface ICmsDataServiceWcf
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResponse")]
        belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId(string belvirioSiteKey, long deliveryOptionId, double weightGramms);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBasketOptions_SelectByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBasketOptions_SelectByUserIdResponse")]
        belvirio_ECommerceBasketOptions_SelectByUserIdResult[] belvirio_ECommerceBasketOptions_SelectByUserId(string belvirioSiteKey, long userId, long siteId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBasketOptions_Update", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBasketOptions_UpdateResponse")]
        belvirio_ECommerceBasketOptions_UpdateResult[] belvirio_ECommerceBasketOptions_Update(string belvirioSiteKey, long userId, long stockId, long optionId, long siteId, string uniqueBasketId, string value);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUniqueBasketId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUniqueBasketIdResponse")]
        bool belvirio_ECommerceBaskets_DeleteByUniqueBasketId(string belvirioSiteKey, long siteId, long userId, string uniqueBasketId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_DeleteByUserIdResponse")]
        belvirio_ECommerceBaskets_DeleteByUserIdResult belvirio_ECommerceBaskets_DeleteByUserId(string belvirioSiteKey, long userId, long siteId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_SelectByUserId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_SelectByUserIdResponse")]
        belvirio_ECommerceBaskets_SelectByUserIdResult[] belvirio_ECommerceBaskets_SelectByUserId(string belvirioSiteKey, long userId, long siteId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_Update", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceBaskets_UpdateResponse")]
        belvirio_ECommerceBaskets_UpdateResult belvirio_ECommerceBaskets_Update(string belvirioSiteKey, long userId, long siteId, long stockId, long colourId, long sizeId, int qty, string extraInfoValues, string uniqueBasketId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceMerchants_Select_ByMerchantName", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_ECommerceMerchants_Select_ByMerchantNameResponse")]
        belvirio_ECommerceMerchants_Select_ByMerchantNameResult belvirio_ECommerceMerchants_Select_ByMerchantName(string belvirioSiteKey, long siteId, string merchantName, bool isPreviewMode);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Order_InvoiceByOrderId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Order_InvoiceByOrderIdResponse")]
        belvirio_Order_InvoiceByOrderIdResult belvirio_Order_InvoiceByOrderId(string belvirioSiteKey, long orderId, bool isDeliveryNote, long emailTemplateId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderDelete", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderDeleteResponse")]
        bool belvirio_OrderDelete(string belvirioSiteKey, long orderId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderInsertResponse")]
        belvirio_OrderInsertResult belvirio_OrderInsert(string belvirioSiteKey, long siteId, long userId, string deliveryType, double subTotal, double discount, double faceValueDiscount, double tax, double delivery, double total, string billingFirstName, string billingSurname, string billingBusinessName, string billingAddressLineOne, string billingAddressLineTwo, string billingTown, string billingCounty, string billingCountry, string billingCountryCode, string billingPostcode, string deliveryFirstName, string deliverySurname, string deliveryBusinessName, string deliveryAddressLineOne, string deliveryAddressLineTwo, string deliveryTown, string deliveryCounty, string deliveryCountry, string deliveryCountryCode, string deliveryPostcode, OrderType orderType, string promoCodeUsed, string createdBy, long orderId, string paymentType, string customerReference, string notes, string foreignOrderId, string extraInfoFieldOne, string extraInfoFieldTwo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderItemsInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderItemsInsertResponse")]
        belvirio_OrderItemsInsertResult belvirio_OrderItemsInsert(string belvirioSiteKey, long orderId, string stockCode, string stockTitle, int qty, double unitCostPaid, bool manageStockLevel, bool isDonation, double unitTaxPaid, string stockColour, string stockSize, long stockSizeId, long stockColourId, string extraInfoValues, string orderOrigin, string foreignOrderItemId, string unquieBasketId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderItemsSelectByOrderId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderItemsSelectByOrderIdResponse")]
        belvirio_OrderItemsSelectByOrderIdResult[] belvirio_OrderItemsSelectByOrderId(string belvirioSiteKey, long orderId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderOptionsInsert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderOptionsInsertResponse")]
        belvirio_OrderOptionsInsertResult belvirio_OrderOptionsInsert(string belvirioSiteKey, long orderId, string optionName, string optionValue, int qty, double unitCostPaid, double unitTaxPaid, double buyingCost, string unquieBasketId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderOptionsSelectByOrderId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderOptionsSelectByOrderIdResponse")]
        belvirio_OrderOptionsSelectByOrderIdResult[] belvirio_OrderOptionsSelectByOrderId(string belvirioSiteKey, long orderId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderQuote_InvoiceByQuoteId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderQuote_InvoiceByQuoteIdResponse")]
        belvirio_OrderQuote_InvoiceByQuoteIdResult belvirio_OrderQuote_InvoiceByQuoteId(string belvirioSiteKey, long quoteId, long templateId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderSelectById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderSelectByIdResponse")]
        belvirio_OrderSelectByIdResult belvirio_OrderSelectById(string belvirioSiteKey, long orderId, long userId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderUpdateStatus", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_OrderUpdateStatusResponse")]
        belvirio_OrderUpdateStatusResult[] belvirio_OrderUpdateStatus(string belvirioSiteKey, long orderId, int statusId, string paymentRef, string merchantStatus);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectCert", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectCertResponse")]
        belvirio_PromoCode_SelectCertResult belvirio_PromoCode_SelectCert(string belvirioSiteKey, string emailGuid);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectSystemByStockId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectSystemByStockIdResponse")]
        belvirio_PromoCode_SelectSystemByStockIdResult belvirio_PromoCode_SelectSystemByStockId(string belvirioSiteKey, string stockIdList, string promoCodeEntered, long siteId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectSystemCodes", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_SelectSystemCodesResponse")]
        belvirio_PromoCode_SelectSystemCodesResult[] belvirio_PromoCode_SelectSystemCodes(string belvirioSiteKey, long siteId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_UserCodeValidate", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_PromoCode_UserCodeValidateResponse")]
        belvirio_PromoCode_UserCodeValidateResult belvirio_PromoCode_UserCodeValidate(string belvirioSiteKey, string promoCodeEntered, long siteId, bool isDesktopApp);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByStockNo", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_Stock_ByStockNoResponse")]
        StockItem belvirio_Stock_ByStockNo(string belvirioSiteKey, long rootStockTreeId, string stockNo);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockColours_ByStockId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockColours_ByStockIdResponse")]
        belvirio_StockColours_ByStockIdResult[] belvirio_StockColours_ByStockId(string belvirioSiteKey, long stockId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockOptions_Select", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockOptions_SelectResponse")]
        belvirio_StockOptions_SelectResult[] belvirio_StockOptions_Select(string belvirioSiteKey, long stockId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSize_ById", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSize_ByIdResponse")]
        belvirio_StockSize_ByIdResult belvirio_StockSize_ById(string belvirioSiteKey, long sizeId);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSizes_ByColourId", ReplyAction="http://tempuri.org/ICmsDataServiceWcf/belvirio_StockSizes_ByColourIdResponse")]
        belvirio_StockSizes_ByColourIdResult[] belvirio_StockSizes_ByColourId(string belvirioSiteKey, long colourId);
    }
}
