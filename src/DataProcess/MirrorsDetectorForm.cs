/*
 * Shows every direct and download mirror source of MemoryRecord with its detection result as
 * results arrive. Load adds one row per source, then starts detection and a 200 ms timer. The
 * timer repaints from the results kept on each source, the first usable source goes into the
 * bottom label, and completion does a final repaint and stops the timer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataProcess.Mir;
using DataProcess.Mirrors;

namespace DataProcess
{
    /// <summary>
    /// 镜像信息：记录的每个镜像源及其探测结果
    /// </summary>
    public partial class MirrorsDetectorForm : Form
    {
        List<MirrorSource> sources;

        public MirrorsDetectorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be set before the form loads, since Load parses its mirror.
        /// </summary>
        public Internal.MemoryRecord MemoryRecord { get; set; }

        private void MirrorsDetectorForm_Load(object sender, EventArgs e)
        {
            var mirror = MirrorExtend.Parse(MemoryRecord);
            this.Text = $"镜像信息 | {mirror.Guid}";
            sources = mirror.GetMirrorSources(MirrorTypesExtensions.Directs | MirrorTypesExtensions.DownloadMirrorTypes);
            sources.ForEach(s => this.listView1.Items.Add(new ListViewItem(new[] { s.Type.ToString(), "检测中", "", "", s.Value }, s.Type.ToString()) { Tag = s }));
            // Detect keeps each result in the source's Tag as it arrives; the timer shows them.
            sources.Detect(
                first => FormExtend.Invoke(this, () => this.label_first.Text = $"选用：[{first.Type}] {first.Data}"),
                completed => FormExtend.Invoke(this, () => { ShowResults(); this.timer1.Stop(); }));
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ShowResults();
        }

        private void ShowResults()
        {
            foreach (ListViewItem item in this.listView1.Items)
            {
                // Sources without a result yet are skipped and keep their placeholder text.
                // Elapsed time is rounded, so 123.6 ms shows as 124 ms.
                if (!((item.Tag as MirrorSource).Tag is DetectResult r)) continue;
                item.SubItems[1].Text = r.Success ? "成功" : "失败";
                item.SubItems[2].Text = r.Success ? r.Data : r.Message;
                item.SubItems[3].Text = $"{r.Elapsed.TotalMilliseconds:0} ms";
            }
        }

        private void MirrorsDetectorForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.timer1.Stop();
        }
    }
}
