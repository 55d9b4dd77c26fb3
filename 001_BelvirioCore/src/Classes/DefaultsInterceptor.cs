/*
 * Routes calls made on a Castle DynamicProxy to the same-named method of an ICmsDataServiceWcf
 * service, optionally rewriting the arguments first. Argument rewriters are looked up by a
 * signature key built from the method name and the parameter names and types. When the proxied
 * method declares a DataTable return but the service returns a string, that string is read as JSON
 * and rebuilt into a DataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Castle.DynamicProxy;
using _BelvirioCore.CmsDataServiceWcf;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace _BelvirioCore.Classes
{
    public class DefaultsInterceptor : IInterceptor
    {
        private readonly ICmsDataServiceWcf _service;
        private readonly Dictionary<string, Func<object[], IEnumerable<object>>> _methodMap;

        public DefaultsInterceptor(ICmsDataServiceWcf service,
            Dictionary<string, Func<object[], IEnumerable<object>>> methodMap)
        {
            _service = service;
            _methodMap = methodMap;
        }

        public void Intercept(IInvocation invocation)
        {
            // Matching is by name only. GetMethod returns null when the service has no such
            // method, which leads to the MissingMethodException below.
            var serviceMethod = typeof(ICmsDataServiceWcf).GetMethod(invocation.Method.Name);
            // The key looks like "GetPage|id:Int64|lang:String"; a method with no parameters gives
            // "GetSites|".
            var methodDef = invocation.Method.Name + "|" +
                            string.Join("|", invocation.Method.GetParameters()
                                .Select(p => p.Name + ":" + p.ParameterType.Name));
            var args = _methodMap.ContainsKey(methodDef)
                ? _methodMap[methodDef].Invoke((object[])invocation.Arguments)
                : (object[])invocation.Arguments;

            var hasBeenSet = false;
            if (serviceMethod != null)
            {
                var result = serviceMethod.Invoke(_service, args.ToArray());
                if (result is string && invocation.Method.ReturnType.Name == "DataTable")
                {
                    var json = (string)result;
                    invocation.ReturnValue = DeserializeDataTable(json);
                }
                else
                {
                    invocation.ReturnValue = result;
                }

                hasBeenSet = true;
            }

            if (!hasBeenSet)
            {
                throw new MissingMethodException(
                    $"Method {invocation.Method.Name} not found in {invocation.TargetType}");
            }
        }

        private DataTable DeserializeDataTable(string json)
        {
            var obj = JObject.FromObject(JsonConvert.DeserializeObject(json));

            var dt = new DataTable((string)obj["Name"]);

            foreach (var c in obj["Columns"])
            {
                // Type.GetType needs a name it can resolve, such as "System.Int32", and an unknown
                // name stops the whole conversion.
                var type = Type.GetType((string)c["DataType"]);
                if (type == null)
                {
                    throw new InvalidOperationException();
                }

                dt.Columns.Add((string)c["Name"], type);
            }

            // Row values are placed by position, so the nth value fills the nth column. A null in
            // a value-type column becomes that type's default, e.g. 0 for Int32, and only
            // value-type columns get such a substitute.
            foreach (var r in (IEnumerable<JToken>)obj["Rows"])
            {
                var row = dt.NewRow();
                var idx = 0;

                foreach (var item in r.Values())
                {
                    object val = item;
                    if (((JValue)item).Value == null)
                    {
                        var type = dt.Columns[idx].DataType;
                        if (type.IsValueType)
                        {
                            val = Activator.CreateInstance(type);
                        }
                    }
                    row[idx] = val;
                    ++idx;
                }

                dt.Rows.Add(row);
            }

            return dt;
        }
    }
}
