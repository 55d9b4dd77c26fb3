<%@ Page Language="C#" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="System.Globalization" %>
<%@ Import Namespace="System.Linq" %>
<%@ Import Namespace="_BelvirioCore.Classes" %>
<%@ Import Namespace="_BelvirioCore.CmsDataServiceWcf" %>
<script runat="server">
    // An example of a site's own shop page: it drives ShopBasket with query or form values, one action or
    // more per request, and shows the basket, its totals and what the actions gave.
    //   login=&password=      sign a member in (logout=1 out)
    //   add=sizeId&code=&qty= add a product's size (option=optionId&optionValue= with an option)
    //   change=lineId&qty=    change a line's quantity          remove=lineId   take a line out
    //   country=&firstName=&surname=&line1=&town=&postcode=    the delivery and billing address
    //   promo=CODE[,CODE]     enter promotion codes             system=1        apply the site's own codes
    //   delivery=optionId     choose a delivery option
    //   pay=merchantName      place the order (reference=, notes=)
    //   invoice=orderId, deliveryNote=orderId, quote=quoteId    the order's documents
    protected readonly List<string> Messages = new List<string>();
    protected string Payment = string.Empty;
    protected string Document = string.Empty;

    protected static string Money(double value)
    {
        return value.ToString("0.00", CultureInfo.InvariantCulture);
    }

    protected double DeliveryCost
    {
        get
        {
            var optionId = ShopBasket.CurrentUserBasket.DeliveryOptionSelected;
            return optionId > 0 ? ShopBasket.BasketDeliveryCalculation(optionId, true) : 0;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["logout"] != null)
        {
            WebUser.LogUserOut();
        }
        if (Request["login"] != null)
        {
            Messages.Add("Login: " + WebUser.LogUserIn(Request["login"], Request["password"], string.Empty));
        }
        if (Request["add"] != null)
        {
            var size = Helper.Data.belvirio_StockSize_ById(long.Parse(Request["add"]));
            var hasOption = Request["option"] != null;
            var lineId = ShopBasket.AddBasketItem(string.Empty, hasOption, size.StockId.Value, Request["code"], int.Parse(Request["qty"] ?? "1"),
                size.PreTaxTotal, 0, size.Title, 0, size.ColourId ?? 0, size.Id, size.ColourName, size.Size, size.Weight,
                size.VatExclusive, false, true, 0, 0, 0, Request["extra"], string.Empty, size.OrderQtyLimit);
            if (hasOption)
            {
                var option = Helper.Data.belvirio_StockOptions_Select(size.StockId.Value).Single(o => o.Id == long.Parse(Request["option"]));
                ShopBasket.AddBasketOption(lineId, option.Id, option.StockId, option.BuyingCost, option.SellingCost, option.Group, Request["optionValue"], option.TaxExclusive);
                // AddBasketOption leaves the storing to its caller.
                ShopBasket.CurrentUserBasket = ShopBasket.CurrentUserBasket;
            }
        }
        if (Request["change"] != null)
        {
            var id = Request["change"].Split(':');
            var line = ShopBasket.CurrentUserBasket.Items.Single(i => i.UnquieId == Request["change"]);
            ShopBasket.BasketItemUpdateQty(id[0], line.StockCode, long.Parse(id[1]), long.Parse(id[2]), int.Parse(Request["qty"]));
        }
        if (Request["remove"] != null)
        {
            ShopBasket.RemoveBasketItem(Request["remove"]);
        }
        if (Request["add"] != null || Request["change"] != null || Request["remove"] != null)
        {
            // After the basket changes, as a basket page does: codes that no longer qualify drop out.
            ShopBasket.ReValidatePromoCode();
        }
        if (Request["country"] != null)
        {
            var country = Helper.Data.belvirio_AddressCountryCodes_SelectAll().Single(c => c.CountryCode == Request["country"]);
            var address = new ShopBasket.BasketAddress
            {
                FirstName = Request["firstName"],
                Surname = Request["surname"],
                AddressLineOne = Request["line1"],
                Town = Request["town"],
                Postcode = Request["postcode"],
                CountryCodeId = country.Id,
                CountryCode = country.CountryCode,
                CountryName = country.CountryName
            };
            ShopBasket.SetDeliveryAddress(address);
            ShopBasket.SetBillingAddress(address);
        }
        if (Request["promo"] != null)
        {
            Messages.AddRange(ShopBasket.SetPromoCode(Request["promo"]));
        }
        if (Request["system"] != null)
        {
            Messages.AddRange(ShopBasket.CheckGetSystemPromoCodes);
        }
        if (Request["delivery"] != null)
        {
            var basket = ShopBasket.CurrentUserBasket;
            basket.DeliveryOptionSelected = long.Parse(Request["delivery"]);
            ShopBasket.CurrentUserBasket = basket;
        }
        if (Request["pay"] != null)
        {
            var optionId = ShopBasket.CurrentUserBasket.DeliveryOptionSelected;
            var option = Helper.Data.belvirio_DeliveryOptionCosts_SelectByDeliveryOptionId(optionId, ShopBasket.BasketTotalWeight);
            Payment = ShopBasket.MakePayment(DeliveryCost, optionId, option == null ? string.Empty : option.OptionName, Request["pay"], OrderType.Web,
                ShopBasket.BasketDiscountTotal, ShopBasket.BasketFaceValueDiscountTotal, Request["reference"], Request["notes"]);
        }
        if (Request["invoice"] != null)
        {
            Document = ShopBasket.BasketHtmlInvoiceDelivery(long.Parse(Request["invoice"]), false);
        }
        if (Request["deliveryNote"] != null)
        {
            Document = ShopBasket.BasketHtmlInvoiceDelivery(long.Parse(Request["deliveryNote"]), true);
        }
        if (Request["quote"] != null)
        {
            Document = ShopBasket.BasketHtmlQuote(long.Parse(Request["quote"]), 0);
        }
    }
</script>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>Example shop</title></head>
<body>
    <ul id="messages"><% foreach (var message in Messages) { %><li><%: message %></li><% } %></ul>
    <table id="basket">
        <tr><th>Line</th><th>Item</th><th>Qty</th><th>Price</th><th>Total</th><th>Notes</th></tr>
        <% foreach (var line in ShopBasket.AllBasketItems) { %>
        <tr><td><%: line.UnquieId %></td><td><%: line.SizeId > 0 ? ShopBasket.DisplayDescription(line.ProductDescription, line.StockId, line.ColourId, line.SizeId) : line.ProductDescription %></td><td><%: line.Qty %></td><td><%: Money(line.UnitCost) %></td><td><%: Money(line.SizeId > 0 ? line.TotalItemCost : line.UnitCost) %></td><td><%: line.BasketNotes %></td></tr>
        <% } %>
    </table>
    <% var discount = ShopBasket.BasketDiscountTotal; var faceValue = ShopBasket.BasketFaceValueDiscountTotal; var delivery = DeliveryCost; %>
    <dl id="totals">
        <dt>Items</dt><dd id="items"><%: ShopBasket.ItemCount %></dd>
        <dt>Weight</dt><dd id="weight"><%: ShopBasket.BasketTotalWeight %></dd>
        <dt>Goods</dt><dd id="goods"><%: Money(ShopBasket.BasketTotal) %></dd>
        <dt>Discount</dt><dd id="discount"><%: Money(discount) %></dd>
        <dt>Vouchers</dt><dd id="facevalue"><%: Money(faceValue) %></dd>
        <dt><%: ShopBasket.TaxLabel %></dt><dd id="tax"><%: Money(ShopBasket.BasketTaxTotal(discount, false)) %></dd>
        <dt>Delivery</dt><dd id="delivery"><%: Money(delivery) %></dd>
        <dt>To pay</dt><dd id="pay"><%= ShopBasket.CurrencyDisplayHtml %><%: Money(ShopBasket.BasketPayTotal(delivery, discount, faceValue, false)) %></dd>
        <dt>Currency</dt><dd id="currency"><%: ShopBasket.Currency %></dd>
        <dt>Codes</dt><dd id="codes"><%: string.Join(",", ShopBasket.CurrentUserBasket.PromoCodesUsed.Select(c => c.PromoCode + "=" + Money(c.Discount))) %></dd>
        <dt>Over stock</dt><dd id="overstock"><%: string.Join(",", ShopBasket.UserBasketQtyCheck()) %></dd>
        <dt>Order</dt><dd id="order"><%: Session["UserOrderId"] %></dd>
    </dl>
    <ul id="currencies"><% foreach (var currency in BelvirioCurrencyObject.AllCurrencies) { %><li><%= currency.Json %></li><% } %></ul>
    <div id="payment"><%= Payment %></div>
    <div id="document"><%= Document %></div>
</body>
</html>
