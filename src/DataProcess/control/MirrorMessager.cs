/*
 * A user control that overlays a status area in one of four states: hidden, blank, an error
 * message, or download progress. Each public method passes its state to Display and returns the
 * same control, so calls can be chained. Display runs the change through Invoke, then sets which
 * labels are visible and shows or hides the control.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace DataProcess.control
{
    public partial class MirrorMessager : UserControl
    {
        public MirrorMessager()
        {
            InitializeComponent();
        }
        public MirrorMessager Nothing()
        {
            Display(MirrorMessagerStatus.Nothing, null);
            return this;
        }
        public MirrorMessager Block()
        {
            Display(MirrorMessagerStatus.Blanked, null);
            return this;
        }
        public MirrorMessager Error(string message)
        {
            Display(MirrorMessagerStatus.Errored, message);
            return this;
        }
        public MirrorMessager Progress(DownloadProgressChangedEventArgs args = null)
        {
            Display(MirrorMessagerStatus.Progres, null,args);
            return this;
        }
        public enum MirrorMessagerStatus { Nothing, Blanked, Errored, Progres }
        private void Display(MirrorMessagerStatus status, string message, DownloadProgressChangedEventArgs args = null)
        {
            // Invoke runs the update on the thread that owns the control's handle, so download
            // callbacks raised on other threads can call these methods.
            this.Invoke((Action)(() =>
            {
                switch (status)
                {
                    case MirrorMessagerStatus.Nothing:
                        this.Hide();
                        break;
                    case MirrorMessagerStatus.Blanked:
                        this.label4.Visible = this.label3.Visible = this.label2.Visible = this.label1.Visible = false;
                        this.Show();
                        break;
                    case MirrorMessagerStatus.Errored:
                        this.label4.Text = message;
                        // label1 through label3 are set hidden; (false == false) then makes label4
                        // visible, so only the message shows.
                        this.label4.Visible = (this.label3.Visible = this.label2.Visible = this.label1.Visible = false) == false;
                        this.Show();
                        break;
                    case MirrorMessagerStatus.Progres:
                        this.label2.Text = args?.ProgressPercentage.ToString();
                        // With null args, label2's text becomes null and label3 shows "正在连接". With
                        // 512 of 2048 bytes received, label3 shows "512/2048".
                        this.label3.Text = args==null?"正在连接": args.BytesReceived.ToString() + "/" + args.TotalBytesToReceive.ToString();

                        // label1 through label3 become visible; "&& false" keeps label4 hidden.
                        this.label4.Visible = (this.label3.Visible = this.label2.Visible = this.label1.Visible = true) && false;
                        this.Show();
                        break;
                }
            }));
        }

    }
}
