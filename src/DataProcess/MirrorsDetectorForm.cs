using System.Windows.Forms;

namespace DataProcess
{
    public partial class MirrorsDetectorForm : Form
    {
        public Internal.MemoryRecord MemoryRecord { get; set; }
    }
}
