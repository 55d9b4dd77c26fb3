/*
 * Drives the example shop page over HTTP as a Shopper with cookies of its own, after writing
 * stock, promo codes and delivery options straight into the database through ProgramsFixture. It
 * then reads the figures back from the page by element id, or from the order tables. Stock.Add
 * returns the ids that build the add, change and remove queries, and Basket, Code and Delivery
 * create rows that only one test uses. Shopper.Do returns the same shopper, so calls chain, and
 * each request sees the session state left by the one before.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Belvirio.Tests
{
    // Jobs E1-E5 on the website as ./start serves it, through its example shop page (web/site/ExampleShop.aspx),
    // each test on stock, delivery options and codes of its own.
    [Collection("Programs")]
    public class ShopTests
    {
        /// <summary>
        /// The fixture shared by the "Programs" collection; it gives Scalar, Execute, the HTTP
        /// Client and Text.
        /// </summary>
        private readonly ProgramsFixture _programs;

        public ShopTests(ProgramsFixture programs)
        {
            _programs = programs;
        }

        [Fact]
        public void E1_BasketAddsChangesRemovesWithinStockAndLimits()
        {
            // Small has 3 in stock and nothing added to the cost; Large has 10 in stock, a limit
            // of 2 per order and 5 added, so a large lamp costs 20 + 5 = 25.00.
            var lamp = Stock.Add(_programs, "E1 lamp", 20, 500, "Red", ("Small", 3, 0, 0), ("Large", 10, 2, 5));
            // The option sells for 4 and is bought for 1; its id goes into the add query beside
            // the text shown as its value.
            var option = _programs.Scalar("INSERT INTO \"StockOptions\" (\"StockId\", \"Group\", \"SellingCost\", \"BuyingCost\") VALUES (@p0, 'Engraving', 4, 1) RETURNING \"Id\"", lamp.Id);
            var shopper = new Shopper(_programs);

            // An engraved lamp is a line of its own, with its option's line; past the per-order limit and past the
            // stock, the quantities are cut to 2 and to the 3 in stock.
            shopper.Do("add=" + lamp.Sizes[0] + "&code=E1-L&qty=2&option=" + option + "&optionValue=Engraving%20(%2B4.00)");
            shopper.Do("add=" + lamp.Sizes[1] + "&code=E1-L&qty=5");
            // This small lamp has no option, so it becomes a line separate from the engraved one,
            // and the 9 asked for are cut to the 3 in stock.
            shopper.Do("add=" + lamp.Sizes[0] + "&code=E1-L&qty=9");
            // A line id for change and remove is the stock id, colour id and size id joined by
            // colons.
            var plain = lamp.Id + ":" + lamp.ColourId + ":" + lamp.Sizes[0];
            var large = lamp.Id + ":" + lamp.ColourId + ":" + lamp.Sizes[1];
            // Goods are the sum of the line totals: 40 + 4 + 50 + 60 = 154.00.
            Assert.Equal(new[] { "E1 lamp - Red - Small|2|20.00|40.00", "Engraving: Engraving |1|4.00|4.00", "E1 lamp - Red - Large|2|25.00|50.00", "E1 lamp - Red - Small|3|20.00|60.00" },
                shopper.Lines.Select(l => l[1] + "|" + l[2] + "|" + l[3] + "|" + l[4]));
            Assert.Equal("154.00", shopper["goods"]);

            // The large lamps down to one, the plain small ones out.
            shopper.Do("change=" + large + "&qty=1").Do("remove=" + plain);
            // Only the small line without the option is removed; the engraved small line and its
            // option line stay.
            Assert.Equal(new[] { "E1 lamp - Red - Small|2", "Engraving: Engraving |1", "E1 lamp - Red - Large|1" }, shopper.Lines.Select(l => l[1] + "|" + l[2]));
            // Items count 2 small + 1 large = 3 lamps, and the option line is not counted; the
            // weight is 3 x 500 g = 1500, and goods are 40 + 4 + 25 = 69.00.
            Assert.Equal("3", shopper["items"]);
            Assert.Equal("1500", shopper["weight"]);
            Assert.Equal("69.00", shopper["goods"]);
        }
        [Fact]
        public void E2_TotalsTaxDiscountAndDeliveryInTheSitesCurrency()
        {
            var shopper = Basket("E2");
            // The value's first field is the amount taken off; the last argument, "*", is the list
            // of codes this one combines with.
            Code("E2SAVE5", "bfcd", "5||*|0|0|false|false|*|false", "*");

            // Goods 50.00 (10.00 of it without tax), less 5.00, taxed at 20%: (50 - 10 - 5) x 20% = 7.00; with
            // the 4.00 delivery, 56.00 to pay, in pounds.
            shopper.Do("country=GB&promo=E2SAVE5&delivery=" + Delivery("E2", (10000, 4)));
            // Only "pay" carries the currency sign; the other figures are plain numbers.
            Assert.Equal(new[] { "50.00", "5.00", "7.00", "4.00", "£56.00", "GBP" }, new[] { "goods", "discount", "tax", "delivery", "pay", "currency" }.Select(id => shopper[id]));
            // The page lists the other currencies as JSON, each with its rate and the sign written
            // before the amount.
            Assert.Contains("{\"name\":\"EUR\",\"rate\":\"1.17\",\"beforeCharacter\":\"€\"}", shopper.Page);
        }

        [Fact]
        public void TaxOnlyForATaxableDeliveryCountry()
        {
            var shopper = Basket("Tax");
            // Tax stays 0.00 until a taxable country is chosen, and the US is not one.
            Assert.Equal("0.00", shopper["tax"]);
            Assert.Equal("0.00", shopper.Do("country=US")["tax"]);
            // With no tax and no delivery, pay is the 50.00 of goods once its currency sign is cut
            // off.
            Assert.Equal("50.00", shopper["pay"].Substring(1));
            // 20% of the 40.00 of lamps only; the book is marked tax-exclusive by Basket.
            Assert.Equal("8.00", shopper.Do("country=GB")["tax"]);
        }

        [Fact]
        public void E3_DeliveryByWeightWithShippingCodes()
        {
            var shopper = Basket("E3");
            // Standard costs 3.00 up to 1000 g and 6.00 up to 5000 g; express costs 9.00 up to
            // 10000 g.
            var standard = Delivery("E3 standard", (1000, 3), (5000, 6));
            var express = Delivery("E3 express", (10000, 9));
            Code("E3SHIP1", "sfd", "1||*|0|0|false|false|*|false", "*");
            Code("E3SHIP20", "spd", "20|" + standard + "|*|0|0|false|false|*|false", "*");

            // 1100 g: 6.00; the fixed 1.00 first, then 20% of the 5.00 left, for the standard option only.
            Assert.Equal("1100", shopper["weight"]);
            Assert.Equal("6.00", shopper.Do("delivery=" + standard)["delivery"]);
            Assert.Equal("4.00", shopper.Do("promo=E3SHIP1,E3SHIP20")["delivery"]);
            // Express 9.00 less only E3SHIP1's fixed 1.00 gives 8.00, because E3SHIP20 names the
            // standard option's id in its value.
            Assert.Equal("8.00", shopper.Do("delivery=" + express)["delivery"]);
            // An id with no delivery option behind it gives 0.00 delivery.
            Assert.Equal("0.00", shopper.Do("delivery=99999999")["delivery"]);
        }

        [Fact]
        public void E4_UserSystemAndProductCodesAndOneRefused()
        {
            var shopper = Basket("E4");
            // A 5.00 mug of 100 g, 10 in stock; two are added, so the goods become 40 + 10 + 10 =
            // 60.00.
            var mug = Stock.Add(_programs, "E4 mug", 5, 100, "default", ("default", 10, 0, 0));
            shopper.Do("add=" + mug.Sizes[0] + "&code=E4-M&qty=2");
            Code("E4SAVE3", "bfcd", "3||*|0|0|false|false|*|false", "*");
            // This value names the mug's stock id where the other codes have "*", so its 50% is
            // taken from the 10.00 of mugs only.
            Code("E4MUG50", "mbpd", "50||" + mug.Id + "|1|0|false|false|*|false", "*");
            Code("E4ALSO1", "bfcd", "1||*|0|0|false|false|*|false", "*");
            // E4ONLY lists E4MUG50 as the only code it combines with.
            Code("E4ONLY", "bpd", "10||*|0|0|false|false|*|false", "E4MUG50");
            // A system code is written with PromoCodeTypeId 1 and IsSystemCode true; the other
            // codes get type 2.
            Code("E4SYS", "bfcd", "2||*|0|0|false|false|*|false", "*", true);

            // An unknown code gives an error on the page with its quotes HTML-encoded.
            Assert.Contains("Invalid Code Used &quot;E4NOPE&quot;", shopper.Do("promo=E4NOPE").Page);
            // 3.00 off the basket, half the 10.00 of mugs; then E4ONLY, 10% of the 60.00 of goods, goes only with
            // E4MUG50, so E4ALSO1 entered with it is refused; the site's own code is applied without being entered.
            shopper.Do("promo=E4SAVE3").Do("promo=E4MUG50");
            Assert.Contains("This code &quot;E4ALSO1&quot; cannot be used with the current applied discount.", shopper.Do("promo=E4ALSO1,E4ONLY").Page);
            // The codes figure lists each applied code with its amount, in the order they were
            // applied.
            Assert.Equal("E4SAVE3=3.00,E4MUG50=5.00,E4ONLY=6.00", shopper["codes"]);
            // The system=1 query adds the site's system code to the applied codes.
            Assert.Contains("E4SYS=2.00", shopper.Do("system=1")["codes"]);
        }

        [Fact]
        public void E4_CodesAreAppliedAgainWhenTheBasketChanges()
        {
            var lamp = Stock.Add(_programs, "RV lamp", 20, 500, "Red", ("Small", 10, 0, 0));
            var mug = Stock.Add(_programs, "RV mug", 5, 100, "default", ("default", 10, 0, 0));
            // RVTEN lists RVMUG20 as the only code it combines with.
            Code("RVTEN", "bpd", "10||*|0|0|false|false|*|false", "RVMUG20");
            Code("RVMUG20", "mbpd", "20||" + mug.Id + "|1|0|false|false|*|false", "*");
            // One lamp at 20.00 and two mugs at 5.00 make 30.00 of goods.
            var shopper = new Shopper(_programs).Do("add=" + lamp.Sizes[0] + "&code=RV-L").Do("add=" + mug.Sizes[0] + "&code=RV-M&qty=2");

            // 10% of 30.00; with a second lamp, of 50.00; then 20% of the 10.00 of mugs, which goes once they are out.
            Assert.Equal("RVTEN=3.00", shopper.Do("promo=RVTEN")["codes"]);
            // With two lamps the goods are 40 + 10 = 50.00, so RVTEN is worked out again as 5.00.
            Assert.Equal("RVTEN=5.00", shopper.Do("change=" + lamp.Id + ":" + lamp.ColourId + ":" + lamp.Sizes[0] + "&qty=2")["codes"]);
            Assert.Equal("RVTEN=5.00,RVMUG20=2.00", shopper.Do("promo=RVMUG20")["codes"]);
            // With the mugs gone the goods are 40.00, so RVTEN becomes 4.00 and RVMUG20 is no
            // longer listed.
            Assert.Equal("RVTEN=4.00", shopper.Do("remove=" + mug.Id + ":" + mug.ColourId + ":" + mug.Sizes[0])["codes"]);
        }

        [Fact]
        public void PromoCodesCombineOnlyAsTheirRulesAllow()
        {
            Code("RSTAR1", "bfcd", "1||*|0|0|false|false|*|false", "*");
            Code("RSTAR2", "bfcd", "2||*|0|0|false|false|*|false", "*");
            // A null list is written as DBNull, so RALONE combines with no other code.
            Code("RALONE", "bfcd", "4||*|0|0|false|false|*|false", null);
            Code("RWITH2", "bfcd", "3||*|0|0|false|false|*|false", "RSTAR2");

            // "*" goes with any code, a list only with the codes listed, none with no other.
            Assert.Equal("RSTAR1=1.00,RSTAR2=2.00", Basket("R1", false).Do("promo=RSTAR1,RSTAR2")["codes"]);
            // RWITH2 lists only RSTAR2, so RSTAR1 is dropped when all three are entered.
            Assert.Equal("RSTAR2=2.00,RWITH2=3.00", Basket("R2", false).Do("promo=RSTAR1,RSTAR2,RWITH2")["codes"]);
            // RALONE is kept and RSTAR1 is dropped; each basket here holds one 20.00 lamp and no
            // book.
            Assert.Equal("RALONE=4.00", Basket("R3", false).Do("promo=RSTAR1,RALONE")["codes"]);
        }

        [Fact]
        public void E5_PlacingTheOrderWritesItAndItsDocuments()
        {
            var lamp = Stock.Add(_programs, "E5 lamp", 20, 500, "Green", ("Small", 5, 0, 0));
            var option = _programs.Scalar("INSERT INTO \"StockOptions\" (\"StockId\", \"Group\", \"SellingCost\", \"BuyingCost\") VALUES (@p0, 'Gift wrap', 2.5, 1) RETURNING \"Id\"", lamp.Id);
            Code("E5SAVE2", "bfcd", "2||*|0|0|false|false|*|false", "*");
            var shopper = new Shopper(_programs);
            // Paying with an empty basket gives this message instead of an order.
            Assert.Contains("Basket is empty!", shopper.Do("pay=ByPassTest").Page);

            // 2 lamps (40.00) and their gift wrap (2.50), less 2.00: tax (42.50 - 2.00) x 20% = 8.10, delivery 3.95.
            shopper.Do("add=" + lamp.Sizes[0] + "&code=E5-L&qty=2&option=" + option + "&optionValue=Gift%20wrap%20(%2B2.50)")
                .Do("country=GB&firstName=Ann&surname=Buyer&line1=1%20High%20St&town=Leeds&postcode=LS1%201AA&promo=E5SAVE2&delivery=1")
                .Do("pay=ByPassTest&reference=E5-REF&notes=Ring%20twice");
            // The new order's id is read from the page's "order" element.
            var order = long.Parse(shopper["order"]);
            // Worked: the total is 42.5 - 2 + 8.1 + 3.95 = 52.55, and delivery=1 is the site's
            // option named Standard delivery.
            Assert.Equal("Website-127.0.0.1|ByPassTest|Standard delivery|42.5|2|8.1|3.95|52.55|E5SAVE2|E5-REF|Ring twice|Ann|GB",
                _programs.Scalar("SELECT concat_ws('|', \"CreatedBy\", \"PaymentType\", \"DeliveryType\", \"SubTotal\", \"Discount\", \"Tax\", \"Delivery\", \"Total\", \"PromoCodeUsed\", \"CustomerReference\", \"Notes\", \"BilFirstName\", \"DelCountryCode\") FROM \"Orders\" WHERE \"Id\" = @p0", order));
            // The unit tax is 20% of each cost: 4 on the 20 lamp and 0.5 on the 2.5 gift wrap.
            Assert.Equal("E5-L|2|20|4|Small|Gift wrap|Gift wrap |2.5|0.5",
                _programs.Scalar("SELECT concat_ws('|', i.\"StockCode\", i.\"Qty\", i.\"UnitCostPaid\", i.\"UnitTaxPaid\", i.\"StockSize\", o.\"OptionName\", o.\"OptionValue\", o.\"UnitCostPaid\", o.\"UnitTaxPaid\") FROM \"OrderItems\" i JOIN \"OrderOptions\" o ON o.\"OrderId\" = i.\"OrderId\" WHERE i.\"OrderId\" = @p0", order));
            // Placing the order takes the 2 lamps from stock: 5 - 2 = 3.
            Assert.Equal(3, _programs.Scalar("SELECT \"StockLevel\" FROM \"StockSizes\" WHERE \"Id\" = @p0", lamp.Sizes[0]));

            Assert.Contains("<h1>Invoice " + order + "</h1>", shopper.Do("invoice=" + order).Page);
            Assert.Contains("<td>E5 lamp Green Small</td><td>2</td><td>&pound;40.00</td>", shopper.Page);
            Assert.Contains("Total: &pound;52.55", shopper.Page);
            // Only the part after the document div is searched, so the delivery note's body has no
            // prices.
            Assert.DoesNotContain("&pound;", shopper.Do("deliveryNote=" + order).Page.Split(new[] { "<div id=\"document\">" }, 2, System.StringSplitOptions.None)[1]);
            Assert.Contains("<h1>Quote " + order + "</h1>", shopper.Do("quote=" + order).Page);
        }

        /// <summary>
        /// A new shopper with 2 lamps (2 x 20.00, 500 g each) and a book without tax (10.00, 100 g) in the
        /// basket, or with one lamp only.
        /// </summary>
        private Shopper Basket(string name, bool withBook = true)
        {
            // The lamp has 10 in stock, so adding 2 is never cut.
            var lamp = Stock.Add(_programs, name + " lamp", 20, 500, "Red", ("Small", 10, 0, 0));
            var shopper = new Shopper(_programs).Do("add=" + lamp.Sizes[0] + "&code=" + name + "-L&qty=" + (withBook ? 2 : 1));
            if (withBook)
            {
                var book = Stock.Add(_programs, name + " book", 10, 100, "default", ("default", 10, 0, 0));
                // VatExclusive keeps the book's 10.00 out of the taxed amount, as E2 and the tax
                // test rely on.
                _programs.Execute("UPDATE \"Stock\" SET \"VatExclusive\" = true WHERE \"Id\" = @p0", book.Id);
                shopper.Do("add=" + book.Sizes[0] + "&code=" + name + "-B");
            }
            return shopper;
        }

        private void Code(string code, string media, string value, string inConjunctionWith, bool isSystemCode = false)
        {
            // The code is written for site 1 and shown as its own display text, since @p0 fills
            // both columns.
            _programs.Execute("INSERT INTO \"PromoCodes\" (\"SiteId\", \"PromoCode\", \"PromoCodeTypeId\", \"IsSystemCode\", \"DisplayText\", \"MediaValue\", \"PromoCodeMediaEnum\", \"InConjuctionWith\") " +
                "VALUES (1, @p0, @p1, @p2, @p0, @p3, @p4, @p5)", code, isSystemCode ? 1 : 2, isSystemCode, value, media, (object)inConjunctionWith ?? System.DBNull.Value);
        }

        /// <summary>
        /// A delivery option of the site with its costs up to each weight (g).
        /// </summary>
        private long Delivery(string name, params (int Grams, double Cost)[] costs)
        {
            // The option is made for site 1; its id is what the shop's delivery= query selects.
            var id = (long)_programs.Scalar("INSERT INTO \"DeliveryOptions\" (\"SiteId\", \"OptionName\") VALUES (1, @p0) RETURNING \"Id\"", name);
            foreach (var cost in costs)
            {
                // One cost row per band, each holding the heaviest weight in grams it covers and
                // its cost.
                _programs.Execute("INSERT INTO \"DeliveryOptionCosts\" (\"DeliveryOptionId\", \"MaxWeightGramms\", \"Cost\") VALUES (@p0, @p1, @p2)", id, cost.Grams, cost.Cost);
            }
            return id;
        }
    }

    // A product of a test's own: its stock row, one colour and sizes (name, stock level, per-order limit, cost added).
    public class Stock
    {
        /// <summary>
        /// The stock row's id, used in line ids and in codes tied to a product.
        /// </summary>
        public long Id { get; private set; }

        public long ColourId { get; private set; }

        /// <summary>
        /// Size ids in the order the tuples were given, so Sizes[0] is the first size.
        /// </summary>
        public long[] Sizes { get; private set; }

        public static Stock Add(ProgramsFixture programs, string title, double cost, int weight, string colour, params (string Name, int Level, int Limit, double Addition)[] sizes)
        {
            var stock = new Stock();
            // The title fills both StockNo and Title.
            stock.Id = (long)programs.Scalar("INSERT INTO \"Stock\" (\"StockNo\", \"Title\", \"Cost\", \"Weight\") VALUES (@p0, @p0, @p1, @p2) RETURNING \"Id\"", title, cost, weight);
            stock.ColourId = (long)programs.Scalar("INSERT INTO \"StockColours\" (\"StockId\", \"ColourName\") VALUES (@p0, @p1) RETURNING \"Id\"", stock.Id, colour);
            stock.Sizes = sizes.Select(s => (long)programs.Scalar("INSERT INTO \"StockSizes\" (\"StockId\", \"ColourId\", \"Size\", \"StockLevel\", \"OrderQtyLimit\", \"CostAddition\") VALUES (@p0, @p1, @p2, @p3, @p4, @p5) RETURNING \"Id\"",
                stock.Id, stock.ColourId, s.Name, s.Level, s.Limit, s.Addition)).ToArray();
            return stock;
        }
    }

    // A customer of the website with a session of its own on the example shop page, whose figures it reads by
    // their ids.
    public class Shopper
    {
        private readonly ProgramsFixture _programs;
        /// <summary>
        /// Cookies by name; a later Set-Cookie for the same name replaces the earlier value, which
        /// keeps the session going.
        /// </summary>
        private readonly Dictionary<string, string> _cookies = new Dictionary<string, string>();

        public Shopper(ProgramsFixture programs)
        {
            _programs = programs;
        }

        public string Page { get; private set; }

        /// <summary>
        /// The first dd element with that id, HTML-decoded; if there is no match, the value is an
        /// empty string.
        /// </summary>
        public string this[string id] => WebUtility.HtmlDecode(Regex.Match(Page, "id=\"" + id + "\">(.*?)</dd>").Groups[1].Value);

        /// <summary>
        /// The basket's lines: line id, item, qty, price, total, notes.
        /// </summary>
        public List<string[]> Lines => Regex.Matches(Page.Substring(Page.IndexOf("<table id=\"basket\">")), "<tr><td>(.*?)</td><td>(.*?)</td><td>(.*?)</td><td>(.*?)</td><td>(.*?)</td><td>(.*?)</td></tr>")
            .Cast<Match>().Select(m => m.Groups.Cast<Group>().Skip(1).Select(g => WebUtility.HtmlDecode(g.Value)).ToArray()).ToList();

        public Shopper Do(string query)
        {
            var response = Send(HttpMethod.Get, "/ExampleShop.aspx?" + query);
            Page = _programs.Text(response);
            // The page text is the failure message, so a failing test shows what the site
            // answered.
            Assert.True(response.StatusCode == HttpStatusCode.OK, Page);
            return this;
        }

        /// <summary>
        /// A request to the website in the shopper's session; a form is posted as it is given (name=value&amp;...).
        /// </summary>
        public HttpResponseMessage Send(HttpMethod method, string url, string form = null)
        {
            // Absolute URLs are sent as they are; anything else is put after the site's URL.
            var request = new HttpRequestMessage(method, url.StartsWith("http") ? url : ProgramsFixture.SiteUrl + url);
            if (form != null)
            {
                request.Content = new StringContent(form, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded");
            }
            if (_cookies.Count > 0)
            {
                // All the kept cookies are sent in one Cookie header as name=value pairs.
                request.Headers.Add("Cookie", string.Join("; ", _cookies.Select(c => c.Key + "=" + c.Value)));
            }
            // The call blocks on Result until the response arrives.
            var response = _programs.Client.SendAsync(request).Result;
            IEnumerable<string> cookies;
            if (response.Headers.TryGetValues("Set-Cookie", out cookies))
            {
                // Only the name=value part before the first ';' is kept, split at the first '=' so
                // that a value holding '=' stays whole.
                foreach (var cookie in cookies.Select(c => c.Split(';')[0].Split(new[] { '=' }, 2)))
                {
                    _cookies[cookie[0]] = cookie[1];
                }
            }
            return response;
        }
    }
}
