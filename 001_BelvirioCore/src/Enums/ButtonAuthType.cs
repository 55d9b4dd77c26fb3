namespace _BelvirioCore.Enums
{
    /// <summary>
    /// The permission a BelvirioPermisionsLinkButton checks before its click goes ahead.
    /// </summary>
    public enum ButtonAuthType
    {
        Delete,
        Write,
        Authorisation
    }
}
