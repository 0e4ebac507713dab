using System.Windows.Forms;

namespace Ribbon
{
    public partial class RowsNavigation : UserControl
    {
        public void Binding(ListView listView) { }

        public void Reload() { }

        public void SelectAll() { }
    }
}
