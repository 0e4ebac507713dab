using System.Windows.Forms;

namespace DataProcess
{
    public partial class FormLogin : Form
    {
    }
}
