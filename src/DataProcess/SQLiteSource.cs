using System.Data.Common;
using System.Data.SQLite;

namespace DataProcess
{
    /// <summary>
    /// 本地 SQLite 文件中的数据
    /// </summary>
    public class SQLiteSource : DbSource
    {
        public SQLiteSource(string file) : base("data") => File = file;

        public string File { get; }

        protected override DbConnection Connect()
        {
            IoExtend.Io(System.IO.Path.GetDirectoryName(File)).Mkdir();
            var cn = new SQLiteConnection("Data Source=" + File.Replace('\\', System.IO.Path.DirectorySeparatorChar));
            cn.Open();
            return cn;
        }
    }
}
