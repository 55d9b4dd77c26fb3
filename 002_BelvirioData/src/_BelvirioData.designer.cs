namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	public partial class dataDataContext : DataContextBase
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    #region Extensibility Method Definitions
    #endregion
	}

	public partial class UserToUserGroup_SelectByUserIdGroupIdResult
	{
		
		private long _Id;
		
		private System.Nullable<long> _UserId;
		
		private System.Nullable<long> _UserGroupId;
		
		public UserToUserGroup_SelectByUserIdGroupIdResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="BigInt")]
		public System.Nullable<long> UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this._UserId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserGroupId", DbType="BigInt")]
		public System.Nullable<long> UserGroupId
		{
			get
			{
				return this._UserGroupId;
			}
			set
			{
				if ((this._UserGroupId != value))
				{
					this._UserGroupId = value;
				}
			}
		}
	}

	public partial class Asset_SelectMainFileResult
	{
		
		private long _Id;
		
		private System.Nullable<long> _AssetTypeId;
		
		private string _OriginalFileName;
		
		private string _FileName;
		
		private long _ThumbnailId;
		
		private string _FolderLocation;
		
		public Asset_SelectMainFileResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssetTypeId", DbType="BigInt")]
		public System.Nullable<long> AssetTypeId
		{
			get
			{
				return this._AssetTypeId;
			}
			set
			{
				if ((this._AssetTypeId != value))
				{
					this._AssetTypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OriginalFileName", DbType="NVarChar(100)")]
		public string OriginalFileName
		{
			get
			{
				return this._OriginalFileName;
			}
			set
			{
				if ((this._OriginalFileName != value))
				{
					this._OriginalFileName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(100)")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this._FileName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThumbnailId", DbType="BigInt NOT NULL")]
		public long ThumbnailId
		{
			get
			{
				return this._ThumbnailId;
			}
			set
			{
				if ((this._ThumbnailId != value))
				{
					this._ThumbnailId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FolderLocation", DbType="NVarChar(50)")]
		public string FolderLocation
		{
			get
			{
				return this._FolderLocation;
			}
			set
			{
				if ((this._FolderLocation != value))
				{
					this._FolderLocation = value;
				}
			}
		}
	}

	public partial class SiteModules_Select_BySiteIdResult
	{
		
		private long _Id;
		
		private long _SiteId;
		
		private string _ModuleName;
		
		public SiteModules_Select_BySiteIdResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SiteId", DbType="BigInt NOT NULL")]
		public long SiteId
		{
			get
			{
				return this._SiteId;
			}
			set
			{
				if ((this._SiteId != value))
				{
					this._SiteId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ModuleName
		{
			get
			{
				return this._ModuleName;
			}
			set
			{
				if ((this._ModuleName != value))
				{
					this._ModuleName = value;
				}
			}
		}
	}

	public partial class dataDataContext
	{
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Users_Update")]
		public int belvirio_Users_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Firstname", DbType="NVarChar(50)")] string firstname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Surname", DbType="NVarChar(50)")] string surname, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Email", DbType="NVarChar(50)")] string email, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Username", DbType="NVarChar(50)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Mobile", DbType="NVarChar(50)")] string mobile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfoFieldOne", DbType="NVarChar(MAX)")] string extraInfoFieldOne, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfoFieldTwo", DbType="NVarChar(MAX)")] string extraInfoFieldTwo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Organisation", DbType="NVarChar(200)")] string organisation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Phone", DbType="NVarChar(50)")] string phone, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sex", DbType="NVarChar(10)")] string sex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Dob", DbType="DateTime")] System.Nullable<System.DateTime> dob, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeIdList", DbType="NVarChar(2048)")] string userTypeIdList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpiryDate", DbType="DateTime")] System.Nullable<System.DateTime> expiryDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MembershipCardNo", DbType="NVarChar(2048)")] string membershipCardNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PromoCode", DbType="NVarChar(50)")] string promoCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubscriptionForeignUserId", DbType="NVarChar(50)")] string subscriptionForeignUserId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubscriptionCard", DbType="NVarChar(150)")] string subscriptionCard)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, firstname, surname, email, username, mobile, extraInfoFieldOne, extraInfoFieldTwo, title, organisation, phone, sex, dob, userTypeIdList, expiryDate, membershipCardNo, promoCode, subscriptionForeignUserId, subscriptionCard);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_SubscriptionProductsToUser_SelectReactivate")]
		public ISingleResult<belvirio_SubscriptionProductsToUser_SelectReactivateResult> belvirio_SubscriptionProductsToUser_SelectReactivate()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<belvirio_SubscriptionProductsToUser_SelectReactivateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserType_InsertUpdate")]
		public ISingleResult<UserType_InsertUpdateResult> UserType_InsertUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypeId", DbType="BigInt")] System.Nullable<long> typeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypeName", DbType="NVarChar(50)")] string typeName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllowWebsiteLogin", DbType="Bit")] System.Nullable<bool> allowWebsiteLogin, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PromoCode", DbType="NVarChar(50)")] string promoCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FailedLoginActionId", DbType="Int")] System.Nullable<int> failedLoginActionId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), typeId, typeName, siteId, allowWebsiteLogin, promoCode, failedLoginActionId);
			return ((ISingleResult<UserType_InsertUpdateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Users_SelectAllWeb")]
		public ISingleResult<belvirio_Users_SelectAllWebResult> belvirio_Users_SelectAllWeb([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateReceived", DbType="DateTime")] System.Nullable<System.DateTime> dateReceived)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dateReceived);
			return ((ISingleResult<belvirio_Users_SelectAllWebResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetsToStock_SelectById")]
		public ISingleResult<AssetsToStock_SelectByIdResult> AssetsToStock_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<AssetsToStock_SelectByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Asset_Delete")]
		public int Asset_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsStockItem", DbType="Bit")] System.Nullable<bool> isStockItem)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, isStockItem);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Stock_ByPartTitle")]
		public ISingleResult<belvirio_Stock_ByPartTitleResult> belvirio_Stock_ByPartTitle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PartTitle", DbType="NVarChar(50)")] string partTitle)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), partTitle);
			return ((ISingleResult<belvirio_Stock_ByPartTitleResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Stock_ByPartStockNo")]
		public ISingleResult<belvirio_Stock_ByPartStockNoResult> belvirio_Stock_ByPartStockNo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PartStockNo", DbType="NVarChar(50)")] string partStockNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), partStockNo);
			return ((ISingleResult<belvirio_Stock_ByPartStockNoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockSize_ByBarcode")]
		public ISingleResult<belvirio_StockSize_ByBarcodeResult> belvirio_StockSize_ByBarcode([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Barcode", DbType="NVarChar(1024)")] string barcode)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), barcode);
			return ((ISingleResult<belvirio_StockSize_ByBarcodeResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Stock_ByStockNo")]
		public ISingleResult<Stock_ByStockNoResult> Stock_ByStockNo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockNo", DbType="NVarChar(50)")] string stockNo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockNo);
			return ((ISingleResult<Stock_ByStockNoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AssetsToStock_Link")]
		public ISingleResult<AssetsToStock_LinkResult> AssetsToStock_Link([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AssetTreeId", DbType="BigInt")] System.Nullable<long> assetTreeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsThumbnail", DbType="Bit")] System.Nullable<bool> isThumbnail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToolTip", DbType="NVarChar(2048)")] string toolTip)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId, assetTreeId, isThumbnail, type, toolTip);
			return ((ISingleResult<AssetsToStock_LinkResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Stock_SelectAll")]
		public ISingleResult<belvirio_Stock_SelectAllResult> belvirio_Stock_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateTimeLastRetrieved", DbType="DateTime")] System.Nullable<System.DateTime> dateTimeLastRetrieved)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dateTimeLastRetrieved);
			return ((ISingleResult<belvirio_Stock_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Site_Insert")]
		public ISingleResult<Site_InsertResult> Site_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteName", DbType="NVarChar(50)")] string siteName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteEmail", DbType="NVarChar(150)")] string siteEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteUrl", DbType="NVarChar(150)")] string siteUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoggedInUserGroups", DbType="NVarChar(150)")] string loggedInUserGroups, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoggedInDisplayName", DbType="NVarChar(50)")] string loggedInDisplayName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SitePreviewUrl", DbType="NVarChar(150)")] string sitePreviewUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CmsStyleSheetUrl", DbType="NVarChar(150)")] string cmsStyleSheetUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AliasDefaultPage", DbType="NVarChar(50)")] string aliasDefaultPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteKey", DbType="NVarChar(2057)")] string siteKey)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteName, siteEmail, siteUrl, loggedInUserGroups, loggedInDisplayName, sitePreviewUrl, cmsStyleSheetUrl, aliasDefaultPage, siteKey);
			return ((ISingleResult<Site_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Stock_SelectByTreeId")]
		public ISingleResult<Stock_SelectByTreeIdResult> Stock_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
			return ((ISingleResult<Stock_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Stock_Update")]
		public ISingleResult<Stock_UpdateResult> Stock_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockNo", DbType="NVarChar(50)")] string stockNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShortDescription", DbType="NVarChar(200)")] string shortDescription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description", DbType="NVarChar(MAX)")] string description, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayImageGallery", DbType="Bit")] System.Nullable<bool> displayImageGallery, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdateStockNo", DbType="Bit")] System.Nullable<bool> updateStockNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsDonation", DbType="Bit")] System.Nullable<bool> isDonation, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetaTitle", DbType="NVarChar(150)")] string metaTitle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetaDescription", DbType="NVarChar(300)")] string metaDescription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ManufacturerId", DbType="BigInt")] System.Nullable<long> manufacturerId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExtraInfo", DbType="NVarChar(MAX)")] string extraInfo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColourLabel", DbType="NVarChar(50)")] string colourLabel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SizeLabel", DbType="NVarChar(50)")] string sizeLabel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AvailableDate", DbType="DateTime")] System.Nullable<System.DateTime> availableDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Specifications", DbType="NVarChar(MAX)")] string specifications, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceOverrideLabel", DbType="NVarChar(50)")] string priceOverrideLabel, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowOnGoogle", DbType="Bit")] System.Nullable<bool> showOnGoogle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PublishStartDate", DbType="DateTime")] System.Nullable<System.DateTime> publishStartDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PublishEndDate", DbType="DateTime")] System.Nullable<System.DateTime> publishEndDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, stockNo, title, shortDescription, description, isActive, displayImageGallery, updateStockNo, treeId, isDonation, metaTitle, metaDescription, manufacturerId, extraInfo, colourLabel, sizeLabel, availableDate, specifications, priceOverrideLabel, showOnGoogle, publishStartDate, publishEndDate);
			return ((ISingleResult<Stock_UpdateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_ECommerceMerchants_Select_ByMerchantName")]
		public ISingleResult<belvirio_ECommerceMerchants_Select_ByMerchantNameResult> belvirio_ECommerceMerchants_Select_ByMerchantName([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MerchantName", DbType="NVarChar(50)")] string merchantName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreviewMode", DbType="Bit")] System.Nullable<bool> isPreviewMode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), merchantName, isPreviewMode, siteId);
			return ((ISingleResult<belvirio_ECommerceMerchants_Select_ByMerchantNameResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Site_Select_ById")]
		public ISingleResult<Site_Select_ByIdResult> Site_Select_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<Site_Select_ByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Site_Update")]
		public int Site_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteUrl", DbType="NVarChar(150)")] string siteUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AliasDefaultPage", DbType="NVarChar(150)")] string aliasDefaultPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SitePreviewUrl", DbType="NVarChar(50)")] string sitePreviewUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RevsionSaveAmount", DbType="Int")] System.Nullable<int> revsionSaveAmount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteEmail", DbType="NVarChar(150)")] string siteEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteName", DbType="NVarChar(50)")] string siteName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CmsStyleSheetUrl", DbType="NVarChar(150)")] string cmsStyleSheetUrl, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AdvertsEnabled", DbType="Bit")] System.Nullable<bool> advertsEnabled, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserTypeIdList", DbType="NVarChar(1024)")] string userTypeIdList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MasterPageScript", DbType="NVarChar(MAX)")] string masterPageScript, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TeaserMaxLength", DbType="Int")] System.Nullable<int> teaserMaxLength, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GoogleApi", DbType="VarChar(250)")] string googleApi)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, siteUrl, aliasDefaultPage, sitePreviewUrl, revsionSaveAmount, siteEmail, siteName, cmsStyleSheetUrl, advertsEnabled, userTypeIdList, masterPageScript, teaserMaxLength, googleApi);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Site_Select_ById")]
		public ISingleResult<belvirio_Site_Select_ByIdResult> belvirio_Site_Select_ById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<belvirio_Site_Select_ByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Pages_SelectDatesLatestRecursive_ByTreeId")]
		public ISingleResult<belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdResult> belvirio_Pages_SelectDatesLatestRecursive_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TagList", DbType="VarChar(2048)")] string tagList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="BigInt")] System.Nullable<long> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), parentId, isPreview, tagList, languageId, siteId);
			return ((ISingleResult<belvirio_Pages_SelectDatesLatestRecursive_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Tags_SelectByParentId")]
		public ISingleResult<belvirio_Tags_SelectByParentIdResult> belvirio_Tags_SelectByParentId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), parentId, siteId);
			return ((ISingleResult<belvirio_Tags_SelectByParentIdResult>)(result.ReturnValue));
		}
	}

	public partial class Users_CheckForUserResult
	{
		
		private string _Result;
		
		public Users_CheckForUserResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Result", DbType="NVarChar(50)")]
		public string Result
		{
			get
			{
				return this._Result;
			}
			set
			{
				if ((this._Result != value))
				{
					this._Result = value;
				}
			}
		}
	}

	public partial class Stock_CheckStockNoResult
	{
		
		private long _Id;
		
		public Stock_CheckStockNoResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
	}

	public partial class StockColours_SelectByIdResult
	{
		
		private long _Id;
		
		private System.Nullable<long> _StockId;
		
		private string _ColourName;
		
		public StockColours_SelectByIdResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="BigInt NOT NULL")]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockId", DbType="BigInt")]
		public System.Nullable<long> StockId
		{
			get
			{
				return this._StockId;
			}
			set
			{
				if ((this._StockId != value))
				{
					this._StockId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColourName", DbType="NVarChar(50)")]
		public string ColourName
		{
			get
			{
				return this._ColourName;
			}
			set
			{
				if ((this._ColourName != value))
				{
					this._ColourName = value;
				}
			}
		}
	}
}
