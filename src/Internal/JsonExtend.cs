/*
 * Converts records between flat path/value pairs and nested JSON. Expand walks a JObject and
 * yields one pair per scalar leaf, keyed by the token's JSON path (such as process_json.zr_status
 * or items[0].name), and Structure.Instance looks field values up by those keys. Collapse goes the
 * other way, rebuilding nested objects and arrays from each Property's parsed Node, and can turn
 * whole complex columns back into strings. ToJObject turns a DataRow into a JObject and parses the
 * named string columns as JSON, which is what lets Expand reach inside them.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace Internal
{
    public static class JsonExtend
    {
        /// <summary>
        /// Compact JSON with dates written as yyyy-MM-dd HH:mm:ss; Collapse uses it to store
        /// complex columns back as strings.
        /// </summary>
        public static string SerializeObject(object o)
        {
            return JsonConvert.SerializeObject(o, Formatting.None, new JsonConverter[] { new IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-dd HH:mm:ss" } });
        }
        /// <summary>
        /// Property names are never added themselves, only scalar leaves. Because token.Path is
        /// absolute, the leaf in {"a":{"b":1}} is keyed a.b.
        /// </summary>
        public static List<KeyValuePair<string, object>> Expand(this JObject jObject)
        {
            List<KeyValuePair<string, object>> result = new List<KeyValuePair<string, object>>();
            foreach (var item in jObject) Expanding(item.Value, result);
            return result;
        }
        private static void Expanding(this JToken token, List<KeyValuePair<string, object>> result)
        {
            switch (token.Type)
            {
                case JTokenType.None: break;
                case JTokenType.Object:
                    // Objects and arrays recurse into their children, so nesting of any depth
                    // flattens in document order.
                    foreach (var property in (token as JObject).Properties()) Expanding(property.Value, result);
                    break;
                case JTokenType.Array:
                    (token as JArray).Children().ToList().ForEach(child => Expanding(child, result));
                    break;
                case JTokenType.Constructor: break;
                case JTokenType.Property: break;
                case JTokenType.Comment: break;
                // Integers are read as int where they fit, as Get<int> expects; a larger one, such as
                // a large id, stays long.
                case JTokenType.Integer: result.Add(new KeyValuePair<string, object>(token.Path, token.Value<long>() is var l && l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l)); break;
                case JTokenType.Float: result.Add(new KeyValuePair<string, object>(token.Path, token.Value<double>())); break;
                case JTokenType.String: result.Add(new KeyValuePair<string, object>(token.Path, token.Value<string>())); break;
                // Nulls, bytes, guids and time spans are dropped, so such leaves never reach the
                // expanded list and their fields later read as null.
                case JTokenType.Boolean: result.Add(new KeyValuePair<string, object>(token.Path, token.Value<bool>())); break;
                case JTokenType.Null: break;
                case JTokenType.Undefined: break;
                // DateTime values from DataRow columns arrive as Date tokens and keep their
                // DateTime type here.
                case JTokenType.Date: result.Add(new KeyValuePair<string, object>(token.Path, token.Value<DateTime>())); break;
                case JTokenType.Raw: break;
                case JTokenType.Bytes: break;
                case JTokenType.Guid: break;
                // A Uri leaf is kept as its string form.
                case JTokenType.Uri: result.Add(new KeyValuePair<string, object>(token.Path, token.Value<string>())); break;
                case JTokenType.TimeSpan: break;
            }
        }
        /// <summary>
        /// With isSecondarySerialize, each complex root listed by the Structure is turned back into
        /// a JSON string, matching the text form the row column held before ToJObject parsed it.
        /// </summary>
        public static JObject Collapse(this MemoryRecord self, bool isSecondarySerialize = false)
        {
            return Collapse(self.Data, isSecondarySerialize ? self.Structure.ComplexColumns : null);
        }
        public static JObject Collapse(this List<Property> self, List<string> secondarySerialize = null)
        {
            JObject result = new JObject();
            // All properties write into one shared JObject in list order, so fields with a common
            // root, such as process_json.zr_user and process_json.zr_time, merge under the same
            // object.
            self.ForEach(f => Collapse(f.Column.Node, result, f.Value));
            // Replaces each named root's built subtree with its serialized text; a root that
            // received no fields serializes as the text null.
            secondarySerialize?.ForEach(f => result[f] = SerializeObject(result[f]));
            return result;
        }
        /// <summary>
        /// Recurses along the parsed path. A Single node writes the value under its key. An Object
        /// node creates the child object if it is absent and descends into it. An Arrays node makes
        /// sure the array exists and reaches Index, then descends into that element.
        /// </summary>
        private static void Collapse(this Node node, JToken token, object value)
        {
            var path = node.Key;
            switch (node.Type)
            {
                case NodeType.Single: token[path] = new JValue(value); break;
                case NodeType.Object:
                    if (token[path] == null) token[path] = new JObject();
                    Collapse(node.Next, token[path], value);
                    break;
                case NodeType.Arrays:
                    if (token[path] == null) token[path] = new JArray();
                    // Padding uses empty objects, so Index 2 on an empty array adds three elements
                    // and descends into the third.
                    JArray array = token[path] as JArray;
                    while (array.Count <= node.Index) array.Add(new JObject());
                    Collapse(node.Next, token[path][node.Index], value);
                    break;
            }
        }
        /// <summary>
        /// Builds one property per DataTable column, named after the column, then parses the listed
        /// columns' text as JSON.
        /// </summary>
        public static JObject ToJObject(this DataRow dr, List<string> secondaryDeserialize = null)
        {
            JObject json = new JObject();
            object value;
            foreach (DataColumn item in dr.Table.Columns)
            {
                value = dr[item];
                // MySqlDateTime is not a type JValue accepts, so it is converted through its text
                // form; a zero date that fails to parse throws, and NULL stays null.
                if (item.DataType == typeof(MySql.Data.Types.MySqlDateTime) && value != DBNull.Value)
                {
                    value = DateTime.Parse( dr[item].ToString());
                }
                // A DBNull value becomes a JSON null, which Expand later skips, so the matching
                // fields read as null.
                json.Add(item.ColumnName, new JValue(value));
            }
            secondaryDeserialize?.ForEach(f => {
                string text = json[f]?.Value<string>();
                // Only non-blank text is parsed; blank text stays as the original string, and text
                // that is not valid JSON makes JToken.Parse throw.
                if (text!=null && !string.IsNullOrWhiteSpace(text))
                {
                    json[f] = JToken.Parse(text);
                }
            });
            return json;
        }
        /// <summary>
        /// Objects and arrays come back as compact JSON with the fixed date format, dates go
        /// through AnyObject.Format, and any other token uses ToString, so a string token yields
        /// its text without quotes.
        /// </summary>
        public static string AsString(this JToken self)
        {
            string src = null;
            switch (self.Type)
            {
                case JTokenType.Object:
                case JTokenType.Array: src = JsonConvert.SerializeObject(self, Formatting.None, new JsonConverter[] { new IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-dd HH:mm:ss" } }); break;
                case JTokenType.Date: src = AnyObject.Format(self.Value<DateTime>()); break;
                default: src = self.ToString(); break;
            }
            return src;
        }
        /// <summary>
        /// Parses the text as an array, fills in the raw columns on its first element, and lets
        /// Newtonsoft's DataTable converter build the table. Returns null when IsValid is false,
        /// when the text parses to null or an empty array, or when the table ends up with no rows
        /// or columns.
        /// </summary>
        public static DataTable Deserialize(this Structure self,string _jArray)
        {
            JArray jArray = (self.IsValid() && (JsonConvert.DeserializeObject<JArray>(_jArray) is var jsonData) && jsonData != null && jsonData.Count > 0) ? jsonData : null ;
            if (jArray != null)
            {        
                self.RawColumns.ForEach(x => {
                    // Only the first element is padded. Each raw column missing from it is added
                    // as null, so it still appears in the table, and a missing rec_stamp defaults
                    // to 2000-01-01 00:00:00.
                    jArray[0][x] = jArray[0][x] ?? (x == "rec_stamp" ? "2000-01-01 00:00:00" : null as string) ;
                });
                // rec_stamp is set again as a DateTime token so the converter types that column as
                // a date; a value that cannot be read as a date throws here.
                jArray[0]["rec_stamp"] = jArray[0]["rec_stamp"].Value<DateTime>();
                var rJson = JsonConvert.SerializeObject(jArray);
                DataTable dataTable = JsonConvert.DeserializeObject<DataTable>(rJson);
                return (dataTable == null || dataTable.Rows.Count < 1 || dataTable.Columns.Count < 1) ? null : dataTable;
            }
            return null;
        }
    }
}
