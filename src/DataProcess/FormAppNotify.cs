using System.Windows.Forms;

namespace DataProcess
{
    public partial class FormAppNotify : Form
    {
    }
}
