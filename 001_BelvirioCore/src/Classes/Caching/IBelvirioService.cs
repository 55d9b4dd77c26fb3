/*
 * Declares the calls the caching layer makes to its data service, covering the content tree and
 * pages, URL aliases and redirects, users and their addresses, stock, baskets, orders, promo
 * codes, emailing, forums, media playlists, subscriptions and one open-ended stored procedure
 * call. Inputs are primitive values, Guids, nullable dates and enums from the CmsDataServiceWcf
 * namespace. Outputs are generated result classes from that namespace, the shared PageItem,
 * StockItem and AssetItem types, or a plain bool, int, string, byte array or DataTable. The
 * interface has no fields, so it holds no state and fixes no call order. Any link between one call
 * and the next is carried by the ids, Guids and strings a caller copies from one result into the
 * next call's arguments.
 */
using _BelvirioCore.CmsDataServiceWcf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;

namespace _BelvirioCore.Classes.Caching
{
    /// <summary>
    /// Contract for the data service used by the caching layer. It extends
    /// IBelvirioServiceCacheInfo, so an implementation must also satisfy that interface. Most
    /// operations come as a blocking method followed by a Task-returning method with the same
    /// parameters. A change to one of the pair's parameter lists should be mirrored in the other.
    /// </summary>
    public interface IBelvirioService : IBelvirioServiceCacheInfo
    {
        /// <summary>
        /// Returns a single result object for one tree id, not an array. Any parent ids the caller
        /// needs have to be read from the members of the generated result type.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Tree_Select_ParentIdsResult belvirio_Tree_Select_ParentIds(long treeId);

        /// <summary>
        /// Awaiting this yields the same result type as the blocking call. A caller can move
        /// between the two without changing how it reads the result.
        /// </summary>
        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Tree_Select_ParentIdsResult> belvirio_Tree_Select_ParentIdsAsync(long treeId);

        /// <summary>
        /// The outcome is reported only as a bool, so the signature gives a caller no reason when
        /// the answer is false. belvirio_Users_Delete has the same shape.
        /// </summary>
        bool belvirio_OrderDelete(long orderId);

        System.Threading.Tasks.Task<bool> belvirio_OrderDeleteAsync(long orderId);

        /// <summary>
        /// The Guid arrives as a string, not a System.Guid. A caller holding a Guid must convert it
        /// first. Guid.ToString() with no format argument gives the 36-character hyphenated form,
        /// and that exact text is what gets passed.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_PromoCode_SelectCertResult belvirio_PromoCode_SelectCert(string emailGuid);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_PromoCode_SelectCertResult> belvirio_PromoCode_SelectCertAsync(string emailGuid);

        /// <summary>
        /// Although the name ends in BySiteId, the method takes no arguments. The same is true of
        /// belvirio_Site_Select_ById, both PageTemplates and ECommerceMerchants BySiteId calls and
        /// belvirio_UserType_SelectBySiteId, so a caller never chooses the site through these
        /// signatures.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_TimeZones_SelectBySiteIdResult[] belvirio_TimeZones_SelectBySiteId();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_TimeZones_SelectBySiteIdResult[]> belvirio_TimeZones_SelectBySiteIdAsync();

        /// <summary>
        /// errorContent comes before loggedInUser. Both are strings, so swapped arguments still
        /// compile and would only be noticed in the logged values.
        /// </summary>
        bool belvirio_ErrorLog_Insert(string errorContent, string loggedInUser);

        /// <summary>
        /// Returns a Task of bool, so the success flag is only available after the await completes.
        /// </summary>
        System.Threading.Tasks.Task<bool> belvirio_ErrorLog_InsertAsync(string errorContent, string loggedInUser);

        /// <summary>
        /// Answers with a generated result object rather than a bool. Callers have to read the
        /// members-only answer from that type's properties.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_TreeIsMembersOnlyResult belvirio_TreeIsMembersOnly(long treeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_TreeIsMembersOnlyResult> belvirio_TreeIsMembersOnlyAsync(long treeId);

        /// <summary>
        /// Takes no id at all, so every call through this signature asks the same question. Which
        /// record it returns is decided by the implementation behind the interface.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Site_Select_ByIdResult belvirio_Site_Select_ById();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Site_Select_ByIdResult> belvirio_Site_Select_ByIdAsync();

        /// <summary>
        /// The isMvcSite flag is part of the request. The same url passed with true and with false
        /// makes two distinct calls, so a cache keyed on the url alone would mix their answers.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_UrlAlias_Select_UrlResult belvirio_UrlAlias_Select_Url(string url, bool isMvcSite);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UrlAlias_Select_UrlResult> belvirio_UrlAlias_Select_UrlAsync(string url, bool isMvcSite);

        /// <summary>
        /// Takes no filter or paging arguments and returns the whole set as one array. The result
        /// size is bounded only by the data behind it.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_UrlRedirect_SelectAllResult[] belvirio_UrlRedirect_SelectAll();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UrlRedirect_SelectAllResult[]> belvirio_UrlRedirect_SelectAllAsync();

        /// <summary>
        /// navigationLevels is an int passed after the long parent id.
        /// belvirio_Navigation_SelectByParent takes the parent id alone and returns a different
        /// result type, so moving between the two means changing the code that consumes the rows.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Navigation_SelectResult[] belvirio_Navigation_Select(long parentId, int navigationLevels);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Navigation_SelectResult[]> belvirio_Navigation_SelectAsync(long parentId, int navigationLevels);

        /// <summary>
        /// Takes the same long parentId as belvirio_Navigation_Select but no level count. Its rows
        /// are belvirio_Navigation_SelectByParentResult, not the Navigation_Select type.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Navigation_SelectByParentResult[] belvirio_Navigation_SelectByParent(long parentId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Navigation_SelectByParentResult[]> belvirio_Navigation_SelectByParentAsync(long parentId);

        /// <summary>
        /// username, password and userTypeIds are three strings in a row, so the compiler cannot
        /// catch a swap. userTypeIds is a single string despite its plural name, so several type
        /// ids must be packed into it by the caller.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserLoginResult belvirio_UserLogin(string username, string password, string userTypeIds);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UserLoginResult> belvirio_UserLoginAsync(string username, string password, string userTypeIds);

        /// <summary>
        /// Takes email first and username second, as belvirio_Users_SelectByEmailUsername does.
        /// belvirio_UserLogin and belvirio_UserLoginSelectSalt put username first, so call sites
        /// that mix these methods need care with argument order.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Users_CheckForUserResult belvirio_Users_CheckForUser(string email, string username);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Users_CheckForUserResult> belvirio_Users_CheckForUserAsync(string email, string username);

        /// <summary>
        /// Approval returns a generated result object, while belvirio_Users_Delete for the same
        /// long userId returns only a bool.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Users_ApproveResult belvirio_Users_Approve(long userId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Users_ApproveResult> belvirio_Users_ApproveAsync(long userId);

        /// <summary>
        /// Deleting a user reports back only a bool. The Task variant below gives the same bool
        /// once awaited.
        /// </summary>
        bool belvirio_Users_Delete(long userId);

        System.Threading.Tasks.Task<bool> belvirio_Users_DeleteAsync(long userId);

        /// <summary>
        /// A parameterless lookup that returns every row of the result type as one array.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserTitle_SelectAllResult[] belvirio_UserTitle_SelectAll();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UserTitle_SelectAllResult[]> belvirio_UserTitle_SelectAllAsync();

        /// <summary>
        /// Looks a user up by email alone and returns one result object.
        /// belvirio_Users_SelectByEmailUsername narrows the lookup with a username as well.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Users_SelectByEmailResult belvirio_Users_SelectByEmail(string email);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Users_SelectByEmailResult> belvirio_Users_SelectByEmailAsync(string email);

        /// <summary>
        /// Shares its parameter order with belvirio_Users_CheckForUser, email then username, but
        /// returns a different generated result type.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Users_SelectByEmailUsernameResult belvirio_Users_SelectByEmailUsername(string email, string username);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Users_SelectByEmailUsernameResult> belvirio_Users_SelectByEmailUsernameAsync(string email, string username);

        /// <summary>
        /// A single-user lookup by the long userId used throughout the user, address, basket and
        /// order calls.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Users_SelectByIdResult belvirio_Users_SelectById(long userId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Users_SelectByIdResult> belvirio_Users_SelectByIdAsync(long userId);

        /// <summary>
        /// dateLastReceived is a non-nullable DateTime, so a caller has to supply a date, whereas
        /// belvirio_Stock_SelectAll accepts null for its since argument. Nothing in the signature
        /// says whether local or UTC time is expected.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Users_SelectAllWebResult[] belvirio_Users_SelectAllWeb(System.DateTime dateLastReceived);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Users_SelectAllWebResult[]> belvirio_Users_SelectAllWebAsync(System.DateTime dateLastReceived);

        /// <summary>
        /// The method has sixteen parameters, fourteen of them strings. The order is username,
        /// pass, title, firstname, surname, organisation, email, mobile, phone, foreignId,
        /// userTypeIds and sex, then the nullable dob and timeZoneId, then the two extra info
        /// strings. Either nullable may be passed as null. Named arguments at call sites guard
        /// against a swapped string, which would otherwise compile.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserInsertResult belvirio_UserInsert(string username, string pass, string title, string firstname, string surname, string organisation, string email, string mobile, string phone, string foreignId, string userTypeIds, string sex, System.Nullable<System.DateTime> dob, System.Nullable<int> timeZoneId, string extraInfoFieldOne, string extraInfoFieldTwo);

        /// <summary>
        /// Awaiting returns the same belvirio_UserInsertResult as the blocking insert, built from
        /// the same sixteen positional arguments.
        /// </summary>
        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UserInsertResult> belvirio_UserInsertAsync(string username, string pass, string title, string firstname, string surname, string organisation, string email, string mobile, string phone, string foreignId, string userTypeIds, string sex, System.Nullable<System.DateTime> dob, System.Nullable<int> timeZoneId, string extraInfoFieldOne, string extraInfoFieldTwo);

        /// <summary>
        /// This is a separate lookup from belvirio_UserLogin and takes the same username and user
        /// type ids without a password.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserLoginSelectSaltResult belvirio_UserLoginSelectSalt(string username, string userTypeIds);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UserLoginSelectSaltResult> belvirio_UserLoginSelectSaltAsync(string username, string userTypeIds);

        /// <summary>
        /// Takes a long stockId and returns an array, so a stock item with no assets can come back
        /// as an empty array rather than a single null result.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Assets_ByStockIdResult[] belvirio_Assets_ByStockId(long stockId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Assets_ByStockIdResult[]> belvirio_Assets_ByStockIdAsync(long stockId);

        /// <summary>
        /// Returns a PageItem, the type shared by the other page queries, rather than a per-query
        /// result class. Code that renders a PageItem can therefore take its input from any of
        /// them.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.PageItem belvirio_Pages_SelectCurrentRevision_ByTreeId(long treeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.PageItem> belvirio_Pages_SelectCurrentRevision_ByTreeIdAsync(long treeId);

        /// <summary>
        /// Takes several tree ids packed into one string, unlike the single-id overload above,
        /// which takes a long.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.PageItem[] belvirio_Pages_SelectCurrentRevision_ByTreeIds(string treeIds);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.PageItem[]> belvirio_Pages_SelectCurrentRevision_ByTreeIdsAsync(string treeIds);

        /// <summary>
        /// Paging uses itemIndex and itemCount, filtering uses tagList and the nullable
        /// archiveMonth, and ordering uses a free-text orderBy string. The ByTreeIds variant
        /// further down keeps these trailing five parameters in the same order and replaces only
        /// the long treeId with a string of ids.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.PageItem[] belvirio_Pages_SelectChildrenCurrentRevision_ByTreeId(long treeId, int itemIndex, int itemCount, string tagList, System.Nullable<System.DateTime> archiveMonth, string orderBy);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.PageItem[]> belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdAsync(long treeId, int itemIndex, int itemCount, string tagList, System.Nullable<System.DateTime> archiveMonth, string orderBy);

        /// <summary>
        /// Matches the tree-child queries without their treeId and archiveMonth. It keeps
        /// itemIndex, itemCount, tagList and orderBy in the same order, so a call can be switched
        /// between them by dropping those two arguments.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.PageItem[] belvirio_Pages_SelectAllBySiteId(int itemIndex, int itemCount, string tagList, string orderBy);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.PageItem[]> belvirio_Pages_SelectAllBySiteIdAsync(int itemIndex, int itemCount, string tagList, string orderBy);

        /// <summary>
        /// treeIds is one string carrying several ids, and the rest of the list mirrors the
        /// single-id child query exactly. A caller converting from the long form only has to build
        /// that string.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.PageItem[] belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIds(string treeIds, int itemIndex, int itemCount, string tagList, System.Nullable<System.DateTime> archiveMonth, string orderBy);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.PageItem[]> belvirio_Pages_SelectChildrenCurrentRevision_ByTreeIdsAsync(string treeIds, int itemIndex, int itemCount, string tagList, System.Nullable<System.DateTime> archiveMonth, string orderBy);

        /// <summary>
        /// An insert that answers with an array of results rather than a single one. All five
        /// inputs are strings, with group last.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Marketing_InsertResult[] belvirio_Marketing_Insert(string firstname, string surname, string email, string mobile, string group);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Marketing_InsertResult[]> belvirio_Marketing_InsertAsync(string firstname, string surname, string email, string mobile, string group);

        /// <summary>
        /// The price filters are doubles given as a minimum then a maximum, so a swap compiles. A
        /// whole-number literal such as 10 converts to double without a cast. The manufacturer
        /// filter, display type and stock number list are strings, so several manufacturers or
        /// stock numbers travel packed into one string each.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.StockItem[] belvirio_Stock_ByCategoryTreeId(long treeId, double minPriceFilter, double maxPriceFilter, string manufacturerIdFilter, string displayType, string stockNoList);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.StockItem[]> belvirio_Stock_ByCategoryTreeIdAsync(long treeId, double minPriceFilter, double maxPriceFilter, string manufacturerIdFilter, string displayType, string stockNoList);

        /// <summary>
        /// Takes a long named treeId and returns one result. belvirio_StockCategory_ByTreeId takes
        /// the same argument but returns an array, and children come from a third call.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockCategory_ByIdResult belvirio_StockCategory_ById(long treeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_StockCategory_ByIdResult> belvirio_StockCategory_ByIdAsync(long treeId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_StockCategory_ByTreeIdResult[] belvirio_StockCategory_ByTreeId(long treeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_StockCategory_ByTreeIdResult[]> belvirio_StockCategory_ByTreeIdAsync(long treeId);

        /// <summary>
        /// Child categories are fetched separately from the category itself, so a caller needing
        /// both makes two calls with the same treeId.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockCategoryChildren_ByTreeIdResult[] belvirio_StockCategoryChildren_ByTreeId(long treeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_StockCategoryChildren_ByTreeIdResult[]> belvirio_StockCategoryChildren_ByTreeIdAsync(long treeId);

        /// <summary>
        /// Returns a single StockItem, the type also returned by the stock-number and stock-id
        /// lookups and, as arrays, by the category and all-products queries.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.StockItem belvirio_Stock_ByTreeId(long treeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.StockItem> belvirio_Stock_ByTreeIdAsync(long treeId);

        /// <summary>
        /// One crumbs result per tree id rather than an array of crumb rows. The chain has to be
        /// read from the generated type's members.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Tree_SelectCrumbs_ByTreeIdResult belvirio_Tree_SelectCrumbs_ByTreeId(long treeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Tree_SelectCrumbs_ByTreeIdResult> belvirio_Tree_SelectCrumbs_ByTreeIdAsync(long treeId);

        /// <summary>
        /// Colours are listed per stock id. Sizes can then be fetched per colour through
        /// belvirio_StockSizes_ByColourId or for the whole stock item through
        /// belvirio_StockSizes_ByStockId, and the two return different result types.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockColours_ByStockIdResult[] belvirio_StockColours_ByStockId(long stockId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_StockColours_ByStockIdResult[]> belvirio_StockColours_ByStockIdAsync(long stockId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_StockSizes_ByColourIdResult[] belvirio_StockSizes_ByColourId(long colourId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_StockSizes_ByColourIdResult[]> belvirio_StockSizes_ByColourIdAsync(long colourId);

        /// <summary>
        /// Covers a stock item's sizes in one call. The same sizes can also be reached per colour
        /// through belvirio_StockSizes_ByColourId.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockSizes_ByStockIdResult[] belvirio_StockSizes_ByStockId(long stockId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_StockSizes_ByStockIdResult[]> belvirio_StockSizes_ByStockIdAsync(long stockId);

        /// <summary>
        /// rootStockTreeId and stockId are both long, so belvirio_Stock_ById(5, 42) and
        /// belvirio_Stock_ById(42, 5) both compile and ask different questions.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.StockItem belvirio_Stock_ById(long rootStockTreeId, long stockId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.StockItem> belvirio_Stock_ByIdAsync(long rootStockTreeId, long stockId);

        /// <summary>
        /// Same root argument as belvirio_Stock_ById, with the stock number given as a string
        /// instead of the numeric id.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.StockItem belvirio_Stock_ByStockNo(long rootStockTreeId, string stockNo);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.StockItem> belvirio_Stock_ByStockNoAsync(long rootStockTreeId, string stockNo);

        /// <summary>
        /// Fetches one size by its long id. The same kind of id appears as sizeId in the basket
        /// calls and as stockSizeId in belvirio_OrderItemsInsert.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockSize_ByIdResult belvirio_StockSize_ById(long sizeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_StockSize_ByIdResult> belvirio_StockSize_ByIdAsync(long sizeId);

        /// <summary>
        /// Fetches one colour by its long id. The same kind of id appears as colourId in the basket
        /// calls and as stockColourId in belvirio_OrderItemsInsert.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockColours_ByIdResult belvirio_StockColours_ById(long colourId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_StockColours_ByIdResult> belvirio_StockColours_ByIdAsync(long colourId);

        /// <summary>
        /// Related items come back as their own result type, not as StockItem. Callers cannot reuse
        /// StockItem rendering without mapping.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockRelatedItemsResult[] belvirio_StockRelatedItems(long stockId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_StockRelatedItemsResult[]> belvirio_StockRelatedItemsAsync(long stockId);

        /// <summary>
        /// No arguments; every filter row comes back in one array.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockFilters_SelectResult[] belvirio_StockFilters_Select();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_StockFilters_SelectResult[]> belvirio_StockFilters_SelectAsync();

        /// <summary>
        /// stateId and countryId are int here, in the order town, stateId, countryId, postcode.
        /// belvirio_UserAddresses_Update takes them as long, after postcode, with the country
        /// before the state. An int value widens to long implicitly, so passing insert values to
        /// the update compiles. Going the other way needs an explicit cast such as (int)stateId,
        /// which drops high bits for values above Int32.MaxValue.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserAddresses_InsertResult belvirio_UserAddresses_Insert(long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, int stateId, int countryId, string postcode, bool isPrimaryBilling, bool isPrimaryShipping);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UserAddresses_InsertResult> belvirio_UserAddresses_InsertAsync(long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, int stateId, int countryId, string postcode, bool isPrimaryBilling, bool isPrimaryShipping);

        /// <summary>
        /// Identifies the state and country by name and code strings instead of numeric ids. It
        /// also takes no primary billing or shipping flags, so it cannot set them the way
        /// belvirio_UserAddresses_Insert can.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserAddresses_ForeignInsertResult belvirio_UserAddresses_ForeignInsert(long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, string stateName, string countryCode, string postcode);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UserAddresses_ForeignInsertResult> belvirio_UserAddresses_ForeignInsertAsync(long userId, string firstName, string surname, string businessName, string addressLineOne, string addressLineTwo, string town, string stateName, string countryCode, string postcode);

        /// <summary>
        /// Returns every address for a user as an array. belvirio_UserAddresses_Select_ById fetches
        /// one by its own long id.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserAddresses_Select_ByUserIdResult[] belvirio_UserAddresses_Select_ByUserId(long userId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UserAddresses_Select_ByUserIdResult[]> belvirio_UserAddresses_Select_ByUserIdAsync(long userId);

        /// <summary>
        /// Deletes by the address's own id, not the user's. The outcome is a generated result
        /// object rather than the bool that belvirio_UserAddresses_Update returns.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserAddresses_DeleteResult belvirio_UserAddresses_Delete(long id);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UserAddresses_DeleteResult> belvirio_UserAddresses_DeleteAsync(long id);

        /// <summary>
        /// Country lookups key by int here, while belvirio_DeliveryOptions_SelectBySiteId takes its
        /// country as a long countryCodeId. An int id widens to that long without a cast.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectAllResult[] belvirio_AddressCountryCodes_SelectAll();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectAllResult[]> belvirio_AddressCountryCodes_SelectAllAsync();

        /// <summary>
        /// The only country lookup keyed by a string code. Its result type differs from the
        /// SelectById and SelectAll types.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectByCountryCodeResult belvirio_AddressCountryCodes_SelectByCountryCode(string countryCode);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectByCountryCodeResult> belvirio_AddressCountryCodes_SelectByCountryCodeAsync(string countryCode);

        /// <summary>
        /// States are listed for an int country id, matching the int countryId that
        /// belvirio_UserAddresses_Insert takes.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_AddressStates_SelectByCountryIdResult[] belvirio_AddressStates_SelectByCountryId(int id);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_AddressStates_SelectByCountryIdResult[]> belvirio_AddressStates_SelectByCountryIdAsync(int id);

        _BelvirioCore.CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectByIdResult belvirio_AddressCountryCodes_SelectById(int id);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_AddressCountryCodes_SelectByIdResult> belvirio_AddressCountryCodes_SelectByIdAsync(int id);

        _BelvirioCore.CmsDataServiceWcf.belvirio_UserAddresses_Select_ByIdResult belvirio_UserAddresses_Select_ById(long id);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UserAddresses_Select_ByIdResult> belvirio_UserAddresses_Select_ByIdAsync(long id);

        /// <summary>
        /// sizeIds packs several size ids into one string. basketWeight is a double and
        /// countryCodeId a long, and none of the three can be swapped with another by mistake
        /// because their types differ.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_DeliveryOptions_SelectBySiteIdResult[] belvirio_DeliveryOptions_SelectBySiteId(string sizeIds, double basketWeight, long countryCodeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_DeliveryOptions_SelectBySiteIdResult[]> belvirio_DeliveryOptions_SelectBySiteIdAsync(string sizeIds, double basketWeight, long countryCodeId);

        /// <summary>
        /// Takes the delivery option id and a weight as a double named in grams. The costs result
        /// is a single object, not an array.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId(long deliveryOptionId, double weightGramms);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdResult> belvirio_DeliveryOptionCosts_SelectByDeliveryOptionIdAsync(long deliveryOptionId, double weightGramms);

        /// <summary>
        /// Has thirty-eight parameters. The six amounts subTotal, discount, faceValueDiscount, tax,
        /// delivery and total are consecutive doubles, so a misplaced amount compiles. The billing
        /// and delivery blocks are ten strings each in identical order, from FirstName to Postcode,
        /// so one block maps onto the other field for field. orderId is an input even though the
        /// call inserts.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_OrderInsertResult belvirio_OrderInsert(long userId, string deliveryType, double subTotal, double discount, double faceValueDiscount, double tax, double delivery, double total, string billingFirstName, string billingSurname, string billingBusinessName, string billingAddressLineOne, string billingAddressLineTwo, string billingTown, string billingCounty, string billingCountry, string billingCountryCode, string billingPostcode, string deliveryFirstName, string deliverySurname, string deliveryBusinessName, string deliveryAddressLineOne, string deliveryAddressLineTwo, string deliveryTown, string deliveryCounty, string deliveryCountry, string deliveryCountryCode, string deliveryPostcode, _BelvirioCore.CmsDataServiceWcf.OrderType orderType, string promoCodeUsed, string createdBy, long orderId, string paymentType, string customerReference, string notes, string foreignOrderId, string extraInfoFieldOne, string extraInfoFieldTwo);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_OrderInsertResult> belvirio_OrderInsertAsync(long userId, string deliveryType, double subTotal, double discount, double faceValueDiscount, double tax, double delivery, double total, string billingFirstName, string billingSurname, string billingBusinessName, string billingAddressLineOne, string billingAddressLineTwo, string billingTown, string billingCounty, string billingCountry, string billingCountryCode, string billingPostcode, string deliveryFirstName, string deliverySurname, string deliveryBusinessName, string deliveryAddressLineOne, string deliveryAddressLineTwo, string deliveryTown, string deliveryCounty, string deliveryCountry, string deliveryCountryCode, string deliveryPostcode, _BelvirioCore.CmsDataServiceWcf.OrderType orderType, string promoCodeUsed, string createdBy, long orderId, string paymentType, string customerReference, string notes, string foreignOrderId, string extraInfoFieldOne, string extraInfoFieldTwo);

        /// <summary>
        /// Each option row carries the long orderId it belongs to and, last, the string
        /// unquieBasketId. belvirio_OrderItemsInsert ends with that same parameter.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_OrderOptionsInsertResult belvirio_OrderOptionsInsert(long orderId, string optionName, string optionValue, int qty, double unitCostPaid, double unitTaxPaid, double buyingCost, string unquieBasketId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_OrderOptionsInsertResult> belvirio_OrderOptionsInsertAsync(long orderId, string optionName, string optionValue, int qty, double unitCostPaid, double unitTaxPaid, double buyingCost, string unquieBasketId);

        /// <summary>
        /// orderId and userId are both long, so swapped arguments compile and ask for a different
        /// order and user pair.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_OrderSelectByIdResult belvirio_OrderSelectById(long orderId, long userId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_OrderSelectByIdResult> belvirio_OrderSelectByIdAsync(long orderId, long userId);

        /// <summary>
        /// Lists a user's orders as an array. Each order's items and options then come from the two
        /// ByOrderId selects.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Order_SelectByUserIdResult[] belvirio_Order_SelectByUserId(long userId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Order_SelectByUserIdResult[]> belvirio_Order_SelectByUserIdAsync(long userId);

        /// <summary>
        /// Colour and size are passed twice, as text and as ids. The text comes colour then size,
        /// but the ids come stockSizeId then stockColourId, the reverse of the colourId then sizeId
        /// order in the basket calls. Mapping a basket row field by field without names risks a
        /// silent swap of two longs.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_OrderItemsInsertResult belvirio_OrderItemsInsert(long orderId, string stockCode, string stockTitle, int qty, double unitCostPaid, bool manageStockLevel, bool isDonation, double unitTaxPaid, string stockColour, string stockSize, long stockSizeId, long stockColourId, string extraInfoValues, string orderOrigin, string foreignOrderItemId, string unquieBasketId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_OrderItemsInsertResult> belvirio_OrderItemsInsertAsync(long orderId, string stockCode, string stockTitle, int qty, double unitCostPaid, bool manageStockLevel, bool isDonation, double unitTaxPaid, string stockColour, string stockSize, long stockSizeId, long stockColourId, string extraInfoValues, string orderOrigin, string foreignOrderItemId, string unquieBasketId);

        /// <summary>
        /// Returns the items for one order as an array; options come from
        /// belvirio_OrderOptionsSelectByOrderId.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_OrderItemsSelectByOrderIdResult[] belvirio_OrderItemsSelectByOrderId(long orderId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_OrderItemsSelectByOrderIdResult[]> belvirio_OrderItemsSelectByOrderIdAsync(long orderId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_OrderOptionsSelectByOrderIdResult[] belvirio_OrderOptionsSelectByOrderId(long orderId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_OrderOptionsSelectByOrderIdResult[]> belvirio_OrderOptionsSelectByOrderIdAsync(long orderId);

        /// <summary>
        /// statusId is an int, and the payment reference and merchant status are strings. The
        /// update answers with an array of results rather than a bool.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_OrderUpdateStatusResult[] belvirio_OrderUpdateStatus(long orderId, int statusId, string paymentRef, string merchantStatus);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_OrderUpdateStatusResult[]> belvirio_OrderUpdateStatusAsync(long orderId, int statusId, string paymentRef, string merchantStatus);

        /// <summary>
        /// Updates only the two extra info strings on an existing order. The other order fields are
        /// not part of this call.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_OrderUpdateExtraInfoFieldsResult belvirio_OrderUpdateExtraInfoFields(long orderId, string extraInfoFieldOne, string extraInfoFieldTwo);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_OrderUpdateExtraInfoFieldsResult> belvirio_OrderUpdateExtraInfoFieldsAsync(long orderId, string extraInfoFieldOne, string extraInfoFieldTwo);

        /// <summary>
        /// Both template listings take no arguments but return different result types. Code that
        /// reads one cannot read the other without change.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_PageTemplates_SelectAllResult[] belvirio_PageTemplates_SelectAll();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_PageTemplates_SelectAllResult[]> belvirio_PageTemplates_SelectAllAsync();

        _BelvirioCore.CmsDataServiceWcf.belvirio_PageTemplates_SelectBySiteIdResult[] belvirio_PageTemplates_SelectBySiteId();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_PageTemplates_SelectBySiteIdResult[]> belvirio_PageTemplates_SelectBySiteIdAsync();

        /// <summary>
        /// A password reset is keyed by a Guid. belvirio_Users_ValidPasswordGuid checks such a Guid
        /// on its own, which can be done before this update is called.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Users_UpdatePasswordResult belvirio_Users_UpdatePassword(System.Guid guid, string newPassword);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Users_UpdatePasswordResult> belvirio_Users_UpdatePasswordAsync(System.Guid guid, string newPassword);

        /// <summary>
        /// newPassword comes before oldPassword and both are strings, so a swapped call compiles.
        /// Unlike the Guid-keyed reset, this variant is keyed by the long userId and answers only
        /// with a bool.
        /// </summary>
        bool belvirio_Users_UpdateCurrentPassword(long userId, string newPassword, string oldPassword);

        System.Threading.Tasks.Task<bool> belvirio_Users_UpdateCurrentPasswordAsync(long userId, string newPassword, string oldPassword);

        /// <summary>
        /// Checks a reset Guid on its own and returns a result object rather than a bool.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Users_ValidPasswordGuidResult belvirio_Users_ValidPasswordGuid(System.Guid guid);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Users_ValidPasswordGuidResult> belvirio_Users_ValidPasswordGuidAsync(System.Guid guid);

        /// <summary>
        /// treeId is a string here, while most tree ids in this interface are long. A long id has
        /// to be converted first, for example 1234L.ToString() gives "1234". Paging uses pageSize
        /// and currentPage rather than the itemIndex and itemCount style of the page queries.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.AssetItem[] belvirio_Assets_ByParentTreeId(string treeId, int pageSize, int currentPage);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.AssetItem[]> belvirio_Assets_ByParentTreeIdAsync(string treeId, int pageSize, int currentPage);

        /// <summary>
        /// Returns the asset content whole as a byte array rather than a stream. The full asset is
        /// held in memory at once, and its Task variant below completes only when all bytes have
        /// arrived.
        /// </summary>
        byte[] belvirio_AssetBinary_ByTreeId(string treeId);

        System.Threading.Tasks.Task<byte[]> belvirio_AssetBinary_ByTreeIdAsync(string treeId);

        /// <summary>
        /// menuId is a string rather than a numeric id.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_MenuItems_Select_ByMenuIdResult[] belvirio_MenuItems_Select_ByMenuId(string menuId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_MenuItems_Select_ByMenuIdResult[]> belvirio_MenuItems_Select_ByMenuIdAsync(string menuId);

        /// <summary>
        /// The ten parameters include two bools and two ints: foldersOnly comes before the pageSize
        /// and currentPage pair, and isPermissionTree comes last. A misplaced bool or int still
        /// compiles. orderBy and orderByDirection are free-text strings.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Tree_Select_ByUserGroupParentIdResult[] belvirio_Tree_Select_ByUserGroupParentId(string userGroupId, long parentId, string searchTerm, long selectedTreeId, string orderBy, string orderByDirection, bool foldersOnly, int pageSize, int currentPage, bool isPermissionTree);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Tree_Select_ByUserGroupParentIdResult[]> belvirio_Tree_Select_ByUserGroupParentIdAsync(string userGroupId, long parentId, string searchTerm, long selectedTreeId, string orderBy, string orderByDirection, bool foldersOnly, int pageSize, int currentPage, bool isPermissionTree);

        /// <summary>
        /// childId and level are both long, so a swap compiles.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Site_Select_ByTreeIdResult belvirio_Site_Select_ByTreeId(long childId, long level);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Site_Select_ByTreeIdResult> belvirio_Site_Select_ByTreeIdAsync(long childId, long level);

        /// <summary>
        /// Returns one metadata result for a tree id and a metaName.
        /// belvirio_MetaDataItems_SelectByTreeId returns every item for the tree as an array.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_MetaData_SelectByTreeIdResult belvirio_MetaData_SelectByTreeId(long treeId, string metaName);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_MetaData_SelectByTreeIdResult> belvirio_MetaData_SelectByTreeIdAsync(long treeId, string metaName);

        _BelvirioCore.CmsDataServiceWcf.belvirio_MetaDataItems_SelectByTreeIdResult[] belvirio_MetaDataItems_SelectByTreeId(long treeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_MetaDataItems_SelectByTreeIdResult[]> belvirio_MetaDataItems_SelectByTreeIdAsync(long treeId);

        /// <summary>
        /// Takes the tree id as a long, while the binary and parent-tree asset calls take it as a
        /// string. The same id needs different argument types depending on which asset call is
        /// made.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.AssetItem belvirio_Asset_SelectByTreeId(long treeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.AssetItem> belvirio_Asset_SelectByTreeIdAsync(long treeId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_TagGroups_SelectAllResult[] belvirio_TagGroups_SelectAll();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_TagGroups_SelectAllResult[]> belvirio_TagGroups_SelectAllAsync();

        /// <summary>
        /// Tags are listed under a long parent tree id; tag groups come from the parameterless
        /// belvirio_TagGroups_SelectAll.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Tags_SelectByParentIdResult[] belvirio_Tags_SelectByParentId(long parentTreeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Tags_SelectByParentIdResult[]> belvirio_Tags_SelectByParentIdAsync(long parentTreeId);

        /// <summary>
        /// The position and radius are floats, in the order logitude, latitude, radius, so
        /// longitude comes before latitude. A literal such as 51.5 is a double and needs the f
        /// suffix or a cast, as in 51.5f. The two event dates are non-nullable, so both bounds have
        /// to be given.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_PageEvents_SelectResult[] belvirio_PageEvents_Select(long parentTreeId, float logitude, float latitude, float radius, string measurementType, System.DateTime eventDateFrom, System.DateTime eventDateTo);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_PageEvents_SelectResult[]> belvirio_PageEvents_SelectAsync(long parentTreeId, float logitude, float latitude, float radius, string measurementType, System.DateTime eventDateFrom, System.DateTime eventDateTo);

        /// <summary>
        /// Lists meta items for a page template by its long id, not by tree id.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_MetaItems_Select_ByPageTemplateIdResult[] belvirio_MetaItems_Select_ByPageTemplateId(long pageTemplateId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_MetaItems_Select_ByPageTemplateIdResult[]> belvirio_MetaItems_Select_ByPageTemplateIdAsync(long pageTemplateId);

        /// <summary>
        /// typeId and treeId are both long, so a swap compiles.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Advert_ByTypeIdResult[] belvirio_Advert_ByTypeId(long typeId, long treeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Advert_ByTypeIdResult[]> belvirio_Advert_ByTypeIdAsync(long typeId, long treeId);

        /// <summary>
        /// isClicked and IsLiveUrl are consecutive bools, so a swap compiles. The insert answers
        /// with an array of results.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Advert_ReportInsertResult[] belvirio_Advert_ReportInsert(long advertId, long treeId, bool isClicked, bool IsLiveUrl);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Advert_ReportInsertResult[]> belvirio_Advert_ReportInsertAsync(long advertId, long treeId, bool isClicked, bool IsLiveUrl);

        /// <summary>
        /// Returns the whole tree in one array. The only input is a free-text orderBy string.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Tree_SelectResult[] belvirio_Tree_Select(string orderBy);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Tree_SelectResult[]> belvirio_Tree_SelectAsync(string orderBy);

        _BelvirioCore.CmsDataServiceWcf.belvirio_Pages_SelectArchive_ByTreeIdResult[] belvirio_Pages_SelectArchive_ByTreeId(long parentId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Pages_SelectArchive_ByTreeIdResult[]> belvirio_Pages_SelectArchive_ByTreeIdAsync(long parentId);

        /// <summary>
        /// Returns an array even though it takes a single tree id, so callers must handle zero or
        /// several rows.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Tree_SelectByIdResult[] belvirio_Tree_SelectById(long treeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Tree_SelectByIdResult[]> belvirio_Tree_SelectByIdAsync(long treeId);

        /// <summary>
        /// The forum calls form a chain of long ids: forum group, forum, topic and post. Each
        /// lookup returns an array, even the ones named ById.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumsSelectForumGroup_ByIdResult[] belvirio_ForumsSelectForumGroup_ById(long forumGroupId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ForumsSelectForumGroup_ByIdResult[]> belvirio_ForumsSelectForumGroup_ByIdAsync(long forumGroupId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumsSelectForumsResult[] belvirio_ForumsSelectForums(long forumGroupId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ForumsSelectForumsResult[]> belvirio_ForumsSelectForumsAsync(long forumGroupId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumsSelectTopicsResult[] belvirio_ForumsSelectTopics(long forumId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ForumsSelectTopicsResult[]> belvirio_ForumsSelectTopicsAsync(long forumId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumPostsSelect_ByIdResult[] belvirio_ForumPostsSelect_ById(long postId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ForumPostsSelect_ByIdResult[]> belvirio_ForumPostsSelect_ByIdAsync(long postId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumTopics_ByIdResult[] belvirio_ForumTopics_ById(long topicId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ForumTopics_ByIdResult[]> belvirio_ForumTopics_ByIdAsync(long topicId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumsSelect_ByIdResult[] belvirio_ForumsSelect_ById(long forumId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ForumsSelect_ByIdResult[]> belvirio_ForumsSelect_ByIdAsync(long forumId);

        /// <summary>
        /// Lists all posts under a long topicId. belvirio_ForumPostsSelect_ById takes a post id
        /// instead.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumPostsSelectAllResult[] belvirio_ForumPostsSelectAll(long topicId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ForumPostsSelectAllResult[]> belvirio_ForumPostsSelectAllAsync(long topicId);

        /// <summary>
        /// userId is a string here, unlike the long userId in the user, basket and order calls. A
        /// numeric id has to be converted, for example 42L.ToString() gives "42".
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumPostsInsertResult[] belvirio_ForumPostsInsert(long topicId, string title, string description, string userId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ForumPostsInsertResult[]> belvirio_ForumPostsInsertAsync(long topicId, string title, string description, string userId);

        /// <summary>
        /// publishStartDate and publishEndDate are non-nullable and adjacent, so both must be given
        /// and a swap compiles.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_ForumTopicInsertResult[] belvirio_ForumTopicInsert(long forumId, string title, string description, System.DateTime publishStartDate, System.DateTime publishEndDate);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ForumTopicInsertResult[]> belvirio_ForumTopicInsertAsync(long forumId, string title, string description, System.DateTime publishStartDate, System.DateTime publishEndDate);

        /// <summary>
        /// The isRecursive flag decides between direct children and deeper levels within one call,
        /// with the same result type either way.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Tree_SelectChildren_ByTreeIdResult[] belvirio_Tree_SelectChildren_ByTreeId(long parentId, bool isRecursive);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Tree_SelectChildren_ByTreeIdResult[]> belvirio_Tree_SelectChildren_ByTreeIdAsync(long parentId, bool isRecursive);

        /// <summary>
        /// Keyed by url alone, despite the SiteId in its name. It returns an array.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_SiteKey_Select_ByUrlSiteIdResult[] belvirio_SiteKey_Select_ByUrlSiteId(string url);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_SiteKey_Select_ByUrlSiteIdResult[]> belvirio_SiteKey_Select_ByUrlSiteIdAsync(string url);

        /// <summary>
        /// foldersOnly comes before the pageSize and currentPage pair and isRecursive after it,
        /// matching the bool-int-int placement in belvirio_Tree_Select_ByUserGroupParentId.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.AssetItem[] belvirio_AssetGallery_ByTreeId(long treeId, bool foldersOnly, int pageSize, int currentPage, bool isRecursive);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.AssetItem[]> belvirio_AssetGallery_ByTreeIdAsync(long treeId, bool foldersOnly, int pageSize, int currentPage, bool isRecursive);

        /// <summary>
        /// Takes no arguments and returns the whole list as one array.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Pages_SearchEngineExcludeListResult[] belvirio_Pages_SearchEngineExludeList();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Pages_SearchEngineExcludeListResult[]> belvirio_Pages_SearchEngineExludeListAsync();

        _BelvirioCore.CmsDataServiceWcf.belvirio_Comments_SelectByTreeIdResult[] belvirio_Comments_SelectByTreeId(long treeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Comments_SelectByTreeIdResult[]> belvirio_Comments_SelectByTreeIdAsync(long treeId);

        /// <summary>
        /// Takes the long treeId followed by three strings: comments, name and email. A swapped
        /// string compiles.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Comments_InsertResult belvirio_Comments_Insert(long treeId, string comments, string name, string email);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Comments_InsertResult> belvirio_Comments_InsertAsync(long treeId, string comments, string name, string email);

        _BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceBaskets_SelectByUserIdResult[] belvirio_ECommerceBaskets_SelectByUserId(long userId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceBaskets_SelectByUserIdResult[]> belvirio_ECommerceBaskets_SelectByUserIdAsync(long userId);

        /// <summary>
        /// The ids come as userId, stockId, colourId, sizeId, then the int qty, and
        /// belvirio_ECommerceBaskets_DeleteByUserIdStockId uses the same order for its ids. Four
        /// longs in a row mean a swapped id compiles.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceBaskets_UpdateResult belvirio_ECommerceBaskets_Update(long userId, long stockId, long colourId, long sizeId, int qty, string extraInfoValues, string uniqueBasketId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceBaskets_UpdateResult> belvirio_ECommerceBaskets_UpdateAsync(long userId, long stockId, long colourId, long sizeId, int qty, string extraInfoValues, string uniqueBasketId);

        /// <summary>
        /// Clears by user id alone and answers with a result object.
        /// belvirio_ECommerceBaskets_DeleteByUniqueBasketId answers with a bool.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceBaskets_DeleteByUserIdResult belvirio_ECommerceBaskets_DeleteByUserId(long userId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceBaskets_DeleteByUserIdResult> belvirio_ECommerceBaskets_DeleteByUserIdAsync(long userId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceBaskets_DeleteByUserIdStockIdResult belvirio_ECommerceBaskets_DeleteByUserIdStockId(long userId, long stockId, long colourId, long sizeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceBaskets_DeleteByUserIdStockIdResult> belvirio_ECommerceBaskets_DeleteByUserIdStockIdAsync(long userId, long stockId, long colourId, long sizeId);

        /// <summary>
        /// Needs both the long userId and the string uniqueBasketId, and reports only success or
        /// failure.
        /// </summary>
        bool belvirio_ECommerceBaskets_DeleteByUniqueBasketId(long userId, string uniqueBasketId);

        System.Threading.Tasks.Task<bool> belvirio_ECommerceBaskets_DeleteByUniqueBasketIdAsync(long userId, string uniqueBasketId);

        /// <summary>
        /// foreignId is a string, matching the foreignId string given to belvirio_UserInsert.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Users_SelectByForeignIdResult belvirio_Users_SelectByForeignId(string foreignId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Users_SelectByForeignIdResult> belvirio_Users_SelectByForeignIdAsync(string foreignId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceMerchants_Select_BySiteIdResult[] belvirio_ECommerceMerchants_Select_BySiteId();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceMerchants_Select_BySiteIdResult[]> belvirio_ECommerceMerchants_Select_BySiteIdAsync();

        /// <summary>
        /// Looks up one merchant by a string. The parameterless SelectBySiteId returns them all as
        /// an array.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceMerchants_Select_ByMerchantNameResult belvirio_ECommerceMerchants_Select_ByMerchantName(string merchantNameMode);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceMerchants_Select_ByMerchantNameResult> belvirio_ECommerceMerchants_Select_ByMerchantNameAsync(string merchantNameMode);

        _BelvirioCore.CmsDataServiceWcf.belvirio_MediaPlayLists_SelectAllResult[] belvirio_MediaPlayLists_SelectAll();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_MediaPlayLists_SelectAllResult[]> belvirio_MediaPlayLists_SelectAllAsync();

        /// <summary>
        /// Items are listed for a playlist's tree id. belvirio_MediaPlayLists_SelectByTreeId takes
        /// a plain treeId and returns a different result type.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_MediaPlayLists_SelectItemsResult[] belvirio_MediaPlayLists_SelectItems(long playlistTreeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_MediaPlayLists_SelectItemsResult[]> belvirio_MediaPlayLists_SelectItemsAsync(long playlistTreeId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_MediaPlayLists_SelectByTreeIdResult[] belvirio_MediaPlayLists_SelectByTreeId(long treeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_MediaPlayLists_SelectByTreeIdResult[]> belvirio_MediaPlayLists_SelectByTreeIdAsync(long treeId);

        /// <summary>
        /// Answers with an int rather than the bool or result object the other updates use.
        /// dispatchDate is non-nullable, so a date has to be given.
        /// </summary>
        int belvirio_Order_Dispatched(long orderId, string trackingCode, string trackingUrl, string loggedInUser, string feedback, System.DateTime dispatchDate);

        System.Threading.Tasks.Task<int> belvirio_Order_DispatchedAsync(long orderId, string trackingCode, string trackingUrl, string loggedInUser, string feedback, System.DateTime dispatchDate);

        /// <summary>
        /// isDeliveryNote and emailTemplateId travel with the order id. The same call shape serves
        /// both document kinds.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Order_InvoiceByOrderIdResult belvirio_Order_InvoiceByOrderId(long orderId, bool isDeliveryNote, long emailTemplateId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Order_InvoiceByOrderIdResult> belvirio_Order_InvoiceByOrderIdAsync(long orderId, bool isDeliveryNote, long emailTemplateId);

        /// <summary>
        /// Emails are inserted with a sendDate and a batchIdentifier Guid. Reports are updated
        /// later through belvirio_EmailingReports_Update, which is keyed by a Guid.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Emailing_InsertResult belvirio_Emailing_Insert(string subject, string content, _BelvirioCore.CmsDataServiceWcf.EmailType emailType, System.DateTime sendDate, string emailToAddress, string emailFromAddress, bool reportsRequired, System.Guid viewviewInBrowserGuid, bool isSecureConnection, System.Guid batchIdentifier, string replyToAddress);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Emailing_InsertResult> belvirio_Emailing_InsertAsync(string subject, string content, _BelvirioCore.CmsDataServiceWcf.EmailType emailType, System.DateTime sendDate, string emailToAddress, string emailFromAddress, bool reportsRequired, System.Guid viewviewInBrowserGuid, bool isSecureConnection, System.Guid batchIdentifier, string replyToAddress);

        /// <summary>
        /// emailTypeId is a long, unsubsrcibe is a bool and EmailGuid is a string rather than a
        /// System.Guid.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_EmailingUnsubscribe_InsertUpdateResult belvirio_EmailingUnsubscribe_InsertUpdate(long emailTypeId, string emailAddress, bool unsubsrcibe, string EmailGuid);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_EmailingUnsubscribe_InsertUpdateResult> belvirio_EmailingUnsubscribe_InsertUpdateAsync(long emailTypeId, string emailAddress, bool unsubsrcibe, string EmailGuid);

        /// <summary>
        /// Looks an email up by its long id. belvirio_EmailingSelectByGuid keys by a string.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_EmailingSelectByIdResult belvirio_EmailingSelectById(long id);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_EmailingSelectByIdResult> belvirio_EmailingSelectByIdAsync(long id);

        _BelvirioCore.CmsDataServiceWcf.belvirio_EmailingSelectByGuidResult belvirio_EmailingSelectByGuid(string guid);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_EmailingSelectByGuidResult> belvirio_EmailingSelectByGuidAsync(string guid);

        /// <summary>
        /// enumeration is a plain string, not an enum type, so the compiler does not restrict which
        /// values are passed.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_EmailingTemplateSelectBySiteEnumResult belvirio_EmailingTemplateSelectBySiteEnum(string enumeration);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_EmailingTemplateSelectBySiteEnumResult> belvirio_EmailingTemplateSelectBySiteEnumAsync(string enumeration);

        /// <summary>
        /// Id is a System.Guid, while belvirio_EmailingSelectByGuid takes its guid as a string. The
        /// same identifier may need converting between the two forms.
        /// </summary>
        bool belvirio_EmailingReports_Update(System.Guid Id, string updateType, string emailAddress);

        System.Threading.Tasks.Task<bool> belvirio_EmailingReports_UpdateAsync(System.Guid Id, string updateType, string emailAddress);

        /// <summary>
        /// isPrimaryOnly narrows the language list within one call. It is the only argument, with
        /// no site id despite the name.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Languages_SelectBySiteIdResult[] belvirio_Languages_SelectBySiteId(bool isPrimaryOnly);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Languages_SelectBySiteIdResult[]> belvirio_Languages_SelectBySiteIdAsync(bool isPrimaryOnly);

        /// <summary>
        /// id is a string rather than the long used by most tree calls.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Tree_CheckModifiedResult belvirio_Tree_CheckModified(string id);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Tree_CheckModifiedResult> belvirio_Tree_CheckModifiedAsync(string id);

        _BelvirioCore.CmsDataServiceWcf.belvirio_StockManufacturers_SelectAllResult[] belvirio_StockManufacturers_SelectAll();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_StockManufacturers_SelectAllResult[]> belvirio_StockManufacturers_SelectAllAsync();

        /// <summary>
        /// stockIdList packs several stock ids into one string, passed ahead of the entered promo
        /// code.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_PromoCode_SelectSystemByStockIdResult belvirio_PromoCode_SelectSystemByStockId(string stockIdList, string promoCodeEntered);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_PromoCode_SelectSystemByStockIdResult> belvirio_PromoCode_SelectSystemByStockIdAsync(string stockIdList, string promoCodeEntered);

        /// <summary>
        /// The entered code is a string and isDesktopApp a bool. There is no user id, unlike
        /// belvirio_UserTypeCodeValidate.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_PromoCode_UserCodeValidateResult belvirio_PromoCode_UserCodeValidate(string promoCodeEntered, bool isDesktopApp);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_PromoCode_UserCodeValidateResult> belvirio_PromoCode_UserCodeValidateAsync(string promoCodeEntered, bool isDesktopApp);

        _BelvirioCore.CmsDataServiceWcf.belvirio_PromoCode_SelectSystemCodesResult[] belvirio_PromoCode_SelectSystemCodes();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_PromoCode_SelectSystemCodesResult[]> belvirio_PromoCode_SelectSystemCodesAsync();

        /// <summary>
        /// levels is an int depth under the long parentId, the same pairing as
        /// belvirio_Navigation_Select.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Pages_SearchEngineXmlResult[] belvirio_Pages_SearchEngineXml(long parentId, int levels);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Pages_SearchEngineXmlResult[]> belvirio_Pages_SearchEngineXmlAsync(long parentId, int levels);

        /// <summary>
        /// uploadType and displayType are enums from CmsDataServiceWcf, so only their declared
        /// values compile without a cast. belvirio_UserAssignedLinks_SelectAsset adds an assetId to
        /// the same three arguments.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserAssignedLinks_SelectResult[] belvirio_UserAssignedLinks_Select(long userId, _BelvirioCore.CmsDataServiceWcf.UploadType uploadType, _BelvirioCore.CmsDataServiceWcf.UserAssignedLinkType displayType);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UserAssignedLinks_SelectResult[]> belvirio_UserAssignedLinks_SelectAsync(long userId, _BelvirioCore.CmsDataServiceWcf.UploadType uploadType, _BelvirioCore.CmsDataServiceWcf.UserAssignedLinkType displayType);

        _BelvirioCore.CmsDataServiceWcf.belvirio_UserAssignedLinks_SelectAssetResult belvirio_UserAssignedLinks_SelectAsset(long userId, _BelvirioCore.CmsDataServiceWcf.UploadType uploadType, _BelvirioCore.CmsDataServiceWcf.UserAssignedLinkType displayType, long assetId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UserAssignedLinks_SelectAssetResult> belvirio_UserAssignedLinks_SelectAssetAsync(long userId, _BelvirioCore.CmsDataServiceWcf.UploadType uploadType, _BelvirioCore.CmsDataServiceWcf.UserAssignedLinkType displayType, long assetId);

        /// <summary>
        /// Answers only with a bool. Note that bussinessName keeps its spelling here, while the
        /// insert calls use businessName. C# binds positional arguments regardless, so only named
        /// arguments need the exact name.
        /// </summary>
        bool belvirio_UserAddresses_Update(long addressId, string firstName, string surname, string bussinessName, string addressLineOne, string addressLineTwo, string town, string postcode, long addressCountryId, long stateId, bool isPrimaryBilling, bool isPrimaryShipping);

        System.Threading.Tasks.Task<bool> belvirio_UserAddresses_UpdateAsync(long addressId, string firstName, string surname, string bussinessName, string addressLineOne, string addressLineTwo, string town, string postcode, long addressCountryId, long stateId, bool isPrimaryBilling, bool isPrimaryShipping);

        /// <summary>
        /// The order differs from belvirio_UserInsert: firstname, surname and emailAddress come
        /// before username, and the two extra info strings come right after mobile. expiryDate and
        /// dob are nullable. Arguments copied positionally from an insert call will land in the
        /// wrong fields.
        /// </summary>
        bool belvirio_Users_Update(long userId, string firstname, string surname, string emailAddress, string username, string mobile, string extraInfoFieldOne, string extraInfoFieldTwo, string title, string organisation, string phone, string sex, System.Nullable<System.DateTime> dob, string userTypeIdList, System.Nullable<System.DateTime> expiryDate, string subscriptionForeignUserId, string subscriptionCard);

        System.Threading.Tasks.Task<bool> belvirio_Users_UpdateAsync(long userId, string firstname, string surname, string emailAddress, string username, string mobile, string extraInfoFieldOne, string extraInfoFieldTwo, string title, string organisation, string phone, string sex, System.Nullable<System.DateTime> dob, string userTypeIdList, System.Nullable<System.DateTime> expiryDate, string subscriptionForeignUserId, string subscriptionCard);

        /// <summary>
        /// linkType comes first, then the long userId, then six strings ending in group. A swapped
        /// string compiles.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserAssignedLinks_InsertResult belvirio_UserAssignedLinks_Insert(_BelvirioCore.CmsDataServiceWcf.UserAssignedLinkType linkType, long userId, string title, string fileExt, string originalFileName, string fileName, string folderLocation, string group);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UserAssignedLinks_InsertResult> belvirio_UserAssignedLinks_InsertAsync(_BelvirioCore.CmsDataServiceWcf.UserAssignedLinkType linkType, long userId, string title, string fileExt, string originalFileName, string fileName, string folderLocation, string group);

        /// <summary>
        /// Takes no arguments and answers only with a bool.
        /// </summary>
        bool belvirio_Tree_ProcessArchived();

        System.Threading.Tasks.Task<bool> belvirio_Tree_ProcessArchivedAsync();

        /// <summary>
        /// Returns a plain string, with no result object around it.
        /// </summary>
        string belvirio_DbName();

        System.Threading.Tasks.Task<string> belvirio_DbNameAsync();

        bool belvirio_UserAssignedItemReceipt_Insert(long userId, long userAssignedItemId);

        System.Threading.Tasks.Task<bool> belvirio_UserAssignedItemReceipt_InsertAsync(long userId, long userAssignedItemId);

        /// <summary>
        /// linkType comes before the id, as in belvirio_UserAssignedLinks_Insert.
        /// </summary>
        bool belvirio_UserAssignedLinks_Delete(_BelvirioCore.CmsDataServiceWcf.UserAssignedLinkType linkType, long userAssignedLinksId);

        System.Threading.Tasks.Task<bool> belvirio_UserAssignedLinks_DeleteAsync(_BelvirioCore.CmsDataServiceWcf.UserAssignedLinkType linkType, long userAssignedLinksId);

        /// <summary>
        /// since is nullable, so a caller may pass null.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_Stock_SelectAllResult[] belvirio_Stock_SelectAll(System.Nullable<System.DateTime> since);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_Stock_SelectAllResult[]> belvirio_Stock_SelectAllAsync(System.Nullable<System.DateTime> since);

        _BelvirioCore.CmsDataServiceWcf.StockItem[] belvirio_Stock_SelectAllProducts(long rootStockTreeId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.StockItem[]> belvirio_Stock_SelectAllProductsAsync(long rootStockTreeId);

        /// <summary>
        /// Takes the long userId and the code string. belvirio_PromoCode_UserCodeValidate takes no
        /// user.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_UserTypeCodeValidateResult belvirio_UserTypeCodeValidate(long userId, string promoCode);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_UserTypeCodeValidateResult> belvirio_UserTypeCodeValidateAsync(long userId, string promoCode);

        _BelvirioCore.CmsDataServiceWcf.belvirio_DeliveryOptions_SelectAllResult[] belvirio_DeliveryOptions_SelectAll();

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_DeliveryOptions_SelectAllResult[]> belvirio_DeliveryOptions_SelectAllAsync();

        /// <summary>
        /// The members from here on, up to belvirio_OrderQuote_InvoiceByQuoteId, have no
        /// Task-returning counterpart and are blocking only. The same is true of the subscription
        /// members that follow it.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_StockOptions_SelectResult[] belvirio_StockOptions_Select(long stockId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceBasketOptions_SelectByUserIdResult[] belvirio_ECommerceBasketOptions_SelectByUserId(long userId);

        /// <summary>
        /// The ids come as userId, stockId, optionId, then the string uniqueBasketId and the string
        /// value. A swap between those two strings compiles.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_ECommerceBasketOptions_UpdateResult[] belvirio_ECommerceBasketOptions_Update(long userId, long stockId, long optionId, string uniqueBasketId, string value);

        _BelvirioCore.CmsDataServiceWcf.belvirio_UserType_SelectBySiteIdResult[] belvirio_UserType_SelectBySiteId();

        _BelvirioCore.CmsDataServiceWcf.belvirio_Tree_Select_SiteMapDataResult[] belvirio_Tree_Select_SiteMapData();

        /// <summary>
        /// amount is a double and paymentDate non-nullable. The call answers only with a bool.
        /// </summary>
        bool belvirio_MembershipPayment_Insert(long userId, System.DateTime paymentDate, double amount, string description, string paymentType);

        _BelvirioCore.CmsDataServiceWcf.belvirio_MembershipPayment_SelectByUsersIdResult[] belvirio_MembershipPayment_SelectByUsersId(long userId);

        /// <summary>
        /// voucherAmount is a float, unlike the double amounts elsewhere, so a double value needs
        /// an explicit cast such as (float)25.0. The nine parameters mix six strings with a float,
        /// a DateTime, a long and a bool.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_PromoCode_GenerateCertResult belvirio_PromoCode_GenerateCert(string voucherName, float voucherAmount, System.DateTime expiryDate, long promoVoucherTemplateId, string createdBy, string voucherEmail, bool savePromoCode, string description, string voucherFrom);

        /// <summary>
        /// The month and year are separate ints rather than the nullable archiveMonth DateTime used
        /// by the child-page queries.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.PageItem[] belvirio_Pages_SelectLatestRecursive_ByTreeId(long parentId, int itemCount, string tagList, int dateMonth, int dateYear);

        _BelvirioCore.CmsDataServiceWcf.belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdResult[] belvirio_Pages_SelectDatesLatestRecursive_ByTreeId(long parentId, string tagList);

        /// <summary>
        /// Unlike the members just above it, this quote lookup does have a Task-returning
        /// counterpart.
        /// </summary>
        _BelvirioCore.CmsDataServiceWcf.belvirio_OrderQuote_InvoiceByQuoteIdResult belvirio_OrderQuote_InvoiceByQuoteId(long quoteId, long templateId);

        System.Threading.Tasks.Task<_BelvirioCore.CmsDataServiceWcf.belvirio_OrderQuote_InvoiceByQuoteIdResult> belvirio_OrderQuote_InvoiceByQuoteIdAsync(long quoteId, long templateId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_SubscriptionProducts_SelectAllResult[] belvirio_SubscriptionProducts_SelectAll();

        _BelvirioCore.CmsDataServiceWcf.belvirio_SubscriptionProducts_SelectByForeignIdResult[] belvirio_SubscriptionProducts_SelectByForeignId(string foreignId);

        /// <summary>
        /// reActivateDate and nextPaymentDate are both nullable and adjacent, so either may be null
        /// and a swap compiles. status is a free-text string.
        /// </summary>
        bool belvirio_SubscriptionProductsToUser_UpdateInsert(long productId, long userId, string status, Nullable<DateTime> reActivateDate, Nullable<DateTime> nextPaymentDate);

        _BelvirioCore.CmsDataServiceWcf.belvirio_Users_SelectBySubscriptionForeignUserIdResult belvirio_Users_SelectBySubscriptionForeignUserId(string foreignUserId);

        _BelvirioCore.CmsDataServiceWcf.belvirio_SubscriptionProducts_SelectByUserIdResult[] belvirio_SubscriptionProducts_SelectByUserId(long userId);

        /// <summary>
        /// Runs a stored procedure named by the caller with a Dictionary of parameters, so
        /// parameter types are checked only at run time. Dictionary keys are unique: adding the
        /// same name twice with Add throws ArgumentException, so each procedure parameter can
        /// appear once. nameOfTableToReturn names the DataTable handed back.
        /// </summary>
        DataTable GetCustomData(string storedProcedureName, Dictionary<string, object> paramaters, string nameOfTableToReturn);

        System.Threading.Tasks.Task<string> GetCustomDataAsync(string storedProcedureName, Dictionary<string, object> paramaters, string nameOfTableToReturn);
    }
}
