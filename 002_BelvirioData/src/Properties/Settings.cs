/*
 * Gives one shared Settings instance whose property works out the connection string afresh on
 * every read, with nothing cached.
 */
using System.Configuration;

namespace _BelvirioData.Properties
{
    internal sealed class Settings
    {
        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        public string BelvirioCmsConnectionString
        {
            get
            {
                // DataContextBase.Settings wins when it is set and its ConnectionString is
                // non-null. Otherwise the named config entry is used, and the result is null if
                // neither is present.
                return DataContextBase.Settings?.ConnectionString ?? ConfigurationManager.ConnectionStrings[DataContextBase.ConnectionStringName]?.ConnectionString;
            }
        }
    }
}
