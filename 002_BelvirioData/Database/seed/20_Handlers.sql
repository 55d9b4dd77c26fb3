-- What the website's handlers serve in a ./start run (jobs C1-C19), after the site's seed: a news page with
-- two dated articles (RSS), a page with two example widgets (/WidgetResources.axd), images and a document
-- under web/site/uploaded_assets (assets, thumbnails, sizes; one members-only), two products with their
-- pictures (sitemaps), two adverts, two gift vouchers and two e-mails.

INSERT INTO "Tree" ("Id", "ParentId", "Title", "TreeObjectType", "Ordinal", "IsMembersOnly") VALUES
    (200, 1, 'News', 'PageItem', 7, false),
    (201, 200, 'Spring sale', 'PageItem', 1, false),
    (202, 200, 'New shop opens', 'PageItem', 2, false),
    (203, 1, 'Widget example', 'PageItem', 8, false),
    (210, NULL, 'Assets', 'AssetFolder', 0, false),
    (211, 210, 'Blue T-shirt', 'AssetItem', 1, false),
    (212, 210, 'Red T-shirt', 'AssetItem', 2, false),
    (213, 210, 'Price list', 'AssetItem', 3, false),
    (214, 210, 'Members'' offer', 'AssetItem', 4, true),
    (215, 210, 'Summer advert', 'AssetItem', 5, false),
    (216, 210, 'Winter advert', 'AssetItem', 6, false),
    (220, 8, 'Blue T-shirt', 'EcomProduct', 2, false),
    (221, 8, 'Red T-shirt', 'EcomProduct', 3, false);

INSERT INTO "Pages" ("Id", "TreeId", "PageTemplateId") VALUES
    (200, 200, 1), (201, 201, 1), (202, 202, 1), (203, 203, 1);

INSERT INTO "Revisions" ("Id", "PageId", "Title", "MetaTitle", "MetaDescription", "IsPublished", "PublishStartDate", "CreatedBy") VALUES
    (200, 200, 'News', 'News', 'News from the demo shop.', true, '2026-01-05 09:00', 'seed'),
    (201, 201, 'Spring sale', 'Spring sale', 'Everything half price.', true, '2026-03-01 09:00', 'Ann'),
    (202, 202, 'New shop opens', 'New shop opens', 'A second shop.', true, '2026-04-15 12:30', 'Bob'),
    (203, 203, 'Widget example', 'Widget example', 'Two example widgets.', true, '2026-01-05 09:00', 'seed');

INSERT INTO "RevisionContent" ("RevisionId", "LanguageId", "Content") VALUES
    (200, 2057, '<p>What is new at the demo shop.</p>'),
    (201, 2057, '<p>Everything is half price in March.</p>'),
    (202, 2057, '<p>Our second shop opens on the high street.</p>'),
    (203, 2057, '<p>Two widgets:</p>'
        || '<div data-widget-start=""><input class="widget-data" type="hidden" value="%7B%22WidgetName%22%3A%22ExampleWidget%22%2C%22WidgetSettingsVersion%22%3A1%2C%22Contents%22%3A%5B%5B%22text%22%2C%22Hello%22%5D%5D%2C%22Settings%22%3A%7B%22WidgetId%22%3A%22example-1%22%2C%22CssClass%22%3A%22%22%7D%7D" /><div data-widget-end=""></div></div>'
        || '<div data-widget-start=""><input class="widget-data" type="hidden" value="%7B%22WidgetName%22%3A%22ExampleWidget%22%2C%22WidgetSettingsVersion%22%3A1%2C%22Contents%22%3A%5B%5B%22text%22%2C%22Good%20morning%22%5D%5D%2C%22Settings%22%3A%7B%22WidgetId%22%3A%22example-2%22%2C%22CssClass%22%3A%22%22%7D%7D" /><div data-widget-end=""></div></div>');

INSERT INTO "UrlAlias" ("SiteId", "TreeId", "AliasUrl") VALUES
    (1, 200, '/news/'),
    (1, 201, '/news/spring-sale/'),
    (1, 202, '/news/new-shop-opens/'),
    (1, 203, '/widget-example/'),
    (1, 220, '/shop/blue-t-shirt/'),
    (1, 221, '/shop/red-t-shirt/');

-- Files under web/site/uploaded_assets: an image's thumbnail is its file with "_orig" as "_thumb".
INSERT INTO "Asset" ("Id", "TreeId", "IsFolder", "Title", "FileExt", "OriginalFileName", "FileName", "FolderLocation",
    "CreatedBy", "IsMembersOnly") VALUES
    (200, 211, false, 'Blue T-shirt', 'jpg', 'Blue T-shirt.jpg', 'tshirt-blue_orig.jpg', '/uploaded_assets/images/', 'seed', false),
    (201, 212, false, 'Red T-shirt', 'png', 'Red T-shirt.png', 'tshirt-red_orig.png', '/uploaded_assets/images/', 'seed', false),
    (202, 213, false, 'Price list', 'pdf', 'Price list.pdf', 'price-list.pdf', '/uploaded_assets/documents/', 'seed', false),
    (203, 214, false, 'Members'' offer', 'jpg', 'Members offer.jpg', 'members-offer_orig.jpg', '/uploaded_assets/images/', 'seed', true),
    (204, 215, false, 'Summer advert', 'gif', 'Summer advert.gif', 'advert-summer_orig.gif', '/uploaded_assets/images/', 'seed', false),
    (205, 216, false, 'Winter advert', 'jpg', 'Winter advert.jpg', 'advert-winter_orig.jpg', '/uploaded_assets/images/', 'seed', false);

INSERT INTO "Stock" ("Id", "TreeId", "StockNo", "Title", "AssetTreeId", "Cost", "Weight") VALUES
    (200, 220, 'TS-002', 'Blue T-shirt', 211, 15, 200),
    (201, 221, 'TS-003', 'Red T-shirt', 212, 15, 200);

-- An advert leads to its NavigationUrl; one without its scheme.
INSERT INTO "Adverts" ("Id", "SiteId", "NavigationUrl") VALUES
    (200, 1, 'www.shop.example/news/spring-sale/'),
    (201, 1, 'http://www.shop.example/shop/');

-- Gift vouchers: /gift-voucher/<code>, the code being the voucher e-mail's guid.
INSERT INTO "PromoCodes" ("Id", "SiteId", "PromoCode", "PromoCodeTypeId", "DisplayText", "EmailGuid", "Html") VALUES
    (200, 1, 'GIFT-25', 0, 'Gift voucher 25', '3f2b8c1e-0d4a-4c6b-9a57-2b1f0c9d8e71', '<h1>Gift voucher</h1><p>Worth &pound;25. Code GIFT-25.</p>'),
    (201, 1, 'GIFT-50', 0, 'Gift voucher 50', '7a9e4d20-5b3c-4f81-8e62-c0d1a2b3f4e5', '<h1>Gift voucher</h1><p>Worth &pound;50. Code GIFT-50.</p>');

-- E-mails that can be viewed in the browser (/EmailBrowserView.ashx?id=<ViewInBrowserGuid>).
INSERT INTO "Emailing" ("Subject", "Content", "EmailType", "SendDate", "EmailToAddress", "EmailFromAddress",
    "ReportsRequired", "ViewInBrowserGuid", "IsSecureConnection", "BatchIdentifier") VALUES
    ('Spring sale', '<html><head><style>p{color:#333}</style></head><body><p class="view-in-browser">View in your browser</p>'
        || '<p contenteditable="true">Everything is half price in March.</p>'
        || '<a href="http://www.shop.example/email-reporting/?click=5b0c2a71-8d3e-4f6a-b9c4-1e2d3f4a5b6c~ann@mail.example~http://www.shop.example/news/spring-sale/">Read more</a></body></html>',
        'HTML', '2026-03-01 08:00', 'ann@mail.example', 'shop@shop.example', true, '5b0c2a71-8d3e-4f6a-b9c4-1e2d3f4a5b6c', false, 'b1'),
    ('New shop', '<html><head><style>p{color:#333}</style></head><body><p class="view-in-browser">View in your browser</p>'
        || '<p>Our second shop opens on the high street.</p></body></html>',
        'HTML', '2026-04-15 08:00', 'bob@mail.example', 'shop@shop.example', true, 'c2d3e4f5-a6b7-4c8d-9e0f-1a2b3c4d5e6f', false, 'b2');

DO $$
DECLARE t text;
BEGIN
    FOREACH t IN ARRAY ARRAY['Tree', 'Pages', 'Revisions', 'Asset', 'Stock', 'Adverts', 'PromoCodes']
    LOOP
        EXECUTE format('SELECT setval(pg_get_serial_sequence(%L, %L), (SELECT max("Id") FROM %I))', '"' || t || '"', 'Id', t);
    END LOOP;
END
$$;
