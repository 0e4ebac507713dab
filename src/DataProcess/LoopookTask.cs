/*
 * Defines named cleanup rules, each with the field paths it applies to and a function that takes a
 * field's current string and its record and returns the new string. Default holds four rules:
 * years keep only digits, months keep only digits or become "0", digits are removed from author
 * and location fields, and a common pass trims punctuation and collapses whitespace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Internal;

namespace DataProcess
{
    public class LoopookTask
    {
        public LoopookTask() { }
        public LoopookTask(string name) { Name = name; }

        public String Name { set; get; }
        public String Memo { set; get; }

        public List<String> Fields { set; get; }
        public Func<String, MemoryRecord, String> Func { set; get; }


        private static Regex REG_NONNUMERIC = new Regex("[^0-9]");
        private static Regex REG_NUMERICALS = new Regex("[0-9]");
        private static Regex REG_EDGE_INVISIBLES = new Regex("(^\\s+|\\s+$)");
        private static Regex REG_NEWLINE = new Regex("[\\r\\n]+");
        /// <summary>
        /// Besides the plain space and tab, this matches the ideographic space U+3000 and the
        /// private-use character U+E004.
        /// </summary>
        private static Regex REG_SPACE = new Regex("[\\x20\\t\u3000\uE004]+");
        /// <summary>
        /// Records whose doc_type exactly equals one of these strings keep their line breaks in the
        /// Common rule.
        /// </summary>
        private static List<String> DOC_TYPE_NEWLINE = new List<String>() {
            "CP; CL", "PR; SL", "WO; EB", "EB; EP", "EB; PO","NP; EB"
        };



        /// <summary>
        /// For example, the Year rule turns "2019年" into "2019".
        /// </summary>
        public static List<LoopookTask> Default = new List<LoopookTask>() {
            new LoopookTask("<Year>"){ Memo = "年份清除非数字",Fields = new List<string>() { "publish_json.year"},Func = (v,r)=> REG_NONNUMERIC.Replace(v,"")},
            new LoopookTask("<Month>"){ Memo = "月份清除非数字，内容为空时返回0",Fields = new List<string>() { "publish_json.month"},Func = (v,r)=> new Func<string>(()=>{

                // For example, "3月" becomes "3", and a value with no digits becomes "" and then
                // "0".
                var m = REG_NONNUMERIC.Replace(v,"");
                if (m == null || m == "")
                {
                    return "0";
                }

                return m;
            })()},

            new LoopookTask("Reject Nonnumeric"){ Memo = "不接受数字的字段自动删除数字",Fields = new List<string>(){
                "author_json[0].author", "author_json[1].author", "author_json[2].author",
                "location"
            },Func = (v,r)=> REG_NUMERICALS.Replace(v,"")},
            new LoopookTask("Common"){
                Fields = new List<string>(){
                    "doc_type","title", "author_json[0].author", "author_json[1].author", "author_json[2].author",
                    "author_json[0].organ", "author_json[1].organ", "author_json[2].organ",
                    "description", "subject", "series_json.series_name", "location", "publish_json.publisher_name", "publish_json.publish_time", "fulltext_json.reference"
                },
                Func = (v,r)=>{
                    
                    v = IStringMapping.Punctuation.Trim(v);
                    // In every other record, each run of CR/LF characters becomes one space.
                    v = DOC_TYPE_NEWLINE.Contains(r.Get<String>("doc_type")) ? v :REG_NEWLINE.Replace(v," ");
                    v = REG_SPACE.Replace(v," ");
                    // The order matters: newlines become spaces first, then spaces collapse, then
                    // the edges are trimmed. For example, " a\r\n\tb " becomes " a \tb ", then " a
                    // b ", then "a b".
                    v = REG_EDGE_INVISIBLES.Replace(v,"");
                    return v;
                }
            }
        };

    }
}
