using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Internal;

namespace DataProcess
{
    /// <summary>
    /// 预先整理：对数据包中当前筛选的记录执行整理规则
    /// </summary>
    public partial class FormLoopook : Form
    {
        public FormLoopook()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.form_loopook;
            LoopookTask.Default.ForEach(x => listView1.Items.Add(new ListViewItem(new[] { x.Name, x.Memo, string.Join(", ", x.Fields) })));
        }

        public Package Package { get; set; }

        public string Filter { get; set; }

        /// <summary>
        /// Runs every default task over each record under Filter; the records that changed are
        /// signed (as batch work), saved and synced. Returns the number of records saved.
        /// </summary>
        internal int Loopook()
        {
            var rows = Package.Query(Filter).Tables[0].Rows;
            int count = 0, index = 0;
            progressBar1.Maximum = rows.Count;
            foreach (DataRow row in rows)
            {
                var record = Package.Structure.Instance(row, Package);
                LoopookTask.Default.ForEach(t => t.Fields.ForEach(f =>
                {
                    // Fields the structure lacks or that hold no value are skipped.
                    var p = record[f];
                    if (p?.Value == null) return;
                    var value = t.Func(p.Value.ToString(), record);
                    if (value != p.Value.ToString()) p.Value = value;
                }));
                if (record.Sign(true).Save() != null) { record.Sync(); count++; }
                progressBar1.Value = ++index;
                label1.Text = $"已整理 {count} / {index} 行";
                Application.DoEvents();
            }
            return count;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            button1.Enabled = button2.Enabled = false;
            var count = Loopook();
            MessageBox.Show($"预先整理完成，共修改 {count} 行数据 !", "执行成功");
            DialogResult = DialogResult.OK;
        }
    }
}
