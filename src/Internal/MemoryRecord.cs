/*
 * Holds one row loaded into memory. Structure.Instance fills Data with a Property per column,
 * keyed by the column's full path, and the named accessors read and write well-known paths such as
 * rec_stamp and the process_json workflow fields through that list. Change tracking compares each
 * Property's current value with its value at load. Reading an unknown key returns null, while
 * writing one throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using DataProcess;
using System.Data;
using System.IO.Ports;

namespace Internal
{
    public class MemoryRecord
    {
        public Structure Structure { get; set; }
        public Package Owner { get; set; }
        public DataRow Row { get; set; }
        public List<Property> Data { get; set; } = new List<Property>();
        public bool IsChanged => Data.Any(a => a.IsChanged == true);
        /// <summary>
        /// Counts the properties whose IsChanged holds: editing two fields gives 2, and setting one
        /// of them back to its loaded value drops the count to 1.
        /// </summary>
        public int ChangedCount => Data.Where(a => a.IsChanged == true).Count();
        public Property this[string key]
        {
            get
            {
                return this.Data?.Find(f => f.Column.Key == key);
            }
            // Copies only the Value of the given Property; the target keeps its Column and loaded
            // value, and an unknown key throws a NullReferenceException.
            set
            {
                this[key].Value = value.Value;
            }
        }
        public object Get(string key)
        {
            return this[key]?.Value;
        }
        /// <summary>
        /// Conversion goes through As&lt;T&gt;, which receives null when the key is missing.
        /// </summary>
        public T Get<T>(string key)
        {
            return Get(key).As<T>();
        }
        /// <summary>
        /// Returns the record so calls can be chained; a key absent from Data throws a plain
        /// Exception.
        /// </summary>
        public MemoryRecord Set(string key, object value)
        {
            var f = this[key];
            if (f != null)
            {
                f.Value = value;
            }
            else
            {
                throw new Exception();
            }
            return this;
        }
        public int ID => this.Get<int>("id");
        public string Guid => this.Get<string>("gui");
        /// <summary>
        /// These paths exist only when process_json was expanded as nested JSON, which happens when
        /// some column key starts with process_json. so that ComplexColumns includes it.
        /// </summary>
        public int Status
        {
            get => this.Get<int>("process_json.zr_status");
            set => this.Set("process_json.zr_status", value);
        }
        public string EditUser
        {
            get => this.Get<string>( "process_json.zr_user");
            set => this.Set("process_json.zr_user",value);
        }
        public DateTime EditTime
        {
            get => this.Get<DateTime>("process_json.zr_time");
            set => this.Set("process_json.zr_time", value);
        }
        public string Inspect1User
        {
            get => this.Get<string>("process_json.zj_user");
            set => this.Set("process_json.zj_user", value);
        }
        public DateTime Inspect1Time
        {
            get => this.Get<DateTime>("process_json.zj_time");
            set => this.Set("process_json.zj_time", value);
        }
        public string Inspect2User
        {
            get => this.Get<string>("process_json.zj2_user");
            set => this.Set("process_json.zj2_user", value);
        }
        public DateTime Inspect2Time
        {
            get => this.Get<DateTime>("process_json.zj2_time");
            set => this.Set("process_json.zj2_time", value);
        }
        public DateTime Stamp
        {
            get => this.Get<DateTime>("rec_stamp");
            set => this.Set("rec_stamp", value);
        }
    }
}
