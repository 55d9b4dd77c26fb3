using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace _BelvirioData
{
    /// <summary>
    /// Base of the generated data context: opens its connection through the ADO.NET provider that the
    /// BelvirioCmsConnectionString entry names, so the same code runs on any registered provider.
    /// </summary>
    public class DataContextBase : DataContext, IDataContextBaseNonWebRequest
    {
        public const string ConnectionStringName = "BelvirioCmsConnectionString";

        public static IConnectionSettings Settings { get; set; }

        public DataContextBase(string connection, MappingSource mappingSource) : base(OpenConnection(connection), mappingSource)
        {
        }

        public DataContextBase(IDbConnection connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        private static IDbConnection OpenConnection(string connectionString)
        {
            var entry = ConfigurationManager.ConnectionStrings[ConnectionStringName];
            var providerName = string.IsNullOrEmpty(entry?.ProviderName) ? "System.Data.SqlClient" : entry.ProviderName;
            var connection = DbProviderFactories.GetFactory(providerName).CreateConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }
    }
}
