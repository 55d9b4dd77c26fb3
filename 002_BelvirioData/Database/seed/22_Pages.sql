-- Pages for ./start (jobs F1-F7, F10): a new revision of the home page with two regions of content around two
-- example widgets, a picture and an e-mail address as the CMS stores it; a second language (French) with the
-- home page and About us in it; a second child of About us (with a picture and publishing dates, for the
-- list of child pages and the second navigation level); a page without content; an unpublished page; the
-- template's metadata fields (an ExampleText and an ExampleWords, the site's example metadata types) with
-- the home page's values, one value About us has that is not JSON, and the home page's listing image.
-- Ids from 2201 on; the sequences are moved on past them at the end.

-- French (France), by its locale id, as the site's second language.
INSERT INTO "SiteLanguages" ("SiteId", "LanguageId", "IsPrimary") VALUES (1, 1036, false);

INSERT INTO "Tree" ("Id", "ParentId", "Title", "TreeObjectType", "Ordinal", "IsMembersOnly", "ExcludeFromSearchEngines") VALUES
    (2201, 3, 'Our shop', 'PageItem', 2, false, false),
    (2202, 1, 'Coming soon', 'PageItem', 7, false, false),
    (2203, 1, 'Summer sale', 'PageItem', 8, false, false);

INSERT INTO "Pages" ("Id", "TreeId", "PageTemplateId") VALUES (2201, 2201, 1), (2202, 2202, 1), (2203, 2203, 1);

-- The home page's and Our team's new revisions follow on from the first seed's; Summer sale's is a draft.
INSERT INTO "Revisions" ("Id", "PageId", "Title", "MetaTitle", "MetaDescription", "PublishStartDate", "IsPublished", "CreatedBy") VALUES
    (2201, 1, 'Home', 'Home', 'The demo shop of the Belvirio CMS.', NULL, true, 'seed'),
    (2202, 3, 'Our team', 'Our team', 'The people behind the demo shop.', '2026-03-02 09:30', true, 'seed'),
    (2203, 2201, 'Our shop', 'Our shop', 'Where to find the demo shop.', '2026-06-15 23:30', true, 'seed'),
    (2204, 2202, 'Coming soon', 'Coming soon', 'What is coming to the demo shop.', NULL, true, 'seed'),
    (2205, 2203, 'Summer sale', 'Summer sale', 'The summer sale.', NULL, false, 'seed');

INSERT INTO "RevisionContent" ("RevisionId", "LanguageId", "Content") VALUES
    (2201, 2057, '<div class="container"><h2>Welcome</h2><p>Welcome to the demo shop. Write to us at &#115;&#104;&#111;&#112;&#64;&#115;&#104;&#111;&#112;&#46;&#101;&#120;&#97;&#109;&#112;&#108;&#101;.</p><p><img src="/assets/211" width="300" alt="The shop"></p></div><div class="widget-holder" data-widget-start=""><input class="widget-data" type="hidden" value="%7B%22WidgetName%22%3A%22ExampleWidget%22%2C%22WidgetSettingsVersion%22%3A1%2C%22Contents%22%3A%5B%5B%22text%22%2C%22Hello%20from%20the%20first%20widget.%22%5D%5D%2C%22Settings%22%3A%7B%22WidgetId%22%3A%22welcome-note%22%2C%22CssClass%22%3A%22card%22%7D%7D"><div data-widget-end=""></div></div><div class="container"><h2>Opening hours</h2><p>Monday to Saturday, 9 till 5.</p></div><div class="widget-holder" data-widget-start=""><input class="widget-data" type="hidden" value="%7B%22WidgetName%22%3A%22ExampleWidget%22%2C%22WidgetSettingsVersion%22%3A1%2C%22Contents%22%3A%5B%5B%22text%22%2C%22Hello%20from%20the%20second%20widget.%22%5D%5D%2C%22Settings%22%3A%7B%22WidgetId%22%3A%22offers-note%22%2C%22CssClass%22%3A%22card%22%7D%7D"><div data-widget-end=""></div></div>'),
    (2201, 1036, '<div class="container"><h2>Bienvenue</h2><p>Bienvenue dans la boutique de démonstration.</p></div><div class="widget-holder" data-widget-start=""><input class="widget-data" type="hidden" value="%7B%22WidgetName%22%3A%22ExampleWidget%22%2C%22WidgetSettingsVersion%22%3A1%2C%22Contents%22%3A%5B%5B%22text%22%2C%22Bonjour%20du%20premier%20widget.%22%5D%5D%2C%22Settings%22%3A%7B%22WidgetId%22%3A%22welcome-note%22%2C%22CssClass%22%3A%22card%22%7D%7D"><div data-widget-end=""></div></div>'),
    (2, 1036, '<p>La boutique de démonstration est tenue par une petite équipe.</p>'),
    (2202, 2057, '<p>Three people run the demo shop.</p>'),
    (2203, 2057, '<p><img src="/assets/211?width=600" alt="The shop"></p><p>The demo shop is at 1 Example Street, in the middle of town, just across the road from the station. Come in and have a look at our shirts: we are open from Monday to Saturday, from nine in the morning till five in the afternoon, and on Sundays before Christmas.</p>'),
    (2205, 2057, '<p>Everything half price.</p>');

INSERT INTO "UrlAlias" ("SiteId", "TreeId", "AliasUrl") VALUES
    (1, 2201, '/about-us/our-shop/'),
    (1, 2202, '/coming-soon/'),
    (1, 2203, '/summer-sale/');

INSERT INTO "MetaItems" ("Id", "PageTemplateId", "MetaName", "DisplayLabel", "DataType", "Ordinal") VALUES
    (2201, 1, 'Subtitle', 'Subtitle', 'ExampleText', 1),
    (2202, 1, 'Keywords', 'Keywords', 'ExampleWords', 2);

INSERT INTO "MetaData" ("TreeId", "MetaName", "DataValue") VALUES
    (2, 'Subtitle', '{"Data":"Fresh shirts every week"}'),
    (2, 'Keywords', '{"Data":[{"Data":"shirts"},{"Data":"gifts"}]}'),
    (2, 'ListingImage', '211:The shop'),
    (3, 'Subtitle', 'Who we are');

DO $$
DECLARE t text;
BEGIN
    FOREACH t IN ARRAY ARRAY['Tree', 'Pages', 'Revisions', 'MetaItems']
    LOOP
        EXECUTE format('SELECT setval(pg_get_serial_sequence(%L, %L), (SELECT max("Id") FROM %I))', '"' || t || '"', 'Id', t);
    END LOOP;
END
$$;
