/*
 * Finds a month number in free text by trying, in order, an English month name, a number before 月,
 * and a season word, and returns 0 when none matches.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DataProcess
{
    /// <summary>
    /// 从文本中识别月份
    /// </summary>
    public static class IStringMonth
    {
        private static readonly string[] Names = { "jan", "feb", "mar", "apr", "may", "jun", "jul", "aug", "sep", "oct", "nov", "dec" };

        private static readonly Dictionary<string, int> Seasons = new Dictionary<string, int>
        {
            { "spring", 3 }, { "summer", 6 }, { "autumn", 9 }, { "fall", 9 }, { "winter", 12 },
            { "春", 3 }, { "夏", 6 }, { "秋", 9 }, { "冬", 12 },
        };

        /// <summary>
        /// 返回 1..12，未识别时返回 0
        /// </summary>
        public static int GetMonth(string text)
        {
            text = (text ?? "").ToLower();
            // A month name counts only where it starts a word, so "Sept." and "september" both
            // give 9, while "xsep" does not match.
            var m = Regex.Match(text, "(?<![a-z])(" + string.Join("|", Names) + ")[a-z]*\\.?(?![a-z])");
            if (m.Success) return System.Array.IndexOf(Names, m.Groups[1].Value) + 1;
            // The lookbehind stops "13月" from matching as 3, so it does not match here at all,
            // while "03月" gives 3.
            m = Regex.Match(text, "(?<!\\d)(1[0-2]|0?[1-9])月");
            if (m.Success) return int.Parse(m.Groups[1].Value);
            return Seasons.Where(s => text.Contains(s.Key)).Select(s => s.Value).FirstOrDefault();
        }
    }
}
