-- The shop's functions that 03_DataService.sql does not hold: operations the website's shop pages call
-- (named and shaped as described at the top of that file).

-- A product's options (gift wrap, engraving, ...), in their groups.
CREATE FUNCTION "belvirio_StockOptions_Select"("StockId" bigint)
RETURNS TABLE ("Id" bigint, "StockId" bigint, "Group" text, "SellingCost" double precision, "BuyingCost" double precision,
    "TaxExclusive" boolean) AS $$
    SELECT o."Id", o."StockId", o."Group", o."SellingCost", o."BuyingCost", o."TaxExclusive"
    FROM "StockOptions" o WHERE o."StockId" = $1 ORDER BY o."Id"
$$ LANGUAGE sql;
