/*
 * Applies per-field text cleanup. TextProcess loads a list of TextProcessField settings once, from
 * the user file or the default file. Its indexer normalises a field key and finds or adds that
 * field's settings. Trim and Prep then run the field's enabled switches over a value, in order.
 * StringFormatter adds case-formatting steps built on IStringAction.TrimSpace. With OptIn
 * serialization, only members marked JsonProperty are written or read.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DataProcess
{
    [JsonObject(MemberSerialization.OptIn)]
    public class TextProcessField
    {
        [JsonProperty] public string Name { get; set; }
        [JsonProperty] public List<string> Filter { get; set; }
        [JsonProperty] public string Constraint { get; set; }
        [JsonProperty] public List<TextProcessSwitch> Config { get; set; }  
        /// <summary>
        /// Reads the Status of the Config switch named "Prepare".
        /// </summary>
        public bool UsePrepare { get { return this.Config.Find((c) => c.Name == "Prepare").Status; } }
        public string Trim(string input)
        {
            // Enabled switches run in Config order, and each step receives the previous step's
            // output. "Constraint" and "Filter" build their processors anew on every call, from
            // this field's Constraint string and Filter list. Every other switch uses its own
            // IString. For example, with TrimSpace and ToUpper enabled, "  a  b " becomes "a b"
            // and then "A B".
            this.Config.Where(x => x.Status).ToList().ForEach((x) =>
            {
                switch (x.Name)
                {
                    case "Constraint": input = new IStringConstraint(this.Constraint).Trim(input); break;
                    case "Filter": input = new IStringFilter(this.Filter).Trim(input); break;
                    default: input = x.IString.Trim(input); break;
                }
            });
            return input;
        }
        /// <summary>
        /// Applies the full Trim only when the Prepare switch is on; otherwise the input is
        /// returned as it is.
        /// </summary>
        public string Prep(string input) { return this.UsePrepare ? this.Trim(input) : input; }
        /// <summary>
        /// Load calls this for every field after reading the settings.
        /// </summary>
        public void init() { this.Config.Chained(); }
    }

    [JsonObject(MemberSerialization.OptIn)]
    public class TextProcess
    {
        /// <summary>
        /// One form is shared by all instances; Edit closes any open form before showing a new one.
        /// </summary>
        private static FormIStringSetting form;

        public static string FILE_DEFAULT { get { return Application.StartupPath + "\\package\\textprocess-default-package"; } }
        /// <summary>
        /// UserStorage is created when Stav.CurrentUser is assigned.
        /// </summary>
        public static string FILE_USERSET { get { return Stav.UserStorage.TextprocessSetting; } }
        /// <summary>
        /// Only users whose Powindex is above zero get their own settings file.
        /// </summary>
        public bool IsCustomizable { get { return Stav.CurrentUser.Powindex() > 0; } }
        public bool IsEnabled { get { return true; } }
        /* **************************************************************************************** */
        [JsonProperty] public List<TextProcessField> Setting { get; set; }
        /// <summary>
        /// Matches a bracketed single digit such as "[0]".
        /// </summary>
        private static Regex REGEX_TRIM_KEY = new Regex(@"\[\d\]");
        /*检索字段整理配置*/
        public TextProcessField this[string key]
        {
            get
            {
                // The key is lowercased, trimmed and stripped of bracketed digits, so "Title[1] "
                // becomes "title". A null key becomes "". The lookup then matches Name exactly.
                this.Load(); key = REGEX_TRIM_KEY.Replace((key ?? "").ToLower().Trim(), ""); var f = this.Setting.Find((e) => e.Name == key);
                // An unknown key gets a new field with the Standard config. Adding it to Setting
                // lets later lookups reuse the same object.
                if (f == null) this.Setting.Add(f = new TextProcessField() { Name = key, Config = TextProcessExtend.Standard });
                return f; /*如果未设置，返回未配置整理默认请求*/
            }
        }
        /* **************************************************************************************** */
        /*调用字段整理请求*/
        public string Trim(string key, string value) { return this[key].Trim(value); }
        public string Prep(string key, string value) { return this[key].Prep(value); }
        /* **************************************************************************************** */
        /*加载字段整理配置*/
        private void Load()
        {
            // A null Setting means "not loaded yet". Reset sets it back to null so that the next
            // access reloads.
            if (this.Setting != null) return;

            TextProcess process = null;
            if(this.IsCustomizable)
            { 
                // The user file is read only when it is not blank. A failed read shows an error,
                // leaves process null and falls through to the default file.
                if(!Extensions.IO(FILE_USERSET).IsBlank && (process = TextProcessExtend.Read(FILE_USERSET)) == null)
                {
                    MessageBox.Show("读取字段整理个人设置失败，将使用程序默认字段整理设置", "配置读取失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The default file is used when the user is not customisable, or when the user file is
            // blank or failed to read. If the default file also fails, Setting becomes an empty
            // list, so every lookup adds Standard fields.
            if(process == null)
            {
                if ((process = TextProcessExtend.Read(FILE_DEFAULT)) == null)
                {
                    MessageBox.Show("读取字段整理程序默认设置失败，字段整理功能将无效。\r\n请重新获取著录程序或者联系管理员", "配置读取失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            (this.Setting = process?.Setting ?? new List<TextProcessField>()).ForEach((x) => x.init());
        }
        /*编辑设置*/
        public void Edit()
        {
            // Loads first so that the settings exist before the form opens.
            this.Load();
            if (form != null && !form.IsDisposed) form.Close(); (form = new FormIStringSetting()).Show();
        }
        public void Reset()
        {
            if (MessageBox.Show("确定将字段整理设置重置为程序默认设置?", "重置字段整理", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            if (form != null && !form.IsDisposed) form.Close();

            // With the user file deleted and Setting nulled, the next lookup reloads from the
            // default file.
            if (System.IO.File.Exists(FILE_USERSET)) System.IO.File.Delete(FILE_USERSET);
            this.Setting = null; MessageBox.Show("重置成功");
        }
    }
    /// <summary>
    /// 元数据字段整理
    /// </summary>
    public class StringFormatter : IStringAction
    {
        /// <summary>
        /// Builds a new list on every read.
        /// </summary>
        public static List<IString> Predefineds
        {
            get { return new List<IString> { ToLower, ToUpper, Word, Sentence, CalligSpace, IgnoreSpace, Preposition }; }
        }
        /// <summary>
        /// Collapses spaces first, then lowercases.
        /// </summary>
        public static StringFormatter ToLower = new StringFormatter() { Name = "小写形式", Keys = "ToLower", Info = "全部转换为小写字母 (TrimSpace-Lower)", Func = (x) => IStringAction.TrimSpace.Trim(x).ToLower().Trim() };
        public static StringFormatter ToUpper = new StringFormatter() { Name = "大写形式", Keys = "ToUpper", Info = "全部转换为大写字母 (TrimSpace-Upper)", Func = (x) => IStringAction.TrimSpace.Trim(x).ToUpper().Trim() };
        private static Regex _Word = new Regex(@"(^|\x20|[\,\.\:\;\?\!])[a-z]");
        /// <summary>
        /// The input is lowercased through ToLower. Any letter at the start, after a space or after
        /// a punctuation mark is then uppercased, so "the CAT,dog" becomes "The Cat,Dog".
        /// </summary>
        public static StringFormatter Word = new StringFormatter() { Name = "词首大写", Keys = "Word", Info = "每个单词都只有首字母大写 (x20,.:;?!)", Func = (x) => _Word.Replace(StringFormatter.ToLower.Trim(x), (m) => m.Value.ToUpper()) };
        private static Regex _Sentence = new Regex(@"(^|[\.\:\;\?\!])\x20?[a-z]");
        /// <summary>
        /// Uppercases a letter at the start, or after . : ; ? ! and an optional single space. For
        /// example, "hello. WORLD" becomes "Hello. World".
        /// </summary>
        public static StringFormatter Sentence = new StringFormatter() { Name = "句首大写", Keys = "Sentence", Info = "根据标点规则句子的一个字母大写 (.:;?!)", Func = (x) => _Sentence.Replace(StringFormatter.ToLower.Trim(x), (m) => m.Value.ToUpper()) };
        private static Regex _SafeSave = new Regex(@"[^\r\n\t\x20-\x7E]");
        /// <summary>
        /// Each character outside tab, CR, LF and printable ASCII becomes its own space, so runs
        /// are not merged.
        /// </summary>
        public static StringFormatter SafeSave = new StringFormatter() { Name = "安全字符", Keys = "Safesave", Info = "@删除Mysql数据库无法保存的字符 ([^\r\n\t -~])", Func = (x) => _SafeSave.Replace(x, " ") };
        /// <summary>
        /// The lookbehind needs a preceding space, so a word that opens the string is left alone.
        /// "The Art Of War" becomes "The Art of War".
        /// </summary>
        private static Regex _Preposition = new Regex(@"(?<=\x20)(for|of|the|at|in|on)(?=($|\x20))", RegexOptions.IgnoreCase);
        public static StringFormatter Preposition = new StringFormatter() { Name = "介词小写", Keys = "Preposition", Info = "介词转换为小写 (?<=\\x20)(for|of|the|at|in|on)(?=($|\\x20))", Func = (x) => _Preposition.Replace(x, (m) => m.Value.ToLower()) };
    }
}
