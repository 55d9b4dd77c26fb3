namespace MarketplaceWebService.Xml {
    /// <summary>
    /// A currency code of the Amazon feed XML schema: the currency a site trades in on Amazon
    /// (AmazonSettings.Currency).
    /// Only the currencies the site offers (BelvirioCurrency) are listed; the names are written
    /// into the feed XML as they stand.
    /// </summary>
    [System.SerializableAttribute()]
    public enum BaseCurrencyCode {
        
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
