/*
 * Supports data holders whose Data is a collection: the constructor creates an empty collection,
 * DataAsString joins each element's own DataAsString with commas, and TypeName spells out the
 * collection type with its generic arguments. Elements must implement IBelvirioData, or the cast
 * throws when the string is built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace _BelvirioCore.Classes.DataTypesBase
{
    public abstract class BelvirioDataCollection<T> : BelvirioData<T> where T : ICollection, new()
    {
        public BelvirioDataCollection()
        {
            Data = new T();
        }

        public virtual string CommaSeperatedData
        {
            get
            {
                // Two BelvirioLong elements holding 3 and long.MinValue give "3,", because the
                // second renders as empty; an empty collection gives "".
                return string.Join(",", ((ICollection)Data).Cast<IBelvirioData>().ToList().ConvertAll(d => d.DataAsString).ToArray());
            }
        }

        /// <summary>
        /// Returns the data in a commma seperated list.
        /// </summary>
        public override string DataAsString
        {
            get
            {
                return CommaSeperatedData;
            }
        }

        public override string TypeName
        {
            get
            {
                return GetFriendlyTypeName(typeof(T));
            }
        }

        private string GetFriendlyTypeName(Type type)
        {
            if (type.IsGenericParameter || !type.IsGenericType)
                return type.Name;

            var builder = new StringBuilder();

            // Get the basic name without any parameters (List`1 becomes List)
            var name = type.Name;
            // For "List`1" the backtick is at index 4, so Substring keeps "List".
            var index = name.IndexOf("`");
            builder.Append(name.Substring(0, index));

            builder.Append('<');
            var first = true;

            // Include the nested paremeters
            foreach (var arg in type.GetGenericArguments())
            {
                if (!first)
                    builder.Append(',');

                // Each argument is named by recursion, so List<BelvirioString> becomes
                // "List<BelvirioString>".
                builder.Append(GetFriendlyTypeName(arg)); first = false;
            }

            builder.Append('>');

            return builder.ToString();
        }
    }
}
