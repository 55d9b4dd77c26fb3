namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Types of Report in SaveReport()
    /// </summary>
    public enum ReportCategory
    {
        /// <summary>
        /// Products Posts Report
        /// </summary>
        ProductsPosts = 0,
        /// <summary>
        /// Order Posts Report
        /// </summary>
        OrderPosts = 1,
        /// <summary>
        /// Inventory Updates Report
        /// </summary>
        InventoryUpdates = 2,
        /// <summary>
        /// Other type of Report
        /// </summary>
        Other = 3,
    }
}
