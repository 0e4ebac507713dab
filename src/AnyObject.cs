/*
 * Fluent extension helpers for plain values, strings, lists, dictionaries, dates, threads and
 * enums. Most of them return their receiver, so calls can be chained. The validity helpers choose
 * between a value and a fallback. A date counts as valid only after a fixed cutoff, and valid
 * dates share one timestamp format.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.ComponentModel;
using System.Reflection;

public static class AnyObject
{
    /// <summary>
    /// Runs the action for its side effects and returns the same instance, so setup can be chained
    /// inline.
    /// </summary>
    public static T Action<T>(this T self, Action<T> Act)
    {
        Act(self);
        return self;
    }

    /// <summary>
    /// The action runs only when the predicate holds, and the receiver is returned either way.
    /// </summary>
    public static T Condition<T>(this T self, Func<T, bool> condition, Action<T> Act)
    {
        if (condition(self))
        {
            Act(self);
        }
        return self;
    }
    /// <summary>
    /// The action only ever receives true, because it runs only when the receiver is true.
    /// </summary>
    public static void Condition1(this bool self, Action<bool> Act)
    {
        if (self)
        {
            Act(self);
        }
    }
    /// <summary>
    /// Maps false to null so the result can feed ?? or a null check, while true stays true.
    /// </summary>
    public static bool? Truths(this bool self)
    {
        return self ? true : (bool?)null;
    }

    /// <summary>
    /// Keeps the receiver when the predicate returns true, and otherwise yields the replacement.
    /// </summary>
    public static T IfInvalid<T>(this T self, Func<T, bool> predicate, T replacement) where T : class
    {
        return predicate(self) ? self : replacement;
    }
    public static string IfInvalid(this string self, string replacement)
    {
        return string.IsNullOrWhiteSpace(self) ? replacement : self;
    }
    public static bool IsValid(this string self)
    {
        return !string.IsNullOrWhiteSpace(self);
    }
    public static bool CountEquals<T>(this IList<T> self, int amount)
    {
        return self != null && self.Count == amount;
    }
    public static bool IsSingle<T>(this IList<T> self)
    {
        return self.CountEquals(1);
    }
    public static string Format(this DateTime self)
    {
        return self.ToString("yyyy-MM-dd HH:mm:ss");
    }
    public static string IfInvalid(this DateTime self, string _default = "")
    {
        return self.IsValid() ? self.Format() : _default;
    }
    public static bool IsValid(this DateTime self)
    {
        // Any date at or before the cutoff, including default(DateTime), counts as unset.
        return self > new DateTime(2000, 1, 1);
    }


    public static string AsString(this List<string> self, Func<string, bool> predicate = null, string separator = "\r\n")
    {
        var sb = new StringBuilder();
        // A null list gives an empty string, and the separator goes only between kept items, so
        // ["a", "", "b"] filtered with IsValid gives a, CR LF, b.
        self?.Where(predicate == null ? p => true : predicate).ToList()?.ForEach(x => sb.Append((sb.Length > 0 ? separator : "") + x));
        return sb.ToString();
    }
    public static List<string> ToLine(this string self, Func<string, bool> predicate = null)
    {
        predicate = predicate == null ? p => true : predicate;
        // A run of CR and LF characters splits as one break, so blank lines vanish, though a
        // leading or trailing break still yields an empty first or last entry.
        return new System.Text.RegularExpressions.Regex("[\\r\\n]+").Split(self).Where(predicate).ToList();
    }

    public static Dictionary<Tk, Tv> Set<Tk, Tv>(this Dictionary<Tk, Tv> dic, Tk key, Tv val)
    {
        if (dic.ContainsKey(key))
        {
            dic[key] = val;
        }
        else
        {
            dic.Add(key, val);
        }
        return dic;
    }

    /// <summary>
    /// The background flag is set before the thread starts, so by default the thread will not keep
    /// the process alive.
    /// </summary>
    public static Thread iStart(this Thread self, bool IsBackground = true)
    {
        self.IsBackground = IsBackground;
        self.Start();
        return self;
    }

    public static string GetDescription(this Enum self)
    {
        if (self == null) return string.Empty;
        var type = self.GetType();
        // A combined flags value or an undefined number has no name, and so no field.
        var name = Enum.GetName(type, self);
        var field = name == null ? null : type.GetField(name);
        if (field != null)
        {
            if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attr)
            {
                return attr.Description;
            }
        }
        // Falls back to ToString() when there is no matching field or no DescriptionAttribute on
        // it.
        return self.ToString();
    }
}
