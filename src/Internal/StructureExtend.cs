/*
 * Finds the first field-structure file that exists under the package folder beside the executable.
 * It tries the package's structure name, then its managed type in lower case, then "default". The
 * loaded structure then goes through Promise with a level from the edit status and the user's
 * power.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataProcess;

namespace Internal
{
    public static class StructureExtend
    {
        /// <summary>
        /// 根据字段结构名，优先加载表字段结构文件，文件未找到的情况下加载默认字段结构
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static DataProcess.Package LoadStructure(this DataProcess.Package self)
        {
            Func<string, string> path = (string k) => Application.StartupPath + @"\package\" + $"field-structure-{k}-package";
            var names = new List<string>() { self.structuresName, self.ManagedType.ToString().ToLower(), "default" };
            var file = names.Select(s => path(s)).Where(w => File.Exists(w)).FirstOrDefault();
            // Starts at 0 when editing works, else 2, then adds 1 if Powindex exceeds that:
            // editing with Powindex 1 gives 1, not editing with Powindex 2 gives 2.
            var step = self.ProceStatus.IsEditWorks() ? 0 : 2; step += DataProcess.Stav.CurrentUser.Powindex() > step ? 1 : 0;
            self.Structure = LoadStructure(file)?.Promise(step);
            self.Structure.Filename = file;
            return self;
        }
        static Structure LoadStructure(string @file) => IStorableExtend.Load<Structure>(@file, silent: false, validate: x => x.IsValid());

        public static bool IsValid(this Structure self)
        {
            return self?.Columns?.Any() ?? false;
        }
    }
}
