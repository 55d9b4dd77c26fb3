namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Handles an alias that matches no page; returns true when it has redirected the request.
    /// </summary>
    public delegate bool CustomUrlAliasEventHandler(object sender, UrlAliasEventArgs e);
}
