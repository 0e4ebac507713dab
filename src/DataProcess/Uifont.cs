using System.Drawing;

namespace DataProcess
{
    /// <summary>
    /// 列表与详情的字体
    /// </summary>
    public class Uifont
    {
        public Font Listfont { get; set; }

        public Font Deepfont { get; set; }
    }
}
