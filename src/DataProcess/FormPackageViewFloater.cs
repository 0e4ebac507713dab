/*
 * A topmost floating window that shows and edits one column of the single row selected in a
 * ListView. BindsEvent routes selection changes to Install, which only acts while the window is
 * visible. Install picks the field, sets the title and enables the buttons only for writeable
 * fields. It then fills the viewer and the text box from the matching sub-item. One button tidies
 * the text through the text processor. The other writes it into the row's MemoryRecord, saves it
 * and refreshes the row. Closing only hides the window.
 */
using DataProcess.Properties;
using Internal;
using static DataProcess.Stav;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DataProcess
{
    public class FormPackageViewFloater : Form
    {
        private TextBox textBox1;
        private Button button2;
        private Button button1;
        private Viewer viewers1;

        private bool available = false;
        /// <summary>
        /// A read-only "#" placeholder goes before the package view's columns, so the same Index
        /// selects both the field and item.SubItems[Index].
        /// </summary>
        private List<Field> Empty = new List<Field>()
        {
            new Field()
            {
                Name = "#",
                Allow = FieldAllows.Read
            }
        };

        public FormPackageViewFloater()
        {
            InitializeComponent();
        }
        public bool Available
        {
            get => available;
            // Setting this also shows or hides the form, which raises VisibleChanged.
            set => Visible = available = value;
        }
        public int Index { get; set; }
        public Field Field { get; private set; }
        private ListViewItem Item { get; set; }
        public void BindsEvent(ListView listView)
        {
            listView.SelectedIndexChanged += (s, e) =>
            {
                if (listView.SelectedItems.Count == 1)
                {
                    // Passing -1 keeps the column chosen earlier, so only a caller that passes an
                    // index changes Index.
                    Install(listView.SelectedItems[0],-1);
                }
                else
                {
                    Install(null,-1);
                }
            };
        }
        /// <summary>
        /// A negative index keeps the stored Index. A null item gives the title "Not Available" and
        /// disables both buttons and the text box.
        /// </summary>
        public void Install(ListViewItem item,int index=-1)
        {
            if (Visible)
            {
                Item = item;

                bool enabled;
                if (item.Is())
                {
                    // Index is assigned inside the indexer, so the column chosen here persists for
                    // later selection changes.
                    Field = Empty.Concat(Stav.PackageView.Columns).ToList()[Index = index < 0 ? Index : index];
                    Text = Field?.Name ?? "Float Window";
                    enabled = button1.Enabled = button2.Enabled = Field?.IsWriteable == true;
                }
                else
                {
                    Text = "Not Available";
                    enabled = button1.Enabled = button2.Enabled = false;
                }

                // With a null item, both the viewer and the text box receive null, which clears
                // them.
                viewers1.Install(item?.SubItems[Index].Tag as Autodetector.ItemResult);
                textBox1.Text = item?.SubItems[Index].Text;
                textBox1.Enabled = item.Is();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            textBox1.Text = Stav.TextProcess.Trim(Field.Key, textBox1.Text);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Only rows whose Tag is a MemoryRecord can be saved; for any other row the click does
            // nothing. Save's result is synced only when it is not null, and the list row is
            // refreshed afterwards.
            if (Item.Tag is MemoryRecord memory)
            {
                memory.Set(Field.Key, textBox1.Text);
                MemoryRecord saved = memory.Save();
                if (saved != null) saved.Sync();
                PackageView.Sync(Item);
            }
        }
        private void FormPackageViewFloater_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form and its ListView binding alive. Setting
            // Available to false only hides it, and it can be shown again later.
            e.Cancel = true;
            Available = false;
        }

        private void FormPackageViewFloater_VisibleChanged(object sender, EventArgs e)
        {
            // On show this resets the window to "Not Available" until the next selection. On hide,
            // Install returns at once because Visible is already false.
            Install(null, -1);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.viewers1 = new DataProcess.Viewer();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.Image = global::DataProcess.Properties.Resources.deep_watch_save;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.Location = new System.Drawing.Point(98, 163);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 26);
            this.button2.TabIndex = 18;
            this.button2.Text = "保存";
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.Image = global::DataProcess.Properties.Resources.deep_watch_trim;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.Location = new System.Drawing.Point(12, 163);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 26);
            this.button1.TabIndex = 17;
            this.button1.Text = "整理";
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(12, 58);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(340, 99);
            this.textBox1.TabIndex = 1;
            // 
            // viewers1
            //
            this.viewers1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.viewers1.Location = new System.Drawing.Point(12, 12);
            this.viewers1.Name = "viewers1";
            this.viewers1.Size = new System.Drawing.Size(340, 40);
            this.viewers1.TabIndex = 1;
            // 
            // FormPackageViewFloater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 201);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.viewers1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPackageViewFloater";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormPackageViewFloater";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPackageViewFloater_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.FormPackageViewFloater_VisibleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
