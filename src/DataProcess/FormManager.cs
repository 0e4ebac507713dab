using System.Windows.Forms;

namespace DataProcess
{
    public partial class FormManager : Form
    {
        public void Toggle(bool visible) { Visible = visible; }
    }
}
