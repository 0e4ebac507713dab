/*
 * Attaches a data source to the package. MySQL packages get the connection that MysqlConnects
 * finds, or an error box and no new source if none is found; all other packages open SQLite on the
 * storage data file.
 */
namespace DataProcess
{
    /// <summary>
    /// 按数据包的存储类型创建数据源
    /// </summary>
    public static class ISourceCreator
    {
        public static Package CreateISource(Package p, bool silent = true)
        {
            if (p.SourceType == ISourceType.MySQL)
            {
                var connect = MysqlConnects.Find(p);
                if (connect == null) new MistakeBox("Create ISource Error", silent).Show("未找到数据库连接：" + p.connectionName);
                else p.ISource = new MySQLSource(connect.ToString(), p.Name);
            }
            else
            {
                p.ISource = new SQLiteSource(p.Storage.Data);
            }
            return p;
        }
    }
}
