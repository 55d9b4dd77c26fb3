namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Called when an asset of the tree type it is registered for is selected in the CMS.
    /// </summary>
    public delegate void CmsAssetSelectHandler(object sender, CmsAssetSelectEventArgs e);
}
