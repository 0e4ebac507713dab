using System.Windows.Forms;

namespace DataProcess
{
    /// <summary>
    /// 单元格的检查规则结果
    /// </summary>
    public partial class Viewer : UserControl
    {
        public Viewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One label per rule, coloured by the rule's state; the rule's memo is its tip. Null clears.
        /// </summary>
        public void Install(Autodetector.ItemResult result)
        {
            flowLayoutPanel1.Controls.Clear();
            toolTip1.RemoveAll();
            result?.Data.ForEach(x =>
            {
                var label = new Label
                {
                    AutoSize = true,
                    Text = x.Rule?.Name,
                    BackColor = x.Stat.GetBackgroundColor(),
                    Padding = new System.Windows.Forms.Padding(2)
                };
                toolTip1.SetToolTip(label, x.Stat + " | " + x.Rule?.Memo);
                flowLayoutPanel1.Controls.Add(label);
            });
        }
    }
}
