/*
 * Describes a table's columns and turns DataRows into MemoryRecords. Instance parses a row's
 * complex columns as JSON, flattens the result with Expand, and gives each Field the value found
 * under its exact key. Promise sets each field's permissions from one character of its Authority
 * string. RawColumns and ComplexColumns are computed from Columns on first use and cached.
 */
using Internal;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Internal
{
    public class Structure
    {
        private List<string> rawColumns = null;
        private List<string> complexColumns = null;
        public string Filename { get; set; } = "";
        public string Platform { get; set; } = "";
        public int Powerful { get; set; } = -1;
        public List<Field> Columns { get; set; }
        public List<Duplicate.Mapping> Duplication { get; set; }
        /// <summary>
        /// Roots are deduplicated: keys a, process_json.x and process_json.y give a and
        /// process_json. The list is not recomputed if Columns changes later.
        /// </summary>
        public List<string> RawColumns => this.rawColumns ?? (this.rawColumns = this.Columns?.GroupBy(x => x.Root).Select(x => x.Key).ToList() );
        public List<string> ComplexColumns => this.complexColumns ?? (this.complexColumns = this.Columns
                ?.Where(w => w.IsChildren)
                .GroupBy(g => g.Root)
                .Select(s => s.Key)
                .ToList()
                );
        public MemoryRecord Instance(DataRow row, DataProcess.Package owner)
        {
            var jRow = row.ToJObject(ComplexColumns);
            var expand = jRow.Expand();
            MemoryRecord result = new MemoryRecord()
            {
                Structure = this,
                Owner = owner,
                Row = row
            };
            // A column whose key is absent from the expanded row gets null, because Find returns a
            // default pair.
            Columns.ForEach(x => result.Data.Add( new Property(x, expand.Find(f => f.Key == x.Key).Value )));
            return result;
        }
        
        public Structure Promise(int powIndex)
        {
            this.Powerful = powIndex;
            Columns?.ForEach(f => {
                // powIndex picks one character of Authority, so index 2 of "0120" gives "2". The
                // default "0000" allows indexes 0 to 3. A character that does not parse leaves
                // Allow at the enum's zero value.
                FieldAllows.TryParse(f.Authority.Substring(powIndex, 1), out f.Allow);
            }
            );
            return this;
        }
    }
}
