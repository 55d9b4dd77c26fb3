namespace _BelvirioCore.Classes.Caching
{
    /// <summary>
    /// Stored in place of a null result, so that a cached null is told apart from a miss.
    /// </summary>
    public class CachableNullObject
    {
    }
}
