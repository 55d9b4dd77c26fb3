namespace _BelvirioData
{
    /// <summary>
    /// The connection settings the data context reads.
    /// </summary>
    public interface IConnectionSettings
    {
        string ConnectionString { get; set; }
    }
}
