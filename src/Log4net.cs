/*
 * Appends lines to a UTF-16 log file, one file per day, in a log4net folder that sits beside the
 * executable by default and can be moved with Initialize. Every write holds one lock while it
 * opens the file, appends and closes it, so lines from concurrent callers do not mix. A failure is
 * shown in a message box instead of being thrown.
 */
using System;
using System.Windows.Forms;

public class Log4net
{
    public static string Version { get { return "1.0.4 - 20171201"; } }
    public static class Config
    {
        /// <summary>
        /// These settings are public static fields, so changing them affects every later line and
        /// file name.
        /// </summary>
        public static string Horizontal = new string('-', 100);
        public static string Splitchar = "\t";
        public static string TimeFormat = "yyyy-MM-dd HH:mm:ss";
        public static string Extension = ".log";
    }

    static object safelock = new object();
    static Log4net()
    {
        Directory = Application.StartupPath + @"\log4net";
    }

    public static void Initialize(string rootDirectory)
    {
        Directory = rootDirectory + @"\log4net";
    }

    public static string Directory { get; private set; }
    /// <summary>
    /// Recomputed from today's date on each access, so writing moves to a new file when the day
    /// changes.
    /// </summary>
    public static string FileName { get { return Directory + @"\" + DateTime.Now.ToString("yyyy-MM-dd") + Config.Extension; } }

    public static void Write(string content = null)
    {
        // A null content writes the separator line after the timestamp and tab.
        internal_write(DateTime.Now.ToString(Config.TimeFormat) + Config.Splitchar + (content ?? Config.Horizontal));
    }
    public static void WriteHorizontal()
    {
        internal_write(Config.Horizontal);
    }
    public static void WriteBlankline()
    {
        internal_write("");
    }
    static void internal_write(string content)
    {
        lock (safelock)
        {
            try
            {
                System.IO.Directory.CreateDirectory(Directory);
                // A failed write still closes the file, so later writes can open it.
                using (var writer = new System.IO.StreamWriter(FileName, true, System.Text.Encoding.Unicode))
                {
                    writer.WriteLine(content);
                    writer.Flush();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Log4net Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    public static void Browse()
    {
        if (System.IO.Directory.Exists(Directory))
        {
            System.Diagnostics.Process.Start(Directory);
        }
    }
    public static void View()
    {
        if (System.IO.File.Exists(FileName))
        {
            System.Diagnostics.Process.Start(FileName);
        }
    }
}
