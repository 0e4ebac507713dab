using System.Windows.Forms;

namespace DataProcess
{
    public partial class FormOriginal : Form
    {
        public bool Available { get; set; }

        public void BindsEvent(ListView listView) { }

        public void Structure(Internal.Structure structure) { }

        public void Toggle() { }
    }
}
