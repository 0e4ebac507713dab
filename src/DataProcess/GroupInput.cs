/*
 * A user control that puts a caption label above a text box and exposes the label's text and
 * alignment, plus the text box's text and display options, as its own properties.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DataProcess
{
    /// <summary>
    /// 标题 Key 与输入框 Value 组成的输入组
    /// </summary>
    public class GroupInput : UserControl
    {
        private Label label = new Label { Dock = DockStyle.Top, Height = 17 };
        private TextBox textBox = new TextBox { Dock = DockStyle.Fill };

        public GroupInput()
        {
            // The text box is added before the label because docking is laid out from the last
            // control in the collection backwards. The label takes its 17-pixel top strip first,
            // and the text box fills what remains.
            Controls.Add(textBox);
            Controls.Add(label);
        }

        public string Key { get => label.Text; set => label.Text = value; }

        public ContentAlignment KeyAlign { get => label.TextAlign; set => label.TextAlign = value; }

        public string Value { get => textBox.Text; set => textBox.Text = value; }

        public HorizontalAlignment ValueAlign { get => textBox.TextAlign; set => textBox.TextAlign = value; }

        public bool InputEnabled { get => textBox.Enabled; set => textBox.Enabled = value; }

        public int InputHeight { get => textBox.Height; set => textBox.Height = value; }

        public bool InputMultiline { get => textBox.Multiline; set => textBox.Multiline = value; }

        public bool InputReadOnly { get => textBox.ReadOnly; set => textBox.ReadOnly = value; }

        public ScrollBars InputScrollBars { get => textBox.ScrollBars; set => textBox.ScrollBars = value; }
    }
}
