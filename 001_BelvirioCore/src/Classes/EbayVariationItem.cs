namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Contains the ebay variation item
    /// </summary>
    public class EbayVariationItem
    {
        /// <summary>
        /// Gets or sets the ItemSku
        /// </summary>
        public string ItemSku { get; set; }

        /// <summary>
        /// Gets or sets the Qty
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// Gets or sets the Cost
        /// </summary>
        public double Cost { get; set; }

        /// <summary>
        /// Gets or sets the EbayItemId
        /// </summary>
        public string EbayItemId { get; set; }

        /// <summary>
        /// Gets or sets the ListingDuration
        /// </summary>
        public string ListingDuration { get; set; }
    }
}
