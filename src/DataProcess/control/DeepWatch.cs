/*
 * Shows the fields of the one selected list item in tabs and lets a writable field be trimmed and
 * saved. Tab 0 is the fixed first page, and tab i shows Columns[i-1]. The text comes from the
 * item's sub-item at the same index as the tab. Install stores the selection, and Rendering moves
 * the single text box into the selected tab and fills it. Saving writes through the item's
 * MemoryRecord and then calls FormPackageView, which must be set first.
 */
using DataProcess.Mir;
using Internal;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DataProcess.control {
    public partial class DeepWatch : UserControl {

        public FormPackageView FormPackageView;

        private MemoryRecord MemoryRecord;

        public DeepWatch() {
            InitializeComponent();
        }

        public TextBox TextBox {
            get {
                return this.txtControl1;
            }
        }

        private List<Field> fields;

        public List<Field> Columns {
            get { return fields; }
            set { InstallTabPages(fields = value); }
        }

        public Field Field {
            // Tab 0 falls back to the first column: index 3 gives Columns[2], and index 0 gives
            // Columns[0].
            get { return Columns[tabControl1.SelectedIndex >= 1 ? tabControl1.SelectedIndex - 1 : 0]; }
        }

        private void InstallTabPages(List<Field> fields) {

            // Keeps only the first page, then adds one tab per field; null fields leave just that
            // page, and the selection is cleared.
            while (tabControl1.TabPages.Count > 1) {
                tabControl1.TabPages.RemoveAt(1);
            }

            fields?.ForEach(f => tabControl1.TabPages.Add(f.Name));

            foreach (TabPage tab in tabControl1.TabPages) {
                tab.BackColor = Color.White;
                tab.Padding = new System.Windows.Forms.Padding(0, 2, 2, 1);
            }

            tabControl1.SelectedIndex = 0;
            txtControl1.Parent = tabControl1.TabPages[0];

            Install(null);
        }

        /// <summary>
        /// 切换到指定页
        /// </summary>
        /// <param name="Index"></param>
        public DeepWatch Activate(Int32 Index) {
            if (this.Visible) {
                this.tabControl1.SelectedIndex = Index;
            }

            return this;
        }

        private ListViewItem Data;

        public DeepWatch Install(ListView.SelectedListViewItemCollection items) {
            // No selected item and several selected items both count as no selection, which
            // disables editing.
            Data = items != null && items.Count == 1 ? items[0] : null;
            this.Rendering();

            return this;
        }

        public DeepWatch Rendering() {
            // Does nothing while hidden, but Data is kept, so the next Rendering call shows it.
            if (this.Visible) {

                this.tabControl1.SelectedTab?.Action(tab => txtControl1.Parent = tab);

                if (Data == null) {
                    txtControl1.Enabled = false;
                    panControl1.Enabled = false;
                    txtControl1.ForeColor = Color.DarkGreen;
                    txtControl1.Text = "";
                }
                else {
                    txtControl1.Enabled = true;
                    // The buttons work only on a field tab whose column is writeable, never on tab
                    // 0.
                    panControl1.Enabled = tabControl1.SelectedIndex > 0 && Columns[tabControl1.SelectedIndex - 1].IsWriteable;
                    txtControl1.ForeColor = Color.Black;
                    txtControl1.Text = Data.SubItems[this.tabControl1.SelectedIndex].Text;
                }
            }
            return this;
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            this.Rendering();
        }
        private void button1_Click(object sender, EventArgs e) {
            txtControl1.Text = Stav.TextProcess.Trim(this.Field.Key, txtControl1.Text);
        }

        private void button2_Click(object sender, EventArgs e) {
            // The item's Tag must hold a MemoryRecord; the list view is synced even when Save
            // returns null.
            this.MemoryRecord = Data.Tag as MemoryRecord;
            this.MemoryRecord.Set(this.Field.Key, txtControl1.Text);
            MemoryRecord saved = MemoryRecordExtend.Save(this.MemoryRecord);
            if (saved != null) {
                MemoryRecordExtend.Sync(saved);
            }
            this.FormPackageView.Sync(Data);
        }

        public void Trim() {
            // A button's Enabled also reads false while its panel is disabled, so these calls
            // follow the writable check made in Rendering.
            if (this.Visible && button1.Enabled) {
                this.button1_Click(null, null);
            }
        }

        public void Save() {
            if (this.Visible && button2.Enabled) {
                this.button2_Click(null, null);
            }
        }
    }
}
