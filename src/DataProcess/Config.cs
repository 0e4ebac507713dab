/*
 * Reads and writes named text settings files in a config folder beside the application's
 * executable, creating that folder when needed, and can turn a file's JSON into an instance of a
 * requested class.
 */
using DataProcess.Mir;
using Veldavio;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Windows.Forms;

namespace DataProcess
{
    public class Config
    {
        public static string Path
        {
            get
                {
                // Built on every access, so the folder is recreated if it has been removed; both
                // Read and Write rely on this.
                var curpath = Application.StartupPath + "\\config";
                if (!Directory.Exists(curpath)) Directory.CreateDirectory(curpath);
                return curpath;
            }
        }

        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public static string Read(string config)
        {
            string curPath = Path + "\\" + config;
            // A missing file gives null. Content is decoded as UTF-16 (Encoding.Unicode), the same
            // encoding Write uses.
            if (File.Exists(curPath))
            {
                return System.IO.File.ReadAllText(curPath, System.Text.Encoding.Unicode);
            }
            return default;
        }

        public static T Read<T>(string config)
where T : class
        {
            // A missing file is passed to the deserializer as an empty string instead of null.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(Read(config) ?? "");
        }

        /// <summary>
        /// 写入配置文件
        /// </summary>
        /// <param name="config"></param>
        /// <param name="content"></param>
        public static void Write(string config, string content)
        {
            string curPath = Path + "\\" + config;
            // Overwrites any existing file of the same name.
            System.IO.File.WriteAllText(curPath, content, System.Text.Encoding.Unicode);
        }
    }

}
