namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Decides whether the visitor may see a members-only item; see BelvirioEvents.BelvirioItemAuthorisedEvent.
    /// </summary>
    public delegate bool BelvirioItemAuthorisedEventHandler(BelvirioItemAuthorisedEventArgs e);
}
