/*
 * Holds the saved MySQL connections and looks one up by name, reading the stored list anew on
 * every lookup.
 */
using Veldavio.Connections;
using System.Collections.Generic;

namespace DataProcess
{
    using MySql.Data.MySqlClient;
    using System;
    using System.Linq;

    /// <summary>
    /// 存储Mysql连接
    /// </summary>
    public class MysqlConnects : IStorable
    {
        string file;
        /// <summary>
        /// When no file name has been set, it defaults to mysqlconnects.txt under
        /// Stav.GlobalStorage.Path.
        /// </summary>
        public string Filename { get { return file ?? Stav.GlobalStorage.Path + "\\mysqlconnects.txt"; } set { file = value; } }

        /// <summary>
        /// 数据存储
        /// </summary>
        public List<Connect> Data { get; set; }

        /// <summary>
        /// 查找连接
        /// </summary>
        /// <param name="connectName">连接名称</param>
        /// <returns>返回连接</returns>
        public static Connect Find(string connectName)
        {
            // Returns null when loading gives no object or no list, or when no connection has that
            // name. If several share the name, the first one wins.
            return new MysqlConnects().Load()?.Data?.Where(w => w.ConnectName == connectName).FirstOrDefault();
        }

        /// <summary>
        /// 查找连接
        /// </summary>
        /// <param name="package">连接名称</param>
        /// <returns>返回连接</returns>
        public static Connect Find(Package package)
        {
            // Looks up by the package's connectionName and, on a match, sets the found
            // connection's Tag to the package before returning it.
            return Find(package.connectionName)?.Action(a => a.Tag = package);
        }
    }
}
