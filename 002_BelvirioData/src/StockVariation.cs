namespace _BelvirioData
{
    /// <summary>
    /// The stock variation data class.
    /// </summary>
    public class StockVariation
    {
        #region Properties

        /// <summary>
        /// Gets or sets the level one id.
        /// </summary>
        public long LevelOneId { get; set; }

        /// <summary>
        /// Gets or sets the name for the level one option ie colour = red.
        /// </summary>
        public string LevelOneName { get; set; }

        /// <summary>
        /// Gets or sets the level two id.
        /// </summary>
        public long LevelTwoId { get; set; }

        /// <summary>
        /// Gets or sets the name for the level two option ie Size = large.
        /// </summary>
        public string LevelTwoName { get; set; }

        /// <summary>
        /// Gets or sets the RRP cost.
        /// </summary>
        public double RrpCost { get; set; }

        /// <summary>
        /// Gets or sets the offer cost.
        /// </summary>
        public double OfferCost { get; set; }

        /// <summary>
        /// Gets or sets the cost.
        /// </summary>
        public double Cost { get; set; }

        /// <summary>
        /// Gets or sets barcode.
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// Gets or sets the ordinal.
        /// </summary>
        public int Orinal { get; set; }

        /// <summary>
        /// Gets or sets the stock allocated.
        /// </summary>
        public int StockAllocated { get; set; }

        /// <summary>
        /// Gets or sets the stock level.
        /// </summary>
        public int StockLevel { get; set; }

        /// <summary>
        /// Gets or sets the order qty limit.
        /// </summary>
        public int OrderQtyLimit { get; set; }

        /// <summary>
        /// Gets or sets the weight.
        /// </summary>
        public double Weight { get; set; }

        /// <summary>
        /// Gets or sets the dimensions width.
        /// </summary>
        public double DimensionsWidth { get; set; }

        /// <summary>
        /// Gets or sets the dimensions height.
        /// </summary>
        public double DimensionsHeight { get; set; }

        /// <summary>
        /// Gets or sets the dimensions depth.
        /// </summary>
        public double DimensionsDepth { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether vat exclusive.
        /// </summary>
        public bool VatExclusive { get; set; }

        /// <summary>
        /// Gets or sets the bin location.
        /// </summary>
        public string BinLocation { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether allow to order zero quantity on level two.
        /// </summary>
        public bool ZeroLevelAllowedToPurchase { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether allow to purchase after available date.
        /// </summary>
        public bool AllowToPurchaseAfterAvailableDate { get; set; }

        /// <summary>
        /// Gets or sets the zero level error message.
        /// </summary>
        public string ZeroLevelErrorMessage { get; set; }

        #endregion
    }
}
