/*
 * Shows the outcome of a duplicate check in a window that stays on top, either as a centred status
 * message or as an owner-drawn list of matching items. SetState and SetResult pass their UI
 * changes to FormExtend.Invoke and return the form, so calls can be chained. The list and the
 * label fill the same area, and IsListVisible shows one of them at a time. The user cannot close
 * the window; an application exit or a shutdown still does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DataProcess
{
    public class FormDuplicate : Form
    {
        private ListBox listBox1;
        private Label message1;
        private IContainer components = null;

        public FormDuplicate()
        {
            this.InitializeComponent();
        }

        public bool IsListVisible
        {
            // An assignment yields the assigned value, so true shows the list and hides the label,
            // and false does the reverse.
            set => this.message1.Visible = !(this.listBox1.Visible = value);
        }

        public bool IsException { set => this.message1.ForeColor = value ? Color.Red : Color.Gray; }

        public FormDuplicate SetState(String message, Boolean error = false)
        {
            FormExtend.Invoke(this, () =>
                {
                    IsListVisible = false;
                    // The assignment inside the condition sets the label colour (red for an error,
                    // grey otherwise), and the branch then tests the same flag.
                    if (IsException = error)
                    {
                        Text = "论文排重检测";
                    }
                    else
                    {
                        // A null message with no error leaves the default title in place.
                        Text = message ?? "论文排重检测";
                    }
                    message1.Text = message;
                });
            return this;
        }

        public FormDuplicate SetResult(Duplicate.Result result)
        {
            FormExtend.Invoke(this, () =>
             {
                 listBox1.Items.Clear();
                 if (result.duplicated)
                 {

                     IsListVisible = true;
                     // The title shows the highest similarity in the list with four decimals, so
                     // 0.87654 appears as 0.8765. This expects the list to hold at least one item
                     // when duplicated is true.
                     Text = $"相似度：{result.list.OrderByDescending(o => o.similarity).FirstOrDefault().similarity.ToString("f4")}";
                     // The items are stored as Item objects, and listBox1_DrawItem reads their
                     // fields to draw each row.
                     listBox1.Items.AddRange(result.list.ToArray());
                 }
                 else
                 {
                     // Both properties become false, so the label is shown in grey and the list is
                     // hidden.
                     IsException = IsListVisible = false;
                     // The inner interpolation sets the label text and also puts that same text
                     // into the title.
                     Text = $"相似度：0 {message1.Text = $"无相似数据"}";
                 }

             });
            return this;

        }

        private void FormDuplicate_Load(object sender, EventArgs e)
        {
            // Load runs when the form is first shown, so it replaces any title that SetState or
            // SetResult set before then.
            Text = "论文重复检测";
        }



        private void FormDuplicate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The user's close is cancelled and the window stays shown; only code can change its
            // state. An application exit or a shutdown still closes it.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
        }

        private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (listBox1.Items.Count > 0)
            {
                // Any exception while drawing is swallowed, and the row stays as far as it was
                // drawn.
                try
                {
                    e.DrawBackground();
                    e.Graphics.FillRectangle(Brushes.White, e.Bounds);
                    // Each 30-pixel row holds two lines: the title at the top and the author, year
                    // and school 13 pixels below in grey.
                    var item = listBox1.Items[e.Index] as Duplicate.Result.Item;
                    var otext = $"{item.author} {item.year} {item.school_name1}";
                    Brush brushText = Brushes.Black, brushOtext = new SolidBrush(ColorTranslator.FromHtml("#555"));
                    // NoWrap keeps each line on one row, so long text is cut off and does not
                    // spill into the next line.
                    var format = new StringFormat() { FormatFlags = StringFormatFlags.NoWrap };
                    var rect = e.Bounds;
                    rect.Offset(0, 13);
                    e.Graphics.DrawString(item.title, e.Font, brushText, e.Bounds, format);
                    e.Graphics.DrawString(otext, e.Font, brushOtext, rect, format);
                    // The grey brush and the format are created for every draw and released here;
                    // the shared black brush is not disposed.
                    brushOtext.Dispose();
                    format.Dispose();
                    e.DrawFocusRectangle();
                }
                catch
                {

                }
            }


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            listBox1 = new ListBox();
            message1 = new Label();
            SuspendLayout();
            // 
            // listBox1
            // 
            listBox1.BorderStyle = BorderStyle.None;
            listBox1.Dock = DockStyle.Fill;
            listBox1.DrawMode = DrawMode.OwnerDrawFixed;
            listBox1.FormattingEnabled = true;
            listBox1.IntegralHeight = false;
            listBox1.ItemHeight = 30;
            listBox1.Location = new Point(0, 0);
            listBox1.Name = "listBox1";
            listBox1.Size = new Size(404, 311);
            listBox1.TabIndex = 0;
            listBox1.DrawItem += listBox1_DrawItem;
            // 
            // message1
            // 
            message1.Dock = DockStyle.Fill;
            message1.Location = new Point(0, 0);
            message1.Name = "message1";
            message1.Size = new Size(404, 311);
            message1.TabIndex = 1;
            message1.Text = "label1";
            message1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FormDuplicate
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(404, 311);
            Controls.Add(listBox1);
            Controls.Add(message1);
            Name = "FormDuplicate";
            Text = "FormDuplicate";
            TopMost = true;
            FormClosing += FormDuplicate_FormClosing;
            Load += FormDuplicate_Load;
            ResumeLayout(false);
        }
    }
}
