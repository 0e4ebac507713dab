/*
 * Shows, for one record, each readable field's current value beside its original value, marked as
 * unchanged, added, changed or removed with a label and a colour. BindsEvent attaches the window
 * to a record list so that selection drives Install while the window is shown. Structure sets
 * which fields become rows and clears the view. Toggle flips visibility, first starting a download
 * of the package's original data when it cannot be loaded, and reinstalls the record once the
 * download callback succeeds in loading it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Internal;

namespace DataProcess
{
    /// <summary>
    /// 原始数据对比：选中记录的各字段当前值与原始值
    /// </summary>
    public partial class FormOriginal : Form
    {
        public FormOriginal()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.icon_balance_1632;
        }

        /// <summary>
        /// The selection handler and Toggle test this flag, not Visible.
        /// </summary>
        private bool available = false;

        /// <summary>
        /// Setting Available shows or hides the window as well.
        /// </summary>
        public bool Available { get => available; set => Visible = available = value; }

        private List<Field> Fields = new List<Field>();

        private MemoryRecord Record { get; set; }

        private ListView ListView { get; set; }

        /// <summary>
        /// Null before BindsEvent, and unless exactly one row is selected.
        /// </summary>
        private MemoryRecord Selected => ListView?.SelectedItems.Count == 1 ? ListView.SelectedItems[0].Tag as MemoryRecord : null;

        public void BindsEvent(ListView listView)
        {
            ListView = listView;
            // Selection changes are ignored while the window is hidden; Toggle installs the
            // current selection when it shows the window.
            listView.SelectedIndexChanged += (s, e) => { if (Available) Install(Selected); };
        }

        /// <summary>
        /// The readable fields of the structure are the rows of the comparison.
        /// </summary>
        public void Structure(Structure structure)
        {
            // A null structure or column list gives no rows; Install(null) clears the rows and
            // resets the title.
            Fields = structure?.Columns?.Where(w => w.Allow.HasFlag(FieldAllows.Read)).ToList() ?? new List<Field>();
            Install(null);
        }

        /// <summary>
        /// A property without an original value (no original row) counts as unchanged.
        /// </summary>
        public static OriginCompare Compare(Property p)
        {
            // The order matters: an empty original means added and an empty current value means
            // removed, e.g. original "" and current "A" gives Addition, original "A" and current
            // "" gives Removed.
            if (!p.IsDifferent) return OriginCompare.Original;
            if (p.OriValue.AsReality() == "") return OriginCompare.Addition;
            if (p.Value.AsReality() == "") return OriginCompare.Removed;
            return OriginCompare.Changed;
        }

        /// <summary>
        /// Install indexes Names and Colors directly, so both need an entry for every value Compare
        /// returns.
        /// </summary>
        static readonly Dictionary<OriginCompare, string> Names = new Dictionary<OriginCompare, string>
        {
            { OriginCompare.Original, "" }, { OriginCompare.Addition, "新增" }, { OriginCompare.Changed, "修改" }, { OriginCompare.Removed, "删除" }
        };

        static readonly Dictionary<OriginCompare, Color> Colors = new Dictionary<OriginCompare, Color>
        {
            { OriginCompare.Original, SystemColors.Window }, { OriginCompare.Addition, Color.PaleGreen }, { OriginCompare.Changed, Color.LightPink }, { OriginCompare.Removed, Color.LightGray }
        };

        public void Install(MemoryRecord record)
        {
            // Rows are read from the record argument; Record keeps the result of AttachOriginal,
            // which Toggle's download callback passes back into Install.
            Record = record?.AttachOriginal();
            // True only when the owner's original set is valid and holds a row with this record's
            // Guid; otherwise the title gets the no-original suffix.
            var origin = record != null && record.Owner.Original.Valid() && record.Owner.Original[record.Guid] != null;
            Text = record == null ? "数据对比" : "数据对比 | " + record.Guid + (origin ? "" : " (无原始数据)");
            listView1.BeginUpdate();
            listView1.Items.Clear();
            if (record != null) Fields.ForEach(x =>
            {
                var p = record[x.Key];
                // Fields the record lacks are skipped, so there can be fewer rows than fields.
                if (p == null) return;
                var compare = Compare(p);
                listView1.Items.Add(new ListViewItem(new[] { x.Name, p.Value.AsReality(), p.OriValue.AsReality(), Names[compare] })
                {
                    BackColor = Colors[compare],
                    Tag = compare
                });
            });
            listView1.EndUpdate();
        }

        /// <summary>
        /// Shows or hides the window. Before showing, the package's original data is loaded, and
        /// downloaded first when there is no local copy.
        /// </summary>
        public void Toggle()
        {
            var package = Stav.PackageView.Package;
            // A download starts only when the window is about to show, a package is open and its
            // original data fails to load. BeginInvoke queues the callback's work onto this form's
            // thread, where loading is retried before reinstalling.
            if (!Available && package != null && !package.LoadingOriginal())
                package.DownloadOriginal(x => this.BeginInvoke(new Action(() =>
                {
                    if (package.LoadingOriginal()) Install(Record);
                })), false, false);
            // The window shows at once, even while a download is still pending.
            Available = !Available;
            if (Available) Install(Selected);
        }

        private void FormOriginal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing only hides the window, which stays bound to the list.
            e.Cancel = true;
            // Clearing the flag, not only Visible, stops the selection handler from refilling the
            // rows while the window is hidden.
            Available = false;
        }
    }
}
