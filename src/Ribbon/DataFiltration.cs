using System;
using System.Windows.Forms;

namespace Ribbon
{
    public partial class DataFiltration : UserControl
    {
        public event EventHandler AtSearch;

        public string File { get; set; }

        public string Value { get; set; }

        public void Initialize(string file) { File = file; }
    }
}
