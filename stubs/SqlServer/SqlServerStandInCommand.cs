// Stands in for SQL Server's command (System.Data.SqlClient.SqlCommand). It runs on PostgreSQL, through
// Npgsql, the text that LINQ to SQL sends:
// - a procedure call, "EXEC @RETURN_VALUE = [dbo].[Name] @Param = @p0, ...", becomes
//   SELECT * FROM "Name"("Param" => @p0, ...), the PostgreSQL function of the same name; run as a reader it
//   returns the function's rows, run as a non-query (a procedure mapped to int) it sets @RETURN_VALUE to the
//   function's int, or to 0 (what a procedure that ends without RETURN gives) for a void function;
// - a T-SQL "(SELECT top N ...)" subquery, the one raw query the code sends, gets LIMIT N and quoted names;
// - any other text goes as it is.
// The rows are read whole before they are handed back, as LINQ to SQL does on SQL Server before the next
// command on the same connection, so that a result left unread does not hold the connection.
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInCommand : DbCommand
    {
        private const string ReturnValueName = "@RETURN_VALUE";

        private static readonly Regex ProcedureCall = new Regex(@"^\s*EXEC\s+@RETURN_VALUE\s*=\s*(?:\[\w+\]\.)?\[(\w+)\](.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Argument = new Regex(@"@(\w+)\s*=\s*(@\w+)");
        private static readonly Regex TopSubquery = new Regex(@"\(SELECT top (\d+) ([^()]*)\)", RegexOptions.IgnoreCase);
        private static readonly Regex ColumnName = new Regex(@"\b(\w+)\.(\w+)\b");
        private static readonly Regex TableName = new Regex(@"\b(FROM|JOIN) (\w+)\b", RegexOptions.IgnoreCase);

        private readonly SqlServerStandInParameterCollection _parameters = new SqlServerStandInParameterCollection();

        public override string CommandText { get; set; }

        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection { get; set; }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _parameters; }
        }

        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlServerStandInParameter();
        }

        public override int ExecuteNonQuery()
        {
            var returnValue = _parameters.Contains(ReturnValueName) ? _parameters[ReturnValueName] : null;
            using (var command = CreateNpgsqlCommand())
            {
                if (returnValue == null)
                {
                    return command.ExecuteNonQuery();
                }
                using (var reader = command.ExecuteReader())
                {
                    returnValue.Value = reader.Read() && reader.GetFieldType(0) == typeof(int) && !reader.IsDBNull(0) ? reader.GetInt32(0) : 0;
                    return reader.RecordsAffected;
                }
            }
        }

        public override object ExecuteScalar()
        {
            using (var command = CreateNpgsqlCommand())
            {
                return command.ExecuteScalar();
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var rows = new DataTable();
            using (var command = CreateNpgsqlCommand())
            using (var reader = command.ExecuteReader())
            {
                rows.Load(reader);
            }
            if ((behavior & CommandBehavior.CloseConnection) != 0)
            {
                Connection.Close();
            }
            return rows.CreateDataReader();
        }

        private NpgsqlCommand CreateNpgsqlCommand()
        {
            var command = new NpgsqlCommand(Translate(CommandText), ((SqlServerStandInConnection)Connection).Connection, (NpgsqlTransaction)Transaction);
            command.CommandTimeout = CommandTimeout;
            foreach (DbParameter parameter in _parameters)
            {
                if (parameter.Direction == ParameterDirection.Input || parameter.Direction == ParameterDirection.InputOutput)
                {
                    command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
                }
            }
            return command;
        }

        private static string Translate(string text)
        {
            var call = ProcedureCall.Match(text);
            if (call.Success)
            {
                var arguments = Argument.Matches(call.Groups[2].Value).Cast<Match>().Select(a => "\"" + a.Groups[1].Value + "\" => " + a.Groups[2].Value);
                return "SELECT * FROM \"" + call.Groups[1].Value + "\"(" + string.Join(", ", arguments) + ")";
            }
            if (TopSubquery.IsMatch(text))
            {
                text = TopSubquery.Replace(text, "(SELECT $2 LIMIT $1)");
                text = ColumnName.Replace(text, "$1.\"$2\"");
                return TableName.Replace(text, "$1 \"$2\"");
            }
            return text;
        }
    }
}
