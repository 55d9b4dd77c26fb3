-- What the Amazon calls of the CMS's admin read (examples/Marketplace) besides the stock's marketplace rows
-- (31_EbayDirectory.sql): a size's barcode and the stock's manufacturer, which StockPortalItems_SelectByStatusType
-- returns, and the dispatched orders that came from a marketplace. Same conventions as 02_Functions.sql.

CREATE TABLE "StockManufacturers" (
    "Id" bigserial PRIMARY KEY,
    "ManufacturerName" text
);

ALTER TABLE "Stock" ADD COLUMN "ManufacturerId" bigint;
ALTER TABLE "StockSizes" ADD COLUMN "BarCode" text;
ALTER TABLE "Orders" ADD COLUMN "DateUpdated" timestamp, ADD COLUMN "DeliveryTrackingCode" text,
    ADD COLUMN "DeliveryOrganisation" text;
ALTER TABLE "OrderItems" ADD COLUMN "QtyShipped" integer NOT NULL DEFAULT 0;

-- The items of dispatched orders (StatusId 3) that came from a marketplace (PortalType), one row per item.
CREATE FUNCTION "Order_SelectPortalDispatched"("PortalType" text)
RETURNS TABLE ("Id" bigint, "DateUpdated" timestamp, "DeliveryType" text, "DeliveryTrackingCode" text,
    "DeliveryOrganisation" text, "ForeignOrderId" text, "ForeignOrderItemId" text, "QtyShipped" integer) AS $$
    SELECT o."Id", o."DateUpdated", o."DeliveryType", o."DeliveryTrackingCode",
        o."DeliveryOrganisation", o."ForeignOrderId", i."ForeignOrderItemId", i."QtyShipped"
    FROM "Orders" o
    JOIN "OrderItems" i ON i."OrderId" = o."Id"
    WHERE o."StatusId" = 3 AND lower(i."OrderOrigin") = lower($1)
    ORDER BY o."Id", i."Id"
$$ LANGUAGE sql;
