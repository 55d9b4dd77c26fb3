/*
 * Maps each ShipOption value to its textual label through a single switch. The labels are fixed
 * strings that cannot be rebuilt from the member names, because capitalisation, spacing and
 * punctuation differ case by case. ShippingOverride stores a ShipOption in its Option property,
 * and this is the method that turns that value into text. No state is kept. Unknown values return
 * a placeholder string instead of throwing.
 */
namespace _BelvirioCore.Classes
{
    /// <summary>
    /// Returns the shipping value from the ship option
    /// </summary>
    public static class ShipOptionExtensionMethods
    {
        /// <summary>
        /// Gets the textual format of the option value used by amazon 
        /// </summary>
        /// <param name="instance">The ShipOption instance to extend</param>
        /// <returns>The textual format of the option value</returns>
        public static string GetValue(this ShipOption instance)
        {
            // The compiler forbids duplicate case labels, so every listed member has its own
            // underlying value, and the order of the cases has no effect on the result.
            switch (instance)
            {
                // Labels start with "Exp" or "Std", followed by the region with abbreviations in
                // uppercase, e.g. ExpUkDom gives "Exp UK Dom".
                case ShipOption.ExpUkDom:
                    return "Exp UK Dom";
                case ShipOption.StdUkAsia1:
                    return "Std UK Asia 1";
                case ShipOption.StdUkAsia2:
                    return "Std UK Asia 2";
                // The member name casing is no guide to the label, e.g. StdUkbfpo gives "Std UK
                // BFPO" and StdUkrow gives "Std UK ROW".
                case ShipOption.StdUkbfpo:
                    return "Std UK BFPO";
                case ShipOption.StdUkDom:
                    return "Std UK Dom";
                case ShipOption.StdUkEurope1:
                    return "Std UK Europe 1";
                case ShipOption.StdUkEurope2:
                    return "Std UK Europe 2";
                case ShipOption.StdUkEurope3:
                    return "Std UK Europe 3";
                case ShipOption.StdUkna:
                    return "Std UK NA";
                // A hyphen is added here, so StdUkOffmainland gives "Std UK Off-mainland".
                case ShipOption.StdUkOffmainland:
                    return "Std UK Off-mainland";
                case ShipOption.StdUkpoBox:
                    return "Std UK PO Box";
                case ShipOption.StdUkrow:
                    return "Std UK ROW";
                // Adjacent abbreviations are split with a slash, so ExpApofpopoBox gives "Exp
                // APO/FPO PO Box".
                case ShipOption.ExpApofpopoBox:
                    return "Exp APO/FPO PO Box";
                case ShipOption.ExpApofpoStreetAddr:
                    return "Exp APO/FPO Street Addr";
                case ShipOption.ExpAlaskaHawaiiPoBox:
                    return "Exp Alaska Hawaii PO Box";
                case ShipOption.ExpAlaskaHawaiiStreetAddr:
                    return "Exp Alaska Hawaii Street Addr";
                case ShipOption.ExpAsia:
                    return "Exp Asia";
                case ShipOption.ExpCanada:
                    return "Exp Canada";
                case ShipOption.ExpContUspoBox:
                    return "Exp Cont US PO Box";
                case ShipOption.ExpContUsStreetAddr:
                    return "Exp Cont US Street Addr";
                case ShipOption.ExpEurope:
                    return "Exp Europe";
                // This label contains commas and spaces: ExpOutsideUseucaAsia gives "Exp Outside
                // US, EU, CA, Asia".
                case ShipOption.ExpOutsideUseucaAsia:
                    return "Exp Outside US, EU, CA, Asia";
                case ShipOption.ExpUsProtPoBox:
                    return "Exp US Prot PO Box";
                case ShipOption.ExpUsProtStreetAddr:
                    return "Exp US Prot Street Addr";
                case ShipOption.StdApofpopoBox:
                    return "Std APO/FPO PO Box";
                case ShipOption.StdApofpoStreetAddr:
                    return "Std APO/FPO Street Addr";
                case ShipOption.StdAlaskaHawaiiPoBox:
                    return "Std Alaska Hawaii PO Box";
                case ShipOption.StdAlaskaHawaiiStreetAddr:
                    return "Std Alaska Hawaii Street Addr";
                case ShipOption.StdAsia:
                    return "Std Asia";
                case ShipOption.StdCanada:
                    return "Std Canada";
                case ShipOption.StdContUspoBox:
                    return "Std Cont US PO Box";
                case ShipOption.StdContUsStreetAddr:
                    return "Std Cont US Street Addr";
                case ShipOption.StdEurope:
                    return "Std Europe";
                case ShipOption.StdOutsideUseucaAsia:
                    return "Std Outside US, EU, CA, Asia";
                case ShipOption.StdUsProtPoBox:
                    return "Std US Prot PO Box";
                case ShipOption.StdUsProtStreetAddr:
                    return "Std US Prot Street Addr";
                // Next and Second are the only labels here without an "Exp" or "Std" prefix.
                case ShipOption.Next:
                    return "Next";
                case ShipOption.Second:
                    return "Second";
                // The CA options follow the same prefix pattern, e.g. StdCaDom gives "Std CA Dom"
                // and StdCarow gives "Std CA ROW".
                case ShipOption.StdCaDom:
                    return "Std CA Dom";
                case ShipOption.ExpCaDom:
                    return "Exp CA Dom";
                case ShipOption.StdCaUs:
                    return "Std CA US";
                case ShipOption.ExpCaUs:
                    return "Exp CA US";
                case ShipOption.StdCaAsia:
                    return "Std CA Asia";
                case ShipOption.ExpCaAsia:
                    return "Exp CA Asia";
                case ShipOption.StdCaEurope:
                    return "Std CA Europe";
                case ShipOption.ExpCaEurope:
                    return "Exp CA Europe";
                case ShipOption.StdCarow:
                    return "Std CA ROW";
                // An unmatched value returns the ordinary string "Not found" rather than throwing.
                // A caller can only detect it by comparing against this exact text.
                default:
                    return "Not found";
            }
        }
    }
}
