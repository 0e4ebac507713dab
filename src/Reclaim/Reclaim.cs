/*
 * Lists folders that can be removed to free disk space: the Log4net directory, plus each folder
 * under data in each user directory under GlobalStorage.Storage. Each entry records its file count
 * and total size, and a chosen folder can be deleted with everything in it. Info.Scan resets its
 * totals before counting, so calling it again refreshes the figures.
 */
using static DataProcess.Stav;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Reclaim
{
    public class Info
    {
        public string Path { get; set; }
        public string Name { get; set; }
        public string User { get; set; }
        public string State { get; set; }
        public DateTime Time { get; set; }
        public int Count { get; set; } = 0;
        public long Size { get; set; } = 0;
        public Info Scan()
        {
            this.Count = 0;
            this.Size = 0;
            // Walks all subdirectories; a missing or unreadable path throws from GetFiles, and no
            // exception is caught here.
            Directory.GetFiles(this.Path, "*", SearchOption.AllDirectories)
                .ToList()
                .ForEach(file =>
                {
                    this.Count++;
                    this.Size += new FileInfo(file).Length;
                })
                ;
            return this;
        }

        public bool Delete()
        {
            // Deletion is recursive; on failure the message is shown in an error box and false is
            // returned.
            try
            {
                Directory.Delete(this.Path, true);
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Reclaim Disk Space Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
    public static class Reclamation
    {
        public static List<Info> Scan()
        {
            // The log entry comes first and carries State N/A; data entries leave State and Time
            // unset.
            var result = new List<Info> { new Info { Path = Log4net.Directory, Name = "* 程序运行日志 *", User = "Log4net", State = "N/A" }.Scan() };
            Directory.GetDirectories(GlobalStorage.Storage)
                .ToList()
                .ForEach(uDir =>
                {
                    // Only user directories that contain a data subfolder contribute. Each folder
                    // directly inside it becomes one entry, named after that folder, with User set
                    // to the user directory's name.
                    var psDir = uDir + "\\data";
                    if (IoExtend.Io(psDir).IsDirectory)
                    {
                        Directory.GetDirectories(psDir)
                            .ToList()
                            .ForEach(pDir =>
                            {
                                result.Add(new Reclaim.Info
                                {
                                    Name = new DirectoryInfo(pDir).Name,
                                    User = new DirectoryInfo(uDir).Name,
                                    Path = pDir
                                }.Scan());
                            })
                            ;
                    }
                })
                ;
            return result;
        }
    }
}
