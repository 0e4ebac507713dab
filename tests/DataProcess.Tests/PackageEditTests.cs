/*
 * Tests FormPackageEdit end to end on a one-row local package. Open builds the package with a
 * chosen title and publish_json, installs it in Stav.PackageView and opens its first record in
 * Stav.PackageEdit. Edit selects a field in fieldGrid1 and types into textBox1, the state that
 * Save and Format then act on. The tests cover saving, a locked field, the DOI and year/month
 * format hooks, the listener on port 3410 that sets location, and the duplicate check.
 */
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Internal;
using Xunit;

namespace DataProcess.Tests
{
    public class PackageEditTests
    {
        /// <summary>
        /// 建一个本地 SQLite 包，在列表中打开，并在编辑窗口中打开第一条记录
        /// </summary>
        private static FormPackageEdit Open(string publish) => Open("Title", publish);

        private static FormPackageEdit Open(string title, string publish)
        {
            Sandbox.SignIn();
            // The checker is created once and reused by later tests.
            Stav.Checker = Stav.Checker ?? Autodetector.Initialize();
            var package = ISourceCreator.CreateISource(new Package { Name = "edit-" + System.Guid.NewGuid().ToString("N"), oldStatus = 1, ManagedType = ManagedType.Manual }).LoadStructure();
            var table = new DataTable();
            foreach (var c in new[] { "gui", "rec_stamp", "title", "location", "source_json", "process_json", "publish_json" }) table.Columns.Add(c, typeof(string));
            table.Columns.Add("id", typeof(long));
            // The row starts with zr_status 0 in process_json; a save raises it to 1, as the first
            // test checks.
            table.Rows.Add("g0", "", title, "Beijing, China", "{}", "{\"zr_status\":0}", publish, 1L);
            package.ISource.Create(table);
            Stav.PackageView.Install(package);
            Stav.PackageEdit.Install();
            return Stav.PackageEdit;
        }

        private static void Edit(FormPackageEdit edit, string key, string value)
        {
            // Setting defaultString and calling Movement moves the grid to that key, so the text
            // typed next goes to that field.
            edit.fieldGrid1.defaultString = key;
            edit.fieldGrid1.Movement();
            edit.textBox1.Text = value;
        }

        [Fact]
        public void SaveWritesTheEditedFieldIntoRecordAndSource()
        {
            var edit = Open("{}");
            Edit(edit, "title", "New Title");
            edit.Save();
            Assert.Equal("New Title", edit.Record.Get("title"));
            // Saving raises the record's Status from 0 to 1.
            Assert.Equal(1, edit.Record.Status);
            var row = edit.Record.Owner.ISource.Query(null).Tables[0].Rows[0];
            Assert.Equal("New Title", row["title"]);
            // Spaces are stripped so the check holds whatever JSON spacing the writer uses.
            Assert.Contains("\"zr_status\":1", row["process_json"].ToString().Replace(" ", ""));
        }

        [Fact]
        public void LockedFieldIsNotSaved()
        {
            var edit = Open("{}");
            // Writes other into the gui field in the grid; after Save the source must still hold
            // g0.
            edit.fieldGrid1.Set("other", "gui");
            edit.Save();
            Assert.Equal("g0", edit.Record.Owner.ISource.Query(null).Tables[0].Rows[0]["gui"]);
        }

        [Fact]
        public void FormatHooksDoiAndYearMonth()
        {
            // publish_json starts with empty year and month values for Format to fill.
            var edit = Open("{\"year\":\"\",\"month\":\"\"}");
            // A space after "doi:" and a resolver link that the text-processing filter leaves keep the
            // number; the hook's own result, and the filter's "DOI 10.…", stay as they are.
            foreach (var doi in new[] { "see doi:10.1000/xyz123 here", "DOI.10.1000/xyz123", "DOI 10.1000/xyz123", "http://doi.org/10.1000/xyz123", "doi: 10.1000/xyz123", "no identifier" })
            {
                Edit(edit, "publish_json.identifier", doi);
                edit.Format();
                // Every input that carries the identifier ends up as DOI 10.1000/xyz123, and text
                // with no identifier clears the box.
                Assert.Equal(doi == "no identifier" ? "" : "DOI 10.1000/xyz123", edit.textBox1.Text);
            }
            // Month names, 月 numbers and seasons fill an empty month; a year alone leaves it empty.
            foreach (var (time, month) in new[] { ("March 2019", "3"), ("2019年11月", "11"), ("Winter 2019", "12"), ("2019", "") })
            {
                // Clearing the month first gives each case an empty month to fill.
                edit.fieldGrid1.Set("", "publish_json.month");
                Edit(edit, "publish_json.publish_time", time);
                edit.Format();
                // Every case, including Winter 2019, which gives month 12, must yield year 2019.
                Assert.Equal("2019", edit.fieldGrid1.Get("publish_json.year"));
                Assert.Equal(month, edit.fieldGrid1.Get("publish_json.month"));
            }
        }

        [Fact]
        public void ListenerSetsTheField()
        {
            var edit = Open("{}");
            edit.Show();
            // The sent path is URL-encoded: Paris%2C%20France must arrive as Paris, France.
            Listened(edit, "Paris%2C%20France", "Paris, France");
            // A client that drops the connection before the reply leaves the listener running.
            var request = Encoding.ASCII.GetBytes("GET /location/Dropped HTTP/1.1\r\nHost: localhost\r\n\r\n");
            // A linger time of zero makes Dispose reset the connection right after the request is
            // sent, before any reply can arrive.
            using (var client = new TcpClient("127.0.0.1", 3410) { LingerState = new LingerOption(true, 0) })
                client.GetStream().Write(request, 0, request.Length);
            Listened(edit, "Rome", "Rome");
            // Stopped and started again, the listener takes the same port once more.
            edit.Listener.Stop().Start();
            Listened(edit, "Berlin", "Berlin");
            edit.Hide();
        }

        private static void Listened(FormPackageEdit edit, string sent, string value)
        {
            // Up to 50 rounds of 100 ms, about 5 seconds. A request goes out only when i is 0, 10,
            // 20 and so on, with a 2-second timeout. A WebException, such as a refused connection,
            // is ignored and the loop retries.
            for (int i = 0; i < 50 && edit.fieldGrid1.Get("location") != value; i++)
            {
                // The listener starts on its own thread, so the first requests may find no one yet.
                try { if (i % 10 == 0) using (var r = WebRequest.Create("http://localhost:3410/location/" + sent).Action(q => q.Timeout = 2000).GetResponse()) { } } catch (WebException) { }
                // Pumps the UI message queue so pending form updates run on this thread.
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
            // Fails if location has not reached the expected value within the rounds.
            Assert.Equal(value, edit.fieldGrid1.Get("location"));
        }

        [Fact]
        public void DuplicateCheckShowsTheResult()
        {
            // ToString forces the Sandbox.StandIn getter to run before the form opens.
            Sandbox.StandIn.ToString();
            var edit = Open("基于深度学习的遥感影像建筑物自动提取方法研究", "{}");
            Stav.Setting.EnableDissertationDuplication = true;
            // Duplication returns the thread that does the check. The loop pumps messages until
            // that thread ends, and one more DoEvents handles anything posted at its end.
            var thread = edit.Duplication();
            while (thread.IsAlive) { System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            System.Windows.Forms.Application.DoEvents();
            // A similarity of exactly 1.0000 is expected for this title.
            Assert.Equal("相似度：1.0000", edit.FormDuplicate.Text);
            edit.Back();
        }
    }
}
