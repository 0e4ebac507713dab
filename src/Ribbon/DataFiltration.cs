using System;
using System.Linq;
using System.Windows.Forms;

namespace Ribbon
{
    public partial class DataFiltration : UserControl
    {
        public DataFiltration()
        {
            InitializeComponent();
        }

        public event EventHandler AtSearch;

        /// <summary>
        /// The history file: one SQL condition per line, the latest first.
        /// </summary>
        public string File { get; set; }

        public string Value { get => comboBox1.Text; set => comboBox1.Text = value; }

        public void Initialize(string file)
        {
            File = file;
            comboBox1.Items.Clear();
            comboBox1.Items.AddRange(File.Io().ReadLines(new System.Collections.Generic.List<string>()).Where(w => w.Trim() != "").Cast<object>().ToArray());
        }

        void Search()
        {
            // A condition that is not blank moves to the top of the history, which is saved at once.
            var value = Value.Trim();
            if (value != "")
            {
                comboBox1.Items.Remove(value);
                comboBox1.Items.Insert(0, value);
                if (File != null) File.Io().WriteAllText(string.Join("\r\n", comboBox1.Items.Cast<string>()));
                Value = value;
            }
            AtSearch?.Invoke(this, EventArgs.Empty);
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            e.SuppressKeyPress = true;
            Search();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Search();
        }
    }
}
