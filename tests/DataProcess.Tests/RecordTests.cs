/*
 * Checks how MemoryRecord reads a single source row through the default structure. JSON columns
 * expand into paths such as author_json[1].author, Set marks the record changed, and Collapse
 * rebuilds the JSON either as tokens or as column text. The Record helpers build the row with a
 * chosen id and rec_stamp type, so the MySQL case can pass its own value types. A record is also
 * fed to Autodetector through a ListView row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Internal;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DataProcess.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// One row as a source returns it, read through the shipped default structure.
        /// </summary>
        static MemoryRecord Record(params (string column, object value)[] values) => Record(7L, typeof(DateTime), new DateTime(2020, 1, 2), values);

        /// <summary>
        /// Column order is id, gui, rec_stamp, then the given columns as strings; gui is always g7.
        /// A new Package named records supplies the default structure through LoadStructure.
        /// </summary>
        static MemoryRecord Record(long id, Type stampType, object stamp, params (string column, object value)[] values)
        {
            Sandbox.SignIn();
            var package = new Package { Name = "records" }.LoadStructure();
            var table = new DataTable();
            table.Columns.Add("id", typeof(long));
            table.Columns.Add("gui", typeof(string));
            table.Columns.Add("rec_stamp", stampType);
            foreach (var v in values) table.Columns.Add(v.column, typeof(string));
            table.Rows.Add(new object[] { id, "g7", stamp }.Concat(values.Select(v => v.value)).ToArray());
            return package.Structure.Instance(table.Rows[0], package);
        }

        [Fact]
        public void ExpandThenCollapse()
        {
            var record = Record(("title", "T"), ("author_json", "[{\"author\":\"Smith J\",\"organ\":\"Dept A\"},{\"author\":\"Li M\"}]"),
                ("process_json", "{\"zr_status\":1,\"zr_user\":\"u1\",\"flag\":true}"));
            Assert.Equal(7, record.ID);
            Assert.Equal(1, record.Status);
            Assert.Equal("Li M", record.Get("author_json[1].author"));
            // Reading past the end of the array gives null instead of throwing.
            Assert.Null(record.Get("author_json[2].author"));
            Assert.False(record.IsChanged);

            // Index 2 is one past the last author, so Set appends a third author and marks the
            // record changed. Index 3 would leave a gap, and Set throws.
            record.Set("author_json[2].author", "Wu K");
            Assert.True(record.IsChanged);
            Assert.Throws<Exception>(() => record.Set("author_json[3].author", "X"));

            // Without an argument, Collapse keeps JSON columns as tokens, so nested values can be
            // indexed directly. Untouched values, such as the first author's organ, survive the
            // round trip.
            var json = record.Collapse();
            Assert.Equal("Wu K", (string)json["author_json"][2]["author"]);
            Assert.Equal("Dept A", (string)json["author_json"][0]["organ"]);
            Assert.Equal(1, (int)json["process_json"]["zr_status"]);
            // Complex roots go back to JSON text for their single column.
            var stored = record.Collapse(true);
            Assert.Equal(JTokenType.String, stored["author_json"].Type);
            Assert.Equal("Li M", (string)JArray.Parse((string)stored["author_json"])[1]["author"]);
            Assert.Equal("T", (string)stored["title"]);
        }

        [Fact]
        public void MySqlRowWithLargeIdAndNullDate()
        {
            // A MySQL row gives its DATETIME columns as MySqlDateTime, and NULL where none is set.
            var record = Record(4294967296L, typeof(MySql.Data.Types.MySqlDateTime), DBNull.Value, ("process_json", "{\"zr_status\":16}"));
            // 4294967296 is 2^32, so the id must come back without being cut to 32 bits.
            Assert.Equal(4294967296L, record.Get("id"));
            Assert.Equal(16, record.Status);
            // A DBNull stamp reads back as null.
            Assert.Null(record.Get("rec_stamp"));
        }

        [Fact]
        public void AutodetectorMarksFaultyFields()
        {
            var record = Record(("doc_type", "XX"), ("title", "A Study of Rivers"), ("location", "Paris, France, Germany"),
                ("author_json", "[{\"author\":\"Dr. Smith\",\"email\":\"a@b.com; c@d.org\"},{\"author\":\"Li M\",\"email\":\"x@y.org,z@w.org\"}]"),
                ("publish_json", "{\"year\":\"2019\",\"month\":\"5\",\"publish_time\":\"Mar 2019\"}"));
            var row = new ListViewItem("0") { Tag = record };
            // Columns ending in _user are left out of the displayed sub-items. The rest are keyed
            // by path, which is how state reads them below.
            row.ContentBuilds(record.Structure.Columns.Where(c => !c.Key.EndsWith("_user")).ToList());
            var list = new ListView();
            list.Items.Add(row);
            // Check leaves an ItemResult in each sub-item's Tag.
            Autodetector.Initialize().Check(list);

            Func<string, Autodetector.State> state = key => ((Autodetector.ItemResult)row.SubItems[key].Tag).Stat;
            Assert.Equal(Autodetector.State.Error, state("doc_type"));
            Assert.Equal(Autodetector.State.Normal, state("title"));
            Assert.Equal(Autodetector.State.Error, state("author_json[0].author"));
            Assert.Equal(Autodetector.State.Normal, state("author_json[1].author"));
            Assert.Equal(Autodetector.State.Normal, state("author_json[0].email"));
            // The pair of addresses split by ';' passes, while the pair split by ',' is marked an
            // error.
            Assert.Equal(Autodetector.State.Error, state("author_json[1].email"));
            Assert.Equal(Autodetector.State.Normal, state("publish_json.year"));
            // The month disagrees with the month named in the publish time.
            Assert.Equal(Autodetector.State.Error, state("publish_json.month"));
            // The last block names a country, but two countries are named.
            Assert.Equal(Autodetector.State.Warning, state("location"));
            // An error also sets the sub-item's background colour.
            Assert.Equal(AutodetectorStateExtend.Background_Error, row.SubItems["doc_type"].BackColor);
        }
    }
}
