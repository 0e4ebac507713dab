namespace DataProcess
{
    partial class FormManager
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.M刷新 = new System.Windows.Forms.ToolStripMenuItem();
            this.M打开 = new System.Windows.Forms.ToolStripMenuItem();
            this.M流程 = new System.Windows.Forms.ToolStripMenuItem();
            this.M同步 = new System.Windows.Forms.ToolStripMenuItem();
            this.M下载源件 = new System.Windows.Forms.ToolStripMenuItem();
            this.M打开数据表 = new System.Windows.Forms.ToolStripMenuItem();
            this.M磁盘清理 = new System.Windows.Forms.ToolStripMenuItem();
            this.M设置 = new System.Windows.Forms.ToolStripMenuItem();
            this.M帮助 = new System.Windows.Forms.ToolStripMenuItem();
            this.M流程提交 = new System.Windows.Forms.ToolStripMenuItem();
            this.M流程一检通过 = new System.Windows.Forms.ToolStripMenuItem();
            this.M流程一检退表 = new System.Windows.Forms.ToolStripMenuItem();
            this.M流程二检通过 = new System.Windows.Forms.ToolStripMenuItem();
            this.M流程二检退表 = new System.Windows.Forms.ToolStripMenuItem();
            this.M流程无 = new System.Windows.Forms.ToolStripMenuItem();
            this.M关于 = new System.Windows.Forms.ToolStripMenuItem();
            this.M今日日志 = new System.Windows.Forms.ToolStripMenuItem();
            this.M日志目录 = new System.Windows.Forms.ToolStripMenuItem();
            this.M数据目录 = new System.Windows.Forms.ToolStripMenuItem();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M刷新,
            this.M打开,
            this.M流程,
            this.M同步,
            this.M下载源件,
            this.M打开数据表,
            this.M磁盘清理,
            this.M设置,
            this.M帮助});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(684, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // M刷新
            // 
            this.M刷新.Name = "M刷新";
            this.M刷新.Text = "刷新";
            this.M刷新.Click += new System.EventHandler(this.M刷新_Click);
            // 
            // M打开
            // 
            this.M打开.Name = "M打开";
            this.M打开.Text = "打开";
            this.M打开.Click += new System.EventHandler(this.M打开_Click);
            // 
            // M流程
            // 
            this.M流程.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M流程提交,
            this.M流程一检通过,
            this.M流程一检退表,
            this.M流程二检通过,
            this.M流程二检退表,
            this.M流程无});
            this.M流程.Name = "M流程";
            this.M流程.Text = "流程";
            this.M流程.DropDownOpening += new System.EventHandler(this.M流程_DropDownOpening);
            // 
            // M流程提交
            // 
            this.M流程提交.Name = "M流程提交";
            this.M流程提交.Text = "著录提交";
            this.M流程提交.Click += new System.EventHandler(this.M流程步骤_Click);
            // 
            // M流程一检通过
            // 
            this.M流程一检通过.Name = "M流程一检通过";
            this.M流程一检通过.Text = "质检通过";
            this.M流程一检通过.Click += new System.EventHandler(this.M流程步骤_Click);
            // 
            // M流程一检退表
            // 
            this.M流程一检退表.Name = "M流程一检退表";
            this.M流程一检退表.Text = "质检退表";
            this.M流程一检退表.Click += new System.EventHandler(this.M流程步骤_Click);
            // 
            // M流程二检通过
            // 
            this.M流程二检通过.Name = "M流程二检通过";
            this.M流程二检通过.Text = "交叉检查通过";
            this.M流程二检通过.Click += new System.EventHandler(this.M流程步骤_Click);
            // 
            // M流程二检退表
            // 
            this.M流程二检退表.Name = "M流程二检退表";
            this.M流程二检退表.Text = "交叉检查退表";
            this.M流程二检退表.Click += new System.EventHandler(this.M流程步骤_Click);
            // 
            // M流程无
            // 
            this.M流程无.Name = "M流程无";
            this.M流程无.Text = "(无可用步骤)";
            // 
            // M同步
            // 
            this.M同步.Name = "M同步";
            this.M同步.Text = "同步";
            this.M同步.Click += new System.EventHandler(this.M同步_Click);
            // 
            // M下载源件
            // 
            this.M下载源件.Name = "M下载源件";
            this.M下载源件.Text = "下载源件";
            this.M下载源件.Click += new System.EventHandler(this.M下载源件_Click);
            // 
            // M打开数据表
            // 
            this.M打开数据表.Name = "M打开数据表";
            this.M打开数据表.Text = "打开数据表";
            this.M打开数据表.Click += new System.EventHandler(this.M打开数据表_Click);
            // 
            // M磁盘清理
            // 
            this.M磁盘清理.Name = "M磁盘清理";
            this.M磁盘清理.Text = "磁盘清理";
            this.M磁盘清理.Click += new System.EventHandler(this.M磁盘清理_Click);
            // 
            // M设置
            // 
            this.M设置.Name = "M设置";
            this.M设置.Text = "设置";
            this.M设置.Click += new System.EventHandler(this.M设置_Click);
            // 
            // M帮助
            // 
            this.M帮助.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.M关于,
            this.M今日日志,
            this.M日志目录,
            this.M数据目录});
            this.M帮助.Name = "M帮助";
            this.M帮助.Text = "帮助";
            // 
            // M关于
            // 
            this.M关于.Name = "M关于";
            this.M关于.Text = "关于";
            this.M关于.Click += new System.EventHandler(this.M关于_Click);
            // 
            // M今日日志
            // 
            this.M今日日志.Name = "M今日日志";
            this.M今日日志.Text = "今日日志";
            this.M今日日志.Click += new System.EventHandler(this.M今日日志_Click);
            // 
            // M日志目录
            // 
            this.M日志目录.Name = "M日志目录";
            this.M日志目录.Text = "日志目录";
            this.M日志目录.Click += new System.EventHandler(this.M日志目录_Click);
            // 
            // M数据目录
            // 
            this.M数据目录.Name = "M数据目录";
            this.M数据目录.Text = "数据目录";
            this.M数据目录.Click += new System.EventHandler(this.M数据目录_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 25);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(684, 436);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "名称";
            this.columnHeader1.Width = 240;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "状态";
            this.columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "托管类型";
            this.columnHeader3.Width = 90;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "著录员";
            this.columnHeader4.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "记录数";
            this.columnHeader5.Width = 80;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.Images.Add("0", global::DataProcess.Properties.Resources.package_status_00);
            this.imageList1.Images.Add("1", global::DataProcess.Properties.Resources.package_status_01);
            this.imageList1.Images.Add("2", global::DataProcess.Properties.Resources.package_status_02);
            this.imageList1.Images.Add("8", global::DataProcess.Properties.Resources.package_status_08);
            this.imageList1.Images.Add("32", global::DataProcess.Properties.Resources.package_status_32);
            // 
            // FormManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = global::DataProcess.Properties.Resources.DataProcess;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DataProcess";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormManager_FormClosed);
            this.Shown += new System.EventHandler(this.FormManager_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem M刷新;
        private System.Windows.Forms.ToolStripMenuItem M打开;
        private System.Windows.Forms.ToolStripMenuItem M流程;
        private System.Windows.Forms.ToolStripMenuItem M同步;
        private System.Windows.Forms.ToolStripMenuItem M下载源件;
        private System.Windows.Forms.ToolStripMenuItem M打开数据表;
        private System.Windows.Forms.ToolStripMenuItem M磁盘清理;
        private System.Windows.Forms.ToolStripMenuItem M设置;
        private System.Windows.Forms.ToolStripMenuItem M帮助;
        private System.Windows.Forms.ToolStripMenuItem M流程提交;
        private System.Windows.Forms.ToolStripMenuItem M流程一检通过;
        private System.Windows.Forms.ToolStripMenuItem M流程一检退表;
        private System.Windows.Forms.ToolStripMenuItem M流程二检通过;
        private System.Windows.Forms.ToolStripMenuItem M流程二检退表;
        private System.Windows.Forms.ToolStripMenuItem M流程无;
        private System.Windows.Forms.ToolStripMenuItem M关于;
        private System.Windows.Forms.ToolStripMenuItem M今日日志;
        private System.Windows.Forms.ToolStripMenuItem M日志目录;
        private System.Windows.Forms.ToolStripMenuItem M数据目录;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ImageList imageList1;
    }
}
