using System.Threading;
using Common.Net;

namespace Veldavio.Mirror
{
    /// <summary>
    /// 镜像网关：按记录 gui 查询镜像文件
    /// </summary>
    public class GatewayWebService
    {
        public string Address { get; set; }

        public class MirrorDetail
        {
            public string file_path { get; set; }

            public bool IsDownloadable { get; set; }

            public string download { get; set; }
        }

        public MirrorDetail MirrorsDetailLegacy(string gui)
        {
            MirrorDetail result = null; string error = null;
            Http.Get<MirrorDetail, string>(Address + "/gateway/mirrors/detail", new { gui }, (data, code, cfg) => result = data, (data, code, cfg) => error = data ?? code.ToString()).Join();
            return result ?? throw new System.Exception(error);
        }
    }
}
