/*
 * String and path helpers for number padding, integer parsing with a default, and directory
 * creation, plus an Operator type that wraps one path. Most Operator methods return the wrapper so
 * file steps chain, as in path.IO().CreateParentDirectory().Write(text). Every text read and write
 * uses Encoding.Unicode (UTF-16), and each write first makes sure the parent folder exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;

public static class Extensions
{
    public static string PadZero(this int Value, int offSet = 1, int Max = 0)
    {
        // The width is the digit count of Max: Value 4, offSet 1 and Max 120 give format D3 and
        // "005", while Max 0 gives width 1.
        return (Value + offSet).ToString("D" + Max.ToString().Length.ToString());
    }

    public static int Convert2Int(this string str, int defValue = 0)
    {
        int i = defValue;
        // TryParse sets i to zero on failure, so the default is restored here, and null or
        // non-numeric text returns defValue.
        if (!int.TryParse(str, out i))
        {
            i = defValue;
        }
        return i;
    }

    public static string ToStringEx(this string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            return "";
        }
        return str.ToString();
    }

    public static DirectoryInfo CreateDirectory(this string strDir)
    {
        if (!Directory.Exists(strDir))
        {
            return Directory.CreateDirectory(strDir);
        }
        return new DirectoryInfo(strDir);
    }
    public static DirectoryInfo CreateParentDirectory(this string strFile)
    {
        // A bare file name has no folder part; its folder is the current one.
        var strDir = Path.GetDirectoryName(strFile);
        return (string.IsNullOrEmpty(strDir) ? "." : strDir).CreateDirectory();
    }

    public static Operator IO(this string path) => new Operator(path);

    /// <summary>
    /// Holds a mutable path in Value, and the separator methods rewrite it in place, so later calls
    /// see the new path.
    /// </summary>
    public class Operator
    {
        public Operator(string path) => Value = path;
        public string Value { get; set; }
        public Operator CreateDirectory()
        {
            if (!ExistsDirectory) Directory.CreateDirectory(Value);
            return this;
        }
        public Operator CreateParentDirectory()
        {
            Value.CreateParentDirectory();
            return this;
        }
        public Operator Delete()
        {
            if (File.Exists(Value)) File.Delete(Value);
            // Removes whatever sits at the path, whether a file or a whole directory tree, and
            // ignores a missing path.
            if (Directory.Exists(Value)) Directory.Delete(Value, true);
            return this;
        }
        public Operator Open()
        {
            if (ExistsFile || ExistsDirectory)
            {
                Process.Start(Value);
            }
            return this;
        }
        public Operator MoveTo(string target)
        {
            // Only an existing, non-empty file is moved, and anything already at the target is
            // removed and its folder created first so File.Move does not collide.
            if (Length > 0)
            {
                target.IO().Delete().CreateParentDirectory();
                File.Move(Value, target);
            }
            return this;
        }
        public string Read(string Default = null)
        {
            string result = null;
            if (ExistsFile)
            {
                result = File.ReadAllText(Value, Encoding.Unicode);
            }
            // Empty or whitespace-only content returns Default, the same as a missing file.
            if (string.IsNullOrWhiteSpace(result))
            {
                result = Default;
            }
            return result;
        }
        public List<string> ReadLines(List<string> Default = null)
        {
            if (ExistsFile)
            {
                return File.ReadAllLines(Value, Encoding.Unicode).ToList();
            }
            return Default;
        }
        public Operator Write(string Content)
        {
            Value.IO().CreateParentDirectory();
            File.WriteAllText(Value, Content, Encoding.Unicode);
            return this;
        }
        public Operator WriteLine(string Line)
        {
            Value.IO().CreateParentDirectory();
            // The true argument appends, so each call adds one line to the end of the file.
            using (StreamWriter sw = new StreamWriter(Value, true, Encoding.Unicode))
            {
                sw.WriteLine(Line);
                sw.Flush();
                sw.Close();
            }
            return this;
        }


        public bool ExistsFile => File.Exists(Value);
        public bool ExistsDirectory => Directory.Exists(Value);
        public Operator SeparatorConvert(string separator = @"/")
        {
            Value = new System.Text.RegularExpressions.Regex(@"[\\/]").Replace(Value, separator);
            return this;
        }
        public Operator SeparatorTrim(int startat = 0)
        {
            // Collapses each run of two or more slashes to its first character, so a//b becomes
            // a/b, and startat 2 leaves a leading double separator untouched.
            Value = new System.Text.RegularExpressions.Regex("[\\\\/]{2,}").Replace(Value, m => m.Value.Substring(0, 1), int.MaxValue, startat);
            return this;
        }
        /// <summary>
        /// A missing file or a directory reports -1, so IsBlank is true both for those and for
        /// zero-length files.
        /// </summary>
        public long Length => ExistsFile ? new FileInfo(Value).Length : -1;
        public bool IsBlank => Length <= 0;
        public string Name => Path.GetFileName(Value);
    }
}
