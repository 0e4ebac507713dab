using System;
using System.Windows.Forms;

namespace Ribbon
{
    public partial class RowsNavigation : UserControl
    {
        public RowsNavigation()
        {
            InitializeComponent();
        }

        ListView listView;

        public void Binding(ListView listView)
        {
            this.listView = listView;
            listView.SelectedIndexChanged += (s, e) => Reload();
        }

        int Index => listView.SelectedIndices.Count > 0 ? listView.SelectedIndices[0] : -1;

        /// <summary>
        /// Shows the first selected row as "n / total" and enables the buttons that can move.
        /// </summary>
        public void Reload()
        {
            int count = listView.Items.Count, index = Index;
            label1.Text = (index + 1) + " / " + count;
            button1.Enabled = button2.Enabled = index != 0 && count > 0;
            button3.Enabled = button4.Enabled = index != count - 1 && count > 0;
            button5.Enabled = count > 0;
        }

        /// <summary>
        /// Selects only the row at index, within the list, and brings it into view.
        /// </summary>
        void Move(int index)
        {
            if (listView.Items.Count == 0) return;
            index = Math.Max(0, Math.Min(index, listView.Items.Count - 1));
            listView.SelectedItems.Clear();
            listView.Items[index].Selected = listView.Items[index].Focused = true;
            listView.Items[index].EnsureVisible();
            listView.Focus();
        }

        public void SelectAll()
        {
            listView.BeginUpdate();
            foreach (ListViewItem item in listView.Items) item.Selected = true;
            listView.EndUpdate();
        }

        private void button1_Click(object sender, EventArgs e) { Move(0); }

        private void button2_Click(object sender, EventArgs e) { Move(Index - 1); }

        private void button3_Click(object sender, EventArgs e) { Move(Index + 1); }

        private void button4_Click(object sender, EventArgs e) { Move(listView.Items.Count - 1); }

        private void button5_Click(object sender, EventArgs e) { SelectAll(); }
    }
}
