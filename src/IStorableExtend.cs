/*
 * Stores objects as indented JSON in UTF-16 (Encoding.Unicode) files and reads them back. The
 * static Load returns default(T) when the file is missing, unreadable, blank, unparsable or
 * rejected by validate, and shows the reason only when silent is false. The IStorable overloads
 * take Filename as the path when no file is given, and the extension Load falls back to the object
 * it was called on.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Newtonsoft.Json;

public static class IStorableExtend
{
    /// <summary>
    /// 从文件中加载
    /// </summary>
    /// <param name="file">加载路径</param>
    /// <param name="silent">静默加载</param>
    public static T Load<T>(string file, bool silent = true, Func<T, bool> validate = null)
    {
        Action<string> action = x => { if (!silent) { MessageBox.Show(file + "\r\n\r\n" + x, "Storable Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error); } };
        if (File.Exists(file))
        {
            string contents;
            try { contents = File.ReadAllText(file, System.Text.Encoding.Unicode); }
            catch (Exception x) { action(x.Message); return default(T); }
            // Content that is only whitespace is reported the same way as an empty file.
            if (contents != null && !string.IsNullOrWhiteSpace(contents))
            {
                try
                {
                    var data = JsonConvert.DeserializeObject<T>(contents);
                    // A validate callback that returns false rejects the parsed data, which then
                    // yields default(T) just as a parse error does.
                    if (validate != null && !validate(data))
                    {
                        action("数据验证失败");
                    }
                    else
                    {
                        return data;
                    }
                }
                catch (Exception x)
                {
                    action(x.Message);
                }
            }
            else
            {
                action("请求加载的文件无内容");
            }
        }
        else
        {
            action("请求加载的文件不存在");
        }
        return default(T);
    }
    /// <summary>
    /// 从文件中加载
    /// </summary>
    /// <param name="file">加载路径</param>
    /// <param name="silent">静默加载</param>
    public static T Load<T>(this T self, string file = null, bool silent = true, Func<T, bool> validate = null) where T : IStorable
    {
        var data = Load<T>(file ?? self?.Filename, silent, validate);
        // When nothing loads, the caller's own instance comes back, so x = x.Load() leaves x as it
        // was instead of setting it to null.
        return data != null ? data : self;
    }
    /// <summary>
    /// 保存到文件中
    /// </summary>
    /// <param name="file">保存路径</param>
    public static T Save<T>(this T self, string file = null) where T : IStorable
    {
        var path = file ?? self.Filename;
        if (!string.IsNullOrWhiteSpace(path))
        {
            // A blank path makes this a no-op. Otherwise the parent directory is created before
            // writing; a bare file name has none to create.
            path.CreateParentDirectory();
            // Writes the whole object and overwrites any existing file.
            var contents = JsonConvert.SerializeObject(self, Formatting.Indented);
            File.WriteAllText(path, contents, System.Text.Encoding.Unicode);
        }
        return self;
    }
    /// <summary>
    /// 删除文件
    /// </summary>
    public static bool Delete<T>(this T self, string file = null) where T : IStorable
    {
        var path = file ?? self.Filename;
        // Returns whether there was a file to delete; a missing file is not treated as an error.
        if (File.Exists(path)) { File.Delete(path); return true; }
        else return false;
    }
}
