namespace _BelvirioCore.Classes
{
    /// <summary>
    /// The size of the share buttons: Small gives AddThis's 16x16 icons (addthis_16x16_style),
    /// Large its 32x32 icons (addthis_32x32_style).
    /// </summary>
    public enum AddThisStyle
    {
        Small,
        Large
    }
}
