using System;
using System.Windows.Forms;

namespace DataProcess.control.Ribbon
{
    public partial class DataProcestate : UserControl
    {
        public event EventHandler AtFilterChanged;

        public string Value { get; private set; }

        public void Initialize(Package package) { }
    }
}
