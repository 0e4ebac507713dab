using System.Data;
using System.IO;
using Xunit;

namespace DataProcess.Tests
{
    public class SQLiteSourceTests
    {
        [Fact]
        public void CreateQueryUpdateDelete()
        {
            Sandbox.SignIn();
            var package = ISourceCreater.CreateISource(new Package { Name = "sqlite-" + System.Guid.NewGuid().ToString("N") });
            var table = new DataTable();
            table.Columns.Add("id", typeof(long));
            table.Columns.Add("gui", typeof(string));
            table.Columns.Add("process_json", typeof(string));
            table.Rows.Add(1L, "g1", "{\"zr_status\":0}");
            table.Rows.Add(2L, "g2", "{\"zr_status\":1}");
            Assert.Equal(2, package.ISource.Create(table));
            Assert.Equal(1, package.Count("json_extract(process_json,'$.zr_status') = 1"));
            Assert.Equal(1, package.ISource.Update("g1", new System.Collections.Generic.List<object[]> { new object[] { "process_json", "{\"zr_status\":1}" } }));
            Assert.Equal(2, package.Count("json_extract(process_json,'$.zr_status') = 1"));
            Assert.Equal(1, package.ISource.Delete(2));
            Assert.Equal("g1", package.Query().Tables[0].Rows[0]["gui"]);
        }
    }
}
