using DataProcess.Mirrors;
using Newtonsoft.Json;

namespace DataProcess
{
    /// <summary>
    /// 用户的程序设置，保存在当前用户的存储目录
    /// </summary>
    public class Setting : IStorable
    {
        [JsonIgnore]
        public string Filename { get => Stav.UserStorage.Setting; set { } }

        public int PageSize { get; set; } = 1000;

        public MirrorTypes MirrorTypes { get; set; } = MirrorTypes.Cached | MirrorTypes.Computer | MirrorTypes.Shared | MirrorTypes.Remote | MirrorTypes.Publish;

        public bool EnableISourceConverter { get; set; }

        public bool EnableDissertationDuplication { get; set; }

        public string SumatraPdfVersion { get; set; }

        public Uifont Uifont { get; set; }
    }
}
