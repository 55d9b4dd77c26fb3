namespace _BelvirioData
{
    #region Usings

    using System;

    #endregion

    /// <summary>
    /// Holds information for Page item
    /// </summary>
    public class PageItem
    {
        #region Properties
        /// <summary>
        /// Gets or sets revision id
        /// </summary>
        public long RevisionId { get; set; }

        /// <summary>
        /// Gets or sets content
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Gets or sets page id
        /// </summary>
        public long? PageId { get; set; }

        /// <summary>
        /// Gets or sets publish date
        /// </summary>
        public DateTime? PublishStartDate { get; set; }

        /// <summary>
        /// Gets or sets published end date
        /// </summary>
        public DateTime? PublishEndDate { get; set; }

        /// <summary>
        /// Gets or sets page template type
        /// </summary>
        public string TemplateType { get; set; }

        /// <summary>
        /// Gets or sets created date
        /// </summary>
        public DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Gets or sets name of user who created the page.
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets page teaser
        /// </summary>
        public string Teaser { get; set; }

        /// <summary>
        /// Gets or sets page title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets page choosen title
        /// </summary>
        public string DisplayTitle { get; set; }

        /// <summary>
        /// Gets or sets page template
        /// </summary>
        public string PageTemplate { get; set; }

        /// <summary>
        /// Gets or sets meta title
        /// </summary>
        public string MetaTitle { get; set; }

        /// <summary>
        /// Gets or sets meta description.
        /// </summary>
        public string MetaDescription { get; set; }

        /// <summary>
        /// Gets or sets members only.
        /// </summary>
        public bool IsMembersOnly { get; set; }

        /// <summary>
        /// Gets or sets name of master page file
        /// </summary>
        public string MasterPageFile { get; set; }

        /// <summary>
        /// Gets or sets alias URL.
        /// </summary>
        public string AliasUrl { get; set; }

        /// <summary>
        /// Gets or sets root tree id
        /// </summary>
        public long? RootTreeId { get; set; }

        /// <summary>
        /// Gets or sets canonical URL
        /// </summary>
        public string CanonicalUrl { get; set; }

        /// <summary>
        /// Gets or sets tree id
        /// </summary>
        public long TreeId { get; set; }
        /// <summary>
        /// Gets or sets date modified
        /// </summary>
        public DateTime? DateModified { get; set; }

        /// <summary>
        /// Gets or sets asset tree id
        /// </summary>
        public long AssetTreeId { get; set; }

        /// <summary>
        /// Gets or sets parent tree id.
        /// </summary>
        public long ParentTreeId { get; set; }

        /// <summary>
        /// Gets or sets cout total child pages
        /// </summary>
        public int ItemCount { get; set; }
        #endregion
    }
}
