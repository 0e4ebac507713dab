/*
 * Shows the shared downloader's state in a window. The constructor subscribes to its status,
 * queue, task and progress events, and each event redraws the matching part of the form on the UI
 * thread. ShowQueues rebuilds the list from the queue and sends each task through ShowTask, which
 * also handles single-task updates. Closing only hides the form unless the app is disposing, so
 * the form and its subscriptions stay alive.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataProcess.Mirrors;

namespace DataProcess
{
    /// <summary>
    /// 下载器窗口：任务队列、状态与进度
    /// </summary>
    public partial class FormDownloader : Form
    {
        public FormDownloader()
        {
            InitializeComponent();
            // The downloader raises these from its worker thread, so each handler is marshalled
            // onto this form's thread.
            Stav.Downloader.AtStatusChanged += (d, s) => FormExtend.Invoke(this, () => ShowStatus(s));
            Stav.Downloader.AtQueuesChanged += (d, p) => FormExtend.Invoke(this, () => ShowQueues());
            Stav.Downloader.AtTaskChanged += (d, t) => FormExtend.Invoke(this, () => ShowTask(t));
            Stav.Downloader.AtTaskProgressed += (d, t, r, e) => FormExtend.Invoke(this, () => ShowTask(t, r));
        }

        private void FormDownloader_VisibleChanged(object sender, EventArgs e)
        {
            // Events are dropped while the form has no handle, so the view is rebuilt when shown.
            if (Visible) { ShowStatus(Stav.Downloader.Status); ShowQueues(); }
        }

        private void FormDownloader_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!App.Disposing) { e.Cancel = true; Hide(); }
        }

        private void ShowStatus(DownloaderStat stat)
        {
            this.button_switch.Text = stat == DownloaderStat.Standby ? "开始" : "停止";
            this.button_switch.Image = stat == DownloaderStat.Standby ? Properties.Resources.form_download_button_0 : Properties.Resources.form_download_button_1;
            // The switch is disabled while stopping, so Switch cannot be called again in the
            // middle of a stop.
            this.button_switch.Enabled = stat != DownloaderStat.Stoping;
            this.label_status.Image = stat == DownloaderStat.Working ? Properties.Resources.dl_working : stat == DownloaderStat.Idleing ? Properties.Resources.dl_idleing : Properties.Resources.dl_stanby;
            // The array is indexed by the enum's integer value, so its four labels must stay in
            // the order of DownloaderStat's values.
            this.label_status.Text = new[] { "待机", "正在停止", "空闲", "下载中" }[(int)stat];
        }

        private void ShowQueues()
        {
            // Existing rows keep their place. Only rows for newly queued tasks are appended, and
            // those follow Position order.
            var tasks = Stav.Downloader.Queues.ToList().OrderBy(t => t.Position).ToList();
            this.listView1.BeginUpdate();
            // Rows are matched to tasks by reference on Tag. Rows whose task has left the queue
            // are removed before the others are updated.
            this.listView1.Items.Cast<ListViewItem>().Where(i => !tasks.Contains(i.Tag)).ToList().ForEach(i => i.Remove());
            tasks.ForEach(t => ShowTask(t));
            this.listView1.EndUpdate();
            var p = Stav.Downloader.Statistics;
            this.label_count.Text = $"任务 {p.Count}";
            this.label_successful.Text = $"成功 {p.Successful}";
            this.label_skipped.Text = $"跳过 {p.Skipped}";
            this.label_failed.Text = $"失败 {p.Failed}";
        }

        private void ShowTask(DownloaderTask task, DetectResult result = null)
        {
            var item = this.listView1.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Tag == task);
            if (item == null)
            {
                // A late event for a task that was already cleared from the queue must not add its
                // row back.
                if (!Stav.Downloader.Queues.Contains(task)) return;
                // Five empty strings create the five subitems that the indexed writes below need.
                // Subitem 0 is the item text.
                item = this.listView1.Items.Add(new ListViewItem(new string[5]) { Tag = task });
                item.SubItems[0].Text = task.Mirror.Guid;
                item.SubItems[1].Text = task.Mirror.Package;
            }
            // The key is the enum member name, so the list's image list must be keyed by those
            // names.
            item.ImageKey = task.TaskStat.ToString();
            item.SubItems[2].Text = new[] { "等待", "下载中", "失败", "已缓存", "完成" }[(int)task.TaskStat];
            item.SubItems[3].Text = task.TaskStat == DownloaderTaskStat.Working ? task.Progress + "%" : task.TaskStat == DownloaderTaskStat.Successful ? "100%" : "";
            // Without a result the last detection text stays, so updates that only change status
            // don't erase it.
            if (result != null) item.SubItems[4].Text = $"[{result.Type}] {result.Data}";
        }

        private void button_switch_Click(object sender, EventArgs e)
        {
            Stav.Downloader.Switch();
        }

        private void button_clear_Click(object sender, EventArgs e)
        {
            Stav.Downloader.Clear();
        }
    }
}
