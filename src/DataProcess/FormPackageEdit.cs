using System.Windows.Forms;

namespace DataProcess
{
    public partial class FormPackageEdit : Form
    {
        public string DefaultColumn { get; set; }

        public ToolStripMenuItem M1查看远程 = new ToolStripMenuItem("查看远程");

        public void Install() { }
    }
}
