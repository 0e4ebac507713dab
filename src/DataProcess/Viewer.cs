using System.Windows.Forms;

namespace DataProcess
{
    public partial class Viewer : UserControl
    {
        public void Install(Autodetector.ItemResult result) { }
    }
}
