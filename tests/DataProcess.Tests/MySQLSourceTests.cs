using System;
using System.Collections.Generic;
using System.Data;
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
        }
    }
}
