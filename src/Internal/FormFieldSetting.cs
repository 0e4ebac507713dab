using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Internal
{
    /// <summary>
    /// 字段显示设置：显示与否、顺序、宽度
    /// </summary>
    public partial class FormFieldSetting : Form
    {
        public FormFieldSetting()
        {
            InitializeComponent();
            this.Icon = DataProcess.Properties.Resources.icon_tablefilter_1632;
        }

        public Structure Structure { get; set; }

        public FieldGroupType FieldGroup { get; set; }

        public Action<List<Field>> Callback { get; set; }

        /// <summary>
        /// One editable copy of the layout per field of the structure; the other group's settings
        /// are kept as they were.
        /// </summary>
        List<FieldDisplay> displays;

        private void FormFieldSetting_Load(object sender, EventArgs e)
        {
            Text = "字段管理 - " + (FieldGroup == FieldGroupType.View ? "浏览视图" : "编辑视图");
            displays = Structure.AttachUserSetting().Columns
                .Select(x => (x.PriorityDisplay ?? new FieldDisplay()).JsonClone().Action(a => a.Linkey = x.Key)).ToList();
            // Only readable fields can be shown, so only they are listed.
            var fields = Structure.Columns.Where(w => w.Allow.HasFlag(FieldAllows.Read))
                .OrderBy(o => displays.Find(f => f.Linkey == o.Key).GetIndex(FieldGroup)).ToList();
            listView1.BeginUpdate();
            fields.ForEach(x =>
            {
                var display = displays.Find(f => f.Linkey == x.Key);
                listView1.Items.Add(new ListViewItem(new[] { x.Name, x.Key, display.Width.ToString() })
                {
                    Tag = display,
                    Checked = display.GetEnable(FieldGroup)
                });
            });
            listView1.EndUpdate();
        }

        private void Moving(int offset)
        {
            if (listView1.SelectedItems.Count != 1) return;
            var item = listView1.SelectedItems[0];
            int index = item.Index + offset;
            if (index < 0 || index >= listView1.Items.Count) return;
            listView1.Items.Remove(item);
            listView1.Items.Insert(index, item);
            item.Selected = true;
            item.EnsureVisible();
        }

        private void button1_Click(object sender, EventArgs e) { Moving(-1); }

        private void button2_Click(object sender, EventArgs e) { Moving(1); }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            numericUpDown1.Enabled = listView1.SelectedItems.Count == 1;
            if (numericUpDown1.Enabled)
                numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, (listView1.SelectedItems[0].Tag as FieldDisplay).Width));
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count != 1) return;
            var item = listView1.SelectedItems[0];
            (item.Tag as FieldDisplay).Width = (int)numericUpDown1.Value;
            item.SubItems[2].Text = numericUpDown1.Value.ToString();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The list order becomes the group's index (from 1), the check box its switch.
            foreach (ListViewItem item in listView1.Items)
            {
                var display = item.Tag as FieldDisplay;
                int index = item.Index + 1, enable = item.Checked ? 1 : 0;
                if (FieldGroup == FieldGroupType.View) { display.ViewIndex = index; display.ViewEnable = enable; }
                else { display.EditIndex = index; display.EditEnable = enable; }
            }
            FieldSetting.Save(Structure.Platform, displays);
            Callback?.Invoke(FieldGroup == FieldGroupType.View ? Structure.ViewSetting() : Structure.EditSetting());
            DialogResult = DialogResult.OK;
        }
    }
}
