using _BelvirioCore.Classes.DataTypesBase;
using System.Collections.Generic;

namespace _BelvirioCore.Classes.DataTypes
{
    public class BelvirioString : DataTypesBase.BelvirioData<string>
    {
        /// <summary>
        /// Implementation of IBelvirioData.DataAsString(). Returns the Data as a string.
        /// </summary>
        public override string DataAsString
        {
            get
            {
                return Data;
            }
        }
    }

    public class BelvirioLong : DataTypesBase.BelvirioData<long>
    {
        /// <summary>
        /// Implementation of IBelvirioData.DataAsString(). Returns the Data as a string.
        /// </summary>
        public override string DataAsString
        {
            get
            {
                // long.MinValue marks "no value" and renders as an empty string. A new instance
                // holds 0, which renders as "0", not empty.
                return Data == long.MinValue ? string.Empty : Data.ToString(); ;
            }
        }
    }

    public class BelvirioBool : DataTypesBase.BelvirioData<bool?>
    {
        /// <summary>
        /// Implementation of IBelvirioData.DataAsString(). Returns the Data as a string.
        /// </summary>
        public override string DataAsString
        {
            get
            {
                // A null Data renders as an empty string. Otherwise the result is "True" or
                // "False".
                return Data.HasValue == false ? string.Empty : Data.ToString(); ;
            }
        }
    }

    public class BelvirioDouble : DataTypesBase.BelvirioData<double>
    {
        /// <summary>
        /// Implementation of IBelvirioData.DataAsString(). Returns the Data as a string.
        /// </summary>
        public override string DataAsString
        {
            get
            {
                // double.MinValue marks "no value". Other values use the current culture, so the
                // decimal separator can differ between servers.
                return Data == double.MinValue ? string.Empty : Data.ToString(); ;
            }
        }
    }

    public class BelvirioDateTime : DataTypesBase.BelvirioData<System.DateTime>
    {
        /// <summary>
        /// Implementation of IBelvirioData.DataAsString(). Returns the Data as a string.
        /// </summary>
        public override string DataAsString
        {
            get
            {
                // DateTime.MinValue, which is also the default of an unset Data, renders empty.
                // Other values use a fixed 24-hour, culture-neutral pattern.
                return Data == System.DateTime.MinValue ? string.Empty : Data.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
    }

    /// <summary>
    /// These types only fix the element type. Each element must implement IBelvirioData so
    /// CommaSeperatedData can format it.
    /// </summary>
    public class BelvirioListOfStrings : BelvirioDataCollection<List<BelvirioString>>
    {
    }
    public class BelvirioListOfLongs : BelvirioDataCollection<List<BelvirioLong>>
    {
    }
    public class BelvirioListOfBools : BelvirioDataCollection<List<BelvirioBool>>
    {
    }
    public class BelvirioListOfDoubles : BelvirioDataCollection<List<BelvirioDouble>>
    {
    }
    public class BelvirioListOfDateTimes : BelvirioDataCollection<List<BelvirioDateTime>>
    {
    }
}
