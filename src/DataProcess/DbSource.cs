using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace DataProcess
{
    /// <summary>
    /// SQLite 与 MySQL 数据源的共同实现；条件语句由 PackageExtend 生成，值都以参数传入
    /// </summary>
    public abstract class DbSource : ISource
    {
        protected DbSource(string table) => Table = table;

        public string Table { get; }

        protected abstract DbConnection Connect();

        private T Execute<T>(System.Func<DbCommand, T> action, string sql, params object[] values)
        {
            using (var cn = Connect())
            using (var cmd = cn.CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    var p = cmd.CreateParameter();
                    p.ParameterName = "@p" + i;
                    p.Value = values[i] ?? System.DBNull.Value;
                    cmd.Parameters.Add(p);
                }
                return action(cmd);
            }
        }

        private static string TypeOf(System.Type type)
        {
            if (type == typeof(long) || type == typeof(int)) return "BIGINT";
            if (type == typeof(System.DateTime)) return "DATETIME";
            return "TEXT";
        }

        public int Create(DataTable table)
        {
            var columns = table.Columns.Cast<DataColumn>().ToList();
            var defines = columns.Select(c => $"`{c.ColumnName}` {TypeOf(c.DataType)}{(c.ColumnName == "id" ? " PRIMARY KEY" : "")}");
            Execute(c => c.ExecuteNonQuery(), $"CREATE TABLE IF NOT EXISTS `{Table}` ({string.Join(", ", defines)})");
            var names = string.Join(", ", columns.Select(c => $"`{c.ColumnName}`"));
            var marks = string.Join(", ", columns.Select((c, i) => "@p" + i));
            return table.Rows.Cast<DataRow>().Sum(row => Execute(c => c.ExecuteNonQuery(), $"REPLACE INTO `{Table}` ({names}) VALUES ({marks})", row.ItemArray));
        }

        public DataSet Query(string condition = null)
        {
            return Execute(c =>
            {
                var ds = new DataSet();
                ds.Tables.Add(Table).Load(c.ExecuteReader());
                return ds;
            }, $"SELECT * FROM `{Table}`{condition}");
        }

        public int Count(string condition = null)
        {
            return System.Convert.ToInt32(Execute(c => c.ExecuteScalar(), $"SELECT COUNT(*) FROM `{Table}`{condition}"));
        }

        public int Update(string pkCol, string pkVal, string setCol, object setVal)
        {
            return Update(pkCol, pkVal, new List<object[]> { new object[] { setCol, setVal } });
        }

        public int Update(string pkCol, string pkVal, List<object[]> changes) => Update(pkCol, (object)pkVal, changes);

        public int Update(int id, List<object[]> changes) => Update("id", id, changes);

        public int Update(string guid, List<object[]> changes) => Update("gui", guid, changes);

        private int Update(string pkCol, object pkVal, List<object[]> changes)
        {
            if (changes == null || changes.Count == 0) return 0;
            var sets = string.Join(", ", changes.Select((c, i) => $"`{c[0]}` = @p{i}"));
            var values = changes.Select(c => c[1]).Concat(new[] { pkVal }).ToArray();
            return Execute(c => c.ExecuteNonQuery(), $"UPDATE `{Table}` SET {sets} WHERE `{pkCol}` = @p{changes.Count}", values);
        }

        public int Delete(long id)
        {
            return Execute(c => c.ExecuteNonQuery(), $"DELETE FROM `{Table}` WHERE `id` = @p0", id);
        }
    }
}
