/*
 * Ends every other running process that shares the current process's name, so only the calling
 * instance keeps running.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;

public static class ProcessSingleton
{
    public static void KillOthers()
    {
        Process Current = Process.GetCurrentProcess();
        Process.GetProcessesByName(Current.ProcessName).ToList()
            // where p is not Current process
            .ForEach(p =>
            {
                // Skipping its own Id keeps the caller alive.
                if (p.Id != Current.Id)
                {
                    try
                    {
                        if (!p.HasExited)
                        {
                            p.Kill();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed kill, such as one on a process that exits meanwhile or one that
                        // is denied, shows an error box naming that PID, and the loop moves on to
                        // the rest.
                        MessageBox.Show($"Exception: {ex.Message} (PID:{p.Id})", "Process Singleton Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            });
    }
}
