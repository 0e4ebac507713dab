/*
 * Icon button control that shows Image when usable and ImageGray when disabled or Stopped, draws
 * ImageHover behind it while the pointer is over it, and raises AtClick for left clicks. The
 * displayed image is refreshed only on Load, on EnabledChanged and when Stopped is set. Assigning
 * Image or ImageGray afterwards shows nothing new until one of those happens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DataProcess
{
    /// <summary>
    /// OA图标按钮控件
    /// </summary>
    [DefaultEvent("AtClick")]
    public partial class PictureButton : UserControl
    {
        public PictureButton()
        {
            this.InitializeComponent();
        }

        public Image Image
        {
            get;set;
        }

        public Image ImageGray
        {
            get;set;
        }

        public Image ImageHover
        {
            get;set;
        }

        /// <summary>
        ///  区别于Enabled属性，当Stopped为假时显示正常亮度的图片，当Stopped为真时显示灰色的图片。
        /// </summary>
        private bool stopped = false;
        public bool Stopped
        {
            get
            {
                return this.stopped;
            }
            set
            {
                this.stopped = value;
                this.UpdateImage();
            }
        }

        private void UpdateImage()
        {
            this.pictureBox1.Image = (this.Enabled && !this.Stopped) ? this.Image : this.ImageGray;
        }

        private void PictureButton_Load(object sender, EventArgs e)
        {
            this.UpdateImage();
        }

        private void PictureButton_EnabledChanged(object sender, EventArgs e)
        {
            this.UpdateImage();
        }

        public event Action<PictureButton> AtClick;

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // The hover picture goes into BackgroundImage, so it sits behind the foreground image,
            // and MouseLeave clears it again.
            this.pictureBox1.BackgroundImage = this.ImageHover;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox1.BackgroundImage = null;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Only the left button raises AtClick; the event args are cast to MouseEventArgs to
            // read the button.
            if (((MouseEventArgs)e).Button == MouseButtons.Left)
            {
                AtClick?.Invoke(this);
            }
        }
    }
}
