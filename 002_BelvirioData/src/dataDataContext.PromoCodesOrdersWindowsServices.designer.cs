namespace _BelvirioData
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq.Expressions;
    using System;
    
	public partial class dataDataContext : DataContextBase
	{
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AddressCountryCodes_UpdateInsert")]
        public int AddressCountryCodes_UpdateInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryCode", DbType="NVarChar(10)")] string countryCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountryName", DbType="NVarChar(100)")] string countryName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ordinal", DbType="Int")] System.Nullable<int> ordinal, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StateType", DbType="NVarChar(50)")] string stateType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsEnabled", DbType="Bit")] System.Nullable<bool> isEnabled, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostcodeRegex", DbType="NVarChar(200)")] string postcodeRegex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostcodeSpace", DbType="Int")] System.Nullable<int> postcodeSpace, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TaxAllowed", DbType="Bit")] System.Nullable<bool> taxAllowed, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Continent", DbType="NVarChar(50)")] string continent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MobileRegex", DbType="NVarChar(200)")] string mobileRegex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhoneRegex", DbType="NVarChar(200)")] string phoneRegex)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, countryCode, countryName, ordinal, stateType, isEnabled, postcodeRegex, postcodeSpace, taxAllowed, continent, mobileRegex, phoneRegex);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AddressCountryCodes_SelectAll")]
        public ISingleResult<AddressCountryCodes_SelectAllResult> AddressCountryCodes_SelectAll()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<AddressCountryCodes_SelectAllResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_UpdateAccountingProcessed")]
        public int Order_UpdateAccountingProcessed([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_SelectByAccountingToProcess")]
        public ISingleResult<Order_SelectByAccountingToProcessResult> Order_SelectByAccountingToProcess([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateFrom", DbType="DateTime")] System.Nullable<System.DateTime> dateFrom)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dateFrom);
            return ((ISingleResult<Order_SelectByAccountingToProcessResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.WindowsServiceTypes_SelectAll")]
        public ISingleResult<WindowsServiceTypes_SelectAllResult> WindowsServiceTypes_SelectAll()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<WindowsServiceTypes_SelectAllResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockFilters_Select")]
        public ISingleResult<belvirio_StockFilters_SelectResult> belvirio_StockFilters_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
            return ((ISingleResult<belvirio_StockFilters_SelectResult>)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_UserAddresses_Select_ByUserId")]
        public ISingleResult<belvirio_UserAddresses_Select_ByUserIdResult> belvirio_UserAddresses_Select_ByUserId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="BigInt")] System.Nullable<long> userId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId);
            return ((ISingleResult<belvirio_UserAddresses_Select_ByUserIdResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.WindowsService_InsertUpdate")]
        public int WindowsService_InsertUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(50)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TypeId", DbType="BigInt")] System.Nullable<long> typeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastRun", DbType="DateTime")] System.Nullable<System.DateTime> lastRun, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NextRun", DbType="DateTime")] System.Nullable<System.DateTime> nextRun, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Errors", DbType="NVarChar(MAX)")] string errors, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, name, typeId, lastRun, nextRun, errors, isActive);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Pages_SelectCheckedOut")]
        public ISingleResult<Pages_SelectCheckedOutResult> Pages_SelectCheckedOut([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TagList", DbType="VarChar(2048)")] string tagList)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, tagList);
            return ((ISingleResult<Pages_SelectCheckedOutResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PromoVoucherTemplates_Delete")]
        public int PromoVoucherTemplates_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.WindowsService_SelectAll")]
        public ISingleResult<WindowsService_SelectAllResult> WindowsService_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateRetreived", DbType="DateTime")] System.Nullable<System.DateTime> dateRetreived)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dateRetreived);
            return ((ISingleResult<WindowsService_SelectAllResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockColoursSizes_SelectByTreeId")]
        public ISingleResult<StockColoursSizes_SelectByTreeIdResult> StockColoursSizes_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
            return ((ISingleResult<StockColoursSizes_SelectByTreeIdResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockPortalItems_SelectByStatus")]
        public ISingleResult<StockPortalItems_SelectByStatusResult> StockPortalItems_SelectByStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="NVarChar(MAX)")] string status)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), status);
            return ((ISingleResult<StockPortalItems_SelectByStatusResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Emailing_Insert")]
        public ISingleResult<Emailing_InsertResult> Emailing_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Subject", DbType="NVarChar(100)")] string subject, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Content", DbType="NVarChar(MAX)")] string content, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailType", DbType="NVarChar(10)")] string emailType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendDate", DbType="DateTime")] System.Nullable<System.DateTime> sendDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailToAddress", DbType="NVarChar(1024)")] string emailToAddress, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailFromAddress", DbType="NVarChar(50)")] string emailFromAddress, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReportsRequired", DbType="Bit")] System.Nullable<bool> reportsRequired, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ViewInBrowserGuid", DbType="NVarChar(1024)")] string viewInBrowserGuid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsSecureConnection", DbType="Bit")] System.Nullable<bool> isSecureConnection, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BatchIdentifier", DbType="NVarChar(1024)")] string batchIdentifier, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TemplateUsed", DbType="NVarChar(50)")] string templateUsed, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailReplyAddress", DbType="NVarChar(1024)")] string emailReplyAddress)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), subject, content, emailType, sendDate, emailToAddress, emailFromAddress, reportsRequired, viewInBrowserGuid, isSecureConnection, batchIdentifier, templateUsed, emailReplyAddress);
            return ((ISingleResult<Emailing_InsertResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.WindowsService_Delete")]
        public int WindowsService_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PromoCodes_InsertUpdate")]
        public ISingleResult<PromoCodes_InsertUpdateResult> PromoCodes_InsertUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PromoCode", DbType="NVarChar(50)")] string promoCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PromoCodeTypeId", DbType="Int")] System.Nullable<int> promoCodeTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartDate", DbType="DateTime")] System.Nullable<System.DateTime> startDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExpiryDate", DbType="DateTime")] System.Nullable<System.DateTime> expiryDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PromoCodeMediaId", DbType="BigInt")] System.Nullable<long> promoCodeMediaId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MediaValue", DbType="NVarChar(MAX)")] string mediaValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DisplayText", DbType="NVarChar(150)")] string displayText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsMultiUse", DbType="Bit")] System.Nullable<bool> isMultiUse, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedBy", DbType="NVarChar(50)")] string createdBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InternalUseOnly", DbType="Bit")] System.Nullable<bool> internalUseOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InConjuctionWith", DbType="NVarChar(1024)")] string inConjuctionWith, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VoucherName", DbType="NVarChar(50)")] string voucherName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VoucherTemplateId", DbType="BigInt")] System.Nullable<long> voucherTemplateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VoucherEmail", DbType="NVarChar(150)")] string voucherEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Amount", DbType="Float")] System.Nullable<double> amount)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, promoCode, promoCodeTypeId, startDate, expiryDate, promoCodeMediaId, mediaValue, siteId, priority, displayText, isMultiUse, createdBy, internalUseOnly, inConjuctionWith, voucherName, voucherTemplateId, voucherEmail, amount);
            return ((ISingleResult<PromoCodes_InsertUpdateResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PromoCodes_SelectById")]
        public ISingleResult<PromoCodes_SelectByIdResult> PromoCodes_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
            return ((ISingleResult<PromoCodes_SelectByIdResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PromoCodes_SelectAll")]
        public ISingleResult<PromoCodes_SelectAllResult> PromoCodes_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
            return ((ISingleResult<PromoCodes_SelectAllResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_PromoCode_SelectSystemByStockId")]
        public ISingleResult<belvirio_PromoCode_SelectSystemByStockIdResult> belvirio_PromoCode_SelectSystemByStockId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockIdList", DbType="NVarChar(2048)")] string stockIdList, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserPromoCode", DbType="NVarChar(50)")] string userPromoCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockIdList, userPromoCode, siteId);
            return ((ISingleResult<belvirio_PromoCode_SelectSystemByStockIdResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_PromoCode_SelectSystemCodes")]
        public ISingleResult<belvirio_PromoCode_SelectSystemCodesResult> belvirio_PromoCode_SelectSystemCodes([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
            return ((ISingleResult<belvirio_PromoCode_SelectSystemCodesResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_PromoCode_UserCodeValidate")]
        public ISingleResult<belvirio_PromoCode_UserCodeValidateResult> belvirio_PromoCode_UserCodeValidate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserPromoCode", DbType="NVarChar(50)")] string userPromoCode, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsDesktopApp", DbType="Bit")] System.Nullable<bool> isDesktopApp)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userPromoCode, siteId, isDesktopApp);
            return ((ISingleResult<belvirio_PromoCode_UserCodeValidateResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MetaItems_Insert")]
        public int MetaItems_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetaName", DbType="NVarChar(50)")] string metaName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ClassItem", DbType="NVarChar(50)")] string classItem)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), metaName, classItem);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MetaValues_Insert")]
        public int MetaValues_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetaItemId", DbType="BigInt")] System.Nullable<long> metaItemId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RevisionId", DbType="BigInt")] System.Nullable<long> revisionId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetaValue", DbType="NVarChar(MAX)")] string metaValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageId", DbType="BigInt")] System.Nullable<long> pageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataValue", DbType="NVarChar(MAX)")] string dataValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DataType", DbType="NVarChar(20)")] string dataType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HtmlValue", DbType="NVarChar(MAX)")] string htmlValue, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MetaBaseName", DbType="NVarChar(50)")] string metaBaseName)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), metaItemId, revisionId, metaValue, pageId, dataValue, dataType, htmlValue, metaBaseName);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_Changed")]
        public int Tree_Changed([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId);
            return ((int)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Pages_SearchEngineExcludeList")]
        public ISingleResult<belvirio_Pages_SearchEngineExcludeListResult> belvirio_Pages_SearchEngineExcludeList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
            return ((ISingleResult<belvirio_Pages_SearchEngineExcludeListResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Languages_SelectBySiteId")]
        public ISingleResult<Languages_SelectBySiteIdResult> Languages_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PrimaryOnly", DbType="Bit")] System.Nullable<bool> primaryOnly)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId, primaryOnly);
            return ((ISingleResult<Languages_SelectBySiteIdResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_Select_ByUserGroupParentIdPaged")]
        public ISingleResult<Tree_Select_ByUserGroupParentIdPagedResult> Tree_Select_ByUserGroupParentIdPaged([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="NVarChar(1024)")] string userGroupId, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> parentId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SearchTerm", DbType="NVarChar(50)")] string searchTerm, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedTreeId", DbType="BigInt")] System.Nullable<long> selectedTreeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderBy", DbType="NVarChar(50)")] string orderBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderByDirection", DbType="NVarChar(1)")] string orderByDirection, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FoldersOnly", DbType="Bit")] System.Nullable<bool> foldersOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemIndex", DbType="Int")] System.Nullable<int> itemIndex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemCount", DbType="Int")] System.Nullable<int> itemCount, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPermissionTree", DbType="Bit")] System.Nullable<bool> isPermissionTree, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExcludeList", DbType="NVarChar(2048)")] string excludeList)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userGroupId, parentId, searchTerm, selectedTreeId, orderBy, orderByDirection, foldersOnly, itemIndex, itemCount, isPermissionTree, excludeList);
            return ((ISingleResult<Tree_Select_ByUserGroupParentIdPagedResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockColoursSizes_SelectByStockId")]
        public ISingleResult<StockColoursSizes_SelectByStockIdResult> StockColoursSizes_SelectByStockId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId);
            return ((ISingleResult<StockColoursSizes_SelectByStockIdResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_SelectPortalDispatched")]
        public ISingleResult<Order_SelectPortalDispatchedResult> Order_SelectPortalDispatched([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PortalType", DbType="NVarChar(50)")] string portalType)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), portalType);
            return ((ISingleResult<Order_SelectPortalDispatchedResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Emailing_SelectScheduledCount")]
        public ISingleResult<Emailing_SelectScheduledCountResult> Emailing_SelectScheduledCount()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<Emailing_SelectScheduledCountResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SmsSchedule_SelectScheduledCount")]
        public ISingleResult<SmsSchedule_SelectScheduledCountResult> SmsSchedule_SelectScheduledCount()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<SmsSchedule_SelectScheduledCountResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderItemsSelectByOrderId")]
        public ISingleResult<OrderItemsSelectByOrderIdResult> OrderItemsSelectByOrderId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId);
            return ((ISingleResult<OrderItemsSelectByOrderIdResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderSelectById")]
        public ISingleResult<OrderSelectByIdResult> OrderSelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
            return ((ISingleResult<OrderSelectByIdResult>)(result.ReturnValue));
        }
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Reporting_SelectAll")]
        public ISingleResult<Reporting_SelectAllResult> Reporting_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="NVarChar(1024)")] string userGroupId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userGroupId);
            return ((ISingleResult<Reporting_SelectAllResult>)(result.ReturnValue));
        }
    }
}
#pragma warning restore 1591
