using System.Collections.Generic;
using System.Windows.Forms;

namespace DataProcess
{
    /// <summary>
    /// SumatraPDF 阅读器的版本
    /// </summary>
    public class Sumatra
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public static List<Sumatra> Versions { get; } = new List<Sumatra>
        {
            new Sumatra { Code = "3.1.2", Name = "SumatraPDF 3.1.2" },
            new Sumatra { Code = "3.2", Name = "SumatraPDF 3.2" },
            new Sumatra { Code = "3.4.6", Name = "SumatraPDF 3.4.6" },
        };

        /// <summary>
        /// 当前使用的版本
        /// </summary>
        public static Sumatra Current { get; private set; }

        public string Executable => Application.StartupPath + "\\SumatraPDF\\" + Code + "\\SumatraPDF.exe";

        public static void init(string code)
        {
            Current = Versions.Find(x => x.Code == code) ?? Versions[0];
        }

        public override string ToString() => Name;
    }
}
