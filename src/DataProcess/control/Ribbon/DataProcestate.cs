using System;
using System.Linq;
using System.Windows.Forms;

namespace DataProcess.control.Ribbon
{
    public partial class DataProcestate : UserControl
    {
        public DataProcestate()
        {
            InitializeComponent();
        }

        public event EventHandler AtFilterChanged;

        ISourceType sourceType;

        bool initializing = false;

        /// <summary>
        /// The chosen filter's condition in the syntax of the package's source; null when there is
        /// no filter or the filter has no condition for that source.
        /// </summary>
        public string Value => (comboBox1.SelectedItem as ProcessStatusFilter.Filter)?[sourceType];

        public void Initialize(Package package)
        {
            sourceType = package.SourceType;
            var profile = new ProcessStatusFilter().Init().GetProfile(package.ManagedType, package.ProceStatus);
            // The first filter is chosen without raising AtFilterChanged; the caller loads the rows.
            initializing = true;
            comboBox1.Items.Clear();
            comboBox1.Items.AddRange(profile?.Items.Cast<object>().ToArray() ?? new object[0]);
            if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
            initializing = false;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initializing) AtFilterChanged?.Invoke(this, e);
        }
    }
}
