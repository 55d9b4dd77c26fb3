namespace MarketplaceWebService.Xml {
    /// <summary>
    /// A currency code of the Amazon feed XML schema: the currency attribute of an amount in a
    /// feed; a price takes the site's BaseCurrencyCode by name.
    /// Only the currencies the site offers (BelvirioCurrency) are listed; the names are written
    /// into the feed XML as they stand.
    /// </summary>
    [System.SerializableAttribute()]
    public enum BaseCurrencyCodeWithDefault {
        
        /// <remarks/>
        CAD,
        
        /// <remarks/>
        EUR,
        
        /// <remarks/>
        GBP,
        
        /// <remarks/>
        JPY,
        
        /// <remarks/>
        USD,
    }
}
