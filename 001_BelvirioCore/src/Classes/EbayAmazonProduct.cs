namespace _BelvirioCore.Classes
{
    using System.Collections.Generic;

    /// <summary>
    /// Contains the ebay style amazon qpi product
    /// </summary>
    public class EbayAmazonProduct
    {
      /// <summary>
      /// Only ShippingOverrides is created here. Keywords and Categories stay null and every string
      /// property starts null. The numeric values, including StockSizeId and StockColourId, start
      /// at zero, and Added starts false. Code reading a fresh instance must allow for null arrays
      /// and strings.
      /// </summary>
      public EbayAmazonProduct()
      {
        // The list exists from construction so overrides can be appended without a null check. The
        // public setter can still replace it with null, or with a list shared by another product;
        // changes made through one product then show in the other.
        this.ShippingOverrides = new List<ShippingOverride>();
      }
        /// <summary>
        /// Gets or sets the StockSizeId
        /// </summary>
        public long StockSizeId { get; set; }

        /// <summary>
        /// Gets or sets the StockColourId
        /// </summary>
        public long StockColourId { get; set; }

        /// <summary>
        /// Gets or sets the StockCode
        /// </summary>
        public string StockCode { get; set; }

        /// <summary>
        /// Gets or sets the ProductTitle
        /// </summary>
        public string ProductTitle { get; set; }

        /// <summary>
        /// Gets or sets the ProductDescription
        /// </summary>
        public string ProductDescription { get; set; }

        /// <summary>
        /// Gets or sets the StandardProductId
        /// </summary>
        public string StandardProductId { get; set; }

        /// <summary>
        /// Gets or sets the Width
        /// </summary>
        public decimal Width { get; set; }

        /// <summary>
        /// Gets or sets the Height
        /// </summary>
        public decimal Height { get; set; }

        /// <summary>
        /// Gets or sets the Length
        /// </summary>
        public decimal Length { get; set; }

        /// <summary>
        /// Gets or sets the Weight
        /// </summary>
        public decimal Weight { get; set; }

        /// <summary>
        /// Gets or sets the Manufacturer
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        /// Gets or sets the Brand
        /// </summary>
        public string Brand { get; set; }

        /// <summary>
        /// Gets or sets the Keywords
        /// </summary>
        public string[] Keywords { get; set; }

        /// <summary>
        /// Gets or sets the Categories
        /// </summary>
        public string[] Categories { get; set; }

        /// <summary>
        /// Gets or sets the StockCount
        /// </summary>
        public int StockCount { get; set; }

        /// <summary>
        /// Gets or sets the Price
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// Gets or sets the Relation
        /// </summary>
        public string Relation { get; set; }

        /// <summary>
        /// Gets or sets the Colour
        /// </summary>
        public string Colour { get; set; }

        /// <summary>
        /// Gets or sets the Size
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// Gets or sets the image location
        /// </summary>
        public string ImageLocation { get; set; }

        /// <summary>
        /// Gets or sets the product link
        /// </summary>
        public string Link { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the item is listed in ebay
        /// </summary>
        public bool Added { get; set; }

        /// <summary>
        /// Gets or sets the ConditionNote
        /// </summary>
        public string ConditionNote { get; set; }

        /// <summary>
        /// Gets or sets the shipping overrides
        /// </summary>
        public List<ShippingOverride> ShippingOverrides { get; set; }

        /// <summary>
        /// Gets or sets the value indicating if our page has been updated
        /// </summary>
        public string PostStatus { get; set; }

        /// <summary>
        /// Gets or sets the portal listing status
        /// </summary>
        public string PortalStatus { get; set; }
    }
}
