namespace DataProcess
{
    partial class FormPackageView
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关闭CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑全选 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1整理设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1菜单视图 = new System.Windows.Forms.ToolStripMenuItem();
            this.字段管理MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.字段详情MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.M1浮动窗口 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1设置列表字体 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1详情字体 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1数据对比 = new System.Windows.Forms.ToolStripMenuItem();
            this.工具TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.M1预先整理 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1数据检查 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1隐藏菜单 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1底部整理 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1底部保存 = new System.Windows.Forms.ToolStripMenuItem();
            this.SplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ListView1 = new System.Windows.Forms.ListView();
            this.deepWatch1 = new DataProcess.control.DeepWatch();
            this.ContextMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.M2打开数据 = new System.Windows.Forms.ToolStripMenuItem();
            this.M2批量数据 = new System.Windows.Forms.ToolStripMenuItem();
            this.复制CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.M2分隔符01 = new System.Windows.Forms.ToolStripSeparator();
            this.M2提交数据 = new System.Windows.Forms.ToolStripMenuItem();
            this.M2内质检64 = new System.Windows.Forms.ToolStripMenuItem();
            this.M2内质检32 = new System.Windows.Forms.ToolStripMenuItem();
            this.M2内质检08 = new System.Windows.Forms.ToolStripMenuItem();
            this.M2质检通过 = new System.Windows.Forms.ToolStripMenuItem();
            this.M2撤销质检 = new System.Windows.Forms.ToolStripMenuItem();
            this.M2设置状态 = new System.Windows.Forms.ToolStripMenuItem();
            this.著录中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.已提交ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一检中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一检通过ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.二检中ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.二检通过ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.M2标记回收 = new System.Windows.Forms.ToolStripMenuItem();
            this.M2删除数据 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.加入下载MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.M2查看源件 = new System.Windows.Forms.ToolStripMenuItem();
            this.M2镜像信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.M2查看远程 = new System.Windows.Forms.ToolStripMenuItem();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Statusbar = new System.Windows.Forms.StatusStrip();
            this.Statusbar_PackageUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.Statusbar_PackageName = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBarItem1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.Statusbar_Structurenm = new System.Windows.Forms.ToolStripStatusLabel();
            this.Statusbar_ProceStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.Statusbar_ManagedType = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBarMargin = new System.Windows.Forms.Panel();
            this.PanelNavbar = new System.Windows.Forms.Panel();
            this.dataFiltration1 = new Ribbon.DataFiltration();
            this.pageNavigation1 = new Ribbon.PageNavigation();
            this.rowsNavigation1 = new Ribbon.RowsNavigation();
            this.dataProcestate1 = new DataProcess.control.Ribbon.DataProcestate();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).BeginInit();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            this.ContextMenu1.SuspendLayout();
            this.Statusbar.SuspendLayout();
            this.PanelNavbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件FToolStripMenuItem,
            this.编辑EToolStripMenuItem,
            this.M1菜单视图,
            this.工具TToolStripMenuItem,
            this.M1隐藏菜单});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(924, 25);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件FToolStripMenuItem
            // 
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.关闭CToolStripMenuItem});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.文件FToolStripMenuItem.Size = new System.Drawing.Size(58, 21);
            this.文件FToolStripMenuItem.Text = "文件(&F)";
            // 
            // 关闭CToolStripMenuItem
            // 
            this.关闭CToolStripMenuItem.Name = "关闭CToolStripMenuItem";
            this.关闭CToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.关闭CToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.关闭CToolStripMenuItem.Text = "关闭(&C)";
            this.关闭CToolStripMenuItem.Click += new System.EventHandler(this.关闭CToolStripMenuItem_Click);
            // 
            // 编辑EToolStripMenuItem
            // 
            this.编辑EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.编辑全选,
            this.M1整理设置});
            this.编辑EToolStripMenuItem.Name = "编辑EToolStripMenuItem";
            this.编辑EToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.编辑EToolStripMenuItem.Text = "编辑(&E)";
            // 
            // 编辑全选
            // 
            this.编辑全选.Name = "编辑全选";
            this.编辑全选.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.编辑全选.Size = new System.Drawing.Size(161, 22);
            this.编辑全选.Text = "全选(&A)";
            this.编辑全选.Click += new System.EventHandler(this.编辑全选_Click);
            // 
            // M1整理设置
            // 
            this.M1整理设置.Name = "M1整理设置";
            this.M1整理设置.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.M1整理设置.Size = new System.Drawing.Size(161, 22);
            this.M1整理设置.Text = "整理设置";
            this.M1整理设置.Click += new System.EventHandler(this.M1整理设置_Click);
            // 
            // M1菜单视图
            // 
            this.M1菜单视图.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.字段管理MenuItem,
            this.字段详情MenuItem,
            this.M1浮动窗口,
            this.M1设置列表字体,
            this.M1详情字体,
            this.M1数据对比});
            this.M1菜单视图.Name = "M1菜单视图";
            this.M1菜单视图.Size = new System.Drawing.Size(60, 21);
            this.M1菜单视图.Text = "视图(&V)";
            this.M1菜单视图.DropDownOpening += new System.EventHandler(this.M1菜单视图_DropDownOpening);
            // 
            // 字段管理MenuItem
            // 
            this.字段管理MenuItem.Image = global::DataProcess.Properties.Resources.form_view_menu_tablefilter;
            this.字段管理MenuItem.Name = "字段管理MenuItem";
            this.字段管理MenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.字段管理MenuItem.Size = new System.Drawing.Size(166, 22);
            this.字段管理MenuItem.Text = "字段管理(&F)";
            this.字段管理MenuItem.Click += new System.EventHandler(this.字段管理MenuItem_Click);
            // 
            // 字段详情MenuItem
            // 
            this.字段详情MenuItem.Checked = true;
            this.字段详情MenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.字段详情MenuItem.Name = "字段详情MenuItem";
            this.字段详情MenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.字段详情MenuItem.Size = new System.Drawing.Size(166, 22);
            this.字段详情MenuItem.Text = "字段详情(&D)";
            this.字段详情MenuItem.Click += new System.EventHandler(this.字段详情MenuItem_Click);
            // 
            // M1浮动窗口
            // 
            this.M1浮动窗口.Name = "M1浮动窗口";
            this.M1浮动窗口.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.M1浮动窗口.Size = new System.Drawing.Size(166, 22);
            this.M1浮动窗口.Text = "浮动单元格";
            this.M1浮动窗口.Click += new System.EventHandler(this.M1浮动窗口_Click);
            // 
            // M1设置列表字体
            // 
            this.M1设置列表字体.Name = "M1设置列表字体";
            this.M1设置列表字体.Size = new System.Drawing.Size(166, 22);
            this.M1设置列表字体.Text = "设置列表字体";
            this.M1设置列表字体.Click += new System.EventHandler(this.M1设置列表字体_Click);
            // 
            // M1详情字体
            // 
            this.M1详情字体.Name = "M1详情字体";
            this.M1详情字体.Size = new System.Drawing.Size(166, 22);
            this.M1详情字体.Text = "设置详情字体";
            this.M1详情字体.Click += new System.EventHandler(this.M1详情字体_Click);
            // 
            // M1数据对比
            // 
            this.M1数据对比.Image = global::DataProcess.Properties.Resources.form_views_menu_balance;
            this.M1数据对比.Name = "M1数据对比";
            this.M1数据对比.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.M1数据对比.Size = new System.Drawing.Size(166, 22);
            this.M1数据对比.Text = "数据对比";
            this.M1数据对比.Click += new System.EventHandler(this.M1数据对比_Click);
            // 
            // 工具TToolStripMenuItem
            // 
            this.工具TToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M1预先整理,
            this.M1数据检查});
            this.工具TToolStripMenuItem.Name = "工具TToolStripMenuItem";
            this.工具TToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.工具TToolStripMenuItem.Text = "工具(&T)";
            // 
            // M1预先整理
            // 
            this.M1预先整理.Name = "M1预先整理";
            this.M1预先整理.Size = new System.Drawing.Size(124, 22);
            this.M1预先整理.Text = "预先整理";
            this.M1预先整理.Click += new System.EventHandler(this.M1预先整理_Click);
            // 
            // M1数据检查
            // 
            this.M1数据检查.Name = "M1数据检查";
            this.M1数据检查.Size = new System.Drawing.Size(124, 22);
            this.M1数据检查.Text = "数据检查";
            this.M1数据检查.Click += new System.EventHandler(this.M1数据检查_Click);
            // 
            // M1隐藏菜单
            // 
            this.M1隐藏菜单.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M1底部整理,
            this.M1底部保存});
            this.M1隐藏菜单.Name = "M1隐藏菜单";
            this.M1隐藏菜单.Size = new System.Drawing.Size(68, 21);
            this.M1隐藏菜单.Text = "隐藏菜单";
            this.M1隐藏菜单.Visible = false;
            // 
            // M1底部整理
            // 
            this.M1底部整理.Name = "M1底部整理";
            this.M1底部整理.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.M1底部整理.Size = new System.Drawing.Size(145, 22);
            this.M1底部整理.Text = "底部整理";
            this.M1底部整理.Click += new System.EventHandler(this.M1底部整理_Click);
            // 
            // M1底部保存
            // 
            this.M1底部保存.Name = "M1底部保存";
            this.M1底部保存.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.M1底部保存.Size = new System.Drawing.Size(145, 22);
            this.M1底部保存.Text = "底部保存";
            this.M1底部保存.Click += new System.EventHandler(this.M1底部保存_Click);
            // 
            // SplitContainer1
            // 
            this.SplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainer1.Location = new System.Drawing.Point(0, 101);
            this.SplitContainer1.Name = "SplitContainer1";
            this.SplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainer1.Panel1
            // 
            this.SplitContainer1.Panel1.Controls.Add(this.ListView1);
            this.SplitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // SplitContainer1.Panel2
            // 
            this.SplitContainer1.Panel2.Controls.Add(this.deepWatch1);
            this.SplitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.SplitContainer1.Size = new System.Drawing.Size(924, 404);
            this.SplitContainer1.SplitterDistance = 296;
            this.SplitContainer1.TabIndex = 3;
            // 
            // ListView1
            // 
            this.ListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView1.FullRowSelect = true;
            this.ListView1.GridLines = true;
            this.ListView1.HideSelection = false;
            this.ListView1.Location = new System.Drawing.Point(4, 0);
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new System.Drawing.Size(916, 296);
            this.ListView1.TabIndex = 11; this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = System.Windows.Forms.View.Details;
            this.ListView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged); this.ListView1.DoubleClick += new System.EventHandler(this.ListView1_DoubleClick);
            this.ListView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListView1_MouseDown);
            this.ListView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListView1_MouseUp);
            // 
            // deepWatch1
            // 
            this.deepWatch1.Columns = null;
            this.deepWatch1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deepWatch1.Location = new System.Drawing.Point(4, 0);
            this.deepWatch1.Name = "deepWatch1";
            this.deepWatch1.Size = new System.Drawing.Size(916, 104);
            this.deepWatch1.TabIndex = 0;
            this.deepWatch1.TabStop = false;
            // 
            // ContextMenu1
            // 
            this.ContextMenu1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M2打开数据,
            this.M2批量数据,
            this.复制CToolStripMenuItem,
            this.M2分隔符01,
            this.M2提交数据,
            this.M2内质检64,
            this.M2内质检32,
            this.M2内质检08,
            this.M2质检通过,
            this.M2撤销质检,
            this.M2设置状态,
            this.M2标记回收,
            this.M2删除数据,
            this.toolStripMenuItem3,
            this.加入下载MenuItem,
            this.M2查看源件,
            this.M2镜像信息,
            this.M2查看远程,
            this.全选ToolStripMenuItem});
            this.ContextMenu1.Name = "contextMenuStrip1";
            this.ContextMenu1.Size = new System.Drawing.Size(153, 412);
            this.ContextMenu1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenu1_Opening);
            // 
            // M2打开数据
            // 
            this.M2打开数据.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.M2打开数据.Name = "M2打开数据";
            this.M2打开数据.Size = new System.Drawing.Size(152, 22);
            this.M2打开数据.Tag = "one";
            this.M2打开数据.Text = "打开(&O)";
            this.M2打开数据.Click += new System.EventHandler(this.打开数据MenuItem_Click);
            // 
            // M2批量数据
            // 
            this.M2批量数据.Name = "M2批量数据";
            this.M2批量数据.Size = new System.Drawing.Size(152, 22);
            this.M2批量数据.Tag = "any";
            this.M2批量数据.Text = "批量数据 (&B)";
            this.M2批量数据.Click += new System.EventHandler(this.M2批量数据_Click);
            // 
            // 复制CToolStripMenuItem
            // 
            this.复制CToolStripMenuItem.Name = "复制CToolStripMenuItem";
            this.复制CToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.复制CToolStripMenuItem.Tag = "any";
            this.复制CToolStripMenuItem.Text = "复制(&C)";
            this.复制CToolStripMenuItem.Click += new System.EventHandler(this.复制CToolStripMenuItem_Click);
            // 
            // M2分隔符01
            // 
            this.M2分隔符01.Name = "M2分隔符01";
            this.M2分隔符01.Size = new System.Drawing.Size(149, 6);
            // 
            // M2提交数据
            // 
            this.M2提交数据.Name = "M2提交数据";
            this.M2提交数据.Size = new System.Drawing.Size(152, 22);
            this.M2提交数据.Tag = "any";
            this.M2提交数据.Text = "提交数据";
            this.M2提交数据.Click += new System.EventHandler(this.提交数据04MenuItem_Click);
            // 
            // M2内质检64
            // 
            this.M2内质检64.Name = "M2内质检64";
            this.M2内质检64.ShortcutKeyDisplayString = "64";
            this.M2内质检64.Size = new System.Drawing.Size(152, 22);
            this.M2内质检64.Tag = "any";
            this.M2内质检64.Text = "质检通过";
            this.M2内质检64.Click += new System.EventHandler(this.内部质检64MenuItem_Click);
            // 
            // M2内质检32
            // 
            this.M2内质检32.Name = "M2内质检32";
            this.M2内质检32.ShortcutKeyDisplayString = "32";
            this.M2内质检32.Size = new System.Drawing.Size(152, 22);
            this.M2内质检32.Tag = "any";
            this.M2内质检32.Text = "正在质检";
            this.M2内质检32.Click += new System.EventHandler(this.内部质检32MenuItem_Click);
            // 
            // M2内质检08
            // 
            this.M2内质检08.Name = "M2内质检08";
            this.M2内质检08.ShortcutKeyDisplayString = "02";
            this.M2内质检08.Size = new System.Drawing.Size(152, 22);
            this.M2内质检08.Tag = "any";
            this.M2内质检08.Text = "质检退回";
            this.M2内质检08.Click += new System.EventHandler(this.内部质检08MenuItem_Click);
            // 
            // M2质检通过
            // 
            this.M2质检通过.Name = "M2质检通过";
            this.M2质检通过.Size = new System.Drawing.Size(152, 22);
            this.M2质检通过.Tag = "any";
            this.M2质检通过.Text = "质检通过";
            this.M2质检通过.Click += new System.EventHandler(this.M2质检通过_Click);
            // 
            // M2撤销质检
            // 
            this.M2撤销质检.Name = "M2撤销质检";
            this.M2撤销质检.Size = new System.Drawing.Size(152, 22);
            this.M2撤销质检.Tag = "any";
            this.M2撤销质检.Text = "撤销质检";
            this.M2撤销质检.Click += new System.EventHandler(this.M2撤销质检_Click);
            // 
            // M2设置状态
            // 
            this.M2设置状态.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.著录中ToolStripMenuItem,
            this.修改ToolStripMenuItem,
            this.已提交ToolStripMenuItem,
            this.一检中ToolStripMenuItem,
            this.一检通过ToolStripMenuItem,
            this.二检中ToolStripMenuItem,
            this.二检通过ToolStripMenuItem});
            this.M2设置状态.Name = "M2设置状态";
            this.M2设置状态.Size = new System.Drawing.Size(152, 22);
            this.M2设置状态.Tag = "any";
            this.M2设置状态.Text = "设置状态";
            this.M2设置状态.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.M2设置状态_DropDownItemClicked);
            // 
            // 著录中ToolStripMenuItem
            // 
            this.著录中ToolStripMenuItem.Name = "著录中ToolStripMenuItem";
            this.著录中ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.著录中ToolStripMenuItem.Text = "01 著录";
            // 
            // 修改ToolStripMenuItem
            // 
            this.修改ToolStripMenuItem.Name = "修改ToolStripMenuItem";
            this.修改ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.修改ToolStripMenuItem.Text = "02 修改";
            // 
            // 已提交ToolStripMenuItem
            // 
            this.已提交ToolStripMenuItem.Name = "已提交ToolStripMenuItem";
            this.已提交ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.已提交ToolStripMenuItem.Text = "04 已提交";
            // 
            // 一检中ToolStripMenuItem
            // 
            this.一检中ToolStripMenuItem.Name = "一检中ToolStripMenuItem";
            this.一检中ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.一检中ToolStripMenuItem.Text = "08 一检中";
            // 
            // 一检通过ToolStripMenuItem
            // 
            this.一检通过ToolStripMenuItem.Name = "一检通过ToolStripMenuItem";
            this.一检通过ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.一检通过ToolStripMenuItem.Text = "16 一检通过";
            // 
            // 二检中ToolStripMenuItem
            // 
            this.二检中ToolStripMenuItem.Name = "二检中ToolStripMenuItem";
            this.二检中ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.二检中ToolStripMenuItem.Text = "32 二检中";
            // 
            // 二检通过ToolStripMenuItem
            // 
            this.二检通过ToolStripMenuItem.Name = "二检通过ToolStripMenuItem";
            this.二检通过ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.二检通过ToolStripMenuItem.Text = "64 二检通过";
            // 
            // M2标记回收
            // 
            this.M2标记回收.Image = global::DataProcess.Properties.Resources.rows_recycle;
            this.M2标记回收.Name = "M2标记回收";
            this.M2标记回收.Size = new System.Drawing.Size(152, 22);
            this.M2标记回收.Tag = "any";
            this.M2标记回收.Text = "标记回收";
            this.M2标记回收.Click += new System.EventHandler(this.M2标记回收_Click);
            // 
            // M2删除数据
            // 
            this.M2删除数据.Image = global::DataProcess.Properties.Resources.rows_delete;
            this.M2删除数据.Name = "M2删除数据";
            this.M2删除数据.Size = new System.Drawing.Size(152, 22);
            this.M2删除数据.Tag = "any";
            this.M2删除数据.Text = "删除数据";
            this.M2删除数据.Click += new System.EventHandler(this.M2删除数据_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(149, 6);
            // 
            // 加入下载MenuItem
            // 
            this.加入下载MenuItem.Name = "加入下载MenuItem";
            this.加入下载MenuItem.Size = new System.Drawing.Size(152, 22);
            this.加入下载MenuItem.Tag = "any";
            this.加入下载MenuItem.Text = "加入下载器";
            this.加入下载MenuItem.Click += new System.EventHandler(this.加入下载MenuItem_Click);
            // 
            // M2查看源件
            // 
            this.M2查看源件.Name = "M2查看源件";
            this.M2查看源件.Size = new System.Drawing.Size(152, 22);
            this.M2查看源件.Tag = "one";
            this.M2查看源件.Text = "查看源件";
            this.M2查看源件.Click += new System.EventHandler(this.M2查看源件_Click);
            // 
            // M2镜像信息
            // 
            this.M2镜像信息.Name = "M2镜像信息";
            this.M2镜像信息.Size = new System.Drawing.Size(152, 22);
            this.M2镜像信息.Tag = "one";
            this.M2镜像信息.Text = "镜像信息";
            this.M2镜像信息.Click += new System.EventHandler(this.M2镜像信息_Click);
            // 
            // M2查看远程
            // 
            this.M2查看远程.Name = "M2查看远程";
            this.M2查看远程.Size = new System.Drawing.Size(152, 22);
            this.M2查看远程.Tag = "one";
            this.M2查看远程.Text = "查看远程";
            this.M2查看远程.Click += new System.EventHandler(this.M2查看远程_Click);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.全选ToolStripMenuItem.Text = "全选(&A)";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // Statusbar
            // 
            this.Statusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Statusbar_PackageUser,
            this.Statusbar_PackageName,
            this.StatusBarItem1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.Statusbar_Structurenm,
            this.Statusbar_ProceStatus,
            this.Statusbar_ManagedType});
            this.Statusbar.Location = new System.Drawing.Point(0, 509);
            this.Statusbar.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.Statusbar.Name = "Statusbar";
            this.Statusbar.Size = new System.Drawing.Size(924, 22);
            this.Statusbar.TabIndex = 4; this.Statusbar.Text = "statusStrip1";
            this.Statusbar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Statusbar_ItemClicked);
            // 
            // Statusbar_PackageUser
            // 
            this.Statusbar_PackageUser.Image = DataProcess.Properties.Resources.form_views_stabar_user;
            this.Statusbar_PackageUser.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.Statusbar_PackageUser.Name = "Statusbar_PackageUser";
            this.Statusbar_PackageUser.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Statusbar_PackageUser.Size = new System.Drawing.Size(75, 17);
            this.Statusbar_PackageUser.Text = "PkgUser";
            this.Statusbar_PackageUser.ToolTipText = "著录员";
            // 
            // Statusbar_PackageName
            // 
            this.Statusbar_PackageName.Image = global::DataProcess.Properties.Resources.form_views_stabar_name;
            this.Statusbar_PackageName.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.Statusbar_PackageName.Name = "Statusbar_PackageName";
            this.Statusbar_PackageName.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Statusbar_PackageName.Size = new System.Drawing.Size(83, 17);
            this.Statusbar_PackageName.Text = "PkgName";
            this.Statusbar_PackageName.ToolTipText = "表名称";
            // 
            // StatusBarItem1
            // 
            this.StatusBarItem1.Name = "StatusBarItem1";
            this.StatusBarItem1.Size = new System.Drawing.Size(96, 17);
            this.StatusBarItem1.Text = "StatusBarItem1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(229, 17);
            this.toolStripStatusLabel3.Spring = true;
            this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
            // 
            // Statusbar_Structurenm
            // 
            this.Statusbar_Structurenm.Image = DataProcess.Properties.Resources.form_views_stabar_structure;
            this.Statusbar_Structurenm.Margin = new System.Windows.Forms.Padding(2, 3, 0, 2);
            this.Statusbar_Structurenm.Name = "Statusbar_Structurenm";
            this.Statusbar_Structurenm.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Statusbar_Structurenm.Size = new System.Drawing.Size(100, 17);
            this.Statusbar_Structurenm.Text = "PkgStructure";
            // 
            // Statusbar_ProceStatus
            // 
            this.Statusbar_ProceStatus.Image = global::DataProcess.Properties.Resources.form_views_stabar_process;
            this.Statusbar_ProceStatus.Margin = new System.Windows.Forms.Padding(2, 3, 2, 2);
            this.Statusbar_ProceStatus.Name = "Statusbar_ProceStatus";
            this.Statusbar_ProceStatus.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Statusbar_ProceStatus.Size = new System.Drawing.Size(83, 17);
            this.Statusbar_ProceStatus.Text = "PkgStatus";
            this.Statusbar_ProceStatus.ToolTipText = "状态";
            // 
            // Statusbar_ManagedType
            // 
            this.Statusbar_ManagedType.Image = global::DataProcess.Properties.Resources.form_views_stabar_manag1;
            this.Statusbar_ManagedType.Margin = new System.Windows.Forms.Padding(2, 3, 0, 2);
            this.Statusbar_ManagedType.Name = "Statusbar_ManagedType";
            this.Statusbar_ManagedType.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.Statusbar_ManagedType.Size = new System.Drawing.Size(96, 17);
            this.Statusbar_ManagedType.Text = "PkgManage";
            this.Statusbar_ManagedType.ToolTipText = "平台";
            // 
            // StatusBarMargin
            // 
            this.StatusBarMargin.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.StatusBarMargin.Location = new System.Drawing.Point(0, 505);
            this.StatusBarMargin.Name = "StatusBarMargin";
            this.StatusBarMargin.Size = new System.Drawing.Size(924, 4);
            this.StatusBarMargin.TabIndex = 1;
            // 
            // PanelNavbar
            // 
            this.PanelNavbar.Controls.Add(this.dataFiltration1);
            this.PanelNavbar.Controls.Add(this.pageNavigation1);
            this.PanelNavbar.Controls.Add(this.rowsNavigation1);
            this.PanelNavbar.Controls.Add(this.dataProcestate1);
            this.PanelNavbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelNavbar.Location = new System.Drawing.Point(0, 25);
            this.PanelNavbar.Name = "PanelNavbar";
            this.PanelNavbar.Padding = new System.Windows.Forms.Padding(1, 0, 1, 3);
            this.PanelNavbar.Size = new System.Drawing.Size(924, 76);
            this.PanelNavbar.TabIndex = 3;
            // 
            // dataFiltration1
            // 
            this.dataFiltration1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataFiltration1.File = null;
            this.dataFiltration1.Location = new System.Drawing.Point(347, 0);
            this.dataFiltration1.Name = "dataFiltration1";
            this.dataFiltration1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.dataFiltration1.Size = new System.Drawing.Size(576, 73);
            this.dataFiltration1.TabIndex = 4; this.dataFiltration1.Value = "";
            // 
            // pageNavigation1
            // 
            this.pageNavigation1.Count = 0;
            this.pageNavigation1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pageNavigation1.IsEnabled = true;
            this.pageNavigation1.Location = new System.Drawing.Point(223, 0);
            this.pageNavigation1.Name = "pageNavigation1";
            this.pageNavigation1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pageNavigation1.PageIndex = 0;
            this.pageNavigation1.Size = new System.Drawing.Size(124, 73);
            this.pageNavigation1.TabIndex = 6; 
            // 
            // rowsNavigation1
            // 
            this.rowsNavigation1.Dock = System.Windows.Forms.DockStyle.Left;
            this.rowsNavigation1.Location = new System.Drawing.Point(125, 0);
            this.rowsNavigation1.Name = "rowsNavigation1";
            this.rowsNavigation1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.rowsNavigation1.Size = new System.Drawing.Size(98, 73);
            this.rowsNavigation1.TabIndex = 3; 
            // 
            // dataProcestate1
            // 
            this.dataProcestate1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataProcestate1.Location = new System.Drawing.Point(1, 0);
            this.dataProcestate1.Name = "dataProcestate1";
            this.dataProcestate1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.dataProcestate1.Size = new System.Drawing.Size(124, 73);
            this.dataProcestate1.TabIndex = 5; 
            // 
            // FormPackageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 531);
            this.Controls.Add(this.SplitContainer1);
            this.Controls.Add(this.StatusBarMargin);
            this.Controls.Add(this.Statusbar);
            this.Controls.Add(this.PanelNavbar);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormPackageView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormPackageView";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPackageView_FormClosing);
            this.Load += new System.EventHandler(this.FormPackageView_Load);
            this.VisibleChanged += new System.EventHandler(this.FormPackageView_VisibleChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer1)).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            this.ContextMenu1.ResumeLayout(false);
            this.Statusbar.ResumeLayout(false);
            this.Statusbar.PerformLayout();
            this.PanelNavbar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem M1菜单视图;
        private System.Windows.Forms.SplitContainer SplitContainer1;
        private System.Windows.Forms.ListView ListView1;
        private System.Windows.Forms.ToolStripMenuItem 字段详情MenuItem;
        private System.Windows.Forms.ToolStripMenuItem 字段管理MenuItem;
        private System.Windows.Forms.ContextMenuStrip ContextMenu1;
        private System.Windows.Forms.ToolStripMenuItem 加入下载MenuItem;
        private System.Windows.Forms.ToolStripMenuItem M2删除数据;
        private System.Windows.Forms.ToolStripMenuItem M2打开数据;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem M2查看源件;
        private System.Windows.Forms.ToolStripSeparator M2分隔符01;
        private System.Windows.Forms.ToolStripMenuItem M2提交数据;
        private System.Windows.Forms.ToolStripMenuItem M2质检通过;
        private System.Windows.Forms.ToolStripMenuItem M2标记回收;
        private System.Windows.Forms.ToolStripMenuItem M2批量数据;
        private control.DeepWatch deepWatch1;
        private System.Windows.Forms.ToolStripMenuItem 复制CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑全选;
        private System.Windows.Forms.ToolStripMenuItem 关闭CToolStripMenuItem;
        private System.Windows.Forms.StatusStrip Statusbar;
        private System.Windows.Forms.ToolStripStatusLabel StatusBarItem1;
        private System.Windows.Forms.Panel StatusBarMargin;
        private System.Windows.Forms.Panel PanelNavbar;
        private System.Windows.Forms.ToolStripMenuItem M2内质检64;
        private System.Windows.Forms.ToolStripMenuItem M2内质检32;
        private System.Windows.Forms.ToolStripMenuItem M2内质检08;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel Statusbar_PackageName;
        private System.Windows.Forms.ToolStripStatusLabel Statusbar_ManagedType;
        private System.Windows.Forms.ToolStripStatusLabel Statusbar_ProceStatus;
        private Ribbon.RowsNavigation rowsNavigation1;
        private Ribbon.DataFiltration dataFiltration1;
        private System.Windows.Forms.ToolStripMenuItem M2查看远程;
        private control.Ribbon.DataProcestate dataProcestate1;
        private System.Windows.Forms.ToolStripMenuItem M2撤销质检;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem M2镜像信息;
        private System.Windows.Forms.ToolStripMenuItem M1整理设置;
        private System.Windows.Forms.ToolStripMenuItem M1设置列表字体;
        private System.Windows.Forms.ToolStripMenuItem M1详情字体;
        private Ribbon.PageNavigation pageNavigation1;
        private System.Windows.Forms.ToolStripMenuItem 工具TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem M1数据检查;
        private System.Windows.Forms.ToolStripMenuItem M1浮动窗口;
        private System.Windows.Forms.ToolStripStatusLabel Statusbar_PackageUser;
        private System.Windows.Forms.ToolStripMenuItem M1预先整理;
        private System.Windows.Forms.ToolStripMenuItem M1数据对比;
        private System.Windows.Forms.ToolStripMenuItem M2设置状态;
        private System.Windows.Forms.ToolStripMenuItem 著录中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 已提交ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一检中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 一检通过ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 二检中ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 二检通过ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem M1隐藏菜单;
        private System.Windows.Forms.ToolStripMenuItem M1底部整理;
        private System.Windows.Forms.ToolStripMenuItem M1底部保存;
        private System.Windows.Forms.ToolStripStatusLabel Statusbar_Structurenm;
    }
}
