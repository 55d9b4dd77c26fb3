// Stands in for SQL Server's command parameter (System.Data.SqlClient.SqlParameter): holds a name, value
// and direction; SqlServerStandInCommand sends the input ones to PostgreSQL and fills @RETURN_VALUE.
using System.Data;
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInParameter : DbParameter
    {
        public override DbType DbType { get; set; }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName { get; set; }

        public override int Size { get; set; }

        public override string SourceColumn { get; set; }

        public override bool SourceColumnNullMapping { get; set; }

        public override object Value { get; set; }

        public override void ResetDbType()
        {
            DbType = default(DbType);
        }
    }
}
