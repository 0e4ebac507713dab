/*
 * Modal editor for one TextProcessField: it maps the field's non-Constraint switches onto the
 * checkboxes and lists its filters one per line. Set TextProcessField and Callback and call
 * Initialize before showing it. OK passes each checkbox state and the text lines to Callback;
 * Cancel closes without calling it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DataProcess
{
    public partial class FormIStringSettingDetail : Form
    {
        List<CheckBox> CheckBoxes = new List<CheckBox>();

        public FormIStringSettingDetail()
        {
            InitializeComponent();
        }

        public TextProcessField TextProcessField { get; set; }

        public Action<List<bool>, List<string>> Callback { get; set; }

        public FormIStringSettingDetail Initialize()
        {
            this.Text = $"字段整理 | {this.label_title.Text = this.TextProcessField.Name}";
            foreach (var control in this.Controls)
            {
                if (control.GetType() == typeof(CheckBox))
                {
                    this.CheckBoxes.Add(control as CheckBox);
                }
            }
            // Sorting by control name (checkBoxA to checkBoxK) gives a fixed order, independent of
            // the Controls collection order.
            this.CheckBoxes = this.CheckBoxes.OrderBy(c => c.Name).ToList();

            // index advances only for non-Constraint switches, so the Nth such switch lands on the
            // Nth sorted checkbox.
            var index = 0;
            this.TextProcessField.Config.ForEach(c =>
            {
                if (c.Name != "Constraint")
                {
                    this.toolTip1.SetToolTip(this.CheckBoxes[index], c.IString.Info);
                    this.CheckBoxes[index].ForeColor = c.Name == "Filter" ? Color.OrangeRed : Color.Black;
                    this.CheckBoxes[index].Text = c.IString.Name;
                    this.CheckBoxes[index].Checked = c.Status;
                    index++;
                }
            });
            this.textBox.Text = this.TextProcessField.Filter.AsString(separator: "\r\n");
            this.textBox.SelectionStart = this.textBox.Text.Length;
            return this;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            var result = new List<bool>();
            // One entry per checkbox in sorted order; the caller applies entry i to Config[i].
            this.CheckBoxes.ForEach(x => result.Add(x.Checked));
            this.Callback?.Invoke(result, this.textBox.Text.ToLine());
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
