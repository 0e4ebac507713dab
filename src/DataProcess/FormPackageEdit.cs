/*
 * Edits one record of the package list at a time, using a field grid with a single edit box beside
 * it. The form is reused rather than recreated: Install loads whichever row the list's navigation
 * points at, and Back hides the form and shows the list again. Selecting a field copies its value
 * into the edit box, and edits flow back into the grid through TextChanged. Nothing reaches the
 * record until Save writes the changed fields. Navigate and Back both go through Leaving, so
 * unsaved changes are offered for saving first. Source documents are found by mirror detection and
 * shown in the second panel of the split container.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common.Net;
using DataProcess.Mir;
using DataProcess.Mirrors;
using Internal;

namespace DataProcess
{
    public partial class FormPackageEdit : Form
    {
        public FormPackageEdit()
        {
            this.InitializeComponent();
            this.InitializeInterface();
        }

        /// <summary>
        /// The search assistant targets the same panel handle that OpenMirror later passes to the
        /// viewer.
        /// </summary>
        public void InitializeInterface()
        {
            // The hooks keep this grid and edit box in static lists, so they are set up once, by
            // the single editor that Stav.PackageEdit creates.
            Gridhook.Initialize(fieldGrid1, textBox1);
            fieldGrid1.AtSelected += FieldGrid1_AtSelected;
            // The floating picture is a shortcut for the view-source menu item; Install enables it
            // only when the record has mirror information.
            pictureBoxFloating1.Click = () => M1查看源件_Click(null, null);
            // The picker page calls http://localhost:3410/<field>/<value>; the value goes into that field.
            Listener = NetworkListener.Start(3410, Listened, this);
            Selector.FieldGrid = fieldGrid1;
            searchAssistant1.Initialize(splitContainer1.Panel2.Handle, M1快速搜索);
            // The quick search types into SumatraPDF's window through User32, so it works only
            // where that viewer is installed.
            searchAssistant1.Enabled = System.IO.File.Exists(Sumatra.Current?.Executable);
        }

        /// <summary>
        /// Used by the next Install only: when set, it becomes the grid's starting column and is
        /// then cleared.
        /// </summary>
        public string DefaultColumn { get; set; }

        public ListViewItem ListViewItem { get; private set; }

        /// <summary>
        /// Taken from the Tag of the current list row, and Save writes into this same object.
        /// </summary>
        public MemoryRecord Record { get; private set; }

        public FieldGridItem Current { get; private set; }

        public NetworkListener Listener { get; private set; }

        public FormPackageEditSelector Selector { get; } = new FormPackageEditSelector();

        public FormDuplicate FormDuplicate { get; } = new FormDuplicate();

        public void Install()
        {
            // Install loads whatever row the list navigation currently points at, so callers move
            // the navigation first, as Navigate does. The row's Tag must hold a MemoryRecord.
            ListViewItem = Stav.PackageView.Navigation().ListViewItem;
            Record = ListViewItem.Tag as MemoryRecord;
            Text = Record.Owner.Name.ToUpper() + " | " + Record.Guid;
            fieldGrid1.Load(Record.Structure.EditSetting().ConvertAll(x =>
            {
                // A DateTime goes through IfInvalid, so an invalid date shows as empty text; other
                // values use ToString, and null becomes empty. Value and Original start out equal.
                var value = Record.Get(x.Key) is DateTime time ? time.IfInvalid("") : Record.Get(x.Key)?.ToString() ?? "";
                // Fields the structure marks as not writeable are locked, and the edit handlers
                // below check that flag before writing.
                return new FieldGridItem { Name = x.Key, Display = x.Name, Value = value, Original = value, IsLocked = !x.IsWriteable };
            }));
            Stav.Checker?.Computes(Record, fieldGrid1);
            // Alt-open starts on the clicked column once; after that the grid's own default applies.
            if (DefaultColumn != null) fieldGrid1.defaultString = DefaultColumn;
            DefaultColumn = null;
            mirrorMessager1.Nothing();
            pictureBoxFloating1.Enabled = MirrorExtend.Parse(Record) != null;
            M1论文排重.Visible = Stav.Setting.EnableDissertationDuplication;
            Visible = true;
            fieldGrid1.Movement();
            // Duplication runs last and starts a check only when the setting and the structure's
            // mapping allow it.
            Duplication();
        }

        private void FieldGrid1_AtSelected(FieldGridItem item)
        {
            Current = item;
            textBox1.ReadOnly = item.IsLocked;
            // Setting the box text raises TextChanged, so for a writable field the Prep result is
            // written back into the grid at once. A locked field shows its raw value, and
            // TextChanged ignores it.
            textBox1.Text = item.IsLocked ? item.Value : Stav.TextProcess.Prep(item.Name, item.Value);
            StatusBarItem1.Text = item.Display + " (" + item.Name + ")" + (item.IsLocked ? " 只读" : "");
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Current is null until the first selection, and locked fields are skipped, so only a
            // selected writable field receives the typed text.
            if (Current != null && !Current.IsLocked) fieldGrid1.Set(textBox1.Text, Current.Name);
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Up/Down with Control move between fields; the edit box keeps no line breaks.
            if (e.KeyCode == Keys.Enter || e.Control && e.KeyCode == Keys.Down) fieldGrid1.Movement(FieldGrid.MovementType.Next);
            else if (e.Control && e.KeyCode == Keys.Up) fieldGrid1.Movement(FieldGrid.MovementType.Prev);
            else return;
            e.SuppressKeyPress = e.Handled = true;
        }

        /// <summary>
        /// 整理当前字段
        /// </summary>
        public void Format()
        {
            if (Current == null || Current.IsLocked) return;
            // Writing the trimmed text into the box passes it through TextChanged into the grid
            // before the AfterFormat hook runs for that field.
            textBox1.Text = Stav.TextProcess.Trim(Current.Name, textBox1.Text);
            Gridhook.Hooking(Current.Name, Trigger.AfterFormat);
        }

        /// <summary>
        /// 保存改动：写入记录，审记、保存、同步，并刷新列表中的行
        /// </summary>
        public void Save()
        {
            // Only fields reported as changed are written to the record; Sign, Save and Sync then
            // run in that order on the same record.
            fieldGrid1.Save().Where(w => w.IsChanged).ToList().ForEach(x => Record.Set(x.Name, x.Value));
            Record.Sign().Save().Sync();
            // Install loads each field with Original equal to Value, and repeating that here makes
            // the saved values the starting point for later change checks.
            fieldGrid1.Data.ForEach(x => x.Original = x.Value);
            // The list row is refreshed and the checker rerun so that both reflect the saved
            // record.
            Stav.PackageView.Sync(ListViewItem);
            Stav.Checker?.Computes(Record, fieldGrid1);
        }

        /// <summary>
        /// 有未保存的改动时询问；返回 false 表示留在当前记录
        /// </summary>
        private bool Leaving()
        {
            if (fieldGrid1.Difference == 0) return true;
            var answer = MessageBox.Show("当前记录有 " + fieldGrid1.Difference + " 处改动，是否保存？", "保存", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Yes) Save();
            // Yes saves and leaves, No leaves without saving, and Cancel stays. For example, with
            // 3 changes and No, the method returns true and the next Install reloads the fields
            // from the unchanged record.
            return answer != DialogResult.Cancel;
        }

        private void Navigate(int offset)
        {
            int index = ListViewItem.Index + offset;
            // The target index is checked before the save prompt. On the first row, offset -1
            // gives index -1, so nothing happens and no prompt appears.
            if (index < 0 || index >= ListViewItem.ListView.Items.Count || !Leaving()) return;
            // The navigation moves first because Install reads its current item.
            Stav.PackageView.Navigation(offset);
            Install();
        }

        private void Listened(string path)
        {
            int split = path.IndexOf('/');
            // The path is split at its first slash only, so "title/a/b" sets field title to "a/b".
            // A path with no slash, or one that starts with a slash, is ignored.
            if (split <= 0) return;
            string key = path.Substring(0, split), value = path.Substring(split + 1);
            // The current writable field is filled through the edit box so that box and grid stay
            // in step; any other key is set in the grid directly.
            if (Current?.Name == key && !Current.IsLocked) textBox1.Text = value;
            else fieldGrid1.Set(value, key);
        }

        /// <summary>
        /// 论文排重：按结构的 Duplication 映射提交记录的值
        /// </summary>
        public Thread Duplication()
        {
            // Returns null without contacting the service when the setting is off or the structure
            // has no Duplication mapping; otherwise the returned thread carries the request.
            if (!Stav.Setting.EnableDissertationDuplication || Record.Structure.Duplication == null) return null;
            // Each mapping entry sends the record's value for Key under the name Name; a missing
            // value is sent as null.
            var body = Record.Structure.Duplication.ToDictionary(x => x.Name, x => Record.Get(x.Key)?.ToString());
            if (!FormDuplicate.Visible) FormDuplicate.Show(this);
            FormDuplicate.SetState("正在检测...");
            // The result or failure message goes to the duplicate window, and a failure without a
            // message gets a default text.
            return Http.Post<Duplicate.Result, string>(Properties.Settings.Default.DuplicateUrl, body,
                (result, code, request) => FormDuplicate.SetResult(result),
                (message, code, request) => FormDuplicate.SetState(message ?? "论文排重检测失败", true));
        }

        /// <summary>
        /// 打开源件：已缓存的直接打开，否则从第一个可用的源下载到缓存
        /// </summary>
        private void ViewMirror()
        {
            var mirror = MirrorExtend.Parse(Record);
            if (mirror == null) { mirrorMessager1.Error("没有源件信息"); return; }
            if (mirror.IsCached) { OpenMirror(mirror.Cachefile); return; }
            mirrorMessager1.Progress();
            // Detection reports the first usable source through first and the full result list
            // through completed. The error is shown only when completed holds no success.
            mirror.GetMirrorSources(Stav.Setting.MirrorTypes).Detect(
                first: found =>
                {
                    // Non-download sources are opened from their data directly; download types are
                    // first fetched into the mirror's cache file.
                    if (!found.Type.IsDownload()) { OpenMirror(found.Data); return; }
                    new Download(found.Data, mirror.Cachefile,
                        d => { if (d.Successful) OpenMirror(d.File); else mirrorMessager1.Error("Download Failed : " + d.Url); },
                        e => mirrorMessager1.Progress(e)).Start();
                },
                completed: results =>
                {
                    if (results == null || !results.Any(x => x.Success)) mirrorMessager1.Error("Error 5505 : Mirror Not Available");
                });
        }

        /// <summary>
        /// SumatraPDF 嵌入源件窗格；没有该阅读器时交给系统打开
        /// </summary>
        private void OpenMirror(string file)
        {
            mirrorMessager1.Nothing();
            try
            {
                // When the viewer is installed, it is started with the panel handle so that it
                // draws inside the form. The handle is read through Invoke because this method is
                // also reached from the detection and download callbacks. Without the viewer, the
                // file goes to Process.Start as is.
                if (System.IO.File.Exists(Sumatra.Current?.Executable))
                    Process.Start(Sumatra.Current.Executable, "-plugin " + Invoke(new Func<IntPtr>(() => splitContainer1.Panel2.Handle)) + " \"" + file + "\"");
                else
                    Process.Start(file);
            }
            catch (Exception ex)
            {
                // A failed start shows its message in the messager instead of propagating.
                mirrorMessager1.Error(ex.Message);
            }
        }

        /// <summary>
        /// 返回列表
        /// </summary>
        public void Back()
        {
            // Cancelling the save prompt keeps the form; otherwise the duplicate window is hidden
            // along with it and the list is shown.
            if (!Leaving()) return;
            FormDuplicate.Hide();
            Hide();
            Stav.PackageView.Show();
        }

        private void M1返回列表_Click(object sender, EventArgs e) => Back();

        private void M1上一条_Click(object sender, EventArgs e) => Navigate(-1);

        private void M1下一条_Click(object sender, EventArgs e) => Navigate(+1);

        private void M1保存_Click(object sender, EventArgs e) => Save();

        private void M1整理_Click(object sender, EventArgs e) => Format();

        private void pictureButton1_AtClick(PictureButton sender) => Format();

        private void M1拆分_Click(object sender, EventArgs e)
        {
            // Runs the Manual-trigger hooks for the selected writable field.
            if (Current != null && !Current.IsLocked) Gridhook.Hooking(Current.Name, Trigger.Manual);
        }

        private void M1选择器_Click(object sender, EventArgs e)
        {
            // Opens the selector for the selected writable field, starting from the current edit
            // box text.
            if (Current != null && !Current.IsLocked) Selector.Install(Current.Name, textBox1.Text);
        }

        private void M1数据检查_Click(object sender, EventArgs e) => Stav.Checker?.Computes(Record, fieldGrid1);

        private void M1论文排重_Click(object sender, EventArgs e) => Duplication();

        private void M1查看源件_Click(object sender, EventArgs e) => ViewMirror();

        private void M1快速搜索_Click(object sender, EventArgs e) => searchAssistant1.ToggleVisible();

        /// <summary>
        /// Uses the owner name and record Guid, the same pair shown in the title.
        /// </summary>
        private void M1查看远程_Click(object sender, EventArgs e) => Cloudy.Detail(Record.Owner.Name, Record.Guid);

        /// <summary>
        /// Closing goes through only while App.Disposing is set. Any other close is cancelled and
        /// turned into Back, which still keeps the form open if the save prompt is cancelled.
        /// </summary>
        private void FormPackageEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Like the list view, the editor is reused: a user close goes back to the list.
            if (!App.Disposing) { e.Cancel = true; Back(); }
        }
    }
}
