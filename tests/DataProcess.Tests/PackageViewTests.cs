/*
 * Tests package-level views and actions: the state filter combo, passing a record and queueing it
 * for sync, batch edits over a ListView selection, a preclean pass under a filter, and comparison
 * against an original copy. Every package is built the same way. Table lays out rows in a fixed
 * column order, and Make registers a uniquely named package through ISourceCreator, writes the
 * table into its source and loads the structure. Records reads every row back as a MemoryRecord,
 * so assertions check what was stored in the source.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataProcess.control.Ribbon;
using Internal;
using Xunit;

namespace DataProcess.Tests
{
    public class PackageViewTests
    {
        /// <summary>
        /// Fills id, gui and rec_stamp itself and appends each row's strings in doc_type, title,
        /// subject, process_json, publish_json order. Row i gets id i+1 and gui "g"+(i+1), so the
        /// first row is id 1 and gui g1, and rec_stamp is empty text.
        /// </summary>
        static DataTable Table(params string[][] rows)
        {
            var table = new DataTable();
            foreach (var c in new[] { "id", "gui", "rec_stamp", "doc_type", "title", "subject", "process_json", "publish_json" }) table.Columns.Add(c, c == "id" ? typeof(long) : typeof(string));
            for (int i = 0; i < rows.Length; i++) table.Rows.Add(new object[] { (long)i + 1, "g" + (i + 1), "" }.Concat(rows[i]).ToArray());
            return table;
        }

        /// <summary>
        /// The Guid in the name keeps each call's package apart from other tests and earlier runs.
        /// The process stage is stored as an int in oldStatus, and the method returns whatever
        /// LoadStructure returns.
        /// </summary>
        static Package Make(ProceStatus status, ManagedType managed, DataTable table)
        {
            var package = ISourceCreator.CreateISource(new Package { Name = "view-" + System.Guid.NewGuid().ToString("N"), oldStatus = (int)status, ManagedType = managed });
            package.ISource.Create(table);
            return package.LoadStructure();
        }

        /// <summary>
        /// Queries the package again and turns each row of the first table into a MemoryRecord
        /// through the package structure, in query order.
        /// </summary>
        static List<MemoryRecord> Records(Package p) => p.Query().Tables[0].Rows.Cast<DataRow>().Select(r => p.Structure.Instance(r, p)).ToList();

        [Fact]
        public void StateFilterConditionFollowsSourceType()
        {
            Sandbox.SignIn(UserRoles.国道质检);
            var package = new Package { oldStatus = (int)ProceStatus.Inspect2, ManagedType = ManagedType.Clouds };
            var state = new DataProcestate();
            var combo = Sandbox.Field<ComboBox>(state, "comboBox1");
            state.Initialize(package);
            // With the default source the default selection filters on zr_status below 64 through
            // json_extract; Trim allows for spacing around this default condition.
            Assert.Equal("json_extract(process_json,'$.zr_status') < 64", state.Value.Trim());
            // Index 2 selects an exact status of 65536.
            combo.SelectedIndex = 2;
            Assert.Equal("json_extract(process_json,'$.zr_status') = 65536", state.Value);
            package.SourceType = ISourceType.MySQL;
            // Changing SourceType to MySQL and initializing again switches the same selection to
            // the ->> JSON operator, so the condition follows the source type.
            state.Initialize(package);
            combo.SelectedIndex = 2;
            Assert.Equal("process_json->>'$.zr_status' = 65536", state.Value.Trim());
        }

        [Fact]
        public void PassIsSavedAndQueuedForSync()
        {
            Sandbox.SignIn(UserRoles.国道质检);
            // One Inspect2 cloud record at zr_status 32.
            var package = Make(ProceStatus.Inspect2, ManagedType.Clouds, Table(new[] { "JA", "t", "s", "{\"zr_status\":32}", "{}" }));
            // added counts Added events. queued takes the count from the first event of any other
            // kind, and pushed signals it, because the test has to wait for the push to complete.
            var added = 0; var queued = -1;
            var pushed = new System.Threading.ManualResetEvent(false);
            // Touching StandIn starts the shared server before any push is tried.
            Assert.NotNull(Sandbox.StandIn);
            // Clear empties the queue left by earlier tests before the handler is attached; the
            // handler's third argument is the queue count.
            Stav.RealtimeSynchron.Clear().AtItemsChanged += (s, e, c) => { if (e == RealtimeSynchronEvent.Added) added++; else if (queued < 0) { queued = c; pushed.Set(); } };
            // If Save returned null, ?. would skip Sync and the assertion would fail.
            Assert.NotNull(Records(package)[0].CloudsPassed().Save()?.Sync());
            Assert.Equal(1, added);
            // The platform has no such package, so the push fails and the record stays queued.
            Assert.True(pushed.WaitOne(10000));
            // A count of 1 means this single record is still queued after the failed push.
            Assert.Equal(1, queued);
            // Clearing again leaves no queued record behind for later tests.
            Stav.RealtimeSynchron.Clear();
            var stored = Records(package)[0];
            // After passing, the stored status is 64 and the inspector is the signed-in user,
            // whose id SignIn builds as "u-" + "tester".
            Assert.Equal(64, stored.Status);
            Assert.Equal("u-tester", stored.Inspect2User);
        }

        [Fact]
        public void BatchEditWritesEverySelectedRow()
        {
            Sandbox.SignIn();
            // Three Editing rows with ids 1 to 3 and doc_type JA, CP, JA, all at status 0.
            var package = Make(ProceStatus.Editing, ManagedType.Manual, Table(new[] { "JA", "a", "", "{\"zr_status\":0}", "{}" }, new[] { "CP", "b", "", "{\"zr_status\":0}", "{}" }, new[] { "JA", "c", "", "{\"zr_status\":0}", "{}" }));
            var list = new ListView();
            // Rows 1 and 2 are selected and row 3 is not; each record rides in its item's Tag for
            // the batch form.
            Records(package).ForEach(r => list.Items.Add(new ListViewItem(r.Guid) { Tag = r, Selected = r.ID != 3 }));
            // The result of 1 matches the one row whose value actually changed: row 2 was selected
            // but already held CP.
            Assert.Equal(1, new FormBatchwork(list, "doc_type", "CP", 0).Batching());
            var stored = Records(package);
            Assert.Equal(new[] { "CP", "CP", "JA" }, stored.Select(r => r.Get<string>("doc_type")));
            // Only row 1 moves to status 1. Row 2, selected but unchanged, and row 3, not
            // selected, stay at 0.
            Assert.Equal(new[] { 1, 0, 0 }, stored.Select(r => r.Status));
        }

        [Fact]
        public void PrecleanSavesOnlyChangedRecordsUnderTheFilter()
        {
            Sandbox.SignIn();
            var package = Make(ProceStatus.Editing, ManagedType.Manual, Table(
                new[] { "JA", "  two   spaces ", "", "{\"zr_status\":0}", "{\"year\":\"2019\",\"month\":\"3\"}" },
                new[] { "JA", "clean", "", "{\"zr_status\":0}", "{\"year\":\"2019年\",\"month\":\"3\"}" },
                new[] { "JA", "clean", "", "{\"zr_status\":0}", "{\"year\":\"2019\",\"month\":\"3\"}" },
                new[] { "JA", " out ", "", "{\"zr_status\":4}", "{\"year\":\"2019\",\"month\":\"3\"}" }));
            // The filter keeps rows below status 4, so row 4, at status 4, is never visited.
            var loopook = new FormLoopook { Package = package, Filter = "json_extract(process_json,'$.zr_status') < 4" };
            // Two records change: row 1's title has its spaces collapsed and trimmed, and row 2's
            // year loses its trailing 年. Row 3 is already clean and is not counted.
            Assert.Equal(2, loopook.Loopook());
            var stored = Records(package);
            // Row 4 keeps its padded title because the filter left it out.
            Assert.Equal(new[] { "two spaces", "clean", "clean", " out " }, stored.Select(r => r.Get<string>("title")));
            Assert.Equal("2019", stored[1].Get("publish_json.year")?.ToString());
        }

        [Fact]
        public void OriginalComparisonMarksTheChangedFields()
        {
            Sandbox.SignIn();
            // The current record has a new title and a subject that is empty in the original
            // written below.
            var package = Make(ProceStatus.Editing, ManagedType.Clouds, Table(new[] { "JA", "new title", "added", "{\"zr_status\":1}", "{}" }));
            // The original goes into its own SQLite file at Storage.Original, separate from the
            // package data.
            new SQLiteSource(package.Storage.Original).Create(Table(new[] { "JA", "old title", "", "{\"zr_status\":0}", "{}" }));
            Assert.True(package.LoadingOriginal());
            var window = new FormOriginal();
            window.Structure(package.Structure);
            window.Install(Records(package)[0]);
            // Items are keyed by their displayed label, and each carries its comparison result in
            // Tag.
            var rows = Sandbox.Field<ListView>(window, "listView1").Items.Cast<ListViewItem>().ToDictionary(i => i.Text, i => (OriginCompare)i.Tag);
            // The three outcomes cover one field that differs, one that was empty in the original,
            // and one that matches.
            Assert.Equal(OriginCompare.Changed, rows["标题"]);
            Assert.Equal(OriginCompare.Addition, rows["关键词"]);
            Assert.Equal(OriginCompare.Original, rows["文献类型"]);

            // Downloaded again from the platform, the original replaces the earlier copy.
            Assert.NotNull(Sandbox.StandIn);
            // The cloud package is named as on the server, and a one-row original is written for
            // it first.
            var cloud = ISourceCreator.CreateISource(new Package { Name = "rec_diss_10_20240305141520", ManagedType = ManagedType.Clouds }).LoadStructure();
            new SQLiteSource(cloud.Storage.Original).Create(Table(new[] { "JA", "old title", "", "{\"zr_status\":0}", "{}" }));
            var count = 0;
            // Origin reports the downloaded count through the callback; Join waits for the
            // download before count is read.
            Stav.PackageService.Origin(cloud, c => count = c).Join();
            // The server's 10 rows replace the single local row instead of being added to it, so
            // the original holds 10 rows, not 11.
            Assert.Equal(10, count);
            Assert.Equal(10, new SQLiteSource(cloud.Storage.Original).Query().Tables[0].Rows.Count);
        }
    }
}
