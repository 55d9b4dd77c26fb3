/*
 * Converts an AmazonCarrierCode value into the carrier name string that goes with it, through one
 * switch with a return for each listed member. No state is kept, so it can be called in any order.
 * The strings are not derived from the member names. Most match a name exactly, but some add
 * spaces, punctuation, slashes or underscores, so each label must be kept as written. Any value
 * without a case raises an exception instead of yielding a string.
 */
namespace _BelvirioCore.Classes
{
    using System;

    /// <summary>
    /// Extension method for the amazon carrier code
    /// </summary>
    public static class AmazonCarrierCodeExtension
    {
        /// <summary>
        /// Converts the value to the appropriate carrier code
        /// </summary>
        /// <param name="self">Carrier</param>
        /// <returns>AmazonCarrierCode code</returns>
        /// <exception cref="Exception">Invalid code</exception>
        public static string ToCode(this AmazonCarrierCode self)
        {
            // C# rejects duplicate case labels, so the members listed here must have distinct
            // underlying values, and each value reaches exactly one return.
            switch (self)
            {
                // Most cases return the member name unchanged, e.g. USPS gives "USPS".
                case AmazonCarrierCode.USPS:
                  return "USPS";
                case AmazonCarrierCode.UPS:
                    return "UPS";
                case AmazonCarrierCode.UPSMI:
                  return "UPSMI";
                case AmazonCarrierCode.FedEx:
                  return "FedEx";
                case AmazonCarrierCode.DHL:
                  return "DHL";
                case AmazonCarrierCode.Fastway:
                  return "Fastway";
                case AmazonCarrierCode.GLS:
                  return "GLS";
                // The returned text can hold characters the member name cannot, e.g. GO gives
                // "GO!".
                case AmazonCarrierCode.GO:
                  return "GO!";
                // Spaces are inserted between words here, e.g. HermesLogistikGruppe gives "Hermes
                // Logistik Gruppe". Callers receive these exact strings, so editing one changes
                // the output.
                case AmazonCarrierCode.HermesLogistikGruppe:
                  return "Hermes Logistik Gruppe";
                case AmazonCarrierCode.RoyalMail:
                  return "Royal Mail";
                case AmazonCarrierCode.Parcelforce:
                  return "Parcelforce";
                case AmazonCarrierCode.CityLink:
                  return "City Link";
                case AmazonCarrierCode.TNT:
                  return "TNT";
                case AmazonCarrierCode.Target:
                  return "Target";
                // SagawaExpress returns "SagawaExpress" with no space, while SAGAWA further down
                // returns "SAGAWA". These are two separate strings.
                case AmazonCarrierCode.SagawaExpress:
                  return "SagawaExpress";
                case AmazonCarrierCode.NipponExpress:
                  return "NipponExpress";
                case AmazonCarrierCode.YamatoTransport:
                  return "YamatoTransport";
                case AmazonCarrierCode.DHLGlobalMail:
                  return "DHL Global Mail";
                case AmazonCarrierCode.UPSMailInnovations:
                  return "UPS Mail Innovations";
                case AmazonCarrierCode.FedExSmartPost:
                  return "FedEx SmartPost";
                case AmazonCarrierCode.OSM:
                  return "OSM";
                case AmazonCarrierCode.OnTrac:
                  return "OnTrac";
                case AmazonCarrierCode.Streamlite:
                  return "Streamlite";
                case AmazonCarrierCode.Newgistics:
                  return "Newgistics";
                case AmazonCarrierCode.CanadaPost:
                  return "Canada Post";
                case AmazonCarrierCode.BluePackage:
                  return "Blue Package";
                case AmazonCarrierCode.Chronopost:
                  return "Chronopost";
                case AmazonCarrierCode.DeutschePost:
                  return "Deutsche Post";
                case AmazonCarrierCode.DPD:
                  return "DPD";
                case AmazonCarrierCode.LaPoste:
                  return "La Poste";
                case AmazonCarrierCode.Parcelnet:
                  return "Parcelnet";
                case AmazonCarrierCode.PosteItaliane:
                  return "Poste Italiane";
                case AmazonCarrierCode.SDA:
                  return "SDA";
                case AmazonCarrierCode.Smartmail:
                  return "Smartmail";
                // Some labels use uppercase with underscores, e.g. FEDEXJP gives "FEDEX_JP", which
                // differs in case and form from the "FedEx" returned above.
                case AmazonCarrierCode.FEDEXJP:
                  return "FEDEX_JP";
                case AmazonCarrierCode.JPEXPRESS:
                  return "JP_EXPRESS";
                case AmazonCarrierCode.NITTSU:
                  return "NITTSU";
                case AmazonCarrierCode.SAGAWA:
                  return "SAGAWA";
                case AmazonCarrierCode.YAMATO:
                  return "YAMATO";
                case AmazonCarrierCode.BlueDart:
                  return "BlueDart";
                // The slash in "AFL/Fedex" appears only in the returned text, not in the member
                // name AFLFedex.
                case AmazonCarrierCode.AFLFedex:
                  return "AFL/Fedex";
                case AmazonCarrierCode.Aramex:
                  return "Aramex";
                case AmazonCarrierCode.IndiaPost:
                  return "India Post";
                case AmazonCarrierCode.Professional:
                  return "Professional";
                case AmazonCarrierCode.DTDC:
                  return "DTDC";
                case AmazonCarrierCode.OverniteExpress:
                  return "Overnite Express";
                case AmazonCarrierCode.FirstFlight:
                  return "First Flight";
                case AmazonCarrierCode.Delhivery:
                  return "Delhivery";
                case AmazonCarrierCode.Lasership:
                  return "Lasership";
                case AmazonCarrierCode.Other:
                  return "Other";
                // Values with no case, such as an integer cast to the enum or a member lacking a
                // return here, throw System.Exception with "Invalid code". The ShipOption
                // conversion returns a string in this situation instead.
                default:
                  throw new Exception("Invalid code");
            }

        }
    }
}
