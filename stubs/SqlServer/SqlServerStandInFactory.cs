// Stands in for SQL Server's ADO.NET provider factory (System.Data.SqlClient.SqlClientFactory), which cannot
// be had here: registered under system.data/DbProviderFactories, it hands out the connection, command and
// parameter that run LINQ to SQL's commands on PostgreSQL through Npgsql.
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlServerStandInConnection();
        }

        public override DbCommand CreateCommand()
        {
            return new SqlServerStandInCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new SqlServerStandInParameter();
        }
    }
}
