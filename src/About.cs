/*
 * Builds display text about the running program from the entry assembly: its title, its three-part
 * version, and a release date packed into the version's revision number. General gives a one-line
 * summary, and ShowInformation puts a two-line form, plus any extra text, in an information
 * message box.
 */
using DataProcess;
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Globalization;
using System.IO;

public static class About 
{
    public static string General
    {
        get
        {
            string date = AssemblyRelease.ToString("MMM. d, yyyy", CultureInfo.CreateSpecificCulture("en-US"));
            return AssemblyTitle + " - " + AssemblyVersion + " (" + date + ")";
        }
    }

    /// <summary>
    /// 弹窗 : 
    /// </summary>
    public static void ShowInformation(string more = null)
    {
        string release = AssemblyRelease.ToString("MMMM d, yyyy", CultureInfo.CreateSpecificCulture("en-US"));
        string message = AssemblyTitle.PadRight(64) + "\r\n" + AssemblyVersion + " (" + release + ")";
        if (more != null)
        {
            message += "\r\n" + more;
        }
        MessageBox.Show(message, "关于", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    /// <summary>
    /// 全程应用 : 程序标题 
    /// </summary>
    public static string AssemblyTitle
    {
        get
        {
            object[] attributes = Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
            if (attributes.Length > 0)
            {
                AssemblyTitleAttribute title = (AssemblyTitleAttribute)attributes[0];
                if (title.Title != "")
                {
                    return title.Title;
                }
            }
            // With no title attribute, or an empty title, the entry assembly's file name without
            // its extension is used.
            return Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().CodeBase);
        }
    }

    /// <summary>
    /// 全程应用 : 程序版本
    /// </summary>
    public static string AssemblyVersion
    {
        get
        {
            // Only major.minor.build are shown, since the revision field encodes the release date
            // read below.
            return Assembly.GetEntryAssembly().GetName().Version.ToString(3);
        }
    }

    /// <summary>
    /// 应用程序发布时间
    /// </summary>
    public static DateTime AssemblyRelease
    {
        get
        {
            try
            {
                int revision = Assembly.GetEntryAssembly().GetName().Version.Revision;
                // The revision packs the year offset, month and day as YMMDD: 10315 gives year
                // offset 1, month 3 and day 15.
                int year = 2020 + revision / 10000;
                int month = revision % 10000 / 100;
                int day = revision % 100;
                return new DateTime(year, month, day);
            }
            catch
            {
                // An undefined revision (-1), or any value whose month or day is 0 or out of
                // range, makes the DateTime constructor throw and falls back to this fixed date.
                return new DateTime(2020, 1, 1);
            }
        }
    }
}
