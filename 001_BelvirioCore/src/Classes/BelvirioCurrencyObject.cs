/*
 * Supplies the list of currencies with exchange rates and display symbols, cached application-wide
 * for 12 hours. Rates come from the CurrencyList setting when it is set, otherwise from the
 * European Central Bank daily reference-rate feed with EUR as the base. Each entry looks up its
 * own symbol from .NET culture data and can render itself as a JSON object for client scripts.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Caching;
using System.Web;
using System.Xml;

namespace _BelvirioCore.Classes
{
    public class BelvirioCurrencyObject
    {
        public static List<BelvirioCurrencyObject> AllCurrencies
        {
            get
            {
                // When the entry is missing or its 12-hour absolute lifetime has passed, the list
                // is rebuilt; Cache.Add leaves an existing entry in place if another request
                // stored one first.
                if (HttpRuntime.Cache["Currencies"] == null)
                {
                    var currencies = BelvirioCurrencyObject.GetCurrencies();
                    HttpRuntime.Cache.Add("Currencies", currencies, null, System.DateTime.Now.AddHours(12.0), Cache.NoSlidingExpiration, CacheItemPriority.Normal, null);
                }
                return (List<BelvirioCurrencyObject>)HttpRuntime.Cache["Currencies"];
            }
        }

        private static List<BelvirioCurrencyObject> GetCurrencies()
        {
            List<BelvirioCurrencyObject> rates = new List<BelvirioCurrencyObject>();
            // The setting is comma-separated CODE:RATE pairs, e.g. "EUR:1,USD:1.08"; parsing uses
            // InvariantCulture, so rates use dots for decimals whatever the server culture.
            if (!string.IsNullOrEmpty(Helper.Settings.CurrencyList))
            {
                foreach (var item in Helper.Settings.CurrencyList.Split(','))
                {
                    var split = item.Split(':');
                    // Each pair needs a colon, or split[1] throws; a bad number throws
                    // FormatException, so one malformed pair stops the whole list from loading.
                    rates.Add(new BelvirioCurrencyObject(split[0], double.Parse(split[1], CultureInfo.InvariantCulture)));
                }

            }
            else
            {
                // EUR is added by hand with rate 1 because the feed's rates are quoted per euro.
                rates.Add(new BelvirioCurrencyObject("EUR", 1));
                using (XmlReader reader = XmlReader.Create("http://www.ecb.europa.eu/stats/eurofxref/eurofxref-daily.xml"))
                {
                    // Jumps to the first Cube element; after that, every element carrying a
                    // currency attribute becomes an entry, and Cube elements without one are
                    // passed over.
                    reader.ReadToFollowing("Cube");
                    while (reader.Read())
                    {
                        if (reader.NodeType != XmlNodeType.Element)
                            continue;
                        string c = reader.GetAttribute("currency");
                        string r = reader.GetAttribute("rate");
                        if (c != null)
                        {
                            rates.Add(new BelvirioCurrencyObject(c, double.Parse(r, CultureInfo.InvariantCulture)));
                        }
                    }
                }
            }
            return rates;
        }
        public BelvirioCurrencyObject(string code, double rate)
        {
            this.Code = code;
            this.Rate = rate;
            string symbol = string.Empty;
            // When no region uses the code, the lookup leaves symbol null.
            this.TryGetCurrencySymbol(code, out symbol);
            // The symbol is HTML-encoded once here, so Json and any markup reading Symbol get the
            // encoded form.
            this.Symbol = HttpUtility.HtmlEncode(symbol);
        }
        public string Code { get; set; }

        public double Rate { get; set; }

        public string Symbol { get; set; }

        public string Json
        {
            get
            {
                // Rate is emitted as a quoted string, formatted by concatenation with the current
                // culture's number format.
                return "{\"name\":\"" + this.Code + "\",\"rate\":\"" + Rate + "\",\"beforeCharacter\":\"" + this.Symbol + "\"}";
            }
        }

        private bool TryGetCurrencySymbol(string isoCurrencySymbol, out string symbol)
        {

            // Each specific culture's region is checked in turn and the first whose ISO currency
            // code matches supplies the symbol; this full scan runs for every object constructed.
            symbol = CultureInfo.GetCultures(CultureTypes.AllCultures).Where(c => !c.IsNeutralCulture)
                        .Select(culture =>
                        {
                            try
                            {
                                // Cultures whose LCID cannot build a RegionInfo throw here; the
                                // warning is logged and the null is dropped by the filter below.
                                return new RegionInfo(culture.LCID);
                            }
                            catch (System.Exception ex)
                            {
                                HelperInternal.LogWarning(ex, 782811264);
                                return null;
                            }
                        })
                    .Where(ri => ri != null && ri.ISOCurrencySymbol == isoCurrencySymbol)
                    .Select(ri => ri.CurrencySymbol)
                    .FirstOrDefault();
            return symbol != null;
        }
    }
}
