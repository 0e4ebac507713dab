/*
 * Locates the data directory the application caches into and derives every storage file path from
 * it. That directory is remembered in a Unicode text file under the user's roaming application
 * data folder. Load must run before the path members are used, because Path is null until then.
 * When nothing is recorded, Load chooses and saves a default directory, and it warns when that
 * drive is low on space.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DataProcess
{
    public class GlobalStorage
    {
        public string Path { get; private set; }

        public string Storage => Path + "\\storage";

        public string Authorization => Path + "\\authorization.txt";

        public string AuthTemporary => Path + "\\authorization.tmp";

        public string NicknameMapping => Path + "\\nickname-mapping.txt";

        public string PasswordStorage => Path + "\\password-storage.txt";

        /// <summary>
        /// Creates the fieldset subfolder as a side effect of building the path.
        /// </summary>
        public string FieldSetting(string platform) => Directory.CreateDirectory(Path + "\\fieldset").FullName + "\\fieldset-" + platform + "-setting.ini";

        private string Global => Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Veldavio\\DataProcess.Global";

        private string Default
        {
            get
            {
                // Keeps only the drive letter of the system folder, for example C.
                var system = Environment.GetFolderPath(Environment.SpecialFolder.System).Substring(0, 1);
                var drive = DriveInfo.GetDrives()
                    .Where(w => w.IsReady && w.DriveType == DriveType.Fixed && !w.Name.StartsWith(system))
                    .FirstOrDefault();
                // Example: with C as the system drive and D a ready fixed drive, the result is
                // D:\DataProcess. With no other fixed drive it is C:\DataProcess.
                if (drive == null)
                    return system + ":\\DataProcess";
                else
                    return drive.RootDirectory?.ToString() + "DataProcess";
            }
        }

        public GlobalStorage Save(string directory)
        {
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Global));
            File.WriteAllText(Global, directory, Encoding.Unicode);
            return this;
        }

        public GlobalStorage Load()
        {
            if (File.Exists(Global))
            {
                Path = File.ReadAllText(Global, Encoding.Unicode);
            }
            // A blank recorded value counts as unset, so the default is chosen and written back.
            if (string.IsNullOrWhiteSpace(Path))
            {
                Save(Path = Default);
            }
            if (!Directory.Exists(Path))
            {
                Directory.CreateDirectory(Path);
            }
            AvailableFreeSpace(true);
            return this;
        }

        public GlobalStorage Open()
        {
            if (!Directory.Exists(Path))
            {
                Directory.CreateDirectory(Path);
            }
            Process.Start(Path);
            return this;
        }

        public long AvailableFreeSpace(bool warning = false)
        {
            // Path must begin with its drive letter.
            var info = new DriveInfo(Path.Substring(0, 1));
            // The warning threshold is 10 GiB in bytes.
            var bottom = 10737418240;
            if (warning && info.AvailableFreeSpace < bottom)
            {
                MessageBox.Show("数据缓存磁盘可用空间较低，建议清理已结算表的数据缓存",
                    Path, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return info.AvailableFreeSpace;
        }
    }
}
