using System;
using _BelvirioData;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Signature for User Registered event handler
    /// </summary>
    public delegate void UserRegisterEventHandler(object sender, UserRegisterEventArgs e);

    /// <summary>
    /// Signature for Payment query template.
    /// This is used to get custom values when Payment.cs queries DB while processing orders to Payment Gateways
    /// </summary>
    public delegate void PaymentEventHandler(object sender, PaymentEventArgs e);

    /// <summary>
    /// With several handlers attached, invoking this delegate returns only the last handler's
    /// result; earlier results are discarded.
    /// </summary>
    public delegate PromoCodeEventObject PromoCodeEventHandler(PromoCodeEventArgs e);
    public delegate PromoCodeEventObject SystemPromoCodeEventHandler(SystemPromoCodeEventArgs e);
    public delegate void QueuedWorkDoneHandler(QueuedWork sender, QueuedWorkDoneEventArgs e);
    /// <summary>
    /// As a multicast delegate, only the last subscriber's bool is returned to the caller.
    /// </summary>
    public delegate bool WidgetChangedHandler(object sender, EventArgs e);
}
