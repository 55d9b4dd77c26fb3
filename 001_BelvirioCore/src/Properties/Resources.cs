namespace _BelvirioCore.Properties
{
    /// <summary>
    /// The resource file behind this class is not part of the source. Key, the licence public
    /// key, therefore has no value, and the key checks that read it fail.
    /// </summary>
    internal class Resources
    {
        internal static string Key
        {
            get { return null; }
        }
    }
}
