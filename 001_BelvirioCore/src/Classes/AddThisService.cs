using System;

namespace _BelvirioCore.Classes
{
    /// <summary>
    /// The share buttons to show; the name in lower case is the AddThis service code, so Facebook
    /// gives the button class addthis_button_facebook.
    /// </summary>
    [Flags]
    public enum AddThisService
    {
        Facebook = 1,
        Twitter = 2,
        Email = 4,
        Print = 8,
        Pinterest = 16,
        LinkedIn = 32,
        All = Facebook | Twitter | Email | Print | Pinterest | LinkedIn
    }
}
