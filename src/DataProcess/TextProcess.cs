/*
 * Defines the text-processing configuration pieces: a serializable on/off switch per processing
 * step and the regex constraint step. It also has helpers that build the default switch list,
 * reattach each switch to its step, and load or save the configuration as JSON. Switches persist
 * only Name and Status. After loading, Chained rebuilds each IString by finding the
 * MemoryCollection step whose Keys equals the switch Name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Text.RegularExpressions;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace DataProcess
{
    /// <summary>
    /// OptIn means only the [JsonProperty] members are serialized, so IString never reaches the
    /// JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TextProcessSwitch
    {
        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        public bool Status { get; set; }

        /// <summary>
        /// Flips Status and returns the new value, which callers use directly to pick the cell
        /// glyph.
        /// </summary>
        public bool Toggle()
        {
            return this.Status = !this.Status;
        }

        public IString IString { get; set; }
    }

    /// <summary>
    /// Constraint
    /// </summary>
    public class IStringConstraint : IString
    {
        public IStringConstraint(string constraint = null)
        {
            this.Constraint = constraint;
            this.Name = "内容约束";
            this.Keys = "Constraint";
            this.Info = "通过正则表达式约束字段内容 (Data) - 程序控制不可设置";
        }

        public string Name { get; set; }

        public string Keys { get; set; }

        public string Constraint { get; set; }

        public string Info { get; set; }

        /// <summary>
        /// Constraint is a 3-character mode prefix followed by a regex. "&lt;A&gt;" joins all
        /// matches with "; " ("&lt;A&gt;\d+" on "a1b22" gives "1; 22"), "&lt;V&gt;" keeps the first
        /// match or an empty string, and any other prefix yields an empty string. A blank
        /// constraint, or one of 3 characters or fewer, returns input unchanged.
        /// </summary>
        public string Trim(string input)
        {
            if (!string.IsNullOrWhiteSpace(this.Constraint) && this.Constraint.Length > 3)
            {
                var head = this.Constraint.Substring(0, 3);
                var pattern = this.Constraint.Substring(3);
                var regex = new Regex(pattern);
                var result = "";
                switch (head)
                {
                    case "<A>":
                        foreach (Match item in regex.Matches(input))
                        {
                            result = result + (result == "" ? "" : "; ") + item.Value;
                        }
                        break;
                    case "<V>":
                        result = regex.IsMatch(input) ? regex.Match(input).Value : "";
                        break;
                    default:
                        break;
                }
                return result;
            }
            else
                return input;
        }

        public static IStringConstraint Default = new IStringConstraint();
    }

    public static class TextProcessExtend
    {
        /// <summary>
        /// Builds a fresh list on each access, so changing a returned switch does not alter later
        /// defaults. This order defines the switch columns in FormIStringSetting. Each Name must
        /// equal a Keys value in MemoryCollection for Chained to attach a step.
        /// </summary>
        public static List<TextProcessSwitch> Standard
        {
            get
            {
                var config = new List<TextProcessSwitch>
                {
                    new TextProcessSwitch { Name = "Single", Status = true },
                    new TextProcessSwitch { Name = "Custom", Status = true },
                    new TextProcessSwitch { Name = "Punctuation", Status = true },
                    new TextProcessSwitch { Name = "Wests", Status = true },
                    new TextProcessSwitch { Name = "Ascii", Status = false },
                    new TextProcessSwitch { Name = "Filter", Status = true },
                    new TextProcessSwitch { Name = "CalligSpace", Status = true },
                    new TextProcessSwitch { Name = "TrimSpace", Status = true },
                    new TextProcessSwitch { Name = "IgnoreSpace", Status = false },
                    new TextProcessSwitch { Name = "TrimStrEnd", Status = false },
                    new TextProcessSwitch { Name = "Prepare", Status = false },
                    new TextProcessSwitch { Name = "Constraint", Status = true },
                };
                return config.Chained();
            }
        }

        /// <summary>
        /// Shared step instances found by Keys; the Default filter and constraint entries start
        /// with no filters or pattern set.
        /// </summary>
        public static List<IString> MemoryCollection = new List<IString>
        {
            IStringConstraint.Default,
            IStringAction.Single,
            IStringMapping.Custom,
            IStringMapping.Punctuation,
            IStringMapping.Wests,
            IStringAction.Ascii,
            IStringFilter.Default,
            IStringAction.CalligSpace,
            IStringAction.TrimSpace,
            IStringAction.IgnoreSpace,
            IStringAction.TrimStrEnd,
            IStringAction.Prepare,
        };

        public static List<TextProcessSwitch> Chained(this List<TextProcessSwitch> fieldData)
        {
            // A name with no matching Keys leaves IString null; a null list is returned as null.
            fieldData?.ForEach(x => x.IString = MemoryCollection.Find(f => f.Keys == x.Name));
            return fieldData;
        }

        /// <summary>
        /// Deserialization errors are swallowed, so a file that fails IsValid and malformed JSON
        /// both give null.
        /// </summary>
        public static TextProcess Read(string file)
        {
            var json = file.IO().Read("");
            if (json.IsValid())
            {
                try
                {
                    return JsonConvert.DeserializeObject<TextProcess>(json);
                }
                catch
                {
                }
            }
            return null;
        }

        /// <summary>
        /// Writes indented JSON, using TextProcess.FILE_USERSET when no path is given, and returns
        /// the same instance so calls can be chained.
        /// </summary>
        public static TextProcess Save(this TextProcess textprocess, string file = null)
        {
            file = file ?? TextProcess.FILE_USERSET;

            var json = JsonConvert.SerializeObject(textprocess, Formatting.Indented);
            file.IO().Write(json);

            return textprocess;
        }
    }
}
