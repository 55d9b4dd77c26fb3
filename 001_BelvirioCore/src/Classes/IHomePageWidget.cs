namespace _BelvirioCore.Classes
{
    /// <summary>
    /// A WebControl that can be placed on the home page designer's grid; sizes are in pixels, and 0
    /// means no limit.
    /// </summary>
    public interface IHomePageWidget
    {
        bool EnableHomePageBehaviour { get; }

        int MinWidth { get; }

        int MinHeight { get; }

        int MaxWidth { get; }

        int MaxHeight { get; }
    }
}
