namespace _BelvirioCore.Classes
{
    /// <summary>
    /// The settings every content widget has, read from the widget's JSON; sizes are CSS lengths,
    /// a bare number meaning pixels. A widget's own settings class derives from this one.
    /// </summary>
    public class WidgetSettings
    {
        public string WidgetId { get; set; }

        /// <summary>
        /// Empty rather than null, so that the fallback settings of a widget whose settings could
        /// not be read still render.
        /// </summary>
        public string CssClass { get; set; } = string.Empty;

        public string Align { get; set; }

        public string Height { get; set; }

        public string Width { get; set; }

        public string BgColour { get; set; }

        public string BgAssetId { get; set; }

        public string MarginTop { get; set; }

        public string MarginRight { get; set; }

        public string MarginBottom { get; set; }

        public string MarginLeft { get; set; }

        public string PaddingTop { get; set; }

        public string PaddingRight { get; set; }

        public string PaddingBottom { get; set; }

        public string PaddingLeft { get; set; }

        /// <summary>
        /// Brings settings stored under an older settings version up to the current one, from the
        /// raw JSON. The base has nothing to migrate; a widget whose settings change overrides it.
        /// </summary>
        public virtual void Migrate(dynamic rawSettings, int storedVersion, int currentVersion)
        {
        }
    }
}
