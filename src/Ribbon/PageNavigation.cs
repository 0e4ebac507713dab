/*
 * Pages through results. A combo box lists 1-based page numbers, and four buttons jump to the
 * first, previous, next and last page. Setting Count rebuilds the page list from the configured
 * page size and returns to the first page. Setting PageIndex refreshes the label and button states
 * and raises AtPageChanged, which tells a host which page to show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Ribbon
{
    public partial class PageNavigation : UserControl
    {
        public PageNavigation()
        {
            InitializeComponent();
        }

        [Browsable(true)]
        public override string Text { get => groupBox1.Text; set => groupBox1.Text = value; }

        bool isEnabled = true;
        /// <summary>
        /// Stores the flag, then raises AtIsEnabledChanged with the new value.
        /// </summary>
        public bool IsEnabled { get => isEnabled; set => (isEnabled = value).Action(a => AtIsEnabledChanged?.Invoke(this, a)); }

        int pageIndex = 0;
        /// <summary>
        /// Reads as -1 while disabled; setting it redraws the label and buttons before
        /// AtPageChanged fires with the stored index.
        /// </summary>
        public int PageIndex { get => IsEnabled ? pageIndex : -1; set => (pageIndex = value).Action(a => { UserInterfacePage(); AtPageChanged?.Invoke(this, pageIndex); }); }

        int count = 0;
        public int Count
        {
            get => count; set
            {
                // Writes the field directly, so the return to the first page raises no
                // AtPageChanged.
                pageIndex = 0;
                // Rounds up: 45 rows with a page size of 20 give 2.25, so 3 pages; 0 rows give 0
                // pages and the label "0/0".
                Maximum = (int)Math.Ceiling((count = value) / (float)DataProcess.Stav.Setting.PageSize);
                // Page numbers are 1-based for display while PageIndex stays 0-based.
                Pages = new List<int>().Action(a => { for (int i = 1; i <= Maximum; i++) a.Add(i); });
                // The items are rebuilt before the label is set, so the text shows a value such as
                // "1/3".
                UserInterfaceData();
                UserInterfacePage();
                AtDataChanged?.Invoke(this, Pages);
            }
        }

        public int Maximum { get; private set; }

        public List<int> Pages { get; private set; }

        public bool IsFirst => count == 0 || PageIndex == 0;

        public bool IsLast => count == 0 || PageIndex == Maximum - 1;

        void UserInterfacePage()
        {
            comboBox1.Text = count > 0 ? (pageIndex + 1) + "/" + Maximum : "0/0";
            button1.Enabled = button2.Enabled = !IsFirst;
            button3.Enabled = button4.Enabled = !IsLast;
        }

        void UserInterfaceData()
        {
            comboBox1.Items.Clear();
            comboBox1.Items.AddRange(Pages.Cast<object>().ToArray());
        }

        public event Action<object, int> AtPageChanged;
        public event Action<object, List<int>> AtDataChanged;
        public event Action<object, bool> AtIsEnabledChanged;

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items run 1..Maximum in order, so the selected position is already the 0-based page.
            PageIndex = comboBox1.SelectedIndex;
        }

        private void comboBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;

            if (comboBox1.Text == "")
            {
                // Blank input just restores the current "page/total" label.
                UserInterfacePage();
            }
            else
            {
                // Takes the first run of digits, so "2/3" jumps to page 2, index 1; a number
                // outside 1..Maximum is ignored and the typed text stays.
                var match = new Regex(@"\d+").Match(comboBox1.Text);
                if (match.Success)
                {
                    // A digit run too long for int is no page either.
                    if (int.TryParse(match.Value, out int index) && index > 0 && index <= Maximum)
                    {
                        PageIndex = index - 1;
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            PageIndex = 0;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            PageIndex -= 1;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            PageIndex += 1;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            PageIndex = Maximum - 1;
        }
    }
}
