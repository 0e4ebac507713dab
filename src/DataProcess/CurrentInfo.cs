using System.Windows.Forms;

namespace DataProcess
{
    /// <summary>
    /// 列表中当前选中的行
    /// </summary>
    public class CurrentInfo
    {
        public ListViewItem ListViewItem { get; set; }
    }
}
