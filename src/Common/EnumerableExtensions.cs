/*
 * Two helpers on string sequences: one joins them, the other maps each string to an enum member by
 * its name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRATAFEN.BL.Common.Extensions
{
    public static class EnumerableExtensions
    {
        public static string Join(this IEnumerable<string> values, string separator)
        {
            return string.Join(separator, values);
        }

        /// <summary>
        /// Parses each string as a member name of T; a string that names no member gives
        /// defaultValue.
        /// </summary>
        public static IEnumerable<T> StringsToEnumList<T>(this IEnumerable<string> values, T defaultValue, bool ignoreCase) where T : struct
        {
            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            string[] names = Enum.GetNames(typeof(T));
            // Select is deferred, so the strings are parsed only when the result is enumerated,
            // and again on each enumeration.
            return values.Select(value =>
            {
                // Matching is on member names only. A numeric string such as "1" finds no name and
                // yields defaultValue, where Enum.Parse alone would accept it.
                string name = names.FirstOrDefault(n => string.Equals(n, value, comparison));
                return name == null ? defaultValue : (T)Enum.Parse(typeof(T), name);
            });
        }
    }
}
