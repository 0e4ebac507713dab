using System.Windows.Forms;

namespace DataProcess
{
    public partial class FormLoopook : Form
    {
        public Package Package { get; set; }

        public string Filter { get; set; }
    }
}
