-- What the marketplace calls of the CMS's admin read (examples/Marketplace): a stock size's listings on the
-- marketplaces, and the dispatched orders that came from one. Same conventions as 02_Functions.sql.

-- A stock size's listing on a marketplace (Type: 'Amazon', 'EBAY'), with what is offered there.
CREATE TABLE IF NOT EXISTS "StockPortalItems" (
    "Id" bigserial PRIMARY KEY,
    "SiteId" bigint NOT NULL,
    "Type" text NOT NULL,
    "IsActive" boolean NOT NULL DEFAULT true,
    "SizeId" bigint NOT NULL,
    "Qty" integer NOT NULL DEFAULT 0,
    "Cost" double precision NOT NULL DEFAULT 0,
    "Status" text,
    "Categories" text,
    "ImageUrls" text
);

CREATE TABLE IF NOT EXISTS "StockManufacturers" (
    "Id" bigserial PRIMARY KEY,
    "ManufacturerName" text
);

ALTER TABLE "Stock" ADD COLUMN IF NOT EXISTS "Description" text, ADD COLUMN IF NOT EXISTS "ManufacturerId" bigint;
ALTER TABLE "StockSizes" ADD COLUMN IF NOT EXISTS "BarCode" text;
ALTER TABLE "Orders" ADD COLUMN IF NOT EXISTS "DateUpdated" timestamp,
    ADD COLUMN IF NOT EXISTS "DeliveryTrackingCode" text, ADD COLUMN IF NOT EXISTS "DeliveryOrganisation" text;
ALTER TABLE "OrderItems" ADD COLUMN IF NOT EXISTS "QtyShipped" integer NOT NULL DEFAULT 0;

-- The active listings of a marketplace (Type) in a status, one row per stock size, with its stock's data.
CREATE FUNCTION "StockPortalItems_SelectByStatusType"("Status" text, "Type" text)
RETURNS TABLE ("SizeId" bigint, "StockId" bigint, "StockNo" text, "Title" text, "Description" text,
    "ColourId" bigint, "ColourName" text, "SizeName" text, "BarCode" text, "DimensionsWidth" double precision,
    "DimensionsHeight" double precision, "DimensionsDepth" double precision, "Weight" bigint,
    "ManufacturerName" text, "PortalQty" integer, "PortalCost" double precision, "PortalStatus" text,
    "SiteId" bigint, "ImageUrls" text, "Categories" text) AS $$
    SELECT z."Id", s."Id", s."StockNo", s."Title", s."Description",
        coalesce(z."ColourId", 0), c."ColourName", z."Size", z."BarCode", s."DimensionsWidth",
        s."DimensionsHeight", s."DimensionsDepth", s."Weight",
        m."ManufacturerName", p."Qty", p."Cost", p."Status",
        p."SiteId", p."ImageUrls", p."Categories"
    FROM "StockPortalItems" p
    JOIN "StockSizes" z ON z."Id" = p."SizeId"
    JOIN "Stock" s ON s."Id" = z."StockId"
    LEFT JOIN "StockColours" c ON c."Id" = z."ColourId"
    LEFT JOIN "StockManufacturers" m ON m."Id" = s."ManufacturerId"
    WHERE p."IsActive" AND lower(p."Status") = lower($1) AND lower(p."Type") = lower($2)
    ORDER BY s."Id", z."Id"
$$ LANGUAGE sql;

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
