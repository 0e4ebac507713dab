/*
 * Rewrites a string with a list of user-defined replacement rules, applied in list order so each
 * rule works on the previous rule's output.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DataProcess
{
    /// <summary>
    /// Filter
    /// </summary>
    public class IStringFilter : IString
    {
        public IStringFilter(List<string> filter = null)
        {
            this.Filters = filter;
            this.Name = "过滤替换";
            this.Keys = "Filter";
            this.Info = "通过用户配置过滤和替换字段内容 (Filter)";
        }

        public string Name { get; set; }

        public string Keys { get; set; }

        /// <summary>
        /// 过滤字段
        /// <para>k^v 表示将 k 替换为 v, 否则替换为空</para>
        /// </summary>
        public List<string> Filters { get; set; }

        public string Info { get; set; }

        /// <summary>
        /// An entry "k^v" replaces every k with v, and an entry with no valid split is deleted as a
        /// whole. For example, "a^b" turns "cat" into "cbt", and "a^" has no value part, so the
        /// literal "a^" is removed. A null Filters list returns input unchanged.
        /// </summary>
        public string Trim(string input)
        {
            this.Filters?.ForEach(f =>
            {
                var k = f;
                var v = "";

                var match = regex.Match(f);
                if (match != null && match.Success)
                {
                    k = match.Groups["k"].Value;
                    v = match.Groups["v"].Value;
                }

                // Empty keys are skipped because string.Replace rejects an empty search string.
                if (!string.IsNullOrEmpty(k))
                {
                    input = input.Replace(k, v);
                }
            });
            return input;
        }

        /// <summary>
        /// k is matched lazily, so it ends at the first "^" that has at least one character after
        /// it: "a^b^c" gives k "a" and v "b^c".
        /// </summary>
        static Regex regex = new Regex(@"^(?<k>(\W|\w)+?)\^(?<v>(\W|\w)+$)");

        public static IStringFilter Default = new IStringFilter();
    }
}
