namespace _BelvirioData
{
    /// <summary>
    /// A data context used outside a web request.
    /// </summary>
    public interface IDataContextBaseNonWebRequest
    {
    }
}
