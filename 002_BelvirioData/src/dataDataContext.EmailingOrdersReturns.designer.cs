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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_TimeZones_SelectBySiteId")]
		public ISingleResult<belvirio_TimeZones_SelectBySiteIdResult> belvirio_TimeZones_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<belvirio_TimeZones_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserAssignedItem_Insert")]
		public ISingleResult<UserAssignedItem_InsertResult> UserAssignedItem_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(50)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Content", DbType="NVarChar(MAX)")] string content, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContentType", DbType="NVarChar(10)")] string contentType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReceiptText", DbType="NVarChar(2048)")] string receiptText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Group", DbType="NVarChar(50)")] string group)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, title, content, contentType, receiptText, group);
			return ((ISingleResult<UserAssignedItem_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Tree_SelectCrumbs_ByTreeId")]
		public ISingleResult<belvirio_Tree_SelectCrumbs_ByTreeIdResult> belvirio_Tree_SelectCrumbs_ByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChildId", DbType="BigInt")] System.Nullable<long> childId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanguageId", DbType="Int")] System.Nullable<int> languageId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), childId, siteId, languageId, isPreview);
			return ((ISingleResult<belvirio_Tree_SelectCrumbs_ByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_OrderSelectByForeignOrderId")]
		public ISingleResult<belvirio_OrderSelectByForeignOrderIdResult> belvirio_OrderSelectByForeignOrderId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ForeignOrderId", DbType="NVarChar(50)")] string foreignOrderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), foreignOrderId);
			return ((ISingleResult<belvirio_OrderSelectByForeignOrderIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_Select_Selected")]
		public ISingleResult<Tree_Select_SelectedResult> Tree_Select_Selected([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Type", DbType="NVarChar(50)")] string type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserGroupId", DbType="NVarChar(1024)")] string userGroupId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, type, userGroupId);
			return ((ISingleResult<Tree_Select_SelectedResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Asset_SelectById")]
		public ISingleResult<Asset_SelectByIdResult> Asset_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<Asset_SelectByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmailingItems_SelectById")]
		public ISingleResult<EmailingItems_SelectByIdResult> EmailingItems_SelectById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<EmailingItems_SelectByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmailingItems_InsertUpdate")]
		public ISingleResult<EmailingItems_InsertUpdateResult> EmailingItems_InsertUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefName", DbType="NVarChar(50)")] string refName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TemplateId", DbType="BigInt")] System.Nullable<long> templateId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailTypeId", DbType="BigInt")] System.Nullable<long> emailTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HtmlContent", DbType="NVarChar(MAX)")] string htmlContent, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LastEditedBy", DbType="NVarChar(50)")] string lastEditedBy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, refName, siteId, templateId, emailTypeId, htmlContent, lastEditedBy);
			return ((ISingleResult<EmailingItems_InsertUpdateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmailingItems_Delete")]
		public int EmailingItems_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmailingItems_SelectAll")]
		public ISingleResult<EmailingItems_SelectAllResult> EmailingItems_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<EmailingItems_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_EmailingSelectByGuid")]
		public ISingleResult<belvirio_EmailingSelectByGuidResult> belvirio_EmailingSelectByGuid([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Guid", DbType="NVarChar(2048)")] string guid)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), guid);
			return ((ISingleResult<belvirio_EmailingSelectByGuidResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Emailing_Delete")]
		public ISingleResult<Emailing_DeleteResult> Emailing_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BatchIdentifier", DbType="NVarChar(2048)")] string batchIdentifier)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), batchIdentifier);
			return ((ISingleResult<Emailing_DeleteResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_EmailingUnsubscribe_InsertUpdate")]
		public ISingleResult<belvirio_EmailingUnsubscribe_InsertUpdateResult> belvirio_EmailingUnsubscribe_InsertUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailTypeId", DbType="BigInt")] System.Nullable<long> emailTypeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailAddress", DbType="NVarChar(200)")] string emailAddress, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Unscubscibe", DbType="Bit")] System.Nullable<bool> unscubscibe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailGuid", DbType="NVarChar(2048)")] string emailGuid)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emailTypeId, emailAddress, unscubscibe, emailGuid);
			return ((ISingleResult<belvirio_EmailingUnsubscribe_InsertUpdateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Pages_Update")]
		public ISingleResult<Pages_UpdateResult> Pages_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(100)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsActive", DbType="Bit")] System.Nullable<bool> isActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsSearchable", DbType="Bit")] System.Nullable<bool> isSearchable, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsNavigationDisplay", DbType="Bit")] System.Nullable<bool> isNavigationDisplay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PublishStartDate", DbType="DateTime")] System.Nullable<System.DateTime> publishStartDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PublishEndDate", DbType="DateTime")] System.Nullable<System.DateTime> publishEndDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsMembersOnly", DbType="Bit")] System.Nullable<bool> isMembersOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsClickable", DbType="Bit")] System.Nullable<bool> isClickable, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArchiveAction", DbType="NVarChar(50)")] string archiveAction)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, title, isActive, isSearchable, isNavigationDisplay, publishStartDate, publishEndDate, isMembersOnly, isClickable, archiveAction);
			return ((ISingleResult<Pages_UpdateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Tree_SelectArchived")]
		public ISingleResult<Tree_SelectArchivedResult> Tree_SelectArchived()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Tree_SelectArchivedResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Tree_ProcessArchived")]
		public ISingleResult<belvirio_Tree_ProcessArchivedResult> belvirio_Tree_ProcessArchived()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<belvirio_Tree_ProcessArchivedResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_UpdatePortalStatus")]
		public int Order_UpdatePortalStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Status", DbType="NVarChar(50)")] string status)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, status);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_SelectDispatched")]
		public ISingleResult<Order_SelectDispatchedResult> Order_SelectDispatched()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<Order_SelectDispatchedResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_MetaDataItems_SelectByTreeId")]
		public ISingleResult<belvirio_MetaDataItems_SelectByTreeIdResult> belvirio_MetaDataItems_SelectByTreeId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPreview", DbType="Bit")] System.Nullable<bool> isPreview)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, isPreview);
			return ((ISingleResult<belvirio_MetaDataItems_SelectByTreeIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Tree_CheckModified")]
		public ISingleResult<belvirio_Tree_CheckModifiedResult> belvirio_Tree_CheckModified([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TreeId", DbType="BigInt")] System.Nullable<long> treeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChildCheck", DbType="Bit")] System.Nullable<bool> childCheck, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), treeId, childCheck, siteId);
			return ((ISingleResult<belvirio_Tree_CheckModifiedResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockReturns_Delete")]
		public int belvirio_StockReturns_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockReturns_Insert")]
		public int belvirio_StockReturns_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockManufacturersId", DbType="BigInt")] System.Nullable<long> stockManufacturersId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedBy", DbType="NVarChar(50)")] string createdBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ItemDescription", DbType="NVarChar(1024)")] string itemDescription, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromOrderId", DbType="BigInt")] System.Nullable<long> fromOrderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Notes", DbType="NVarChar(MAX)")] string notes)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockManufacturersId, createdBy, itemDescription, fromOrderId, notes);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockReturns_SelectAll")]
		public ISingleResult<belvirio_StockReturns_SelectAllResult> belvirio_StockReturns_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<belvirio_StockReturns_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockColours_Insert")]
		public ISingleResult<StockColours_InsertResult> StockColours_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColourId", DbType="BigInt")] System.Nullable<long> colourId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColourName", DbType="NVarChar(50)")] string colourName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ColourValue", DbType="VarChar(20)")] string colourValue)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), colourId, stockId, colourName, colourValue);
			return ((ISingleResult<StockColours_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmailingTemplates_SelectAll")]
		public ISingleResult<EmailingTemplates_SelectAllResult> EmailingTemplates_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<EmailingTemplates_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmailingTemplates_SelectBySiteId")]
		public ISingleResult<EmailingTemplates_SelectBySiteIdResult> EmailingTemplates_SelectBySiteId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<EmailingTemplates_SelectBySiteIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Order_InvoiceByOrderId")]
		public ISingleResult<Order_InvoiceByOrderIdResult> Order_InvoiceByOrderId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsDeliveryNote", DbType="Bit")] System.Nullable<bool> isDeliveryNote, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailTemplateId", DbType="BigInt")] System.Nullable<long> emailTemplateId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, isDeliveryNote, emailTemplateId);
			return ((ISingleResult<Order_InvoiceByOrderIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_Order_InvoiceByOrderId")]
		public ISingleResult<belvirio_Order_InvoiceByOrderIdResult> belvirio_Order_InvoiceByOrderId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsDeliveryNote", DbType="Bit")] System.Nullable<bool> isDeliveryNote, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailTemplateId", DbType="BigInt")] System.Nullable<long> emailTemplateId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, isDeliveryNote, emailTemplateId);
			return ((ISingleResult<belvirio_Order_InvoiceByOrderIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderNotes_SelectByOrderId")]
		public ISingleResult<OrderNotes_SelectByOrderIdResult> OrderNotes_SelectByOrderId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId);
			return ((ISingleResult<OrderNotes_SelectByOrderIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderNotes_Insert")]
		public int OrderNotes_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderId", DbType="BigInt")] System.Nullable<long> orderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreatedBy", DbType="NVarChar(150)")] string createdBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Note", DbType="NVarChar(MAX)")] string note, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsCmsOnly", DbType="Bit")] System.Nullable<bool> isCmsOnly)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderId, createdBy, note, isCmsOnly);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderNotes_Delete")]
		public int OrderNotes_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.OrderItems_UpdateShippingQty")]
		public int OrderItems_UpdateShippingQty([global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderItemId", DbType="BigInt")] System.Nullable<long> orderItemId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShippingQty", DbType="Int")] System.Nullable<int> shippingQty)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), orderItemId, shippingQty);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Emailing_DeleteById")]
		public int Emailing_DeleteById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SendError", DbType="NVarChar(MAX)")] string sendError)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, sendError);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockManufacturers_SelectAll")]
		public ISingleResult<belvirio_StockManufacturers_SelectAllResult> belvirio_StockManufacturers_SelectAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SiteId", DbType="BigInt")] System.Nullable<long> siteId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), siteId);
			return ((ISingleResult<belvirio_StockManufacturers_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StockManufacturers_Delete")]
		public int StockManufacturers_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="BigInt")] System.Nullable<long> id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Stock_SelectAllPaged")]
		public ISingleResult<Stock_SelectAllPagedResult> Stock_SelectAllPaged([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Filter", DbType="NVarChar(50)")] string filter, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderBy", DbType="NVarChar(50)")] string orderBy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OrderByDirection", DbType="NVarChar(1)")] string orderByDirection, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrentPage", DbType="Int")] System.Nullable<int> currentPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsPublicSite", DbType="Bit")] System.Nullable<bool> isPublicSite, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentId", DbType="BigInt")] System.Nullable<long> parentId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), filter, orderBy, orderByDirection, pageSize, currentPage, isPublicSite, parentId);
			return ((ISingleResult<Stock_SelectAllPagedResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.belvirio_StockSizes_ByStockId")]
		public ISingleResult<belvirio_StockSizes_ByStockIdResult> belvirio_StockSizes_ByStockId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StockId", DbType="BigInt")] System.Nullable<long> stockId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), stockId);
			return ((ISingleResult<belvirio_StockSizes_ByStockIdResult>)(result.ReturnValue));
		}
	}
}
