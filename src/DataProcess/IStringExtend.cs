/*
 * Provides named text-cleanup steps that share the IString shape of Name, Keys, Info and Trim.
 * IStringAction wraps a string-to-string delegate, and its static instances apply fixed regular
 * expressions. IStringMapping reads a JSON list of key/val pairs from a file and replaces each
 * matched character with its mapped value. The static mapping instances read their files from the
 * package folder under the application's startup path when the class is first initialised.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DataProcess
{
    /// <summary>
    /// 预设字符整理功能
    /// </summary>
    public static class IStringExtend
    {
        /// <summary>
        /// Joins the three descriptive properties with " - ", so Name "a", Keys "b" and Info "c"
        /// give "a - b - c".
        /// </summary>
        public static string AsString(this IString self) { return string.Format("{0} - {1} - {2}", self.Name, self.Keys, self.Info); }
    }
    /// <summary>
    /// 基于操作的字符整理
    /// </summary>
    public class IStringAction : IString
    {
        public string Name { get; set; }
        public string Keys { get; set; }
        public string Info { get; set; }
        public Func<string, string> Func { get; set; }
        /// <summary>
        /// Runs Func on the input, so Func must be set before Trim is called.
        /// </summary>
        public string Trim(string input) { return Func(input); }
        /*-------------------------------------------------------------*/
        public static IStringAction Field = new IStringAction() { Name = "字段", Keys = "Field", Info = "每个字段都有自己的整理规则", Func = (s) => s };
        public static IStringAction FilterSetting = new IStringAction() { Name = "过滤替换列表", Keys = "FilterSetting", Info = "过滤替换的配置信息，包含[^](shift+6)进行替换", Func = (s) => s };
        public static IStringAction Prepare = new IStringAction() { Name = "预先整理", Keys = "Prepare", Info = "直接对框选结果进行字符整理", Func = (s) => s };
        private static Regex _Single = new Regex(@"[\r\n]+", RegexOptions.IgnoreCase);
        /// <summary>
        /// Each run of CR and LF becomes one space, so "a\r\n\r\nb" becomes "a b".
        /// </summary>
        public static IStringAction Single = new IStringAction() { Name = "删除回车", Keys = "Single", Info = "删除所有的回车符 - " + _Single.ToString(), Func = (s) => _Single.Replace(s, " ") };
        private static Regex _Ascii = new Regex(@"[^\x20-\x7e\r\n]+", RegexOptions.IgnoreCase);
        /// <summary>
        /// Each run of characters outside printable ASCII (space to tilde) and CR/LF becomes one
        /// space.
        /// </summary>
        public static IStringAction Ascii = new IStringAction() { Name = "仅限英文", Keys = "Ascii", Info = "限留常规的Ascii字符 - " + _Ascii.ToString(), Func = (s) => _Ascii.Replace(s, " ") };
        private static Regex _CalligAppendAfter = new Regex(@"[\.,\:;\?\!][a-zA-Z]");
        private static Regex _CalligRemoveBefore = new Regex(@"[\x20]+[,\.;:!\?]");
        /// <summary>
        /// First inserts a space after a punctuation mark that is directly followed by a letter.
        /// Then each run of spaces before a mark is trimmed away. For "a ,b", the first step gives
        /// "a , b" and the second gives "a, b". Digits after a mark are untouched, so "3.5" stays
        /// as it is.
        /// </summary>
        public static IStringAction CalligSpace = new IStringAction() { Name = "标点空格", Keys = "CalligSpace", Info = "根据标点规则和英文书写规则调整空格 - " + _CalligAppendAfter.ToString() + " - " + _CalligRemoveBefore.ToString(), Func = (s) => _CalligRemoveBefore.Replace(_CalligAppendAfter.Replace(s, (m) => m.Value.Insert(1, " ")), (M) => M.Value.Trim()) };
        private static Regex _TrimSpace = new Regex(@"[\x20\t　\uE004\u00A0]+");
        /// <summary>
        /// Collapses runs of space, tab, ideographic space, U+E004 and no-break space into one
        /// space. The final string.Trim also strips leading and trailing CR/LF.
        /// </summary>
        public static IStringAction TrimSpace = new IStringAction() { Name = "整理空格", Keys = "TrimSpace", Info = "将连续的空格、制表符替换为一个空格，删除首尾空格 - " + _TrimSpace.ToString(), Func = (x) => _TrimSpace.Replace(x, " ").Trim() };
        /// <summary>
        /// Reuses the TrimSpace pattern but deletes every match, tabs included, instead of
        /// collapsing it.
        /// </summary>
        public static IStringAction IgnoreSpace = new IStringAction() { Name = "忽略空格", Keys = "IgnoreSpace", Info = "删除所有的空格 - " + _TrimSpace.ToString(), Func = (x) => _TrimSpace.Replace(x, "") };
        private static Regex _TrimStart = new Regex(@"^[\.\,\-\?\!\x20\t\r\n　\uE004]+");
        /// <summary>
        /// The ^ anchor limits removal to the leading run, so ".- Title" becomes "Title" and inner
        /// punctuation stays.
        /// </summary>
        public static IStringAction TrimStart = new IStringAction() { Name = "整理起始", Keys = "TrimStart", Info = "删除开始的无效字符 - " + _TrimStart.ToString(), Func = (x) => _TrimStart.Replace(x, "") };
        private static Regex _TrimStrEnd = new Regex(@"[^0-9a-zA-Z]+$");
        /// <summary>
        /// Removes everything after the last ASCII letter or digit, so "Title.)" becomes "Title". A
        /// string with no letters or digits becomes empty.
        /// </summary>
        public static IStringAction TrimStrEnd = new IStringAction() { Name = "字母结尾", Keys = "TrimStrEnd", Info = "删除结尾的无效字符 - " + _TrimStrEnd.ToString(), Func = (x) => _TrimStrEnd.Replace(x, "") };
    }
    /// <summary>
    /// 基于映射的字符整理
    /// </summary>
    public class IStringMapping : IString
    {
        /// <summary>
        /// Matches the shape of each JSON entry in a mapping file.
        /// </summary>
        private class Keyval
        {
            public string key { get; set; }
            public string val { get; set; }
        }
        public IStringMapping(string file)
        {
            var jsonString = Extensions.IO(file).Read("[]"); var items = JsonConvert.DeserializeObject<List<Keyval>>(jsonString);

            string keys = ""; this.Dictionary = new Dictionary<string, string>();
            // When a key is duplicated, the first entry wins and later ones are skipped. Each kept
            // key is appended to the string that forms the character class.
            items.ForEach((x) => { if (!Dictionary.ContainsKey(x.key)) { Dictionary.Add(x.key, x.val); keys += x.key; } });
            // With no keys the Regex stays null and Trim returns the input unchanged. Because each
            // key goes into a character class, only single-character keys map reliably. The keys are
            // escaped, "]" and "-" too, so each stands for itself in the class.
            if(keys.Length>0) Regex = new Regex("[" + Regex.Escape(keys).Replace("]", "\\]").Replace("-", "\\-")  + "]"); 
        }
        /*IString*/
        public string Name { get; set; }
        public string Keys { get; set; }
        public string Info { get; set; }
        public string Trim(string input)
        {
            // Each single matched character is looked up in Dictionary. For a mapping of "，" to
            // ",", the input "a，b" becomes "a,b".
            return Regex == null ? input : Regex.Replace(input, (m) => Dictionary[m.Value]);
        }
        /*Private */
        public Dictionary<string, string> Dictionary { get; set; }
        public Regex Regex { get; set; }
        /// <summary>
        /// Number of distinct keys kept after duplicates were dropped.
        /// </summary>
        public int Count { get { return Dictionary.Count; } }
        /*-------------------------------------------------------------*/
        private static string const_punctuation = Application.StartupPath + "//package//mapping-punctuation-package";
        /// <summary>
        /// Static initialisers run in textual order, so each path field must be declared before the
        /// instance that reads it.
        /// </summary>
        public static IStringMapping Punctuation = new IStringMapping(const_punctuation) { Name = "半角映射", Keys = "Punctuation", Info = "替换全角标点到半角 (mapping-punctuation-package)" };
        private static string const_wests = Application.StartupPath + "//package//mapping-wests-package";
        public static IStringMapping Wests = new IStringMapping(const_wests) { Name = "西文映射", Keys = "Wests", Info = "特殊的西文字符替换成相似的英文字符 (mapping-wests-package)" };
        private static string const_custom = Application.StartupPath + "//package//mapping-custom-package";
        public static IStringMapping Custom = new IStringMapping(const_custom) { Name = "附加映射", Keys = "Custom", Info = "附加补充的字符替换映射 (mapping-custom-package)" };
    }
}
