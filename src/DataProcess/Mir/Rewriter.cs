/*
 * Applies regex rewrite rules loaded from JSON to file paths and normalizes path separators.
 */
using System;
using System.Text.RegularExpressions;

namespace DataProcess.Mir {
    using Newtonsoft.Json;

    [JsonObject(MemberSerialization.OptIn)]
    public class Rewriter {

        [JsonProperty]
        public string Matches { get; set; }

        [JsonProperty]
        public string Replace { get; set; }

        /// <returns>返回null表示未匹配重写规则的文件路径， 返回不为空的值表示通过重写匹配得到的结果路径</returns>
        public string Execute(string pathValue) {
            if (string.IsNullOrWhiteSpace(this.Matches)) {
                return pathValue;
            }

            // The case-insensitive regex is built on first use and cached, so changing Matches
            // afterwards has no effect; a null path returns null.
            if (pathValue != null && (this.regex ?? (this.regex = new Regex(this.Matches, RegexOptions.IgnoreCase))).IsMatch(pathValue)) {
                return this.regex.Replace(pathValue, this.Replace);
            }

            return null;
        }

        Regex regex = null;
    }

    public static class ExtendRewriter {

        static Regex _Separator = new Regex(@"[\\/]");

        public static string RewriteSeparator(this string self, string separator = "/") {
            if (string.IsNullOrWhiteSpace(self)) {
                return self;
            }

            // Each separator is replaced on its own, so '\\a\b' becomes '//a/b'.
            return _Separator.Replace(self, separator);
        }
    }
}
