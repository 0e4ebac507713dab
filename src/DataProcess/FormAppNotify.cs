using System.Drawing;
using System.Windows.Forms;

namespace DataProcess
{
    /// <summary>
    /// 状态小窗：实时同步队列与下载器状态
    /// </summary>
    public partial class FormAppNotify : Form
    {
        public FormAppNotify()
        {
            InitializeComponent();
            var area = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(area.Right - this.Width - 10, area.Bottom - this.Height - 10);
            Stav.RealtimeSynchron.AtItemsChanged += (s, e, count) => FormExtend.Invoke(this, () =>
            {
                label1.Text = "同步队列 : " + count + (e == RealtimeSynchronEvent.Failed ? " (失败)" : "");
                pictureBox1.Image = e == RealtimeSynchronEvent.Failed ? Properties.Resources.form_notify_synchron_2
                    : count > 0 ? Properties.Resources.form_notify_synchron_1 : Properties.Resources.form_notify_synchron_0;
            });
            Stav.Downloader.AtStatusChanged += (s, e) => FormExtend.Invoke(this, () => Downloading(s));
            Stav.Downloader.AtQueuesChanged += (s, e) => FormExtend.Invoke(this, () => Downloading(s));
        }

        private void Downloading(Downloader downloader)
        {
            label2.Text = "下载 : " + downloader.Status + " " + downloader.Statistics.Completed + "/" + downloader.Statistics.Count;
            pictureBox2.Image = downloader.Statistics.Failed > 0 ? Properties.Resources.form_notify_download_2
                : downloader.Status == DownloaderStat.Working ? Properties.Resources.form_notify_download_1 : Properties.Resources.form_notify_download_0;
        }
    }
}
