// Example metadata types of the site: a page template's metadata field names one as its DataType, and the
// site's pages show the page's value through it (MetadataBase.FrontendHtml). Compiled and registered with
// the site's other uploaded classes when the site starts (Helper.LoadBelvirioControls).
using _BelvirioCore.Classes;
using _BelvirioCore.Classes.DataTypes;

namespace ExampleSite
{
    /// <summary>
    /// A metadata field holding one Belvirio data type, named by its class.
    /// </summary>
    public abstract class ExampleMetadata<TData> : MetadataBase<TData> where TData : IBelvirioData, new()
    {
        public override string MetadataBaseName
        {
            get { return GetType().Name; }
        }

        public override string RawDataType
        {
            get { return typeof(TData).Name; }
        }

        public override IBelvirioData RawData
        {
            get { return GetData(); }
        }

        /// <summary>
        /// A required field needs a value.
        /// </summary>
        public override void Validate()
        {
            IsValid = !IsRequired || !string.IsNullOrEmpty(GetData().DataAsString);
        }
    }

    /// <summary>
    /// A line of text, stored as {"Data":"..."}.
    /// </summary>
    public class ExampleText : ExampleMetadata<BelvirioString>
    {
    }

    /// <summary>
    /// A list of words, stored as {"Data":[{"Data":"..."},...]} and shown comma-separated.
    /// </summary>
    public class ExampleWords : ExampleMetadata<BelvirioListOfStrings>
    {
    }
}
