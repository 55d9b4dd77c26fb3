-- What the example's Amazon verbs run on (examples/Marketplace, SiteId 1): the site's Amazon account (the MWS
-- stand-in takes any), a hoodie listed on Amazon with barcodes (its row without a size is the parent of its
-- sizes' variations) and one dispatched order that came from Amazon. Its ids are in the 3000s.

UPDATE "Site" SET "BarcodeType" = 'EAN', "AmazonMerchantId" = 'DEMOMERCHANT', "AmazonMwsAccessKeyId" = 'DEMOKEY',
    "AmazonMwsSecretKey" = 'demo-secret', "AmazonMarketPlaceId" = 'DEMOMARKET', "AmazonMarketPlaceUrl" = 'https://mws.example'
WHERE "Id" = 1;

INSERT INTO "StockManufacturers" ("Id", "ManufacturerName") VALUES (3001, 'Belvirio');

INSERT INTO "Stock" ("Id", "StockNo", "Title", "Cost", "OfferCost", "Weight", "ManufacturerId", "DimensionsWidth",
    "DimensionsHeight", "DimensionsDepth") VALUES (3001, 'HD-001', 'Demo hoodie', 35, 0, 600, 3001, 30, 5, 40);

INSERT INTO "StockColours" ("Id", "StockId", "ColourName") VALUES (3001, 3001, 'Grey');

INSERT INTO "StockSizes" ("Id", "StockId", "ColourId", "Size", "StockLevel", "BarCode") VALUES
    (3001, 3001, 3001, NULL, 0, '5012345000015'),
    (3002, 3001, 3001, 'M', 6, '5012345000022'),
    (3003, 3001, 3001, 'L', 3, '5012345000039');

INSERT INTO "StockPortalItems" ("Type", "SizeId", "Qty", "Cost", "Status", "Description", "Categories", "ImageUrls") VALUES
    ('Amazon', 3001, 0, 39.5, 'Active', 'A grey cotton hoodie.', '1025', '211'),
    ('Amazon', 3002, 6, 39.5, 'Active', 'A grey cotton hoodie.', '1025', NULL),
    ('Amazon', 3003, 3, 39.5, 'Active', 'A grey cotton hoodie.', '1025', NULL);

WITH o AS (
    INSERT INTO "Orders" ("SiteId", "StatusId", "ForeignOrderId", "DeliveryType", "DeliveryTrackingCode",
        "DeliveryOrganisation", "DateUpdated")
    VALUES (1, 3, '202-5550001-5550001', 'Standard delivery', 'RM555000001GB', 'RoyalMail', '2026-12-01 10:00')
    RETURNING "Id"
)
INSERT INTO "OrderItems" ("OrderId", "StockCode", "StockTitle", "Qty", "QtyShipped", "OrderOrigin", "ForeignOrderItemId")
SELECT o."Id", 'HD-001', 'Demo hoodie', 1, 1, 'Amazon', '55500000000011' FROM o;
