/*
 * Flattens an object's public fields and properties into name/value tuples through reflection,
 * appending them to a supplied list or to a new one. Null values are left out when Nullable is
 * false. A null object returns the list unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataProcess.Util
{
    public static class Objective
    {
        public static List<Tuple<string, object>> toList(object obj, bool Nullable = true, List<Tuple<string, object>> result = null)
        {
            result = result == null ? new List<Tuple<string, object>>() : result;
            // The non-short-circuit | adds a value when it is non-null or when Nullable is true.
            Action<string, object> _append = (name, value) => { if (value != null | Nullable) result.Add(new Tuple<string, object>(name, value)); };

            if (obj != null)
            {
                // GetMembers returns every public member, but only fields and properties are
                // added; methods, events and nested types are ignored.
                Type type = obj.GetType(); type.GetMembers().ToList().ForEach((m) =>
                {
                    if(m.MemberType == System.Reflection.MemberTypes.Field) _append.Invoke(m.Name, type.GetField(m.Name).GetValue(obj));
                    if(m.MemberType == System.Reflection.MemberTypes.Property) _append.Invoke(m.Name, type.GetProperty(m.Name).GetValue(obj, null));
                });
            }
            return result;
        }
    }
}
