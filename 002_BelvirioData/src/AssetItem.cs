namespace _BelvirioData
{
    #region Usings

    using System;

    #endregion

    /// <summary>
    /// Holds information for an asset item
    /// </summary>
    public class AssetItem
    {
        #region Properties

        /// <summary>
        ///  Gets or sets the asset id.
        /// </summary>
        public long AssetId { get; set; }

        /// <summary>
        ///  Gets or sets the tree id.
        /// </summary>
        public long TreeId { get; set; }

        /// <summary>
        ///  Gets or sets the Original file name.
        /// </summary>
        public string OriginalFileName { get; set; }

        /// <summary>
        ///  Gets or sets the parent tree id.
        /// </summary>
        public long ParentTreeId { get; set; }

        /// <summary>
        ///  Gets or sets the folder location.
        /// </summary>
        public string FolderLocation { get; set; }

        /// <summary>
        /// Gets or sets the file name.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the alias url.
        /// </summary>
        public string AliasUrl { get; set; }

        /// <summary>
        /// Gets or sets navigate url.
        /// </summary>
        public string NavigateUrl { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is folder.
        /// </summary>
        public bool IsFolder { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is members only.
        /// </summary>
        public bool IsMembersOnly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is assigned members only.
        /// </summary>
        public bool IsAssignedOnly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether thumbnail is different size.
        /// </summary>
        public bool ThumbnailIsDifferent { get; set; }

        /// <summary>
        /// Gets or sets the ordinal
        /// </summary>
        public double Ordinal { get; set; }

        /// <summary>
        /// Gets or sets the date modified.
        /// </summary>
        public DateTime? DateModified { get; set; }

        /// <summary>
        /// Gets or sets the assets type id.
        /// </summary>
        public long AssetsTypeId { get; set; }

        /// <summary>
        /// Gets or sets the asset icon tree id.
        /// </summary>
        public long AssetIconTreeId { get; set; }

        /// <summary>
        /// Gets or sets the item count.
        /// </summary>
        public int ItemCount { get; set; }
        #endregion
    }
}
