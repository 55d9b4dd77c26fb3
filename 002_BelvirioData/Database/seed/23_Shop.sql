-- The shop's seed for ./start runs (web/site/ExampleShop.aspx): a second product, a mug in one colour and
-- one size (both "default", limited to 4 an order), a gift-wrap option for the T-shirt, a country without
-- tax, a second delivery option, promotion codes of each kind and a member, "shopper" (password
-- "shop-pass"), whose basket is kept. Its ids are in the 2300s, apart from the other seeds'.

INSERT INTO "Stock" ("Id", "StockNo", "Title", "Cost", "OfferCost", "Weight") VALUES (2301, 'MG-001', 'Demo mug', 8.5, 0, 350);

INSERT INTO "StockColours" ("Id", "StockId", "ColourName") VALUES (2301, 2301, 'default');

INSERT INTO "StockSizes" ("Id", "StockId", "ColourId", "Size", "StockLevel", "OrderQtyLimit", "CostAddition", "AllowedToPurchase") VALUES
    (2301, 2301, 2301, 'default', 20, 4, 0, false);

INSERT INTO "StockOptions" ("Id", "StockId", "Group", "SellingCost", "BuyingCost", "TaxExclusive") VALUES (2301, 1, 'Gift wrap', 2.5, 1, false);

INSERT INTO "AddressCountryCodes" ("Id", "CountryCode", "CountryName", "TaxAllowed") VALUES (2301, 'US', 'United States', false);

INSERT INTO "DeliveryOptions" ("Id", "SiteId", "OptionName", "UseWebService") VALUES (2301, 1, 'Express delivery', false);

INSERT INTO "DeliveryOptionCosts" ("DeliveryOptionId", "MaxWeightGramms", "Cost") VALUES
    (2301, 2000, 7.5),
    (2301, 10000, 12);

-- MediaValue: amount or percent | delivery options the code is for | stock ("*" or ids)
-- | quantity required | minimum spend | per unit | per product | delivery countries ("*" or ids)
-- | all products required. InConjuctionWith: "*" goes with any code, a list only with those, none alone.
INSERT INTO "PromoCodes" ("Id", "SiteId", "PromoCode", "PromoCodeTypeId", "IsSystemCode", "DisplayText", "MediaValue",
    "PromoCodeMediaEnum", "IsFaceValue", "InConjuctionWith") VALUES
    (2301, 1, 'SAVE5', 2, false, '5.00 off your order', '5||*|0|0|false|false|*|false', 'bfcd', false, '*'),
    (2302, 1, 'MUG20', 2, false, '20% off mugs', '20||2301|1|0|false|false|*|false', 'mbpd', false, '*'),
    (2303, 1, 'STAFF10', 2, false, '10% staff discount', '10||*|0|0|false|false|*|false', 'bpd', false, 'MUG20'),
    (2304, 1, 'SHIP1', 2, false, '1.00 off delivery', '1||*|0|0|false|false|*|false', 'sfd', false, '*'),
    (2305, 1, 'SHIP20', 2, false, '20% off standard delivery', '20|1|*|0|0|false|false|*|false', 'spd', false, '*'),
    (2306, 1, 'WELCOME', 1, true, '1.00 off for everyone', '1||*|0|0|false|false|*|false', 'bfcd', false, '*'),
    (2307, 1, 'GIFT10', 2, false, '10.00 gift voucher', '10||*|0|0|false|false|*|false', 'bfcd', true, '*');

SELECT "belvirio_UserInsert"('shopper', 'shop-pass', 'Ms', 'Sam', 'Shopper', NULL, 'shopper@shop.example', NULL, NULL, 1,
    NULL, '', NULL, NULL, NULL, NULL, NULL);

-- The merchants' accounts as the gateway stand-in (stubs/PaymentGateway, its App.config) holds them: PayPal's
-- checkout and notification check under .../paypal/, SagePay's 16-character encryption password, eWay's API
-- key and password, Zip's API key, the Stripe webhooks' signing secret; ByPassTest declines. The success and
-- cancel pages are paths on the site (the merchants put the site's address before them).
UPDATE "ECommerceMerchants" SET "MerchantSuccessUrl" = replace("MerchantSuccessUrl", 'http://127.0.0.1:8080', ''),
    "MerchantCancelUrl" = replace("MerchantCancelUrl", 'http://127.0.0.1:8080', '') WHERE "SiteId" = 1;
UPDATE "ECommerceMerchants" SET "MerchantUrl" = 'http://127.0.0.1:8091/paypal/' WHERE "SiteId" = 1 AND "MerchantName" = 'PayPal';
UPDATE "ECommerceMerchants" SET "MerchantPassword" = 'sagepay-demo-key' WHERE "SiteId" = 1 AND "MerchantName" = 'SagePay';
UPDATE "ECommerceMerchants" SET "MerchantPreSharedKey" = 'eway-test-key' WHERE "SiteId" = 1 AND "MerchantName" = 'eWay';
UPDATE "ECommerceMerchants" SET "MerchantUsername" = 'zippay-test-key' WHERE "SiteId" = 1 AND "MerchantName" = 'ZipPay';
UPDATE "ECommerceMerchants" SET "MerchantPassword" = 'whsec_standin' WHERE "SiteId" = 1 AND "MerchantName" IN ('Stripe', 'StripeSubscription');
UPDATE "ECommerceMerchants" SET "MerchantUsername" = 'DECLINE' WHERE "SiteId" = 1 AND "MerchantName" = 'ByPassTest';
