using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Internal;

namespace DataProcess
{
    /// <summary>
    /// 批量数据：把一个可批量字段的值写入所有选中行
    /// </summary>
    public partial class FormBatchwork : Form
    {
        public FormBatchwork(ListView listView, string key, string clipContext, int mode)
        {
            InitializeComponent();
            Items = listView.Items(i => i.Selected).ToList();
            // Only the fields the role may batch are offered; the clicked column is chosen when it
            // is one of them, with the clicked cell's text as the value.
            var fields = (Items.FirstOrDefault()?.Tag as MemoryRecord)?.Structure.BatwSetting() ?? new List<Field>();
            comboBox1.Items.AddRange(fields.Cast<object>().ToArray());
            comboBox1.SelectedItem = fields.Find(f => f.Key == key);
            if (comboBox1.SelectedItem != null) textBox1.Text = clipContext;
            label3.Text = $"共 {Items.Count} 行";
        }

        public FormPackageView FormPackageView { get; set; }

        private List<ListViewItem> Items { get; set; }

        /// <summary>
        /// Writes the value into every selected row, then signs (as batch work), saves and syncs
        /// each record and rebuilds its row; returns the number of rows saved.
        /// </summary>
        internal int Batching()
        {
            var field = comboBox1.SelectedItem as Field;
            if (field == null) return 0;
            int count = 0;
            Items.ForEach(i =>
            {
                var saved = (i.Tag as MemoryRecord).Set(field.Key, textBox1.Text).Sign(true).Save();
                if (saved != null) { saved.Sync(); count++; }
                FormPackageView?.Sync(i);
            });
            return count;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (comboBox1.SelectedItem == null) return;
            MessageBox.Show($"已修改 {Batching()} 行数据 !", "执行成功");
            DialogResult = DialogResult.OK;
        }
    }
}
