/*
 * Shows the records of one Package as rows in a ListView, with a detail pane below and ribbon
 * controls above for state filter, search, paging and row navigation. Install(package) must run
 * first: it sets Package and Columns, fills the status bar, sets which context-menu items are
 * visible, loads the original data and then calls DataRefresh. DataRefresh queries the package
 * with the current filter, search and page, and stores each record in its item's Tag. Menu
 * handlers read records back from the selected items and save and recolor them. Mouse-down stores
 * the clicked cell's text and column index in ClipContext and ClipIndex, which copy, batch edit
 * and Alt-open then read. Closing the form hides it and calls Uninstall instead of disposing it,
 * so one instance is reused across packages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataProcess.Mir;
using Internal;

namespace DataProcess
{
    public partial class FormPackageView : Form
    {
        /// <summary>
        /// InitializeInterface sets properties on controls created by InitializeComponent, so it
        /// must run second.
        /// </summary>
        public FormPackageView()
        {
            this.InitializeComponent();
            this.InitializeInterface();
        }

        public void InitializeInterface()
        {
            this.Icon = Properties.Resources.icon_view_1632;
            // The form's CancelButton is an off-screen button, so Escape closes the form; that
            // close goes through FormClosing, which hides and uninstalls rather than disposing.
            this.CancelButton = new Button().Action(x => {
                x.Location = new Point(-100, -100); x.Click += (s, e) => this.Close();
            });
            // The float and original-data windows attach their own handlers to ListView1 so they
            // can follow its selection.
            this.FloatWindow.BindsEvent(ListView1);
            this.OriginWindow.BindsEvent(ListView1);
            ListViewColumnSorterExtend.BindingEvents(ListView1);
            // When no font setting is saved, Uifont is null and the null-conditional passes null
            // rather than throwing.
            this.ListView1.Font = Stav.Setting.Uifont?.Listfont;
            this.deepWatch1.FormPackageView = this;
            this.deepWatch1.TextBox.Font = Stav.Setting.Uifont?.Deepfont;
            // The tidy-settings item is shown and enabled only when the text processor is
            // customizable.
            this.M1整理设置.Enabled = this.M1整理设置.Visible = Stav.TextProcess.IsCustomizable;
            this.rowsNavigation1.Binding(ListView1);

            // The pager hides itself when paging is turned off, which Install does for sources
            // other than MySQL.
            pageNavigation1.AtIsEnabledChanged += (s, e) => pageNavigation1.Visible = e;
            // A page change refreshes without reset, so the chosen page index and the total count
            // are kept; a search or a state-filter change refreshes with reset.
            pageNavigation1.AtPageChanged += (s, e) => this.DataRefresh(false);
            pageNavigation1.AtDataChanged += (s, e) => toolStripStatusLabel2.Text = pageNavigation1.Count.ToString();
            dataFiltration1.AtSearch += (s, e) => this.DataRefresh(true);
            dataProcestate1.AtFilterChanged += (s, e) => this.DataRefresh(true);
            // The pre-tidy tool appears only for users whose Powindex is above zero.
            M1预先整理.Visible = Stav.CurrentUser.Powindex() > 0;
        }

        /// <summary>
        /// Invoke blocks the caller until the UI thread runs the action; if the form handle does
        /// not exist yet, the action is dropped rather than queued.
        /// </summary>
        public void UserInterface(Action action)
        {
            if (this.Created)
                this.Invoke(action);
        }

        public Package Package { get; set; }

        /// <summary>
        /// Both properties return the shared Stav instances, which Install uses to set menu items
        /// on both forms.
        /// </summary>
        public FormPackageView ViewForm => Stav.PackageView;

        public FormPackageEdit EditForm => Stav.PackageEdit;

        /// <summary>
        /// The page passed to the query is 0 only when isReset is true and paging is enabled;
        /// otherwise the current PageIndex is used. On a query error the list is left as it was and
        /// a message shows the source type.
        /// </summary>
        private FormPackageView DataRefresh(bool isReset = true)
        {
            DataSet ds = null;
            string filterKey = dataProcestate1.Value;
            string filterSch = dataFiltration1.Value;
            try { ds = Package.Query(filterKey, filterSch, null, isReset && pageNavigation1.IsEnabled ? 0 : pageNavigation1.PageIndex, Stav.Setting.PageSize); }
            catch (System.Exception ex)
            {
                MessageBox.Show(Package.SourceType.ToString() + ": " + ex.Message, "Query Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return this;
            }
            // The total count is recomputed only on a reset, such as a new filter or search, whose
            // rows are read from the first page. A page change keeps the existing count, so the
            // pager is not reset while paging.
            if (isReset) pageNavigation1.Count = Package.Count(filterKey, filterSch);
            ListViewColumnSorterExtend.BindingSorter(this.ListView1, true);
            this.ListView1.Clear();
            // Column 0 is the row number, so subitem n shows Columns[n - 1]; this is why ClipIndex
            // - 1 is used when mapping a clicked cell to a field.
            this.ListView1.Columns.Add("#", "#", 40, HorizontalAlignment.Left, "index");
            Columns.ForEach(x => {
                this.ListView1.Columns.Add(new ColumnHeader() { Text = x.Name, Width = x.PriorityDisplay.Width, Tag = x });
            });
            var list = new List<ListViewItem>();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // The record built from the row, with its original data attached, goes into the
                // item's Tag; the menu handlers later cast that Tag to MemoryRecord.
                var record = Structure.Instance(row, Package).AttachOriginal();
                // The item text is the row's zero-based position within this page, padded by
                // PadZero against the page's row count.
                var lvi = new ListViewItem((list.Count).PadZero(1, ds.Tables[0].Rows.Count))
                {
                    UseItemStyleForSubItems = false,
                    Tag = record
                };
                // UseItemStyleForSubItems is false so that Coloring can style cells one by one.
                lvi.Coloring();
                lvi.ContentBuilds(Columns);
                list.Add(lvi);
            }
            // All items are added in one batch inside BeginUpdate and EndUpdate, so the list does
            // not repaint once per row.
            this.ListView1.BeginUpdate();
            this.ListView1.Items.AddRange(list.ToArray());
            this.ListView1.EndUpdate();
            rowsNavigation1.Reload();
            if (ListView1.Items.Count > 0)
            {
                // Selecting the first row raises SelectedIndexChanged, which loads that row into
                // the detail pane.
                ListView1.Items[0].Selected = true;
            }
            return this;
        }

        /// <summary>
        /// Acts only when exactly one row is selected. With Alt held and a data cell clicked last,
        /// the edit form opens on that cell's field: ClipIndex 3 gives Columns[2].Key, and
        /// ClipIndex 0 (the "#" column) is skipped.
        /// </summary>
        internal void Open()
        {
            if (ListView1.SelectedItems.Count == 1)
            {
                if (ModifierKeys == Keys.Alt && ClipIndex > 0 && ClipIndex <= Columns.Count)
                    Stav.PackageEdit.DefaultColumn = Columns[ClipIndex - 1].Key;
                Stav.PackageView.Hide();
                Stav.PackageEdit.Install();
            }
        }

        /// <summary>
        /// A row with no parsable mirror is skipped: the return leaves only that row's lambda. The
        /// downloader is started and shown even when nothing was added.
        /// </summary>
        internal void Download()
        {
            ListView1.Items(i => i.Selected).ForEach(x =>
            {
                var mirror = MirrorExtend.Parse(Package, (x.Tag as MemoryRecord).Row);
                if (mirror == null) return;
                mirror.Action(m => Stav.Downloader.Add(m, true));
            });
            Stav.Downloader.Start();
            Stav.FormDownloader.Show();
        }

        /// <summary>
        /// While the application is not shutting down, closing is cancelled and the form is only
        /// hidden and unloaded, so it can be installed again.
        /// </summary>
        private void FormPackageView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!App.Disposing) { e.Cancel = true; Uninstall(); }
        }

        /// <summary>
        /// Moves the selection by offSet from the first selected row: with row 5 selected, -1
        /// selects row 4. With offSet 0 it just wraps the current selection.
        /// </summary>
        public CurrentInfo Navigation(int offSet = 0)
        {
            if (offSet != 0)
            {
                int nextIndex = ListView1.SelectedItems[0].Index + offSet;
                ListView1.SelectedItems[0].Selected = false;
                ListView1.Items[nextIndex].Selected = true;
            }
            return new CurrentInfo() { ListViewItem = ListView1.SelectedItems[0] };
        }

        /// <summary>
        /// BeginInvoke queues the recolor on the UI thread and returns at once, so this can be
        /// called from another thread; Columns is read when the queued work runs, not when Sync is
        /// called.
        /// </summary>
        public void Sync(ListViewItem lvi)
        {
            this.BeginInvoke(new Action(() =>
            {
                lvi.Coloring();
                lvi.ContentBuilds(Columns);
            }));
        }

        //显示详情
        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The detail pane gets the whole selection. The status label is set only when the
            // count is not one: empty for none, "选中 N 行" for several.
            deepWatch1.Install(ListView1.SelectedItems);
            if (ListView1.SelectedItems.Count == 1)
            {
            }
            else StatusBarItem1.Text = ListView1.SelectedItems.Count == 0 ? "" : $"选中 {ListView1.SelectedItems.Count} 行";
        }

        /// <summary>
        /// Text of the cell under the last mouse-down; empty when the press missed a cell.
        /// </summary>
        public string ClipContext { get; set; }

        /// <summary>
        /// Subitem index of that cell, where 0 is the "#" column; a press that misses a cell leaves
        /// the old value in place.
        /// </summary>
        public int ClipIndex { get; set; }

        /// <summary>
        /// Blank text is not copied, and any error raised by the clipboard is ignored.
        /// </summary>
        public void Copying()
        {
            if (!String.IsNullOrWhiteSpace(ClipContext))
                try { Clipboard.SetText(ClipContext); }
                catch { }
        }

        //列表单击
        private void ListView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Cleared first so that a press on empty space leaves nothing to copy.
            ClipContext = "";
            ListView1.GetItemAt(e.X, e.Y)?.Action(x =>
            x.GetSubItemAt(e.X, e.Y)?.Action(y =>
            {
                ClipContext = y.Text; ClipIndex = x.SubItems.IndexOf(y);
                // The detail pane focus and the float window follow the clicked column only while
                // a single row is selected.
                if (ListView1.SelectedItems.Count == 1)
                {
                    this.deepWatch1.Activate(ClipIndex);
                    this.FloatWindow.Install(x, ClipIndex);
                }
            }));
        }

        private void ListView1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu opens at the pointer; its Opening handler then enables items by
                // selection count.
                ContextMenu1.Show(ListView1, e.X, e.Y);
            }
        }

        private void button1_Click_1(object sender, EventArgs e) { DataRefresh(true); }

        private void debug1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ModifierKeys == Keys.Shift)
            {
            }
        }

        private void FormPackageView_Load(object sender, EventArgs e)
        {
        }


        public List<Field> Columns { get; set; }

        public Structure Structure => this.Package.Structure;

        /// <summary>
        /// Package must be set before Columns, because Structure reads this.Package. The same
        /// Columns list is given to the detail pane so both show the same fields.
        /// </summary>
        public bool Install(Package package)
        {
            Stav.PackageEdit.Visible = false;
            this.Package = package;
            Columns = deepWatch1.Columns = FieldSetting.ViewSetting(Structure);
            this.ShowCentral(50);
            this.Text = this.Package.ProceStatus.AsString() + " | " + this.Package.Name.ToUpper();
            dataProcestate1.Initialize(this.Package);
            dataFiltration1.Initialize(Stav.GlobalStorage.Path + "\\selectcommand.txt");
            Statusbar_PackageUser.Text = Stav.Namely.Get(this.Package.editor) + " (" + this.Package.editor + ")";
            Statusbar_PackageName.Text = this.Package.Name;
            Statusbar_Structurenm.Text = this.Package.Structure.Platform;
            Statusbar_ManagedType.Text = this.Package.ManagedType.ToString();
            Statusbar_ProceStatus.Text = this.Package.ProceStatus.ToString();
            // Paging is enabled only for MySQL sources; other sources are queried with the pager's
            // current index.
            this.pageNavigation1.IsEnabled = this.Package.SourceType == ISourceType.MySQL;

            // The remote-view items on both the view and edit forms are shown only for
            // cloud-managed packages.
            ViewForm.M2查看远程.Visible
                = EditForm.M1查看远程.Visible = this.Package.ManagedType == ManagedType.Clouds;
            M2质检通过.ForeColor = this.Package.ProceStatus.Advance().AsColor();
            M2撤销质检.ForeColor = ProceStatus.Editfix.AsColor();
            M2标记回收.ForeColor = ListViewItemShader.Mapping(65536);

            //初始化原始数据
            if (!OriginalExtend.LoadingOriginal(this.Package, false))
            {
                OriginalExtend.DownloadOriginal(this.Package, x => OriginalExtend.LoadingOriginal(this.Package, false), false, true);
            }
            OriginWindow.Structure(this.Package.Structure);
            InstallContextMenu(this.Package);
            this.DataRefresh(true);
            return true;
        }

        /// <summary>
        /// Clears the package and list, hides both the view and edit forms, and hands control back
        /// to the main form.
        /// </summary>
        public void Uninstall()
        {
            this.Package = null;
            OriginWindow.Available = false;
            ListView1.Clear();
            Stav.PackageEdit.Visible = Stav.PackageView.Visible = false;
            Stav.Main.Toggle(true);
        }

        /// <summary>
        /// Acts only when the named package is the one loaded. Package is cleared at once on the
        /// calling thread, while the UI work goes through UserInterface; the main form is not
        /// toggled here.
        /// </summary>
        public void Uninstall(string name)
        {
            if (this.Package != null && this.Package.Name == name)
            {
                OriginWindow.Available = false;
                this.Package = null;
                UserInterface(() =>
                {
                    ListView1.Clear(); Stav.PackageEdit.Visible = Stav.PackageView.Visible = false;
                });
            }
        }

        private void 关闭CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 编辑全选_Click(object sender, EventArgs e)
        {
            rowsNavigation1.SelectAll();
        }

        private void 字段管理MenuItem_Click(object sender, EventArgs e)
        {
            // Choosing new fields replaces Columns for both the list and the detail pane and
            // rebuilds the current page without a reset.
            FieldSetting.ShowDialog(Structure, FieldGroupType.View, x =>
            {
                Columns = deepWatch1.Columns = x; DataRefresh(false);
            });
        }

        private void 字段详情MenuItem_Click(object sender, EventArgs e)
        {
            // Flips the detail pane's collapsed state and sets the check to the new visible state:
            // a visible pane becomes collapsed and unchecked. When it is shown again, it is
            // reloaded, since the selection may have changed while it was hidden.
            var check = 字段详情MenuItem.Checked = !(SplitContainer1.Panel2Collapsed = !SplitContainer1.Panel2Collapsed);
            if (check) this.deepWatch1.Install(ListView1.SelectedItems);
        }

        //初始化内容菜单显示
        private void InstallContextMenu(Package p)
        {
            // Inside packages get submit (in edit stages), the three internal inspection items (at
            // Inspect2) and set-status (at Passed2). Other packages get pass and undo (in
            // inspection stages) and recycle and delete (past Editfix).
            this.M2分隔符01.Visible                 = p.ManagedType != ManagedType.Inside || !p.ProceStatus.IsEditWorks();
            this.M2撤销质检.Visible
                = this.M2质检通过.Visible             = p.ManagedType != ManagedType.Inside && p.ProceStatus.IsInspWorks();
            this.M2标记回收.Visible
                = this.M2删除数据.Visible            = p.ManagedType != ManagedType.Inside && p.ProceStatus > ProceStatus.Editfix;
            this.M2设置状态.Visible                 = p.ManagedType == ManagedType.Inside && p.ProceStatus == ProceStatus.Passed2;
            this.M2提交数据.Visible                = p.ManagedType == ManagedType.Inside && p.ProceStatus.IsEditWorks();
            this.M2内质检64.Visible   = this.M2内质检32.Visible   = this.M2内质检08.Visible = p.ManagedType == ManagedType.Inside && p.ProceStatus == ProceStatus.Inspect2;
        }

        //是否执行内容菜单事件
        private void ContextMenu1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Items tagged "any" need at least one selected row and items tagged "one" need
            // exactly one; untagged items and submenu entries are left unchanged.
            var count = ListView1.SelectedItems.Count;
            foreach (var item in ContextMenu1.Items)
            {
                if (item is ToolStripMenuItem f && f.Tag is string s)
                {
                    if (s == "any") f.Enabled = count > 0;
                    if (s == "one") f.Enabled = count == 1;
                }
            }
        }

        //打开数据
        private void 打开数据MenuItem_Click(object sender, EventArgs e)
        {
            Open();
        }

        //查看源件
        private void M2查看源件_Click(object sender, EventArgs e)
        {
            // Uses the first selected row; the "one" tag ensures exactly one when the item is
            // reached through the menu.
            MirrorExtend.ViewMirror(MirrorExtend.Parse(ListView1.SelectedItems[0].Tag as MemoryRecord));
        }

        //查看镜像信息
        private void M2镜像信息_Click(object sender, EventArgs e)
        {
            new MirrorsDetectorForm() { MemoryRecord = ListView1.SelectedItems[0].Tag as MemoryRecord }.Show();
        }

        //加入下载器
        private void 加入下载MenuItem_Click(object sender, EventArgs e)
        {
            this.Download();
        }

        //批量数据
        private void M2批量数据_Click(object sender, EventArgs e)
        {
            // The clicked column's field key is passed, or null when the "#" column was clicked;
            // the dialog is modal and disposed when it closes.
            string key = ClipIndex > 0 ? Columns[ClipIndex - 1].Key : null;
            using (var batchwork = new FormBatchwork(ListView1, key, ClipContext, 0) { FormPackageView = this }) batchwork.ShowDialog();
        }

        //质检通过
        private void M2质检通过_Click(object sender, EventArgs e)
        {
            var selected = ListView1.Items(i => i.Selected).ToList();
            if (MessageBox.Show($"确定要质检通过已选定的数据吗?    \r\n" +
                $"共 {selected.Count} 行", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // A row is recolored only when Save returns non-null; the success message counts
                // every selected row either way.
                selected.ForEach(i => (i.Tag as MemoryRecord).CloudsPassed().Save()
                    ?.Sync().Action(x => i.Coloring()));
                MessageBox.Show($"已质检通过选定的 {selected.Count} 行数据 !", "执行成功");
            }
        }

        //撤销质检
        private void M2撤销质检_Click(object sender, EventArgs e)
        {
            var selected = ListView1.Items(i => i.Selected).ToList();
            if (MessageBox.Show($"确定要撤销质检已选定的数据吗?    \r\n" +
                $"共 {selected.Count} 行", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                selected.ForEach(i => (i.Tag as MemoryRecord).CloudsImpass().Save()
                    ?.Sync().Action(x => i.Coloring()));
                MessageBox.Show($"已撤销质检选定的 {selected.Count} 行数据 !", "执行成功");
            }
        }

        //标记回收
        private void M2标记回收_Click(object sender, EventArgs e)
        {
            var list = ListView1.Items(i => i.Selected).ToList();
            if (MessageBox.Show($"确定要标记回收已选定的数据吗?    \r\n" +
                $"共 {list.Count} 行", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                list.ForEach(i => (i.Tag as MemoryRecord).CloudsRecycle().Save()
                    ?.Sync().Action(x => i.Coloring()));
                MessageBox.Show($"已标记回收选定的 {list.Count} 行数据 !", "执行成功");
            }
        }

        //修改数据状态
        private void M2设置状态_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is hidden and messages pumped so it disappears before the modal
            // confirmation opens.
            ContextMenu1.Hide();
            Application.DoEvents();
            var selected = ListView1.Items(i => i.Selected).ToList();
            string text = e.ClickedItem.Text;
            // The status comes from the first two characters of the item text: "16 一检通过" gives 16
            // and "01 著录" gives 1, so menu texts must keep the two-digit prefix.
            int status = int.Parse(text.Substring(0, 2));
            if (MessageBox.Show($"将选定的数据状态标记为 <{text}>\r\n" +
                $"共 {selected.Count} 行", "设置状态", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                selected.ForEach(i => (i.Tag as MemoryRecord).Action(a => a.Status = status).Save()
                    ?.Sync().Action(x => i.Coloring()));
                MessageBox.Show($"已成功设置数据状态", "执行成功");
            }
        }

        //删除数据
        private void M2删除数据_Click(object sender, EventArgs e)
        {
            var selected = ListView1.Items(i => i.Selected).ToList();
            if (MessageBox.Show($"确定要删除选定的数据吗? 此操作不可撤销! \r\n" +
                $"共 {selected.Count} 行", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // The log records how many rows were asked for; effect counts only rows whose
                // Delete returned true, and only those are removed from the list. With 5 selected
                // and 3 deleted, the message reports 3.
                Log4net.Write($"用户删除 ：{selected.Count}");
                int effect = 0;
                selected.ForEach(x =>
                {
                    if ((x.Tag as MemoryRecord).Delete())
                    {
                        ListView1.Items.Remove(x); effect++;
                    }
                });
                MessageBox.Show($"已经成功删除 {effect} 行数据 !", "删除成功");
            }
        }

        //复制单元格
        private void 复制CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Copying();
        }

        //选中所有
        private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rowsNavigation1.SelectAll();
        }

        //提交数据
        private void 提交数据04MenuItem_Click(object sender, EventArgs e)
        {
            // Runs without a confirmation dialog and recolors each row after saving.
            ListView1.Items(i => i.Selected).ForEach(i => (i.Tag as MemoryRecord).InsideSubmit()
                .Save().Action(a => i.Coloring()));
        }

        //内部质检
        private void 内部质检64MenuItem_Click(object sender, EventArgs e)
        {
            ListView1.Items(i => i.Selected).ForEach(i => (i.Tag as MemoryRecord).InsideInspect(64)
                .Save().Action(a => i.Coloring()));
        }

        private void 内部质检32MenuItem_Click(object sender, EventArgs e)
        {
            ListView1.Items(i => i.Selected).ForEach(i => (i.Tag as MemoryRecord).InsideInspect(32)
                .Save().Action(a => i.Coloring()));
        }

        private void 内部质检08MenuItem_Click(object sender, EventArgs e)
        {
            // Passes 2, which matches the "02" that the designer shows on this item.
            ListView1.Items(i => i.Selected).ForEach(i => (i.Tag as MemoryRecord).InsideInspect(2)
                .Save().Action(a => i.Coloring()));
        }

        private void M2查看远程_Click(object sender, EventArgs e)
        {
            // Opens the remote detail by package name and the selected record's Guid.
            Cloudy.Detail(this.Package.Name, (ListView1.SelectedItems[0].Tag as MemoryRecord).Guid);
        }

        private void ListView1_DoubleClick(object sender, EventArgs e)
        {
            Open();
        }



        private void M1整理设置_Click(object sender, EventArgs e)
        {
            Stav.TextProcess.Edit();
        }

        private void M1设置列表字体_Click(object sender, EventArgs e)
        {
            this.ListView1.SetFont(font =>
            {
                // Uifont is created on first use, so picking a font works even when none was saved
                // before.
                Stav.Setting.Uifont = Stav.Setting.Uifont ?? new Uifont();
                Stav.Setting.Uifont.Listfont = font; Stav.Setting.Save();
            });
        }

        private void M1详情字体_Click(object sender, EventArgs e)
        {
            this.deepWatch1.TextBox.SetFont(font =>
            {
                Stav.Setting.Uifont = Stav.Setting.Uifont ?? new Uifont();
                Stav.Setting.Uifont.Deepfont = font; Stav.Setting.Save();
            });
        }

        private void M1预先整理11111_Click(object sender, EventArgs e)
        {

        }

        private void 数据检查ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void M1浮动窗口_Click(object sender, EventArgs e)
        {
            // Only Available is toggled here; actual visibility follows from it in VisibleChanged.
            FloatWindow.Available = !FloatWindow.Available;
        }

        private void M1预先整理_Click(object sender, EventArgs e)
        {
            // The pre-tidy dialog gets the current state filter; the page is refreshed, keeping
            // its index, only when the dialog returns OK.
            var loopook = new FormLoopook { Package = this.Package, Filter = dataProcestate1.Value };
            if (loopook.ShowDialog() == DialogResult.OK)
                this.DataRefresh(false);
        }

        private void M1数据检查_Click(object sender, EventArgs e)
        {
            // After checking the rows, the float window is made available.
            Stav.Checker.Check(ListView1); this.FloatWindow.Available = true;
        }

        private void M1数据对比_Click(object sender, EventArgs e)
        {
            this.OriginWindow.Toggle();
        }

        private void M1底部整理_Click(object sender, EventArgs e)
        {
            deepWatch1.Trim();
        }

        private void M1底部保存_Click(object sender, EventArgs e)
        {
            deepWatch1.Save();
        }

        public FormPackageViewFloater FloatWindow = new FormPackageViewFloater();

        public FormOriginal OriginWindow = new FormOriginal();

        private void FormPackageView_VisibleChanged(object sender, EventArgs e)
        {
            // The float window is shown only while it is available and this form is visible, so
            // hiding the view also hides it.
            FloatWindow.Visible = FloatWindow.Available && this.Visible;
        }

        private void M1菜单视图_DropDownOpening(object sender, EventArgs e)
        {
            // The check mark shows the float window's real visibility each time the menu opens.
            M1浮动窗口.Checked = FloatWindow.Visible;
        }

        private void Statusbar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Copies the clicked label's text, then flashes its background: DoEvents paints the
            // highlight, and the 100 ms sleep blocks the UI thread before the old color is
            // restored.
            if (string.IsNullOrEmpty(e.ClickedItem.Text)) return;
            Clipboard.SetText(e.ClickedItem.Text);
            var color = e.ClickedItem.BackColor;
            e.ClickedItem.BackColor = Color.LightSkyBlue;
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            e.ClickedItem.BackColor = color;
        }
    }
}
