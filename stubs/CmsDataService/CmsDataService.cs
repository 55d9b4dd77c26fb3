// Stand-in for the remote data service behind ICmsDataServiceWcf, which the website reads its data from. It
// serves the one database, and answers each operation (CmsDataService.*.cs) from the PostgreSQL function of
// the same name in 002_BelvirioData/Database:
// - the site key is dropped: what the real service decides about a site's key is not rebuilt, it neither
//   accepts nor refuses one;
// - the other arguments go to the function's parameters, read from pg_proc, by name without regard to case;
//   those whose names differ from the function's go, in order, to the parameters left over, and parameters
//   left without an argument take their defaults;
// - the rows come back as the operation's type: an array of the data-contract type, one of it (null without a
//   row), a string (the first value), or a bool (false without a row, otherwise the first value, true for a
//   void function); a column fills the property of its name.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using Npgsql;

namespace CmsDataService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public partial class CmsDataService : ICmsDataServiceWcf
    {
        private const string SiteKeyParameter = "belvirioSiteKey";

        private readonly string _connectionString;
        private readonly ConcurrentDictionary<string, KeyValuePair<string, string>[]> _functionParameters = new ConcurrentDictionary<string, KeyValuePair<string, string>[]>();

        public CmsDataService(string connectionString)
        {
            _connectionString = connectionString;
        }

        private T Answer<T>(string operation, params object[] arguments)
        {
            return AnswerFrom<T>(operation, operation, arguments);
        }

        /// <summary>
        /// The operation's answer from the function: arguments are in the order of the operation's parameters.
        /// </summary>
        private T AnswerFrom<T>(string function, string operation, params object[] arguments)
        {
            var given = typeof(ICmsDataServiceWcf).GetMethod(operation).GetParameters()
                .Select((p, i) => new KeyValuePair<string, object>(p.Name, arguments[i]))
                .Where(a => !string.Equals(a.Key, SiteKeyParameter, StringComparison.OrdinalIgnoreCase))
                .ToList();

            using (var connection = new NpgsqlConnection(_connectionString))
            {
                connection.Open();
                var parameters = _functionParameters.GetOrAdd(function, f => ReadParameters(connection, f)).ToList();

                var placed = new List<KeyValuePair<KeyValuePair<string, string>, object>>();
                var unplaced = new List<object>();
                foreach (var argument in given)
                {
                    var parameter = parameters.FirstOrDefault(p => string.Equals(p.Key, argument.Key, StringComparison.OrdinalIgnoreCase));
                    if (parameter.Key == null)
                    {
                        unplaced.Add(argument.Value);
                        continue;
                    }
                    placed.Add(new KeyValuePair<KeyValuePair<string, string>, object>(parameter, argument.Value));
                    parameters.Remove(parameter);
                }
                placed.AddRange(parameters.Zip(unplaced, (p, v) => new KeyValuePair<KeyValuePair<string, string>, object>(p, v)));

                using (var command = connection.CreateCommand())
                {
                    command.CommandText = string.Format("SELECT * FROM \"{0}\"({1})", function,
                        string.Join(", ", placed.Select((p, i) => string.Format("\"{0}\" => @p{1}::{2}", p.Key.Key, i, p.Key.Value))));
                    for (var i = 0; i < placed.Count; i++)
                    {
                        var value = placed[i].Value;
                        command.Parameters.AddWithValue("p" + i, value == null ? DBNull.Value : value is Enum ? value.ToString() : value);
                    }

                    var rows = new List<Dictionary<string, object>>();
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                            for (var i = 0; i < reader.FieldCount; i++)
                            {
                                row[reader.GetName(i)] = reader.GetValue(i);
                            }
                            rows.Add(row);
                        }
                    }
                    return (T)Result(typeof(T), rows);
                }
            }
        }

        /// <summary>
        /// The function's parameters in order: name and type.
        /// </summary>
        private static KeyValuePair<string, string>[] ReadParameters(NpgsqlConnection connection, string function)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT a.name, format_type(a.type, NULL) " +
                    "FROM pg_proc p, unnest(p.proargnames[1:p.pronargs], p.proargtypes::oid[]) WITH ORDINALITY AS a(name, type, position) " +
                    "WHERE p.proname = @function AND p.pronamespace = 'public'::regnamespace ORDER BY a.position";
                command.Parameters.AddWithValue("function", function);
                var parameters = new List<KeyValuePair<string, string>>();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        parameters.Add(new KeyValuePair<string, string>(reader.GetString(0), reader.GetString(1)));
                    }
                }
                return parameters.ToArray();
            }
        }

        private static object Result(Type type, List<Dictionary<string, object>> rows)
        {
            var first = rows.Select(r => r.Values.First()).FirstOrDefault();
            if (type == typeof(bool))
            {
                return rows.Count > 0 && (first is DBNull || Convert.ToBoolean(first, CultureInfo.InvariantCulture));
            }
            if (type == typeof(string))
            {
                return first as string;
            }
            if (type.IsArray)
            {
                var items = Array.CreateInstance(type.GetElementType(), rows.Count);
                for (var i = 0; i < rows.Count; i++)
                {
                    items.SetValue(Item(type.GetElementType(), rows[i]), i);
                }
                return items;
            }
            return rows.Count == 0 ? null : Item(type, rows[0]);
        }

        private static object Item(Type type, Dictionary<string, object> row)
        {
            var item = Activator.CreateInstance(type);
            foreach (var column in row.Where(c => !(c.Value is DBNull)))
            {
                var property = type.GetProperty(column.Key);
                if (property != null && property.CanWrite)
                {
                    var target = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(item, target.IsInstanceOfType(column.Value) ? column.Value : Convert.ChangeType(column.Value, target, CultureInfo.InvariantCulture));
                }
            }
            return item;
        }
    }
}
