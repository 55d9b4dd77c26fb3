namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Type of user assigned link
    /// </summary>
    public enum UserAssignedLinkType
    {
        /// <summary>
        /// Link is an Asset
        /// </summary>
        Asset = 0,
        /// <summary>
        /// Link is a Link
        /// </summary>
        Link = 1,
        /// <summary>
        /// Link is Content
        /// </summary>
        Content = 2
    }
}
