/*
 * Lists directories found by Reclaim.Reclamation.Scan with name, user, file count and size, and
 * deletes the checked ones after confirmation. Each delete and each press of the refresh button
 * rebuilds the list from a new scan.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DataProcess
{
    public partial class FormReclaim : Form
    {
        public FormReclaim()
        {
            InitializeComponent();
            FormExtend.Esckey(this);
        }

        /// <summary>
        /// 扫描日志目录与各包目录
        /// </summary>
        private void DataRefresh()
        {
            listView1.BeginUpdate();
            listView1.Items.Clear();
            Reclaim.Reclamation.Scan().ForEach(x =>
            {
                // Each row keeps its Info in Tag for the delete handler; image index 0 is the only
                // image in the list, the folder icon.
                var lvi = new ListViewItem(x.Name, 0) { Tag = x };
                lvi.SubItems.Add(x.User);
                lvi.SubItems.Add(x.Count.ToString());
                lvi.SubItems.Add(x.Size.ToCapacity());
                listView1.Items.Add(lvi);
            });
            listView1.EndUpdate();
        }

        private void FormReclaim_Load(object sender, EventArgs e) => DataRefresh();

        private void button1_Click(object sender, EventArgs e)
        {
            var list = listView1.CheckedItems.Cast<ListViewItem>().Select(x => x.Tag as Reclaim.Info).ToList();
            // With no checked rows there is no prompt and nothing is deleted, and Cancel likewise
            // leaves everything in place.
            if (list.Count == 0 || MessageBox.Show("删除选中的 " + list.Count + " 个目录？", "磁盘清理", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;
            list.ForEach(x => x.Delete());
            DataRefresh();
        }

        private void button2_Click(object sender, EventArgs e) => DataRefresh();
    }
}
