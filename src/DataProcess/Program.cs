/*
 * Starts the application. It ends other instances, sets up logging and clears temporary files,
 * then shows the login form. Only when login has set Stav.CurrentUser does it load settings and
 * services into Stav and run the main manager form.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DataProcess
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            ProcessSingleton.KillOthers();
            Log4net.Initialize(Stav.GlobalStorage.Path);
            Log4net.WriteHorizontal();
            Temporary.Clear();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until the login form closes, which is why CurrentUser is checked
            // afterwards.
            Application.Run(new FormLogin());

            if (Stav.CurrentUser != null)
            {
                // These are filled in before FormManager is created, so that the main form finds
                // them already set.
                Stav.Setting = new Setting().Load<Setting>();
                Stav.Namely = new Namely().Load();
                Stav.Checker = Autodetector.Initialize().Documentation();
                Stav.Downloader = new Downloader();
                Stav.FormDownloader = new FormDownloader();
                Stav.FormAppNotify = new FormAppNotify().Action((a) => a.Show());
                Sumatra.init(Stav.Setting.SumatraPdfVersion);
                Application.Run(Stav.Main = new FormManager());
            }
        }
    }
}
