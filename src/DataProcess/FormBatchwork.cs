using System.Windows.Forms;

namespace DataProcess
{
    public partial class FormBatchwork : Form
    {
        public FormBatchwork(ListView listView, string key, string clipContext, int mode) { }

        public FormPackageView FormPackageView { get; set; }
    }
}
