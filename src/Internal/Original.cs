/*
 * Loads a SQLite snapshot of original records into a DataSet and lets callers look rows up by
 * their gui column. LoadingOriginal builds a package's Original from its storage path, which
 * DownloadOriginal fills for cloud-managed packages. AttachOriginal then copies the matching row's
 * values into each data item of a record as OriValue.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Internal
{
    public class Original
    {
        public Original(string sqlite = null)
        {
            // A null or missing path loads nothing, so DataSet stays null and Count is -1; a query
            // failure is shown in a message box and also leaves DataSet null.
            if (System.IO.File.Exists(sqlite))
                try { DataSet = new DataProcess.SQLiteSource(sqlite).Query(null); }
                catch (Exception ex) { MessageBox.Show(ex.Message, "Original Install Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        public DataSet DataSet { get; private set; }

        /// <summary>
        /// Single quotes are doubled as the Select filter syntax needs, so a gui of a'b becomes the
        /// filter gui='a''b'; the first matching row is returned, or null.
        /// </summary>
        public DataRow this[string gui] => DataSet?.Tables[0]?.Select("gui='" + gui?.Replace("'", "''") + "'")?.FirstOrDefault();

        public int Count => DataSet?.Tables?[0].Rows.Count ?? -1;
    }

    public static class OriginalExtend
    {
        /// <summary>
        /// 有效检测
        /// </summary>
        /// <param name="self"></param>
        /// <returns>行数大于 0, 成功</returns>
        public static bool Valid(this Original self)
        {
            // A null Original gives null > 0, which is false, and Count values of 0 and -1 are
            // false too.
            return self?.Count > 0;
        }

        public static MemoryRecord AttachOriginal(this MemoryRecord self)
        {
            var data = (self.Owner.Original?.Valid() ?? false) ? self.Owner.Original[self.Guid] : null;
            if (data != null)
            {
                var origin = self.Owner.Structure.Instance(data, self.Owner);
                // Columns missing from the original row get an empty string rather than null.
                self.Data.ForEach(x => x.OriValue = origin.Get(x.Column.Key) ?? "");
            }
            return self;
        }

        /// <summary>
        /// 原始数据下载
        /// </summary>
        /// <param name="package">数据包对象</param>
        /// <param name="callback">下载成功回调(参数：-1024: 存储类型错误)</param>
        /// <returns>数据包对象</returns>
        public static DataProcess.Package DownloadOriginal(this DataProcess.Package package, Action<int> callback = null, bool overwrite = false, bool silent = true)
        {
            MistakeBox error = new MistakeBox("Download Original Error", silent);

            if (package.ManagedType == DataProcess.ManagedType.Clouds)
            {
                // Deleting first makes the existence check below fail, so a fresh download is
                // started.
                if (overwrite) package.Storage.Original.Io().Delete();

                if (!package.Storage.Original.Io().IsExists)
                    DataProcess.Stav.PackageService.Origin(package, callback);
                else callback?.Invoke(0);
            }
            else
            {
                error.Show("todo: only for clouds");
                callback?.Invoke(-1024);
            }
            return package;
        }

        /// <summary>
        /// 原始数据加载
        /// </summary>
        /// <param name="package">数据包对象</param>
        /// <returns>加载成功返回真</returns>
        public static bool LoadingOriginal(this DataProcess.Package package, bool force = false)
        {
            // Rebuilds only when forced or when the current snapshot is unloaded or empty.
            if (force || !package.Original.Valid()) package.Original = new Original(package.Storage.Original);
            return package.Original.Valid();
        }
    }
}
