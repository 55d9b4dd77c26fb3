namespace _BelvirioCore.Classes
{
    /// <summary>
    /// The settings of a marketplace account that a worker thread runs its queued work for.
    /// </summary>
    public interface IEcomSettings
    {
    }
}
