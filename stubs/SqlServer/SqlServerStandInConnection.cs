// Stands in for SQL Server's connection (System.Data.SqlClient.SqlConnection): an Npgsql connection to
// PostgreSQL, opened from an Npgsql connection string, whose commands are SqlServerStandInCommand.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInConnection : DbConnection
    {
        internal readonly NpgsqlConnection Connection = new NpgsqlConnection();

        public override string ConnectionString
        {
            get { return Connection.ConnectionString; }
            set { Connection.ConnectionString = value; }
        }

        public override string Database
        {
            get { return Connection.Database; }
        }

        public override string DataSource
        {
            get { return Connection.DataSource; }
        }

        /// <summary>
        /// Gives the PostgreSQL server's version string, where SqlConnection gives SQL Server's, so
        /// anything that reads this as a SQL Server version sees a different format.
        /// </summary>
        public override string ServerVersion
        {
            get { return Connection.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return Connection.State; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            Connection.ChangeDatabase(databaseName);
        }

        public override void Open()
        {
            Connection.Open();
        }

        public override void Close()
        {
            Connection.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return Connection.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlServerStandInCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Connection.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
