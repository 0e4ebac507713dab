/*
 * An image button that can be dragged around its parent with the right mouse button and fires
 * Click when the left button is released over it. It swaps its Image between a default, a hovered
 * and a disabled picture. The default is taken from Image the first time the state changes, so
 * Image must be set before then. Its own Enabled flag only gates Click and chooses the picture;
 * the control still receives mouse events while disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DataProcess
{
    /// <summary>
    /// 其他状态图片
    /// 激发时间
    /// 启用/禁用
    /// </summary>
    public class PictureBoxFloating : PictureBox
    {

        public PictureBoxFloating() : base()
        {
            MouseDown += new MouseEventHandler(PictureBoxFloat_MouseDown);
            MouseMove += new MouseEventHandler(PictureBoxFloat_MouseMove);
            MouseUp += new MouseEventHandler(PictureBoxFloat_MouseUp);
            MouseEnter += new EventHandler(PictureBoxFloat_MouseEnter);
            MouseLeave += new EventHandler(PictureBoxFloat_MouseLeave);
        }

        /// <summary>
        /// 悬停状态图片
        /// </summary>
        [Category("外观")]
        public Image ImageHovered { set; get; }

        /// <summary>
        /// 禁用状态图片
        /// </summary>
        [Category("外观")]
        public Image ImageDisabled { get; set; }

        private bool enabled = true;

        /// <summary>
        /// 激发时间
        /// </summary>
        public Action Click;

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enabled
        {
            get => enabled;
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    // Captures the default picture first, so switching back to enabled can restore
                    // it.
                    Cache().Image = value ? ImageDefault : ImageDisabled;
                }
            }
        }

        /// <summary>
        /// 缓存默认显示图片
        /// </summary>
        /// <returns></returns>
        private PictureBoxFloating Cache()
        {
            // Captured only once, so an Image set afterwards is replaced by this picture on the
            // next mouse leave.
            if (ImageDefault == null) ImageDefault = Image;
            return this;
        }

        /// <summary>
        /// 默认显示图片
        /// </summary>
        private Image ImageDefault = null;

        /// <summary>
        /// 鼠标相对图片的偏移量
        /// </summary>
        private Point mouse_offset;

        /// <summary>
        /// 鼠标进入图片范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBoxFloat_MouseEnter(object sender, EventArgs e)
        {
            // If ImageHovered is null, hovering shows no picture.
            Cache().Image = Enabled ? ImageHovered : ImageDisabled;
        }

        /// <summary>
        /// 鼠标离开图片范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBoxFloat_MouseLeave(object sender, EventArgs e)
        {
            Cache().Image = Enabled ? ImageDefault : ImageDisabled;
        }

        /// <summary>
        /// 鼠标左键点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBoxFloat_MouseDown(object sender, MouseEventArgs e)
        {
            // 置于顶层
            (sender as Control).BringToFront();
            // 鼠标按下偏移量
            mouse_offset = new Point(-e.X, -e.Y);
        }

        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBoxFloat_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging uses the right button. The offset comes from the last MouseDown, whichever
            // button was pressed.
            if (e.Button == MouseButtons.Right)
            {
                Control control = (sender as Control);
                control.Cursor = Cursors.SizeAll;
                Point point = Control.MousePosition;
                // Example: pressed at (10,4) inside the control with the cursor at screen
                // (500,300), the point becomes (490,296). That is the control's top-left corner in
                // screen coordinates, which is then converted to the parent's client coordinates.
                point.Offset(mouse_offset.X, mouse_offset.Y);
                control.Location = control.Parent.PointToClient(point);
            }
        }

        /// <summary>
        /// 鼠标左键抬起
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PictureBoxFloat_MouseUp(object sender, MouseEventArgs e)
        {
            (sender as Control).Cursor = Cursors.Default;
            // Click fires on any left-button release over the control while it is enabled; the
            // cursor is reset for every button.
            if (Enabled && e.Button == MouseButtons.Left) Click?.Invoke();
        }
    }
}
