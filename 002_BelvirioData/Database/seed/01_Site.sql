-- The small seed that ./start loads after the schema: one site (id 1, reached as www.shop.example) with
-- its settings and languages, a few pages with aliases on two levels, stock with sizes, a delivery
-- option and the payment merchants, whose URLs point at the gateway stand-in on 127.0.0.1:8091.
-- The site has no SiteKey row: the licence check runs only for keyed sites.

INSERT INTO "CmsSettings" ("CmsUrl", "CmsVersion", "ThumbnailWidth", "ThumbnailHeight", "MainImageWidth", "MainImageHeight")
VALUES ('http://127.0.0.1:8081', 5, 150, 150, 600, 600);

-- The content tree: the site's root, its pages, and the stock folder with one product.
INSERT INTO "Tree" ("Id", "ParentId", "Title", "TreeObjectType", "Ordinal", "IsMembersOnly", "ExcludeFromSearchEngines") VALUES
    (1, NULL, 'Belvirio demo shop', 'Folder', 0, false, false),
    (2, 1, 'Home', 'PageItem', 1, false, false),
    (3, 1, 'About us', 'PageItem', 2, false, false),
    (4, 3, 'Our team', 'PageItem', 1, false, false),
    (5, 1, 'Members', 'PageItem', 3, true, true),
    (6, 1, 'Server error', 'PageItem', 4, false, true),
    (7, 1, 'Shop', 'PageItem', 5, false, false),
    (8, 1, 'Stock', 'Folder', 6, false, false),
    (9, 8, 'Demo T-shirt', 'EcomProduct', 1, false, false);

INSERT INTO "Site" ("Id", "SiteTreeId", "SiteName", "SiteEmail", "SiteUrl", "SitePreviewUrl", "TeaserMaxLength",
    "StockTreeId", "StockPageTreeId", "EcomContentWidth", "CategoryDisplayAmount", "ProductDisplayAmount",
    "ManageStockLevel", "InvoiceFooter", "TaxAmount", "TaxLabel", "Currency", "CurrencyDisplayCode", "SiteLocation")
VALUES (1, 1, 'Belvirio demo shop', 'shop@shop.example', 'http://www.shop.example', 'http://127.0.0.1:8080', 150,
    8, 7, 600, 12, 12, true, 'Belvirio demo shop, 1 Example Street', 20, 'VAT', 'GBP', '&pound;', 'GB');

-- English (United Kingdom), by its locale id.
INSERT INTO "SiteLanguages" ("SiteId", "LanguageId", "IsPrimary") VALUES (1, 2057, true);

INSERT INTO "AddressCountryCodes" ("Id", "CountryCode", "CountryName", "TaxAllowed") VALUES (1, 'GB', 'United Kingdom', true);

-- Pages: one template, served by web/site/ContentPage.aspx with its master /Site.Master.
INSERT INTO "PageTemplates" ("Id", "SiteId", "FileLocation", "AliasExcludeName") VALUES (1, 1, '/ContentPage.aspx', 'ContentPage.aspx');

INSERT INTO "Pages" ("Id", "TreeId", "PageTemplateId") VALUES
    (1, 2, 1), (2, 3, 1), (3, 4, 1), (4, 5, 1), (5, 6, 1), (6, 7, 1);

INSERT INTO "Revisions" ("Id", "PageId", "Title", "MetaTitle", "MetaDescription", "IsPublished", "CreatedBy") VALUES
    (1, 1, 'Home', 'Home', 'The demo shop of the Belvirio CMS.', true, 'seed'),
    (2, 2, 'About us', 'About us', 'Who runs the demo shop.', true, 'seed'),
    (3, 3, 'Our team', 'Our team', 'The people behind the demo shop.', true, 'seed'),
    (4, 4, 'Members', 'Members', 'For the shop''s members.', true, 'seed'),
    (5, 5, 'Server error', 'Server error', 'Something went wrong.', true, 'seed'),
    (6, 6, 'Shop', 'Shop', 'Everything the demo shop sells.', true, 'seed');

INSERT INTO "RevisionContent" ("RevisionId", "LanguageId", "Content") VALUES
    (1, 2057, '<p>Welcome to the demo shop.</p>'),
    (2, 2057, '<p>The demo shop is run by a small team.</p>'),
    (3, 2057, '<p>Three people run the demo shop.</p>'),
    (4, 2057, '<p>News for our members.</p>'),
    (5, 2057, '<p>Sorry, something went wrong. We have been told.</p>'),
    (6, 2057, '<p>Our products.</p>');

INSERT INTO "UrlAlias" ("SiteId", "TreeId", "AliasUrl") VALUES
    (1, 2, '/'),
    (1, 3, '/about-us/'),
    (1, 4, '/about-us/our-team/'),
    (1, 5, '/members/'),
    (1, 6, '/server-error/'),
    (1, 7, '/shop/');

-- Stock: one product in one colour and three sizes.
INSERT INTO "Stock" ("Id", "TreeId", "StockNo", "Title", "Cost", "OfferCost", "Weight") VALUES
    (1, 9, 'TS-001', 'Demo T-shirt', 15, 0, 200);

INSERT INTO "StockColours" ("Id", "StockId", "ColourName") VALUES (1, 1, 'Blue');

INSERT INTO "StockSizes" ("Id", "StockId", "ColourId", "Size", "StockLevel", "OrderQtyLimit", "CostAddition", "AllowedToPurchase") VALUES
    (1, 1, 1, 'Small', 10, 0, 0, false),
    (2, 1, 1, 'Medium', 5, 0, 0, false),
    (3, 1, 1, 'Large', 0, 0, 1.5, false);

-- Delivery: one option, priced by parcel weight.
INSERT INTO "DeliveryOptions" ("Id", "SiteId", "OptionName", "UseWebService") VALUES (1, 1, 'Standard delivery', false);

INSERT INTO "DeliveryOptionCosts" ("DeliveryOptionId", "MaxWeightGramms", "Cost") VALUES
    (1, 1000, 3.95),
    (1, 5000, 6.95);

-- Payment merchants, named as the payment handler's merchantName; the gateways are the stand-in's.
INSERT INTO "ECommerceMerchants" ("SiteId", "MerchantName", "IsPreviewMode", "MerchantUrl", "MerchantUsername",
    "MerchantPassword", "MerchantPreSharedKey", "MerchantSuccessUrl", "MerchantCancelUrl") VALUES
    (1, 'PayPal', false, 'http://127.0.0.1:8091/paypal', 'shop@shop.example', NULL, NULL,
        'http://127.0.0.1:8080/checkout-complete/', 'http://127.0.0.1:8080/checkout/'),
    (1, 'SagePay', false, 'http://127.0.0.1:8091/sagepay', 'demoshop', NULL, 'sagepay-test-password',
        'http://127.0.0.1:8080/checkout-complete/', 'http://127.0.0.1:8080/checkout/'),
    (1, 'WorldPay', false, 'http://127.0.0.1:8091/worldpay', '100000', NULL, 'worldpay-test-secret',
        'http://127.0.0.1:8080/checkout-complete/', 'http://127.0.0.1:8080/checkout/'),
    (1, 'eWay', false, 'http://127.0.0.1:8091/eway', 'eway-test-key', 'eway-test-password', NULL,
        'http://127.0.0.1:8080/checkout-complete/', 'http://127.0.0.1:8080/checkout/'),
    (1, 'ZipPay', false, 'http://127.0.0.1:8091/zippay', NULL, NULL, 'zippay-test-key',
        'http://127.0.0.1:8080/checkout-complete/', 'http://127.0.0.1:8080/checkout/'),
    (1, 'PaymentSense', false, 'http://127.0.0.1:8091/paymentsense', 'demoshop', 'paymentsense-test-password', 'paymentsense-test-key',
        'http://127.0.0.1:8080/checkout-complete/', 'http://127.0.0.1:8080/checkout/'),
    (1, 'Stripe', false, 'http://127.0.0.1:8091/stripe', 'pk_test_standin', NULL, 'sk_test_standin',
        'http://127.0.0.1:8080/checkout-complete/', 'http://127.0.0.1:8080/checkout/'),
    (1, 'StripeSubscription', false, 'http://127.0.0.1:8091/stripe', 'pk_test_standin', NULL, 'sk_test_standin',
        'http://127.0.0.1:8080/subscription-complete/', 'http://127.0.0.1:8080/subscription-cancelled/'),
    (1, 'AccountCustomer', false, NULL, NULL, NULL, NULL,
        'http://127.0.0.1:8080/checkout-complete/', 'http://127.0.0.1:8080/checkout/'),
    (1, 'ByPassTest', false, NULL, NULL, NULL, NULL,
        'http://127.0.0.1:8080/checkout-complete/', 'http://127.0.0.1:8080/checkout/');

-- Later rows (the CMS's, the tests') follow on from the seed's ids.
DO $$
DECLARE t text;
BEGIN
    FOREACH t IN ARRAY ARRAY['Tree', 'Site', 'AddressCountryCodes', 'PageTemplates', 'Pages', 'Revisions', 'Stock',
        'StockColours', 'StockSizes', 'DeliveryOptions']
    LOOP
        EXECUTE format('SELECT setval(pg_get_serial_sequence(%L, %L), (SELECT max("Id") FROM %I))', '"' || t || '"', 'Id', t);
    END LOOP;
END
$$;
