using System;
using System.Drawing;
using Newtonsoft.Json;

namespace DataProcess
{
    /// <summary>
    /// 数据包：本地保存在 UserStorage.DataDirectory 下以包名命名的文件夹中，
    /// 也作为托管服务器返回的列表项反序列化。
    /// </summary>
    public class Package : IStorable
    {
        public Package() { }

        public Package(string directory)
        {
            Name = new System.IO.DirectoryInfo(directory).Name;
        }

        public string Name { get; set; }

        /// <summary>
        /// 本包的文件夹
        /// </summary>
        [JsonIgnore]
        public string Directory => Stav.UserStorage.DataDirectory + "\\" + Name;

        [JsonIgnore]
        public string Filename { get => Directory + "\\package-info"; set { } }

        /// <summary>
        /// 服务器下发的流程状态
        /// </summary>
        public int oldStatus { get; set; }

        [JsonIgnore]
        public ProceStatus ProceStatus => (ProceStatus)oldStatus;

        public ManagedType ManagedType { get; set; }

        public ISourceType SourceType { get; set; }

        public string connectionName { get; set; }

        public string structuresName { get; set; }

        public bool SysEnabled { get; set; } = true;

        public string editor { get; set; }

        public string inspector1 { get; set; }

        public string inspector2 { get; set; }

        public DateTime AllotTime { get; set; }

        public DateTime Inspect1Time { get; set; }

        public DateTime Inspect2Time { get; set; }

        public string zjComment { get; set; }

        /// <summary>
        /// 云端托管的包与平台实时同步
        /// </summary>
        [JsonIgnore]
        public bool IsSyncable => ManagedType == ManagedType.Clouds && SourceType == ISourceType.SQLite;

        [JsonIgnore]
        public ISource ISource { get; set; }

        [JsonIgnore]
        public PackageStorage Storage => new PackageStorage(Directory);

        [JsonIgnore]
        public Internal.Structure Structure { get; set; }

        [JsonIgnore]
        public Internal.Original Original { get; set; }

        public Color ProceStatusColor() => ProceStatus.AsColor();

        public string ProceStatusDisplay() => ProceStatus.AsString();
    }

    /// <summary>
    /// 数据包的本地存储路径
    /// </summary>
    public class PackageStorage
    {
        public PackageStorage(string directory) => Directory = directory;

        public string Directory { get; }

        public string Data => Directory + "\\data.sqlite";

        public string Mirror => Directory + "\\mirror";

        public string Original => Directory + "\\original.sqlite";

        public string Delete => Directory + "\\delete.txt";
    }
}
