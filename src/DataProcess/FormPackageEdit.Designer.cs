namespace DataProcess
{
    partial class FormPackageEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.M1返回列表 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1上一条 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1下一条 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1保存 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1整理 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1拆分 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1选择器 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1数据检查 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1论文排重 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1查看源件 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1快速搜索 = new System.Windows.Forms.ToolStripMenuItem();
            this.M1查看远程 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.fieldGrid1 = new FieldGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pictureButton1 = new DataProcess.PictureButton();
            this.pictureBoxFloating1 = new DataProcess.PictureBoxFloating();
            this.mirrorMessager1 = new DataProcess.control.MirrorMessager();
            this.searchAssistant1 = new DataProcess.SearchAssistant();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusBarItem1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFloating1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M1返回列表,
            this.M1上一条,
            this.M1下一条,
            this.M1保存,
            this.M1整理,
            this.M1拆分,
            this.M1选择器,
            this.M1数据检查,
            this.M1论文排重,
            this.M1查看源件,
            this.M1快速搜索,
            this.M1查看远程});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1184, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // M1返回列表
            // 
            this.M1返回列表.Image = global::DataProcess.Properties.Resources.form_edit_menu_28;
            this.M1返回列表.Name = "M1返回列表";
            this.M1返回列表.Text = "返回列表";
            this.M1返回列表.Click += new System.EventHandler(this.M1返回列表_Click);
            // 
            // M1上一条
            // 
            this.M1上一条.Image = global::DataProcess.Properties.Resources.form_edit_menu_22;
            this.M1上一条.Name = "M1上一条";
            this.M1上一条.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.PageUp)));
            this.M1上一条.Text = "上一条";
            this.M1上一条.Click += new System.EventHandler(this.M1上一条_Click);
            // 
            // M1下一条
            // 
            this.M1下一条.Image = global::DataProcess.Properties.Resources.form_edit_menu_24;
            this.M1下一条.Name = "M1下一条";
            this.M1下一条.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.PageDown)));
            this.M1下一条.Text = "下一条";
            this.M1下一条.Click += new System.EventHandler(this.M1下一条_Click);
            // 
            // M1保存
            // 
            this.M1保存.Image = global::DataProcess.Properties.Resources.form_edit_menu_26;
            this.M1保存.Name = "M1保存";
            this.M1保存.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.M1保存.Text = "保存";
            this.M1保存.Click += new System.EventHandler(this.M1保存_Click);
            // 
            // M1整理
            // 
            this.M1整理.Name = "M1整理";
            this.M1整理.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.M1整理.Text = "整理";
            this.M1整理.Click += new System.EventHandler(this.M1整理_Click);
            // 
            // M1拆分
            // 
            this.M1拆分.Name = "M1拆分";
            this.M1拆分.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.M1拆分.Text = "拆分填充";
            this.M1拆分.Click += new System.EventHandler(this.M1拆分_Click);
            // 
            // M1选择器
            // 
            this.M1选择器.Name = "M1选择器";
            this.M1选择器.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.M1选择器.Text = "选择器";
            this.M1选择器.Click += new System.EventHandler(this.M1选择器_Click);
            // 
            // M1数据检查
            // 
            this.M1数据检查.Name = "M1数据检查";
            this.M1数据检查.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.M1数据检查.Text = "数据检查";
            this.M1数据检查.Click += new System.EventHandler(this.M1数据检查_Click);
            // 
            // M1论文排重
            // 
            this.M1论文排重.Name = "M1论文排重";
            this.M1论文排重.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.M1论文排重.Text = "论文排重";
            this.M1论文排重.Click += new System.EventHandler(this.M1论文排重_Click);
            // 
            // M1查看源件
            // 
            this.M1查看源件.Name = "M1查看源件";
            this.M1查看源件.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.M1查看源件.Text = "查看源件";
            this.M1查看源件.Click += new System.EventHandler(this.M1查看源件_Click);
            // 
            // M1快速搜索
            // 
            this.M1快速搜索.Name = "M1快速搜索";
            this.M1快速搜索.Text = "快速搜索";
            this.M1快速搜索.Click += new System.EventHandler(this.M1快速搜索_Click);
            // 
            // M1查看远程
            // 
            this.M1查看远程.Name = "M1查看远程";
            this.M1查看远程.Text = "查看远程";
            this.M1查看远程.Click += new System.EventHandler(this.M1查看远程_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.fieldGrid1);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pictureBoxFloating1);
            this.splitContainer1.Panel2.Controls.Add(this.mirrorMessager1);
            this.splitContainer1.Panel2.Controls.Add(this.searchAssistant1);
            this.splitContainer1.Size = new System.Drawing.Size(1184, 714);
            this.splitContainer1.SplitterDistance = 520;
            this.splitContainer1.TabIndex = 1;
            // 
            // fieldGrid1
            // 
            this.fieldGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldGrid1.Location = new System.Drawing.Point(0, 0);
            this.fieldGrid1.Name = "fieldGrid1";
            this.fieldGrid1.Size = new System.Drawing.Size(520, 594);
            this.fieldGrid1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.pictureButton1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 594);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(520, 120);
            this.panel1.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(480, 120);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // pictureButton1
            // 
            this.pictureButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureButton1.Image = global::DataProcess.Properties.Resources.form_edit_flys_4;
            this.pictureButton1.ImageGray = global::DataProcess.Properties.Resources.form_edit_flys_6;
            this.pictureButton1.ImageHover = global::DataProcess.Properties.Resources.form_edit_flys_5;
            this.pictureButton1.Location = new System.Drawing.Point(480, 0);
            this.pictureButton1.Name = "pictureButton1";
            this.pictureButton1.Size = new System.Drawing.Size(40, 120);
            this.pictureButton1.TabIndex = 1;
            this.pictureButton1.AtClick += new System.Action<DataProcess.PictureButton>(this.pictureButton1_AtClick);
            // 
            // pictureBoxFloating1
            // 
            this.pictureBoxFloating1.Image = global::DataProcess.Properties.Resources.form_edit_flys_1;
            this.pictureBoxFloating1.ImageHovered = global::DataProcess.Properties.Resources.form_edit_flys_2;
            this.pictureBoxFloating1.ImageDisabled = global::DataProcess.Properties.Resources.form_edit_flys_3;
            this.pictureBoxFloating1.Location = new System.Drawing.Point(20, 40);
            this.pictureBoxFloating1.Name = "pictureBoxFloating1";
            this.pictureBoxFloating1.Size = new System.Drawing.Size(48, 48);
            this.pictureBoxFloating1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxFloating1.TabIndex = 2;
            this.pictureBoxFloating1.TabStop = false;
            // 
            // mirrorMessager1
            // 
            this.mirrorMessager1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mirrorMessager1.Location = new System.Drawing.Point(0, 24);
            this.mirrorMessager1.Name = "mirrorMessager1";
            this.mirrorMessager1.Size = new System.Drawing.Size(660, 690);
            this.mirrorMessager1.TabIndex = 1;
            this.mirrorMessager1.Visible = false;
            // 
            // searchAssistant1
            // 
            this.searchAssistant1.Location = new System.Drawing.Point(0, 0);
            this.searchAssistant1.Name = "searchAssistant1";
            this.searchAssistant1.Size = new System.Drawing.Size(660, 24);
            this.searchAssistant1.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusBarItem1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 739);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1184, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // StatusBarItem1
            // 
            this.StatusBarItem1.Name = "StatusBarItem1";
            this.StatusBarItem1.Size = new System.Drawing.Size(0, 17);
            // 
            // FormPackageEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 560);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = global::DataProcess.Properties.Resources.icon_edit_1632;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormPackageEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormPackageEdit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPackageEdit_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFloating1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem M1返回列表;
        private System.Windows.Forms.ToolStripMenuItem M1上一条;
        private System.Windows.Forms.ToolStripMenuItem M1下一条;
        private System.Windows.Forms.ToolStripMenuItem M1保存;
        private System.Windows.Forms.ToolStripMenuItem M1整理;
        private System.Windows.Forms.ToolStripMenuItem M1拆分;
        private System.Windows.Forms.ToolStripMenuItem M1选择器;
        private System.Windows.Forms.ToolStripMenuItem M1数据检查;
        private System.Windows.Forms.ToolStripMenuItem M1论文排重;
        private System.Windows.Forms.ToolStripMenuItem M1查看源件;
        private System.Windows.Forms.ToolStripMenuItem M1快速搜索;
        public System.Windows.Forms.ToolStripMenuItem M1查看远程;
        private System.Windows.Forms.SplitContainer splitContainer1;
        internal FieldGrid fieldGrid1;
        private System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.TextBox textBox1;
        private DataProcess.PictureButton pictureButton1;
        private DataProcess.PictureBoxFloating pictureBoxFloating1;
        private DataProcess.control.MirrorMessager mirrorMessager1;
        private DataProcess.SearchAssistant searchAssistant1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusBarItem1;
    }
}
