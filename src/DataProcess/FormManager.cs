/*
 * Lists the data packages returned by the package service in a sortable list view and runs
 * commands on the selected package. DataRefresh rebuilds every row from a fresh query. The open,
 * download, sync and workflow commands all read Selected, which yields a package only when exactly
 * one row is selected. Opening a cloud package that has no local records first clones it, blocking
 * until the clone ends, then hides this window and hands the package to the package view. Each
 * workflow menu item carries its event type in Tag, so one click handler serves them all.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataProcess.Mir;

namespace DataProcess
{
    public partial class FormManager : Form
    {
        public FormManager()
        {
            InitializeComponent();
            this.Text = About.General + " | " + Stav.CurrentUser.shortName;
            // M流程步骤_Click casts the clicked item's Tag to ProceStatusEventType, so each workflow
            // item wired to it needs its Tag set here.
            M流程提交.Tag = ProceStatusEventType.Submit;
            M流程一检通过.Tag = ProceStatusEventType.Pass1;
            M流程一检退表.Tag = ProceStatusEventType.Return1;
            M流程二检通过.Tag = ProceStatusEventType.Pass2;
            M流程二检退表.Tag = ProceStatusEventType.Return2;
            ListViewColumnSorterExtend.BindingSorter(listView1);
            ListViewColumnSorterExtend.BindingEvents(listView1);
        }

        public void Toggle(bool visible) { Visible = visible; }

        /// <summary>
        /// Null when no row or several rows are selected, or when the row's Tag is not a Package.
        /// </summary>
        private Package Selected => listView1.SelectedItems.Count == 1 ? listView1.SelectedItems[0].Tag as Package : null;

        /// <summary>
        /// 刷新包列表
        /// </summary>
        public void DataRefresh()
        {
            var list = Stav.PackageService.Query().Select(x =>
            {
                var status = (int)x.ProceStatus;
                // The image key is the numeric status, e.g. status 3 uses image "3" if the image
                // list holds that key, otherwise image "0".
                var lvi = new ListViewItem(x.Name) { Tag = x, ForeColor = x.ProceStatus.AsColor(), ImageKey = imageList1.Images.ContainsKey(status.ToString()) ? status.ToString() : "0" };
                lvi.SubItems.Add(x.ProceStatus.AsString());
                lvi.SubItems.Add(x.ManagedType.ToString());
                lvi.SubItems.Add(Stav.Namely.Get(x.editor));
                lvi.SubItems.Add(x.Count().ToString());
                return lvi;
            }).ToArray();
            // Rows are built before BeginUpdate, so the list is cleared and refilled in a single
            // redraw.
            listView1.BeginUpdate();
            listView1.Items.Clear();
            listView1.Items.AddRange(list);
            listView1.EndUpdate();
        }

        /// <summary>
        /// 云端的包在本地没有数据时先克隆
        /// </summary>
        private bool Prepare(Package package)
        {
            // Only a cloud package with no local records needs cloning; local packages and cloud
            // packages that already hold records pass straight through.
            if (package.ManagedType != ManagedType.Clouds || package.Count() > 0) return true;
            var count = 0;
            // Join blocks the UI until the clone finishes, and the callback stores the result
            // count. A negative count means failure; if the callback never runs, count stays 0 and
            // counts as success.
            Stav.PackageService.Clone(package, c => count = c).Join();
            if (count < 0) MessageBox.Show(package.Name + " : " + count, "克隆数据失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return count >= 0;
        }

        private void Install(Package package)
        {
            // The null check covers Selected having no single row; CurrentPackage is set before
            // this window hides and the package view installs the package.
            if (package == null || !Prepare(package)) return;
            Stav.CurrentPackage = package;
            Toggle(false);
            Stav.PackageView.Install(package);
        }

        private void FormManager_Shown(object sender, EventArgs e) => DataRefresh();

        /// <summary>
        /// Closing the manager ends the whole application, whereas opening a package only hides it.
        /// </summary>
        private void FormManager_FormClosed(object sender, FormClosedEventArgs e) => App.Exit();

        private void listView1_DoubleClick(object sender, EventArgs e) => Install(Selected);

        private void M打开_Click(object sender, EventArgs e) => Install(Selected);

        private void M刷新_Click(object sender, EventArgs e) => DataRefresh();

        private void M流程_DropDownOpening(object sender, EventArgs e)
        {
            var status = Selected?.ProceStatus;
            M流程提交.Available = status == ProceStatus.Editing || status == ProceStatus.Editfix;
            M流程一检通过.Available = M流程一检退表.Available = status == ProceStatus.Inspect1;
            M流程二检通过.Available = M流程二检退表.Available = status == ProceStatus.Inspect2;
            // The placeholder item shows only when no other drop-down item is available, e.g. with
            // nothing selected the status is null, every comparison is false, and only M流程无
            // remains.
            M流程无.Available = !M流程.DropDownItems.Cast<ToolStripItem>().Any(x => x != M流程无 && x.Available);
        }

        private void M流程步骤_Click(object sender, EventArgs e)
        {
            // The list is refreshed only when the step dialog returns true.
            if (Selected != null && FormStepChanging.ShowDialog(Selected, (ProceStatusEventType)((ToolStripItem)sender).Tag)) DataRefresh();
        }

        private void M同步_Click(object sender, EventArgs e)
        {
            var package = Selected;
            if (package == null) return;
            // A package that needs no sync gets a message and no service call.
            if (!package.IsSyncable) { MessageBox.Show("该数据包不需要同步", package.Name); return; }
            var r = Stav.PackageService.Synchron(package);
            // The summary lists the four counts, then each error on its own line; the icon turns
            // to a warning when the sync was not successful, and the list is refreshed either way.
            var text = $"删除 {r.Delete}\r\n推送 {r.Pushed}\r\n拉取 {r.Pulled}\r\n克隆 {r.Cloned}\r\n" + string.Join("\r\n", r.Errors);
            MessageBox.Show(text, package.Name, MessageBoxButtons.OK, r.IsSuccessful ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
            DataRefresh();
        }

        private void M下载源件_Click(object sender, EventArgs e)
        {
            var package = Selected;
            // Prepare runs first so a cloud package has local records before they are parsed for
            // download.
            if (package == null || !Prepare(package)) return;
            MirrorExtend.Parse(package).ForEach(x => Stav.Downloader.Add(x));
            Stav.Downloader.Start();
            Stav.FormDownloader.Show();
        }

        private void M打开数据表_Click(object sender, EventArgs e)
        {
            var input = new GroupInput { Key = "表名", Dock = DockStyle.Top, Height = 40 };
            var ok = new Button { Text = "打开", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var form = new Form { Text = "打开数据表", ClientSize = new Size(300, 70), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, AcceptButton = ok, MaximizeBox = false, MinimizeBox = false };
            form.Controls.AddRange(new Control[] { input, ok });
            // The table name is trimmed and blank input is ignored; Install still applies its null
            // check and Prepare to the made package.
            if (form.ShowDialog(this) == DialogResult.OK && !string.IsNullOrWhiteSpace(input.Value)) Install(Visitation.Make(input.Value.Trim()));
        }

        private void M磁盘清理_Click(object sender, EventArgs e) => new FormReclaim().ShowDialog(this);

        private void M设置_Click(object sender, EventArgs e) => new FormAppSetting().ShowDialog(this);

        private void M关于_Click(object sender, EventArgs e) => About.ShowInformation();

        private void M今日日志_Click(object sender, EventArgs e) => Log4net.View();

        private void M日志目录_Click(object sender, EventArgs e) => Log4net.Browse();

        private void M数据目录_Click(object sender, EventArgs e) => Stav.GlobalStorage.Open();
    }
}
