/*
 * Lists shipping choices as consecutive explicit values 0 to 46, each with a DescriptionAttribute,
 * so the declared order and the order from Enum.GetValues are the same. default(ShipOption) is 0,
 * which is ExpUkDom, so an unset field reads as that member rather than as no choice. Members 0
 * through 35 all carry the same Description text, so that text cannot tell those options apart;
 * store the member or its number instead. The attribute is written with its full namespace because
 * the file has no using directive.
 */
namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Shipping options available in RETS.
    /// Ignore the annotated value.
    /// If the country is from UK, RETS itself overrides the enum option to the choice configured in back end.
    /// </summary>
    public enum ShipOption
    {
        /// <summary>
        /// ExpUkDom is the zero value, so code that needs to detect that nothing was chosen cannot
        /// use 0 for that, since 0 already names a real option.
        /// </summary>
        [System.ComponentModel.Description("Standard shipping UK")]
        ExpUkDom = 0,
        [System.ComponentModel.Description("Standard shipping UK")]
        StdUkAsia1 = 1,
        [System.ComponentModel.Description("Standard shipping UK")]
        StdUkAsia2 = 2,
        [System.ComponentModel.Description("Standard shipping UK")]
        StdUkbfpo = 3,
        [System.ComponentModel.Description("Standard shipping UK")]
        StdUkDom = 4,
        [System.ComponentModel.Description("Standard shipping UK")]
        StdUkEurope1 = 5,
        [System.ComponentModel.Description("Standard shipping UK")]
        StdUkEurope2 = 6,
        [System.ComponentModel.Description("Standard shipping UK")]
        StdUkEurope3 = 7,
        [System.ComponentModel.Description("Standard shipping UK")]
        StdUkna = 8,
        [System.ComponentModel.Description("Standard shipping UK")]
        StdUkOffmainland = 9,
        [System.ComponentModel.Description("Standard shipping UK")]
        StdUkpoBox = 10,

        /// <summary>
        /// Every value is written out, so inserting a member mid-list shifts no existing number.
        /// Reusing a number, though, would make two names share it.
        /// </summary>
        [System.ComponentModel.Description("Standard shipping UK")]
        StdUkrow = 11,
        [System.ComponentModel.Description("Standard shipping UK")]
        ExpApofpopoBox = 12,
        [System.ComponentModel.Description("Standard shipping UK")]
        ExpApofpoStreetAddr = 13,

        [System.ComponentModel.Description("Standard shipping UK")]
        ExpAlaskaHawaiiPoBox = 14,

        [System.ComponentModel.Description("Standard shipping UK")]
        ExpAlaskaHawaiiStreetAddr = 15,

        [System.ComponentModel.Description("Standard shipping UK")]
        ExpAsia = 16,

        [System.ComponentModel.Description("Standard shipping UK")]
        ExpCanada = 17,

        [System.ComponentModel.Description("Standard shipping UK")]
        ExpContUspoBox = 18,

        [System.ComponentModel.Description("Standard shipping UK")]
        ExpContUsStreetAddr = 19,

        [System.ComponentModel.Description("Standard shipping UK")]
        ExpEurope = 20,

        [System.ComponentModel.Description("Standard shipping UK")]
        ExpOutsideUseucaAsia = 21,

        [System.ComponentModel.Description("Standard shipping UK")]
        ExpUsProtPoBox = 22,

        [System.ComponentModel.Description("Standard shipping UK")]
        ExpUsProtStreetAddr = 23,

        [System.ComponentModel.Description("Standard shipping UK")]
        StdApofpopoBox = 24,

        [System.ComponentModel.Description("Standard shipping UK")]
        StdApofpoStreetAddr = 25,

        [System.ComponentModel.Description("Standard shipping UK")]
        StdAlaskaHawaiiPoBox = 26,

        [System.ComponentModel.Description("Standard shipping UK")]
        StdAlaskaHawaiiStreetAddr = 27,

        [System.ComponentModel.Description("Standard shipping UK")]
        StdAsia = 28,

        [System.ComponentModel.Description("Standard shipping UK")]
        StdCanada = 29,

        [System.ComponentModel.Description("Standard shipping UK")]
        StdContUspoBox = 30,

        [System.ComponentModel.Description("Standard shipping UK")]
        StdContUsStreetAddr = 31,

        [System.ComponentModel.Description("Standard shipping UK")]
        StdEurope = 32,

        [System.ComponentModel.Description("Standard shipping UK")]
        StdOutsideUseucaAsia = 33,

        [System.ComponentModel.Description("Standard shipping UK")]
        StdUsProtPoBox = 34,

        [System.ComponentModel.Description("Standard shipping UK")]
        StdUsProtStreetAddr = 35,

        /// <summary>
        /// From 36 on, Descriptions differ by member, so for Next, Second and the members below,
        /// the text is a usable display label, unlike the shared text above.
        /// </summary>
        [System.ComponentModel.Description("Ebay - Standard Shipping 2 days")]
        Next = 36,

        [System.ComponentModel.Description("Ebay - Standard Shipping 3 days")]
        Second = 37,

        /// <summary>
        /// From here to the end, the Descriptions alternate between a Standard and an Express
        /// wording as the names alternate between Std and Exp prefixes.
        /// </summary>
        [System.ComponentModel.Description("Ebay - Standard Shipping 5-10 days")]
        StdCaDom = 38,
        [System.ComponentModel.Description("Ebay - Express Shipping 5-10 days")]
        ExpCaDom = 39,
        [System.ComponentModel.Description("Ebay - Standard Shipping 5-10 days")]
        StdCaUs = 40,
        [System.ComponentModel.Description("Ebay - Express Shipping 5-10 days")]
        ExpCaUs = 41,
        [System.ComponentModel.Description("Ebay - Standard Shipping 5-10 days")]
        StdCaAsia = 42,
        [System.ComponentModel.Description("Ebay - Express Shipping 5-10 days")]
        ExpCaAsia = 43,
        [System.ComponentModel.Description("Ebay - Standard Shipping 5-10 days")]
        StdCaEurope = 44,
        [System.ComponentModel.Description("Ebay - Express Shipping 5-10 days")]
        ExpCaEurope = 45,
        /// <summary>
        /// StdCarow is the highest value, 46, so an option appended after it would take 47.
        /// </summary>
        [System.ComponentModel.Description("Ebay - Standard Shipping 5-10 days")]
        StdCarow = 46,
    }
}
