/*
 * A user control that shows named fields as two-column rows (display name and value) in a
 * single-select list, lets the user edit values by dropping text on a row or through Set, and
 * reads the values back with Save. Load links each FieldGridItem to its row through their Tag
 * properties, which point at each other, and Save, Movement, Get, Set and Difference all rely on
 * these links. Per-field text and background colours live in a FieldGridColorful object that every
 * Load reads back from storage. Rows are painted with those colours as they are built, and the
 * colour menu rewrites them. Movement changes the selection and raises AtSelected for the selected
 * item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DataProcess;
using DataProcess.Properties;

public class FieldGrid : UserControl
{
    /// <summary>
    /// Prev, None and Next hold the row offsets -1, 0 and +1 that Movement adds to the selected
    /// index; Default, First and Last have their own cases, and their values are never used as
    /// offsets.
    /// </summary>
    public enum MovementType { Default = -4, First = -2, Prev = -1, None = 0, Next = +1, Last = -3 }

    /// <summary>
    /// Colour settings for the rows. After the first Load this holds either the stored settings or
    /// an empty new instance.
    /// </summary>
    private FieldGridColorful fieldGridColorful;
    private ColorDialog colorPicker = new ColorDialog { FullOpen = true };
    /// <summary>
    /// Name of the field that Movement(Default) selects, set from the context menu; when no field
    /// has this Name, Default selects the first row.
    /// </summary>
    public string defaultString = null;

    public FieldGrid()
    {
        InitializeComponent();

        //加载字段图标
        listView1.SmallImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        var imagelist = listView1.SmallImageList;
        // Rows choose their icon by these keys: Load picks "lock" for locked fields and "default"
        // for all others.
        imagelist.Images.Add("default", Resources.field_grid_default);
        imagelist.Images.Add("normal", Resources.field_grid_normal);
        imagelist.Images.Add("warning", Resources.field_grid_warning);
        imagelist.Images.Add("error", Resources.field_grid_error);
        imagelist.Images.Add("lock", Resources.field_grid_lock);
    }
	
    /// <summary>
    /// 数据
    /// </summary>
    public List<FieldGridItem> Data { get; private set; }
    /// <summary>
    /// 加载网格
    /// </summary>
    /// <param name="list">新网格的数据</param>
    /// <param name="clear">清空原有内容</param>
    public void Load(List<FieldGridItem> list, bool clear = true)
    {
        // When nothing valid loads from FieldGridColorful.Filename, the extension returns the new
        // instance passed in, so the field is never null afterwards.
        fieldGridColorful = IStorableExtend.Load(new FieldGridColorful());

        // BeginUpdate and EndUpdate pause repainting while many rows change.
        listView1.BeginUpdate();
        // With clear, the rows are rebuilt from list; without it, the existing rows are refreshed
        // in place, matched by position.
        if (clear)
        {
            listView1.Items.Clear();
            listView1.Items.AddRange(list.Select(s =>
            {
                // Column 0 shows Display and column 1 shows Value; locked fields get the lock
                // icon.
                var item = new ListViewItem(new[] { s.Display, s.Value }, s.IsLocked ? "lock" : "default");
                // Item and row point at each other, so code starting from either one can reach the
                // other.
                item.Tag = s;
                fieldGridColorful?.Draw(item);
                s.Tag = item;
                return item;
            }).ToArray());
        }
        else
        {
            // Clears the single selection, so after an in-place reload no row is selected until a
            // click or a Movement call selects one.
            if (listView1.SelectedItems.Count == 1)
            {
                listView1.SelectedItems[0].Selected = false;
            }
            // Only rows that exist in both are updated: with 5 rows and a list of 3, rows 3 and 4
            // keep their old text and Tag. Display names are not rewritten.
            for (int i = 0; i < list.Count && i < listView1.Items.Count; i++)
            {
                listView1.Items[i].SubItems[1].Text = list[i].Value;
                listView1.Items[i].Tag = list[i];
                list[i].Tag = listView1.Items[i];
                listView1.Items[i].ImageKey = list[i].IsLocked ? "lock" : "default";
            }
        }
        // Data becomes the given list whichever branch ran.
        Data = list;
        listView1.EndUpdate();
    }
    /// <summary>
    /// 保存网格
    /// </summary>
    /// <returns>新数据</returns>
    public List<FieldGridItem> Save()
    {
        // Walks the rows in order and collects their bound items. Unlocked items take the trimmed
        // row text as their Value, and the items are the same objects that Data holds.
        var newData = new List<FieldGridItem>();
        foreach (ListViewItem item in listView1.Items)
        {
            var fillitem = item.Tag as FieldGridItem;
            // A locked field keeps its Value whatever text its row shows.
            if (!fillitem.IsLocked)
            {
                fillitem.Value = item.SubItems[1].Text.Trim();
            }
            newData.Add(fillitem);
        }
        return newData;
    }
    /// <summary>
    /// 键盘导航
    /// </summary>
    /// <param name="movement">导航方式</param>
    public void Movement(MovementType movement = MovementType.Default)
    {
        // When nothing is selected, the first row is selected, so the offset cases below have a
        // base index and the later SelectedItems[0] lookups find a row.
        if (listView1.SelectedItems.Count == 0)
        {
            listView1.Items[0].Selected = true;
        }
        // Index 0 is the fallback for Default when no field matches defaultString.
        int index = 0;
        switch (movement)
        {
            case MovementType.Default:
                var default_index = Data.FindIndex(f => f.Name == defaultString);
                if (default_index >= 0)
                {
                    index = default_index;
                }
                break;
            case MovementType.First:
                index = 0;
                break;
            case MovementType.Prev:
            case MovementType.None:
            case MovementType.Next:
                // Adds the enum value as an offset: with row 4 selected, Prev gives 3, None gives
                // 4 and Next gives 5.
                index = listView1.SelectedItems[0].Index + (int)movement;
                break;
            case MovementType.Last:
                index = listView1.Items.Count - 1;
                break;
        }
        // A target out of range, such as Prev on row 0 giving -1 or Next past the last row, leaves
        // the current selection unchanged; because the list is single-select, selecting a valid
        // target replaces the old selection.
        if (index >= 0 && index < listView1.Items.Count)
        {
            listView1.Items[index].Selected = true;
        }
        listView1.SelectedItems[0].EnsureVisible();
        var selected = listView1.SelectedItems[0].Tag as FieldGridItem;
        // The row text, which Set or a drop may have changed, is copied into the item's Value
        // through Action before subscribers get the item.
        AtSelected?.Invoke(selected.Action(a => a.Value = listView1.SelectedItems[0].SubItems[1].Text));
    }
    /// <summary>
    /// 设置字段内容
    /// </summary>
    /// <param name="value">新内容</param>
    /// <param name="key">字段名</param>
    public void Set(string value, string key = null)
    {
        // With no key, the selected row is written. With a key, the first row whose item Name
        // matches is written, and an unknown key changes nothing. Only the shown text changes
        // here; Value is updated by Save or Movement.
        if (key == null)
        {
            listView1.SelectedItems[0].SubItems[1].Text = value;
        }
        else
        {
            // Items(predicate) is the ListViewExtend helper: it copies the rows into a list and
            // filters them.
            var find = listView1.Items(i => ((i.Tag as FieldGridItem)?.Name == key)).FirstOrDefault();
            if (find != null)
            {
                find.SubItems[1].Text = value;
            }
        }
    }
    /// <summary>
    /// 获得字段内容
    /// </summary>
    /// <param name="key">字段名</param>
    /// <returns>字段内容</returns>
    public string Get(string key)
    {
        // Returns null when no row's item has this Name. Otherwise it returns the row's current
        // text, which can differ from the item's Value until Save or Movement copies it across.
        return listView1.Items(i => ((i.Tag as FieldGridItem)?.Name == key)).FirstOrDefault()?.SubItems[1].Text;
    }
    /// <summary>
    /// 改动条目数量
    /// </summary>
    public int Difference => Data.Where(w => (w.Tag as ListViewItem).SubItems[1].Text != w.Original).Count();
    /// <summary>
    /// 选中项目触发的事件
    /// </summary>
    public event Action<FieldGridItem> AtSelected;
    // -------------------------------------------------------------------------------------------------------------------------
    /// <summary>
    /// 单击
    /// </summary>
    private void listView1_MouseUp(object sender, MouseEventArgs e)
    {
        // A click calls Movement with a zero offset, so the selected row is scrolled into view and
        // reported through AtSelected.
        Movement(MovementType.None);
    }
    /// <summary>
    /// 拖拽拖入
    /// </summary>
    private void listView1_DragEnter(object sender, DragEventArgs e)
    {
        // Only text drags are given the Copy effect.
        if (e.Data.GetDataPresent(DataFormats.Text))
        {
            e.Effect = DragDropEffects.Copy;
        }
    }
    /// <summary>
    /// 拖拽放下
    /// </summary>
    private void listView1_DragDrop(object sender, DragEventArgs e)
    {
        // Blank text is ignored. Otherwise the row under the drop point becomes the selection and
        // receives the trimmed text.
        if (e.Data.GetData(DataFormats.Text) is string content && !string.IsNullOrWhiteSpace(content))
        {
            // Drop coordinates arrive in screen space and are converted to list coordinates before
            // the hit test; a drop that lands on no row is ignored.
            var dragEndPos = listView1.PointToClient(new Point(e.X, e.Y));
            var dragTarget = listView1.GetItemAt(dragEndPos.X, dragEndPos.Y);
            if (dragTarget == null)
            {
                return;
            }
            dragTarget.Selected = true;
            Set(content.Trim());
            // Movement(None) then reports the row, with its newly dropped value, through
            // AtSelected.
            Movement(MovementType.None);
        }
    }
    /// <summary>
    /// 设置缺省
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void M1设为默认_Click(object sender, EventArgs e)
    {
        // Later Movement(Default) calls select the field recorded here.
        defaultString = (listView1.SelectedItems[0].Tag as FieldGridItem).Name;
    }
    /// <summary>
    /// 复制字段
    /// </summary>
    private void M1复制字段_Click(object sender, EventArgs e)
    {
        // Clipboard errors are swallowed, so when the copy fails the menu item simply does
        // nothing.
        try { Clipboard.SetText((listView1.SelectedItems[0].Tag as FieldGridItem).Name); } catch { }
    }
    /// <summary>
    /// 复制内容
    /// </summary>
    private void M1复制内容_Click(object sender, EventArgs e)
    {
        // Copies the shown value text, which may hold edits that Save has not yet copied into
        // Value.
        try { Clipboard.SetText(listView1.SelectedItems[0].SubItems[1].Text); } catch { }
    }
    /// <summary>
    /// 设置文字颜色
    /// </summary>
    private void M1文字颜色_Click(object sender, EventArgs e)
    {
        // Add paints the row and writes the settings file at once; cancelling the dialog changes
        // nothing.
        if (colorPicker.ShowDialog() == DialogResult.OK)
        {
            fieldGridColorful.Add(listView1.SelectedItems[0], colorPicker.Color, FieldGridColorful.StyleType.Fore);
        }
    }
    /// <summary>
    /// 设置背景颜色
    /// </summary>
    private void M1背景颜色_Click(object sender, EventArgs e)
    {
        // Same as the text colour handler, but for the row background.
        if (colorPicker.ShowDialog() == DialogResult.OK)
        {
            fieldGridColorful.Add(listView1.SelectedItems[0], colorPicker.Color, FieldGridColorful.StyleType.Back);
        }
    }
    /// <summary>
    /// 取消颜色
    /// </summary>
    private void M1移除配色_Click(object sender, EventArgs e)
    {
        // Remove resets the row's colours only when this field had a stored setting.
        fieldGridColorful.Remove(listView1.SelectedItems[0]);
    }
    /// <summary>
    /// 清空全部
    /// </summary>
    private void M1清空全部_Click(object sender, EventArgs e)
    {
        // After confirmation, Clear drops the settings and deletes their file, and then the loop
        // repaints every row in the list's own colours.
        if (MessageBox.Show("确定要清空所有自定义颜色配置?", "清空全部", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
        {
            fieldGridColorful.Clear();
            foreach (ListViewItem item in listView1.Items)
            {
                item.ForeColor = item.ListView.ForeColor;
                item.BackColor = item.ListView.BackColor;
            }
        }
    }
    // -------------------------------------------------------------------------------------------------------------------------
    private System.ComponentModel.IContainer components = null;
    public ListView listView1;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem M1设为默认;
    private ToolStripMenuItem M1复制字段;
    private ToolStripMenuItem M1复制内容;
    private ToolStripMenuItem M1定义配色;
    private ToolStripMenuItem M1文字颜色;
    private ToolStripMenuItem M1背景颜色;
    private ToolStripMenuItem M1移除配色;
    private ToolStripMenuItem M1清空全部;

    protected override void Dispose(bool disposing)
    {
        // components owns the context menu created in InitializeComponent, so disposing it
        // releases the menu as well.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a details-view list with two columns, single-row selection, drops allowed and the
    /// selection still shown without focus, plus a context menu whose colour submenu holds the four
    /// colour commands.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        listView1 = new ListView();
        columnHeader1 = new ColumnHeader();
        columnHeader2 = new ColumnHeader();
        contextMenuStrip1 = new ContextMenuStrip(components);
        M1复制内容 = new ToolStripMenuItem();
        M1复制字段 = new ToolStripMenuItem();
        M1设为默认 = new ToolStripMenuItem();
        M1定义配色 = new ToolStripMenuItem();
        M1文字颜色 = new ToolStripMenuItem();
        M1背景颜色 = new ToolStripMenuItem();
        M1移除配色 = new ToolStripMenuItem();
        M1清空全部 = new ToolStripMenuItem();
        contextMenuStrip1.SuspendLayout();
        SuspendLayout();
        // listView1
        listView1.AllowDrop = true;
        listView1.BorderStyle = BorderStyle.FixedSingle;
        listView1.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2 });
        listView1.ContextMenuStrip = contextMenuStrip1;
        listView1.Dock = DockStyle.Fill;
        listView1.FullRowSelect = true;
        listView1.GridLines = true;
        listView1.HideSelection = false;
        listView1.Location = new Point(0, 0);
        listView1.MultiSelect = false;
        listView1.Name = "listView1";
        listView1.Size = new Size(240, 310);
        listView1.TabIndex = 0;
        listView1.UseCompatibleStateImageBehavior = false;
        listView1.View = View.Details;
        listView1.DragDrop += new DragEventHandler(listView1_DragDrop);
        listView1.DragEnter += new DragEventHandler(listView1_DragEnter);
        listView1.MouseUp += new MouseEventHandler(listView1_MouseUp);
        // columnHeader1
        columnHeader1.Text = "字段名称";
        columnHeader1.Width = 101;
        // columnHeader2
        columnHeader2.Text = "字段内容";
        columnHeader2.Width = 144;
        // contextMenuStrip1
        contextMenuStrip1.Items.AddRange(new ToolStripItem[] { M1复制内容, M1复制字段, M1设为默认, M1定义配色 });
        contextMenuStrip1.Name = "contextMenuStrip1";
        contextMenuStrip1.Size = new Size(137, 92);
        // M1复制内容
        M1复制内容.Name = "M1复制内容";
        M1复制内容.Size = new Size(136, 22);
        M1复制内容.Text = "复制内容";
        M1复制内容.Click += new EventHandler(M1复制内容_Click);
        // M1复制字段
        M1复制字段.Name = "M1复制字段";
        M1复制字段.Size = new Size(136, 22);
        M1复制字段.Text = "复制字段";
        M1复制字段.Click += new EventHandler(M1复制字段_Click);
        // M1设为默认
        M1设为默认.Name = "M1设为默认";
        M1设为默认.Size = new Size(136, 22);
        M1设为默认.Text = "设为默认";
        M1设为默认.Click += new EventHandler(M1设为默认_Click);
        // M1定义配色
        M1定义配色.DropDownItems.AddRange(new ToolStripItem[] { M1文字颜色, M1背景颜色, M1移除配色, M1清空全部 });
        M1定义配色.Image = Resources.fieldgrid_menu_root_color;
        M1定义配色.Name = "M1定义配色";
        M1定义配色.Size = new Size(136, 22);
        M1定义配色.Text = "自定义配色";
        // M1文字颜色
        M1文字颜色.Image = Resources.fieldgrid_menu_fore_color;
        M1文字颜色.Name = "M1文字颜色";
        M1文字颜色.Size = new Size(124, 22);
        M1文字颜色.Text = "文字颜色";
        M1文字颜色.Click += new EventHandler(M1文字颜色_Click);
        // M1背景颜色
        M1背景颜色.Image = Resources.fieldgrid_menu_back_color;
        M1背景颜色.Name = "M1背景颜色";
        M1背景颜色.Size = new Size(124, 22);
        M1背景颜色.Text = "背景颜色";
        M1背景颜色.Click += new EventHandler(M1背景颜色_Click);
        // M1移除配色
        M1移除配色.Image = Resources.fieldgrid_menu_none_color;
        M1移除配色.Name = "M1移除配色";
        M1移除配色.Size = new Size(124, 22);
        M1移除配色.Text = "移除配色";
        M1移除配色.Click += new EventHandler(M1移除配色_Click);
        // M1清空全部
        M1清空全部.Image = Resources.fieldgrid_menu_null_color;
        M1清空全部.Name = "M1清空全部";
        M1清空全部.Size = new Size(124, 22);
        M1清空全部.Text = "清空全部";
        M1清空全部.Click += new EventHandler(M1清空全部_Click);
        // FieldGrid
        AutoScaleDimensions = new SizeF(6F, 12F);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(listView1);
        Name = "FieldGrid";
        Size = new Size(240, 310);
        contextMenuStrip1.ResumeLayout(false);
        ResumeLayout(false);
    }
}
/// <summary>
/// 自定义颜色配置
/// </summary>
public class FieldGridColorful : IStorable
{
    /// <summary>
    /// 颜色样式（0/背景颜色,1/字体颜色）
    /// </summary>
    public enum StyleType { Back = 0, Fore = 1 }
    /// <summary>
    /// 颜色实例
    /// </summary>
    public class Colorful
    {
        /// <summary>
        /// 字段名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 背景颜色
        /// </summary>
        public Color Back { get; set; }
        /// <summary>
        /// 字体颜色
        /// </summary>
        public Color Fore { get; set; }
    }

    /// <summary>
    /// 存储路径
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    string file;
    /// <summary>
    /// Filename falls back to Stav.UserStorage.FieldGridColorful when none was set. Both the
    /// property and its backing field are left out of JSON, so of this class's own members only
    /// Data is stored.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore]
    public string Filename { get { return file ?? Stav.UserStorage.FieldGridColorful; } set { file = value; } }
    /// <summary>
    /// 颜色列表
    /// </summary>
    public List<Colorful> Data { get; set; }
    /// <summary>
    /// 应用颜色
    /// </summary>
    /// <param name="item"></param>
    public void Draw(ListViewItem item)
    {
        // Looks up the setting whose Name equals the row's field Name; when there are no settings
        // or no match, the row's colours stay as they are.
        var find = Data?.Find(f => f.Name == (item.Tag as FieldGridItem).Name);
        find?.Action(color =>
        {
            // Color.Empty marks a colour that was never set: Add creates entries with both colours
            // empty and fills in only one of them.
            if (!color.Fore.IsEmpty)
            {
                item.ForeColor = color.Fore;
            }
            if (!color.Back.IsEmpty)
            {
                item.BackColor = color.Back;
            }
        });
    }
    /// <summary>
    /// 设置颜色
    /// </summary>
    /// <param name="item">指定字段</param>
    /// <param name="color">颜色</param>
    /// <param name="type">样式</param>
    public void Add(ListViewItem item, Color color, StyleType type)
    {
        var src = item.Tag as FieldGridItem;
        // Keeps one entry per field Name. The first time a field gets a colour, a new entry is
        // created, and the list is created too if needed.
        var dst = Data?.Find(i => i.Name == (item.Tag as FieldGridItem).Name);
        if (dst == null)
        {
            Data = Data ?? new List<Colorful>();
            dst = new Colorful { Name = src.Name };
            Data.Add(dst);
        }
        // The colour goes both to the stored entry and to the row, so the change shows at once.
        switch (type)
        {
            case StyleType.Back:
                item.BackColor = dst.Back = color;
                break;
            case StyleType.Fore:
                item.ForeColor = dst.Fore = color;
                break;
        }
        // The whole settings object is saved to Filename after every change.
        this.Save();
    }
    /// <summary>
    /// 取消颜色
    /// </summary>
    /// <param name="item">指定字段</param>
    public void Remove(ListViewItem item)
    {
        if (Data != null)
        {
            // RemoveAll drops every entry for this Name; only when at least one existed are the
            // row's colours reset and the file rewritten.
            if (Data.RemoveAll(i => i.Name == (item.Tag as FieldGridItem).Name) > 0)
            {
                item.ForeColor = item.ListView.ForeColor;
                item.BackColor = item.ListView.BackColor;
                this.Save();
            }
        }
    }
    /// <summary>
    /// 清空颜色
    /// </summary>
    public void Clear()
    {
        // Drops all settings in memory and deletes the file rather than writing an empty list; the
        // caller repaints the rows.
        Data = null;
        this.Delete();
    }
}
/// <summary>
/// 单个字段
/// </summary>
public class FieldGridItem
{
    /// <summary>
    /// 字段名
    /// </summary>
    public string Name { get; set; }
    /// <summary>
    /// 字段显示名称
    /// </summary>
    public string Display { get; set; }
    /// <summary>
    /// 当前值
    /// </summary>
    public string Value { get; set; }
    /// <summary>
    /// 原始值
    /// </summary>
    public string Original { get; set; }
    /// <summary>
    /// 是否锁定
    /// </summary>
    public bool IsLocked { get; set; }
    /// <summary>
    /// 指示该项修改过的标记
    /// </summary>
    public bool IsChanged { get { return !IsLocked && Original != Value; } }
    /// <summary>
    /// 外部关联类型
    /// </summary>
    public object Tag { get; set; }
}
