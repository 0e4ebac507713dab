/*
 * Io() wraps a path string in an IOperation, which offers chainable file and directory actions.
 * The existence properties ask the file system anew on every access, and most actions check them
 * first, so acting on a missing path does nothing. Text is read and written as UTF-16
 * (Encoding.Unicode).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

public static class IoExtend
{
    /// <summary>
    /// 路径实例化
    /// </summary>
    /// <param name="path">路径字符串</param>
    public static IOperation Io(this string path)
    {
        return new IOperation { Value = path };
    }
}
/// <summary>
/// 路径操作类
/// </summary>
public class IOperation
{
    /// <summary>
    /// 路径值
    /// </summary>
    public string Value { get; set; }
    /// <summary>
    /// 是否为文件
    /// </summary>
    public bool IsFile { get { return System.IO.File.Exists(Value); } }
    /// <summary>
    /// 是否为目录
    /// </summary>
    public bool IsDirectory { get { return System.IO.Directory.Exists(Value); } }
    /// <summary>
    /// 是否存在
    /// </summary>
    public bool IsExists { get { return IsFile || IsDirectory; } }
    /// <summary>
    /// 创建目录
    /// </summary>
    public IOperation Mkdir()
    {
        System.IO.Directory.CreateDirectory(Value);
        return this;
    }
    /// <summary>
    /// 删除文件/目录
    /// </summary>
    public IOperation Delete()
    {
        // A file is deleted on its own, a directory is deleted with everything under it, and a
        // missing path is left alone.
        if (IsFile)
        {
            System.IO.File.Delete(Value);
            return this;
        }
        else if (IsDirectory)
        {
            System.IO.Directory.Delete(Value, true);
            return this;
        }
        else return this;
    }
    /// <summary>
    /// 清空目录
    /// </summary>
    public IOperation Empty()
    {
        if (IsDirectory)
        {
            // Removes only the files directly inside the directory, one at a time, so a file that
            // cannot be deleted is skipped; subdirectories remain.
            System.IO.Directory.GetFiles(Value).ToList().ForEach(x => { try { System.IO.File.Delete(x); } catch { } });
        }
        return this;
    }
    /// <summary>
    /// 打开目录
    /// </summary>
    public IOperation Open()
    {
        if (IsExists)
        {
            // Hands the path to the shell, which opens a folder or a file's associated program;
            // errors on launch are ignored.
            try { System.Diagnostics.Process.Start(Value); } catch { }
        }
        return this;
    }
    /// <summary>
    /// 生成随机文件
    /// </summary>
    /// <param name="Extension">文件扩展名</param>
    public string Random(string Extension = "")
    {
        // Joins the path, a new GUID and the extension without creating a file; the extension must
        // include its dot, such as ".txt".
        return Value + "\\" + Guid.NewGuid().ToString() + Extension;
    }
    /// <summary>
    /// UNICODE编码写入文件
    /// </summary>
    /// <param name="contents">写入内容</param>
    public void WriteAllText(string contents)
    {
        System.IO.File.WriteAllText(Value, contents, System.Text.Encoding.Unicode);
    }
    /// <summary>
    /// UNICODE编码读取文件
    /// </summary>
    public string ReadAllText(string defaults = null)
    {
        // A missing file returns the supplied default, null unless one is given, instead of
        // throwing.
        return IsFile ? System.IO.File.ReadAllText(Value, System.Text.Encoding.Unicode) : defaults;
    }
    /// <summary>
    /// UNICODE编码读取文件所有行
    /// </summary>
    public List<string> ReadLines(List<string> defaults = null)
    {
        return IsFile ? System.IO.File.ReadAllLines(Value, System.Text.Encoding.Unicode).ToList() : defaults;
    }
}
