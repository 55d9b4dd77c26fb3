namespace _BelvirioData
{
    #region Usings

    using System;
    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// Holds information for a stock item
    /// </summary>
    public class StockItem
    {
        #region Properties

        /// <summary>
        ///  Gets or sets the alias url.
        /// </summary>
        public string AliasUrl { get; set; }

        /// <summary>
        /// Gets or sets the asset tree id.
        /// </summary>
        public long AssetTreeId { get; set; }

        /// <summary>
        /// Gets or sets the cost.
        /// </summary>
        public double Cost { get; set; }

        /// <summary>
        /// Gets or sets the date created.
        /// </summary>
        public DateTime DateCreated { get; set; }

        /// <summary>
        ///  Gets or sets the date modified.
        /// </summary>
        public DateTime DateModified { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the specifications
        /// </summary>
        public string Specifications { get; set; }
        
        /// <summary>
        /// Gets or sets for displaying the image gallery.
        /// </summary>
        public bool DisplayImageGallery { get; set; }

        /// <summary>
        /// Gets or sets the gallery Images
        /// </summary>
        public List<string> GalleryImages { get; set; }

        /// <summary>
        /// Gets or sets the extra info.
        /// </summary>
        public string ExtraInfo { get; set; }

        /// <summary>
        /// Gets or sets the stock id.
        /// </summary>
        public long StockId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is active.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        ///  Gets or sets the min weight.
        /// </summary>
        public long MinWeight { get; set; }

        /// <summary>
        ///  Gets or sets the offer cost.
        /// </summary>
        public double OfferCost { get; set; }

        /// <summary>
        /// Gets or sets the short description.
        /// </summary>
        public string ShortDescription { get; set; }

        /// <summary>
        /// Gets or sets the stock allocated.
        /// </summary>
        public int StockAllocated { get; set; }

        /// <summary>
        /// Gets or sets the stock level.
        /// </summary>
        public int StockLevel { get; set; }

        /// <summary>
        /// Gets or sets the stock no.
        /// </summary>
        public string StockNo { get; set; }
        
        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        public string Title { get; set; }
                
        /// <summary>
        /// Gets or sets the tree id.
        /// </summary>
        public long TreeId { get; set; }

        /// <summary>
        /// Gets or sets the optional parent tree id which is a way to group related stocks.
        /// </summary>
        public long ParentTreeId { get; set; }

        /// <summary>
        /// Gets or sets the optional child tree ids.
        /// </summary>
        public string ChildTreeIds { get; set; }

        /// <summary>
        /// Gets or sets the colour label.
        /// </summary>
        public string ColourLabel { get; set; }

        /// <summary>
        /// Gets or sets the size label.
        /// </summary>
        public string SizeLabel { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer id.
        /// </summary>
        public long ManufacturerId { get; set; }

        /// <summary>
        /// Gets or sets the manufacturer name.
        /// </summary>
        public string ManufacturerName { get; set; }

        /// <summary>
        /// Gets or sets the meta title.
        /// </summary>
        public string MetaTitle { get; set; }

        /// <summary>
        /// Gets or sets the meta description.
        /// </summary>
        public string MetaDescription { get; set; }

        /// <summary>
        /// Gets or sets the available date.
        /// </summary>
        public DateTime AvailableDate { get; set; }

        /// <summary>
        /// Gets or sets the stock variations.
        /// </summary>
        public List<StockVariation> StockVariations { get; set; }

        /// <summary>
        /// Gets or sets the ordinal.
        /// </summary>
        public int Ordinal { get; set; }
        
        /// <summary>
        /// Gets or sets the custom filter ids.
        /// </summary>
        public string CustomFilterIds { get; set; }

        /// <summary>
        /// Gets or sets the price override label.
        /// </summary>
        public string PriceOverrideLabel { get; set; }

        /// <summary>
        /// Gets or sets the options count.
        /// </summary>
        public int OptionsCount { get; set; }

        #endregion
    }
}
