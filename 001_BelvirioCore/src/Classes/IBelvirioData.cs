namespace _BelvirioCore.Classes
{
    /// <summary>
    /// A metadata value of any type, as the text it is shown and stored as.
    /// </summary>
    public interface IBelvirioData
    {
        string DataAsString { get; }
    }
}
