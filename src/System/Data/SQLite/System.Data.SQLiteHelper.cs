/*
 * Extends SQLiteConnection with an open step that also turns on extension loading and loads JSON
 * functions from the interop library.
 */
using System.Data.SQLite;

namespace System.Data.SQLite
{
    /// <summary>
    /// SQLiteHelper的扩展
    /// </summary>
    public static class SQLiteHelperExtend
    {
        /// <summary>
        /// 打开数据库连接并支持加载扩展
        /// </summary>
        public static void OpenAndLoadExtension(this SQLiteConnection cn)
        {
            // Only a closed connection is opened and given the extension, and a connection in any
            // other state is left as it is.
            if (cn.State == ConnectionState.Closed)
            {
                cn.Open();
                cn.EnableExtensions(true);
                cn.LoadExtension("SQLite.Interop.dll", "sqlite3_json_init");
            }
        }
    }
}
