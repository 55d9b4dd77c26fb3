using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Linq;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Web;
using System.Web.ClientServices.Providers;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using _BelvirioCore.Classes;
using _BelvirioCore.Classes.Caching;
using _BelvirioCore.Enums;
using _BelvirioCore.Services;
using _BelvirioCore._BelvirioClientService;
using _BelvirioData;

namespace _BelvirioCore
{
    /// <summary>
    /// Facade only: it keeps no state of its own and sends every member to the object returned by
    /// GetInstance, so each member's behaviour and edge cases are those of HelperInternalInstance.
    /// </summary>
    [Obfuscation]
    internal static class HelperInternal
    {
        #region Clients Hacks Functions & Variables
        internal static string PublicKey { get { return GetInstance().PublicKey; } }
        internal static void DataConnectionDispose() { GetInstance().DataConnectionDispose(); }
        /// <summary>
        /// Returns a singular instance of the DataConnection Context
        /// </summary>
        internal static dataDataContext DataConnection { get { return GetInstance().DataConnection; } }
        internal static BelvirioServiceData ServiceData { get { return GetInstance().ServiceData; } }
        #endregion

        #region Encrypt & Decrypt
        /// Encrypts plain text and calls a UrlEncode for the return string.
        public static string EncryptUrlString(string plainText)
        {
            return GetInstance().EncryptUrlString(plainText);
        }

        // Decrypts an encrypted string intended to be used with UrlDecode.
        public static string DecryptUrlString(string plainText)
        {
            return GetInstance().DecryptUrlString(plainText);
        }
        #endregion

        internal static bool IsCmsApplication { get { return GetInstance().IsCmsApplication; } }
        internal static double CmsVersion { get { return GetInstance().CmsVersion; } }
        internal static string CmsUrl { get { return GetInstance().CmsUrl; } }
        internal static Dictionary<string, KeyValuePair<DateTime, Exception>> Errors { get { return GetInstance().Errors; } }
        internal static Exception LastError { get { return GetInstance().LastError; } }
        /// <summary>
        /// Contains info and IDs of logged in users
        /// </summary>
        internal static ConcurrentDictionary<long, KeyValuePair<DateTime, string>> CurrentLoggedInUsers { get { return GetInstance().CurrentLoggedInUsers; } }
        internal static void CurrentLoggedInUsersAdd(KeyValuePair<DateTime, string> userInfo, long userId)
        {
            GetInstance().CurrentLoggedInUsersAdd(userInfo, userId);
        }
        internal static void CurrentLoggedInUsersRemove(long userId)
        {
            GetInstance().CurrentLoggedInUsersRemove(userId);
        }

        internal static List<CssClasses_SelectBySiteIdResult> CssClassesBySiteId(long siteId)
        {
            return GetInstance().CssClassesBySiteId(siteId);
        }
        internal static void CssClassesBySiteIdClear()
        {
            GetInstance().CssClassesBySiteIdClear();
        }
        internal static List<CssFonts_SelectBySiteIdResult> CssFontsBySiteId(long siteId)
        {
            return GetInstance().CssFontsBySiteId(siteId);
        }
        internal static void CssFontsBySiteIdClear()
        {
            GetInstance().CssFontsBySiteIdClear();
        }
        internal static List<MasterPageTemplates_SelectBySiteIdResult> MasterPagesBySiteId(long siteId)
        {
            return GetInstance().MasterPagesBySiteId(siteId);
        }
        internal static void MasterPagesBySiteIdClear()
        {
            GetInstance().MasterPagesBySiteIdClear();
        }
        internal static List<PageTemplates_SelectBySiteIdResult> PageTemplatesBySiteId(long siteId)
        {
            return GetInstance().PageTemplatesBySiteId(siteId);
        }
        internal static void PageTemplatesBySiteIdClear()
        {
            GetInstance().PageTemplatesBySiteIdClear();
        }


        internal static Site_Select_ByIdResult CmsSiteData { get { return GetInstance().CmsSiteData; } }

        internal static Site_Select_ByTreeIdResult CmsSiteDataByTreeId => GetInstance().CmsSiteDataByTreeId;

        internal static CmsSettings_SelectResult CmsSettingsData { get { return GetInstance().CmsSettingsData; } }
        internal static int EcomContentWidth { get { return GetInstance().EcomContentWidth; } }
        /// <summary>
        /// This is the value for the stock ecommerce tree piece - prod or dev
        /// </summary>
        internal static long RootStockTreeId { get { return GetInstance().RootStockTreeId; } }
        /// <summary>
        /// Gets the current CMS Site's Tree Id (for rendering url)
        /// </summary>
        internal static long CurrentCmsSiteTreeId { get { return GetInstance().CurrentCmsSiteTreeId; } }
        internal static String SiteCollectEmailContent { get { return GetInstance().SiteCollectEmailContent; } }
        /// <summary>
        /// Gets the current CMS Site's Id
        /// </summary>
        internal static long CurrentCmsSiteId { get { return GetInstance().CurrentCmsSiteId; } }
        internal static Languages_SelectBySiteIdResult CmsSitePrimaryLanguage => GetInstance().CmsSitePrimaryLanguage;
        internal static List<Languages_SelectBySiteIdResult> CmsSiteLanguages => GetInstance().CmsSiteLanguages;

        /// <summary>
        /// Gets the Web Url for the CMS Site being used
        /// </summary>
        internal static string SiteUrl { get { return GetInstance().SiteUrl; } }

        internal static bool SiteAdvertsEnabled { get { return GetInstance().SiteAdvertsEnabled; } }
        /// <summary>
        /// Used to send emails out to admin users
        /// </summary>
        internal static string SiteEmail { get { return GetInstance().SiteEmail; } }
        internal static int SiteTeaserMaxLength { get { return GetInstance().SiteTeaserMaxLength; } }
        internal static string SiteName { get { return GetInstance().SiteName; } }
        internal static string InvoiceFooter { get { return GetInstance().InvoiceFooter; } }
        internal static string CurrentCmsSitePreviewUrl { get { return GetInstance().CurrentCmsSitePreviewUrl; } }
        internal static string CurrentCmsStyleSheetUrl { get { return GetInstance().CurrentCmsStyleSheetUrl; } }
        internal static String SiteDispatchEmailContent { get { return GetInstance().SiteDispatchEmailContent; } }
        internal static string SiteLocation { get { return GetInstance().SiteLocation; } }
        internal static string AmazonMarketPlaceId { get { return GetInstance().AmazonMarketPlaceId; } }
        internal static string AmazonMarketPlaceUrl { get { return GetInstance().AmazonMarketPlaceUrl; } }
        internal static string AmazonMerchantId { get { return GetInstance().AmazonMerchantId; } }
        internal static string AmazonMwsAccessKeyId { get { return GetInstance().AmazonMwsAccessKeyId; } }
        internal static string AmazonMwsSecretKey { get { return GetInstance().AmazonMwsSecretKey; } }
        internal static string EbayApiToken { get { return GetInstance().EbayApiToken; } }
        internal static string EbayApiServerUrl { get { return GetInstance().EbayApiServerUrl; } }
        /// <summary>
        /// Returns a tax % amount
        /// </summary>
        internal static double TaxAmount { get { return GetInstance().TaxAmount; } }
        internal static string TaxLabel { get { return GetInstance().TaxLabel; } }
        internal static string Currency { get { return GetInstance().Currency; } }
        internal static string BarcodeType { get { return GetInstance().BarcodeType; } }
        /// <summary>
        /// Returns a valid html code for displaying the set currency
        /// </summary>
        internal static string CurrencyDisplayHtml { get { return GetInstance().CurrencyDisplayHtml; } }
        /// <summary>
        /// Gets the default Image Thumbnail height for the CMS Application
        /// </summary>
        internal static int ThumbnailImageHeight { get { return GetInstance().ThumbnailImageHeight; } }
        /// <summary>
        /// Gets the default Image Thumbnail width for the CMS Application
        /// </summary>
        internal static int ThumbnailImageWidth { get { return GetInstance().ThumbnailImageWidth; } }
        /// <summary>
        /// Returns the width of the images displayed in the Image Viewer
        /// </summary>
        internal static int MainImageWidth { get { return GetInstance().MainImageWidth; } }
        internal static int MainImageHeight { get { return GetInstance().MainImageHeight; } }
        internal static bool IsAdminGroup { get { return GetInstance().IsAdminGroup; } }
        /// <summary>
        /// Gets the active directory settings
        /// </summary>
        internal static ActiveDirectory_SelectResult ActiveDirectory { get { return GetInstance().ActiveDirectory; } }
        /// <summary>
        /// Gets the Belvirio Key for Web Services
        /// </summary>
        internal static string BelvirioWebServiceKey { get { return GetInstance().BelvirioWebServiceKey; } }
        /// <summary>
        /// Gets the validation mode for meta description 
        /// </summary>
        internal static string MetaDescValidationMode { get { return GetInstance().MetaDescValidationMode; } }

        /// <summary>
        /// This is used to determine the state of an editor control
        /// Editor - Figures out if it needs to do anything, this is separate as it will hit a brand new temp content if set to empty
        /// Entered - Picks between 2 asset wrappers, 1 with AssetSelector enabled and 1 without - it also sets the current content id;
        /// Save - Saves the contents to the currentContentId
        /// </summary>
        internal static string Edit_Action
        {
            get
            {
                return GetInstance().Edit_Action;
            }
            set { GetInstance().Edit_Action = value; }
        }
        /// <summary>
        /// Determines if an editor control should hide the AssetSelector button
        /// </summary>
        internal static string AssetSelector
        {
            get
            {
                return GetInstance().AssetSelector;
            }
            set { GetInstance().AssetSelector = value; }
        }

        /// <summary>
        /// RUNTIME CACHE - Not to be stored in a DB - Content Ids with all the changes that have been made to the stylesheets
        /// </summary>
        internal static ConcurrentDictionary<long, string> SiteStyles
        {
            // The setter replaces the whole dictionary for every caller that shares the instance.
            // Code still holding the old reference keeps seeing the old contents.
            get { return GetInstance().SiteStyles; }
            set { GetInstance().SiteStyles = value; }
        } //make sure if the Style is added to add the stylesheet url in too!
        internal static ConcurrentDictionary<string, string> SiteStylesheets
        {
            get { return GetInstance().SiteStylesheets; }
            set { GetInstance().SiteStylesheets = value; }
        }
        internal static ConcurrentDictionary<long, string> EditorStyles
        {
            get { return GetInstance().EditorStyles; }
            set { GetInstance().EditorStyles = value; }
        }
        internal static IEnumerable<int> WarningsToIgnore
        {
            get
            {
                return GetInstance().WarningsToIgnore;
            }
        }
        internal static IBelvirioSettings Settings => GetInstance().Settings;


        internal static List<string> UploadedFiles
        {
            get
            {
                return GetInstance().UploadedFiles;
            }
            set
            {
                GetInstance().UploadedFiles = value;
            }
        }

        internal static string GetHtmlPage(string strURL)
        {
            return GetInstance().GetHtmlPage(strURL);
        }

        internal static int CmsMaxUsers()
        {
            return GetInstance().CmsMaxUsers();
        }
        internal static string CmsMaxUsersString()
        {
            return GetInstance().CmsMaxUsersString();
        }
        internal static long CmsMaxUserId()
        {
            return GetInstance().CmsMaxUserId();
        }

        internal static string IpAndHost()
        {
            return GetInstance().IpAndHost;
        }
        internal static string ValidateBelvirioSiteKey(string host, string key, string dbUsed)
        {
            return GetInstance().ValidateBelvirioSiteKey(host, key, dbUsed);
        }

        internal static string ValidateBelvirioCmsKey()
        {
            return GetInstance().ValidateBelvirioCmsKey();
        }

        internal static string ValidateBelvirioMobileAppKey(string key)
        {
            return GetInstance().ValidateBelvirioMobileAppKey(key);
        }

        /// <summary>
        /// Compares the dbo.BelvirioCms version number to the dbo.BelvirioVersion CMS variable
        /// If the numbers match and change to true, lose the cookie, show install view
        /// </summary>
        internal static bool IsFirstInstall()
        {
            return GetInstance().IsFirstInstall();
        }

        /// <summary>
        /// This will parse Microsoft XML giving the string of the latest CMS version number
        /// </summary>
        internal static string LastestCmsVersion(double currentVersion)
        {
            return GetInstance().LastestCmsVersion(currentVersion);
        }

        /// <summary>
        /// Clears down the current KeyValuePair for errors
        /// </summary>
        internal static void ClearErrors()
        {
            GetInstance().ClearErrors();
        }

        #region "Logging"
        /// <summary>
        /// Logs internal errors and all system exceptions
        /// </summary>
        /// <param name="ex">Low level error message raised by the system</param>
        /// <param name="source">Is the class or description where the error occured. <br />Logged as ClassName::DescriptionText</param>
        internal static void LogError(Exception ex, string source)
        {
            GetInstance().LogError(ex, source);
        }
        #endregion

        /// <summary>
        /// Resets the SiteData under the current thread
        /// </summary>
        /// <param name="siteId">Current Site Id for the update</param>
        internal static void CmsSiteDataClearCache(long siteId)
        {
            GetInstance().CmsSiteDataClearCache(siteId);
        }

        /// <summary>
        /// Check user's write permissions
        /// </summary>
        /// <param name="treeId"></param>
        /// <returns></returns>
        internal static bool UserHasWritePermission(long treeId)
        {
            return GetInstance().UserHasWritePermission(treeId);
        }

        internal static bool UserHasReadPermission(long treeId)
        {
            return GetInstance().UserHasReadPermission(treeId);
        }

        internal static bool UserHasDeletePermission(long treeId)
        {
            return GetInstance().UserHasDeletePermission(treeId);
        }

        internal static bool UserHasAutoAuthPermission(long treeId)
        {
            return GetInstance().UserHasAutoAuthPermission(treeId);
        }

        internal static void GetEncryptionKeyAndIv(out byte[] key, out byte[] iv)
        {
            GetInstance().GetEncryptionKeyAndIv(out key, out iv);
        }

        /// <summary>
        /// Returns the system key for enrypting Web Service Requests
        /// </summary>
        internal static string PrivateBelvirioWebServiceKey(long siteId, string host)
        {
            return GetInstance().PrivateBelvirioWebServiceKey(siteId, host);
        }

        //Two bespoke funtcions to encrypt and decrypt data for xml http requests
        internal static byte[] EncryptStringToBytes(string plainText, byte[] key, byte[] iv)
        {
            return GetInstance().EncryptStringToBytes(plainText, key, iv);
        }

        internal static string DecryptStringFromBytes(byte[] cipherText, byte[] key, byte[] iv)
        {
            return GetInstance().DecryptStringFromBytes(cipherText, key, iv);
        }

        /// <summary>
        /// Returns a formatted datetime for the cms
        /// </summary>
        internal static bool BelvirioDateTimeFormat(string dateTime, out DateTime output)
        {
            return GetInstance().BelvirioDateTimeFormat(dateTime, out output);
        }

        /// <summary>
        /// In the CMS sets the cookie tag so unsaved changed can be tagged
        /// </summary>
        internal static void SetUnsavedChanges(bool hasChanged)
        {
            GetInstance().SetUnsavedChanges(hasChanged);
        }

        internal static ImageFormat BelvirioImageFormat(string fileType)
        {
            return GetInstance().BelvirioImageFormat(fileType);
        }


        internal static string PaymentDomainString(string host)
        {
            return GetInstance().PaymentDomainString(host);
        }

        internal static string TreeOrder()
        {
            return GetInstance().TreeOrder();
        }

        internal static bool BoolIsAssetThumbView()
        {
            return GetInstance().BoolIsAssetThumbView();
        }

        internal static string UppercaseFirst(string s)
        {
            return GetInstance().UppercaseFirst(s);
        }

        /// <summary>
        /// Returns content without html elements of any kind - like the strip_tags() function in php
        /// </summary>
        internal static string StripTags(string html)
        {
            return GetInstance().StripTags(html);
        }

        /// <summary>
        /// Returns content without the widget code on the front end
        /// </summary>
        internal static string RemoveWidgetCode(string content)
        {
            return GetInstance().RemoveWidgetCode(content);

        }

        /// <summary>
        /// Removes empty tags from content
        /// </summary>
        internal static string RemoveEmptyTags(string s)
        {
            return GetInstance().RemoveEmptyTags(s);
        }

        /// <summary>
        /// We need to call this from the front end controls if they contain cms _WidgetEngine code blocks
        /// </summary>
        /// <param name="page">A System.Web.UI.Page object</param>
        internal static void SetIdsOnPageClick(System.Web.UI.Page page)
        {
            GetInstance().SetIdsOnPageClick(page);
        }

        /// <summary>
        /// invoked when an initial install is detected and after the first cms login!
        /// </summary>
        internal static void UpdateExternalCmsTree()
        {
            GetInstance().UpdateExternalCmsTree();
        }

        /// <summary>
        /// This is so I can log warnings - and keep my code tidy
        /// (I was getting sick of putting try/catches and logging in the code!)
        /// </summary>
        /// <param name="ex">the exception thrown - this will not be raised, it will only get logged in the database</param>
        /// <param name="warningId">A custom warning number for tracking purposes. NO NEGATIVE NUMBERS! 
        /// BelvirioWarning, WarningId must be greater than 0 (check that the catch is allowed to be called)</param>
        // ReSharper disable once UnusedMember.Local
        internal static void LogWarning(this Exception ex, int warningId)
        {
            GetInstance().LogWarning(ex, warningId);
        }

        /// <summary>
        /// Logs the warning without a custom warning number (0).
        /// </summary>
        internal static void LogWarning(Exception ex)
        {
            GetInstance().LogWarning(ex, 0);
        }



        /// <summary>
        /// Helper for the SerializeAnObject function!
        /// </summary>
        /// <param name="AnObject">An object that can be serialized</param>
        /// <returns>An xml string</returns>
        internal static string SerializeAnObject(object AnObject)
        {
            return GetInstance().SerializeAnObject(AnObject);
        }
        /// <summary>
        /// Will return any object from the database that has implemented itself as xml - mainly due to the fact I cannot store binary data
        /// </summary>
        /// <param name="XmlOfAnObject">An xml string of the serialized object</param>
        /// <param name="ObjectType">Object type to be returned as, will be cast to this type</param>
        /// <returns>An object of the specified type</returns>
        internal static object DeSerializeAnObject(string XmlOfAnObject, Type ObjectType)
        {
            return GetInstance().DeSerializeAnObject(XmlOfAnObject, ObjectType);
        }

        /// <summary>
        /// Removes parialally encoded entries from content and reapeats the second if statment 4 times
        /// </summary>
        internal static string CleanEditorContent(string editorContent)
        {
            return GetInstance().CleanEditorContent(editorContent);
        }

        /// <summary>
        /// Delets all cookies from the current context
        /// </summary>
        /// <param name="context"></param>
        internal static void DeleteAllCookies(HttpContext context)
        {
            GetInstance().DeleteAllCookies(context);
        }

        /// <summary>
        /// The setter swaps the container for every caller that shares the instance.
        /// </summary>
        public static SimpleInjector.Container DiContainer
        {
            get { return GetInstance().DiContainer; }
            set { GetInstance().DiContainer = value; }
        }

        internal static void SetupDependencyInjection(bool isCms, GlobalOptions options, Func<DataContext> dataContextDelegate, Func<IBelvirioService> serviceDelegate)
        {
            GetInstance().SetupDependencyInjection(isCms, options, dataContextDelegate, serviceDelegate);
        }

        internal static bool AddUploadedFiles(HttpContext context, string fileString)
        {
            return GetInstance().AddUploadedFiles(context, fileString);
        }

        internal static string ResetWebUsersPassword(long userId, string newPassword)
        {
            return GetInstance().ResetWebUsersPassword(userId, newPassword);
        }

        /// <summary>
        /// Because treeItems is passed by ref, the callee can assign a different list. Read the
        /// caller's variable after the call, not an earlier copy of it.
        /// </summary>
        internal static List<CheckedTreeItem> GetTreeNodesFromText(string txt, int index, bool isChecked, ref List<CheckedTreeItem> treeItems)
        {
            return GetInstance().GetTreeNodesFromText(txt, index, isChecked, ref treeItems);
        }

        internal static string GetCountryPhoneCode(string ISO3166)
        {
            return GetInstance().GetCountryPhoneCode(ISO3166);
        }

        /// <summary>
        /// Created once, when the class is first used. All callers share this one object until
        /// GetInstance is replaced.
        /// </summary>
        private static HelperInternalInstance _instance = new HelperInternalInstance();
        /// <summary>
        /// Every member looks up its instance through this delegate on each call. Assigning a
        /// different function here redirects all of them at once, including shared state such as
        /// logged-in users, site styles and uploaded files. It must not return null, or every
        /// member throws NullReferenceException.
        /// </summary>
        internal static Func<HelperInternalInstance> GetInstance = () => _instance;
    }

    #region Cms Security
    /// <summary>
    /// This is a new addition to the security settings within the CMS.
    /// BelviRio 3.0 was released with v4 footprint LinkButtons which performed some
    /// crude security checks. Our goal is to remove these performance issues of accessing 
    /// a DB on every call and using this new startegy instead to lessen DB requests.
    /// 
    /// This startegy is implemented over the LinkButton as we had to create a new button
    /// type to house all security implementations. BelviRio was built using LinkButtons with 
    /// existing  authentication within their click events. To date that has been the cause
    /// of several security threat responses whereas this now prevents the security defects
    /// being raised.
    /// </summary>
    public class BelvirioPermisionsLinkButton : LinkButton
    {
        /// <summary>
        /// This a new property to allow the developer of BelviRio to
        /// set the underlying authentication behaviours of the component
        /// </summary>
        public ButtonAuthType ButtonType
        {
            get;
            set;
        }

        /// <summary>
        /// The field initializer reads CmsContext.CurrentCmsClickedNavId when the control is
        /// constructed. The default is therefore the clicked nav id at creation time. A TreeId set
        /// from markup or code replaces it before OnPreRender reads it.
        /// </summary>
        private long _treeId = CmsContext.CurrentCmsClickedNavId;
        public long TreeId
        {
            // ReSharper disable once ConvertToAutoProperty
            get { return _treeId; }
            set { _treeId = value; }
        }

        /// <summary>
        /// This only chooses a client-side click handler. When the user has the right,
        /// OnClientClick is left as it was. The checks form an else-if chain, so the first failing
        /// check wins and at most one handler is written.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            // Delete is tested against delete permission only. Write and Authorisation are both
            // tested against write permission first.
            if (ButtonType == ButtonAuthType.Delete && !HelperInternal.UserHasDeletePermission(TreeId))
            {
                // The text after the dash is TreeId and the user's group id joined by '~'. For
                // example, tree 42 in group 3 gives "- 42~3".
                OnClientClick = string.Format("customAlert(this, event, 'You do not have permissions for this action!<br />Please contact the administrator. - {0}~{1}');", TreeId, CmsUser.UserGroupId);
            }
            else if (ButtonType == ButtonAuthType.Write && !HelperInternal.UserHasWritePermission(TreeId))
            {
                OnClientClick = string.Format("customAlert(this, event, 'You do not have permissions for this action!<br />Please contact the administrator. - {0}~{1}');", TreeId, CmsUser.UserGroupId);
            }
            else if (ButtonType == ButtonAuthType.Authorisation && !HelperInternal.UserHasWritePermission(TreeId))
            {
                // For Authorisation, missing write permission gives the blocking alert. This
                // branch comes before the auto-authorise check, so such a user never sees the
                // queue confirmation below.
                OnClientClick = string.Format("customAlert(this, event, 'You do not have permissions for this action!<br />Please contact the administrator. - {0}~{1}');", TreeId, CmsUser.UserGroupId);
            }
            else if (ButtonType == ButtonAuthType.Authorisation && !HelperInternal.UserHasAutoAuthPermission(TreeId))
            {
                // Reached only when the user has write permission but lacks auto-authorise. It
                // uses a confirm instead of an alert, so the user can go on and the content is
                // queued.
                OnClientClick = string.Format("customConfirm(this, event, 'You do not have permissions for this action!<br />Content will been placed into an authorisation queue!<br/>Do you want to continue? - TreeId:{0} - GroupId:{1}');", TreeId, CmsUser.UserGroupId);
            }

            //Fail Safe - because testing diddn't work
            if (OnClientClick.Contains("You do not have permission") && HttpContext.Current.Request.Url.Port != 80)
            {
                // Reached only when a handler containing "You do not have permission" is set and
                // the request port is not 80. All four messages above contain that phrase, the
                // confirm included, so changing their wording changes whether this fires.
                if (Debugger.IsAttached)
                    Debugger.Break();
            }
            // Called last so that the handler chosen above is the one rendered.
            base.OnPreRender(e);
        }
    }

    #endregion

    #region Serilization
    [System.Runtime.Serialization.DataContract]
    public class TreeClientData
    {
        /// <summary>
        /// Data is never null on an instance built through this constructor. DataContractSerializer
        /// does not run constructors, so after deserialization through it, Data is set only if the
        /// input contains it.
        /// </summary>
        public TreeClientData()
        {
            Data = new Dictionary<string, TreeNodeClientData>();
        }
        [System.Runtime.Serialization.DataMember]
        public Dictionary<string, TreeNodeClientData> Data { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string DeletedNodes { get; set; }
        [System.Runtime.Serialization.DataMember]
        public Int64 DateEpoch { get; set; }
        [System.Runtime.Serialization.DataMember]
        public bool ClearExisting { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Paramaters { get; set; }
    }

    //"OO"{"id":1,"pid":0,"title":"Site Root","mnu":"belvirio-root","mod":1387890249}

    /// <summary>
    /// Serialized content to input into the DataBase
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class TreeNodeClientData
    {
        //Because of DropFive requirements
        [System.Runtime.Serialization.DataMember]
        public Int64 Id { get; set; }
        [System.Runtime.Serialization.DataMember]
        public Int64 PId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Titl { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Ids { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Mnu { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int Mod { get; set; }
        [System.Runtime.Serialization.DataMember]
        public short? HasC { get; set; }
        [System.Runtime.Serialization.DataMember]
        public short? Fldr { get; set; }
        [System.Runtime.Serialization.DataMember]
        public short? Sys { get; set; }
        [System.Runtime.Serialization.DataMember]
        public double Ord { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Img { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Tip { get; set; }
        [System.Runtime.Serialization.DataMember]
        public short? Ms { get; set; }

        /// <summary>
        /// The parameterless constructor leaves every member at its default, for serializers and
        /// object initializers.
        /// </summary>
        public TreeNodeClientData()
        {

        }

        //Used to automate the DropFive Datapiece!
        public TreeNodeClientData(belvirio_Tree_SelectClientDataResult data)
        {
            // Builds one tree node from a database row, using the short member names that the
            // client tree expects.
            this.Id = data.Id;
            this.PId = data.ParentId;
            // The title is HTML-decoded here, so Titl holds plain text rather than markup-safe
            // text.
            this.Titl = HttpUtility.HtmlDecode(data.Title);
            this.Mnu = data.ContextMenu;
            // Flags become 1 or null, never 0. NullPropertiesConverter drops null members, so
            // false flags are left out of the JSON entirely.
            this.HasC = (data.HasChildren == 1) ? (short?)1 : null;
            this.Fldr = (data.IsFolder == true) ? (short?)1 : null;
            this.Sys = (data.IsSystemFolder == true) ? (short?)1 : null;
            // A null ordinal sorts as 1.
            this.Ord = (data.Ordinal == null) ? 1 : (double)data.Ordinal;
            this.Img = data.SmallIcon;
            this.Tip = data.ToolTip;
            // Always null here, so it never appears in JSON written by NullPropertiesConverter.
            this.Ms = null;
            // Seconds since 2001-01-01 00:00. For example, 2001-01-02 00:00 gives 86400. The cast
            // to DateTime throws if DateModified is null. Dates more than about 68 years after
            // 2001 exceed int range, and the cast to int does not hold them.
            this.Mod = (int)((DateTime)data.DateModified - new DateTime(2001, 1, 1)).TotalSeconds;
            // Copied through unchanged.
            this.Ids = data.ParentIds;
        }
    }

    //http://stackoverflow.com/questions/2595605/how-to-serialize-a-dictionary-with-methods-in-json/2632194#2632194
    public class KeyValuePairJsonConverter : JavaScriptConverter
    {
        /// <summary>
        /// Serialization only. Reading JSON back through this converter always throws.
        /// </summary>
        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
        {
            throw new InvalidOperationException("Sorry, I do serializations only.");
        }

        public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            var result = new Dictionary<string, object>();

            // Only Dictionary<string, TreeNodeClientData> is accepted. SupportedTypes lists just
            // that type, so any other object that reaches this method throws.
            var dict = obj as Dictionary<string, TreeNodeClientData>;
            if (dict == null)
                throw new InvalidOperationException("Object must be of Dictionary<string, MyClass> type.");

            // Each key becomes a JSON property name whose value is the node. Keys are already
            // unique because they come from a dictionary, so Add cannot fail on duplicates here.
            foreach (var kvPair in dict)
                result.Add(kvPair.Key, kvPair.Value);

            return result;
        }

        public override IEnumerable<Type> SupportedTypes
        {
            // A new read-only list is built on each call, so callers cannot change which types are
            // claimed.
            get { return new ReadOnlyCollection<Type>(new List<Type>(new[] { typeof(Dictionary<string, TreeNodeClientData>) })); }
        }
    }

    /// <summary>
    /// Writes any object as its public properties, leaving out those that are null or marked
    /// [ScriptIgnore]. Zero, false and empty strings are still written; only null is dropped.
    /// </summary>
    public class NullPropertiesConverter : JavaScriptConverter
    {
        /// <summary>
        /// Serialization only. Reading JSON back through this converter always throws.
        /// </summary>
        public override object Deserialize(IDictionary<string, object> dictionary, Type type, JavaScriptSerializer serializer)
        {
            throw new NotSupportedException("Serialization only.");
        }

        public override IDictionary<string, object> Serialize(object obj, JavaScriptSerializer serializer)
        {
            var dictionary = new Dictionary<string, object>();
            foreach (var property in obj.GetType().GetProperties())
            {
                // this check is to exclude properties that are decorated with a ScriptIgnore attribute
                // to inherit or not to inherit, that is the question??
                var ignorePropery = property.IsDefined(typeof(ScriptIgnoreAttribute), true);
                // The value is read before the ignore test, so the getter of an ignored property
                // still runs, along with any side effects or exceptions it has.
                var value = property.GetValue(obj, BindingFlags.Public, null, null, null);
                
                // Properties are written in the order reflection returns them.
                if (value != null && !ignorePropery)
                    dictionary.Add(property.Name, value);
            }

            return dictionary;
        }

        /// <summary>
        /// Claims every type in this assembly. Once registered with a JavaScriptSerializer, it
        /// serializes all of them this way, and deserializing any of them through that serializer
        /// throws.
        /// </summary>
        public override IEnumerable<Type> SupportedTypes => GetType().Assembly.GetTypes();
    }

    #endregion
}
