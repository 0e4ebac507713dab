namespace DataProcess
{
    partial class MirrorsDetectorForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.label_first = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // listView1
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 0);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(784, 277);
            this.listView1.SmallImageList = DataProcess.Mirrors.MirrorTypesExtensions.ImageList;
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // columnHeader1
            this.columnHeader1.Text = "类型";
            this.columnHeader1.Width = 110;
            // columnHeader2
            this.columnHeader2.Text = "结果";
            this.columnHeader2.Width = 50;
            // columnHeader3
            this.columnHeader3.Text = "信息";
            this.columnHeader3.Width = 200;
            // columnHeader4
            this.columnHeader4.Text = "耗时";
            this.columnHeader4.Width = 70;
            // columnHeader5
            this.columnHeader5.Text = "地址";
            this.columnHeader5.Width = 330;
            // label_first
            this.label_first.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label_first.Location = new System.Drawing.Point(0, 277);
            this.label_first.Name = "label_first";
            this.label_first.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.label_first.Size = new System.Drawing.Size(784, 24);
            this.label_first.TabIndex = 1;
            this.label_first.Text = "选用：无";
            this.label_first.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // timer1
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // MirrorsDetectorForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 301);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.label_first);
            this.Name = "MirrorsDetectorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "镜像信息";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MirrorsDetectorForm_FormClosed);
            this.Load += new System.EventHandler(this.MirrorsDetectorForm_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label label_first;
        private System.Windows.Forms.Timer timer1;
    }
}
