/*
 * Keeps a temp folder, by default under the application's startup path, and builds GUID-named file
 * paths inside it.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

public static class Temporary
{
    public static string Directory { 
        get=> IoExtend.Io(directory).Mkdir().Value;
        set=> directory = value; }

    private static string directory = Application.StartupPath + "\\temp";

    /// <summary>
    /// Extension is appended as given, so pass ".tmp" with its dot; null gives a bare GUID name.
    /// </summary>
    public static string GetRandomFileName(string Extension = null) => Directory + "\\" + Guid.NewGuid().ToString() + Extension;

    public static void Clear()
    {
        IoExtend.Io(Directory).Empty();
    }
}
