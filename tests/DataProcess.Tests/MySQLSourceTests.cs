using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Internal;
using Veldavio.Connections;
using Xunit;

namespace DataProcess.Tests
{
    /// <summary>
    /// MariaDB stands in for MySQL: .ci/run starts it with the database and user named here.
    /// </summary>
    public class MySQLSourceTests
    {
        [Fact]
        public void OpenTableByNameAndPage()
        {
            Sandbox.SignIn();
            new MysqlConnects { Data = new List<Connect> { new Connect { ConnectName = "cloud-platform", Host = "127.0.0.1", Port = 3306, Username = "dataprocess", Password = "dataprocess", Catalog = "dataprocess" } } }.Save();
            var name = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
            var table = new DataTable();
            table.Columns.Add("id", typeof(long));
            table.Columns.Add("gui", typeof(string));
            table.Columns.Add("rec_stamp", typeof(DateTime));
            table.Columns.Add("process_json", typeof(string));
            for (long i = 1; i <= 3; i++) table.Rows.Add(i, "g" + i, new DateTime(2024, 1, (int)i), "{\"zr_status\":" + i + "}");
            Assert.Equal(3, new MySQLSource(MysqlConnects.Find("cloud-platform").ToString(), name).Create(table));

            var package = Visitation.Make(name);
            Assert.Equal(3, package.Count());
            var page = package.Query(null, null, null, 1, 2).Tables[0];
            Assert.Equal("g3", page.Rows[0]["gui"]);
            var record = package.Structure.Instance(page.Rows[0], package);
            Assert.Equal(3, record.Status);
            Assert.Equal(1, package.ISource.Update(3, new List<object[]> { new object[] { "gui", "g9" } }));
            Assert.Equal(1, package.Count(null, "gui = 'g9'"));

            // In the package view, two rows a page, with the user's width for 标题 from 字段管理.
            var title = package.Structure.Columns.Find(c => c.Key == "title");
            FieldSetting.Save(package.Structure.Platform, new List<FieldDisplay> { title.Display.JsonClone().Action(a => { a.Linkey = title.Key; a.Width = 200; }) });
            Stav.Setting.PageSize = 2;
            var view = Stav.PackageView;
            // The first state filter's MySQL text uses ->>, which MariaDB rejects: its error box is answered, then 全部数据 is chosen.
            Sandbox.Answer(() => view.Install(package));
            var state = Sandbox.Field<ComboBox>(Sandbox.Field<Control>(view, "dataProcestate1"), "comboBox1");
            state.SelectedIndex = state.Items.Count - 1;
            var list = Sandbox.Field<ListView>(view, "ListView1");
            Assert.Equal(200, list.Columns.Cast<ColumnHeader>().Single(c => c.Text == title.Name).Width);
            Sandbox.Field<Ribbon.PageNavigation>(view, "pageNavigation1").PageIndex = 1;
            Assert.Equal(new[] { "g9" }, list.Items.Cast<ListViewItem>().Select(i => ((MemoryRecord)i.Tag).Guid));
            // A new search from page 2 shows the first page of its result.
            var search = Sandbox.Field<Ribbon.DataFiltration>(view, "dataFiltration1");
            search.Value = "gui <> 'g2'";
            Sandbox.Field<Button>(search, "button1").PerformClick();
            Assert.Equal(new[] { "g1", "g9" }, list.Items.Cast<ListViewItem>().Select(i => ((MemoryRecord)i.Tag).Guid));
            view.Uninstall(package.Name);
        }
    }
}
