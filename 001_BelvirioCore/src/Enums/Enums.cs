/*
 * Enums for email body format, admin home page control selection and template kind.
 */
namespace _BelvirioCore.Enums
{
    public enum EmailType
    {
        HTML = 0,
        PlainText = 1
    }

    /// <summary>
    /// Pages and PagesLanding share 1, and Assets and MediaPlaylists share 3, so casting those
    /// numbers back cannot tell each pair apart.
    /// </summary>
    public enum HomePageControl
    {
        Home = 0,
        Pages = 1,
        PagesLanding = 1,
        Users = 5,
        Marketing = 6,
        Reports = 7,
        Settings = 8,
        Search = 11,
        EcomStock = 2,
        EcomOrders = 9,
        Assets = 3,
        Menus = 12,
        AssetsImageEdit = 4,
        AssetsFileEdit = 13,
        MediaPlaylists = 3,
        EcomPromoCodes = 14,
        MoveItems = 15,
        DeleteItems = 16,
        EcomManufacturers = 17,
        MobileApps = 18,
        EcomShipping = 19
    }

    public enum TemplateType
    {
        Editor = 0,
        Layout = 1
    }
}
