/*
 * Maps the site's currency enum onto the Marketplace Web Service base currency codes, so amounts
 * can be sent in a currency that service accepts.
 */
using MarketplaceWebService.Xml;

namespace _BelvirioCore.Classes
{
    public static class BelvirioCurrencyExtensions
    {
        public static BaseCurrencyCode ToAmazonCurrency(this BelvirioCurrency self)
        {
            switch (self)
            {
                case BelvirioCurrency.CAD:
                    return BaseCurrencyCode.CAD;
                case BelvirioCurrency.EUR:
                    return BaseCurrencyCode.EUR;
                case BelvirioCurrency.GBP:
                    return BaseCurrencyCode.GBP;
                case BelvirioCurrency.JPY:
                    return BaseCurrencyCode.JPY;
                case BelvirioCurrency.USD:
                    return BaseCurrencyCode.USD;
            }
            // Any enum value not matched above falls back to USD instead of throwing.
            return BaseCurrencyCode.USD;
        }
    }
}
