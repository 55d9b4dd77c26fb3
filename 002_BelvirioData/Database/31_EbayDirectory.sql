-- The stock as the marketplaces (portals) see it, which the eBay and Amazon examples and tests list from: one row
-- per stock size and portal (Type), with what is offered there and the portal's own id for it (ForeignId).

CREATE TABLE "StockPortalItems" (
    "Id" bigserial PRIMARY KEY,
    "SizeId" bigint NOT NULL,
    "Type" text NOT NULL,
    "Qty" integer NOT NULL DEFAULT 0,
    "Cost" double precision NOT NULL DEFAULT 0,
    "ShippingCost" double precision NOT NULL DEFAULT 0,
    "ForeignId" text,
    "Status" text,
    "ShippingOption" text,
    "Duration" text,
    "Categories" text,
    "Title" text,
    "Description" text,
    "ImageUrls" text,
    UNIQUE ("SizeId", "Type")
);

-- The portal's rows in a status, with their stock and size; the portal's title stands before the stock's.
CREATE FUNCTION "StockPortalItems_SelectByStatusType"("Status" text, "Type" text)
RETURNS TABLE ("SizeId" bigint, "StockId" bigint, "Title" text, "Description" text, "StockNo" text,
    "StockLevel" integer, "ColourName" text, "SizeName" text, "PortalQty" integer, "PortalCost" double precision,
    "PortalShippingCost" double precision, "PortalStatus" text, "Type" text, "ForeignId" text,
    "ShippingOption" text, "Duration" text, "Categories" text, "ColourId" bigint, "BarCode" text,
    "DimensionsWidth" double precision, "DimensionsHeight" double precision, "DimensionsDepth" double precision,
    "Weight" bigint, "ManufacturerName" text, "ImageUrls" text) AS $$
    SELECT z."Id", s."Id", coalesce(p."Title", s."Title"), p."Description", s."StockNo",
        z."StockLevel", c."ColourName", z."Size", p."Qty", p."Cost",
        p."ShippingCost", p."Status", p."Type", p."ForeignId",
        p."ShippingOption", p."Duration", p."Categories", coalesce(z."ColourId", 0), z."BarCode",
        s."DimensionsWidth", s."DimensionsHeight", s."DimensionsDepth",
        s."Weight", m."ManufacturerName", p."ImageUrls"
    FROM "StockPortalItems" p
    JOIN "StockSizes" z ON z."Id" = p."SizeId"
    JOIN "Stock" s ON s."Id" = z."StockId"
    LEFT JOIN "StockColours" c ON c."Id" = z."ColourId"
    LEFT JOIN "StockManufacturers" m ON m."Id" = s."ManufacturerId"
    WHERE lower(p."Status") = lower($1) AND lower(p."Type") = lower($2)
    ORDER BY s."Id", z."Id"
$$ LANGUAGE sql;
