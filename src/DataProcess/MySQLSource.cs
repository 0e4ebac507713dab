using System.Data.Common;
using MySql.Data.MySqlClient;

namespace DataProcess
{
    /// <summary>
    /// MySQL 数据库中以包名命名的表
    /// </summary>
    public class MySQLSource : DbSource
    {
        public MySQLSource(string connection, string table) : base(table) => Connection = connection;

        public string Connection { get; }

        protected override DbConnection Connect()
        {
            var cn = new MySqlConnection(Connection);
            cn.Open();
            return cn;
        }
    }
}
