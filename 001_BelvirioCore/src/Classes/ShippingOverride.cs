namespace _BelvirioCore.Classes
{
    using MarketplaceWebService.Xml;

    /// <summary>
    /// Represents a shipping override
    /// </summary>
    public class ShippingOverride
    {
        /// <summary>
        /// Gets or sets the shipping option
        /// </summary>
        public ShipOption Option { get; set; }

        /// <summary>
        /// Gets or sets the override type
        /// </summary>
        public OverrideShippingOverrideType OverrideType { get; set; }

        /// <summary>
        /// Gets or sets the ship amount
        /// </summary>
        public decimal ShipAmount { get; set; }
    }
}
