namespace _BelvirioCore.Classes
{
    /// <summary>
    /// The currencies a site can trade in on the marketplaces (see BelvirioCurrencyExtensions).
    /// </summary>
    public enum BelvirioCurrency
    {
        CAD,
        EUR,
        GBP,
        JPY,
        USD
    }
}
