namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Returns the shipping cost for a delivery option; see BelvirioEvents.CalculateShippingEvent.
    /// </summary>
    public delegate double CalculateShippingEventHandler(object sender, CalculateShippingEventArgs e);
}
