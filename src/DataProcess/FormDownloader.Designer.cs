namespace DataProcess
{
    partial class FormDownloader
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_clear = new System.Windows.Forms.Button();
            this.button_switch = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.label_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_count = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_successful = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_skipped = new System.Windows.Forms.ToolStripStatusLabel();
            this.label_failed = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.Controls.Add(this.button_clear);
            this.panel1.Controls.Add(this.button_switch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 40);
            this.panel1.TabIndex = 0;
            // button_clear
            this.button_clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_clear.Image = global::DataProcess.Properties.Resources.form_download_button_2;
            this.button_clear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_clear.Location = new System.Drawing.Point(100, 6);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(82, 28);
            this.button_clear.TabIndex = 1;
            this.button_clear.Text = "清空";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // button_switch
            this.button_switch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_switch.Image = global::DataProcess.Properties.Resources.form_download_button_0;
            this.button_switch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_switch.Location = new System.Drawing.Point(12, 6);
            this.button_switch.Name = "button_switch";
            this.button_switch.Size = new System.Drawing.Size(82, 28);
            this.button_switch.TabIndex = 0;
            this.button_switch.Text = "开始";
            this.button_switch.UseVisualStyleBackColor = true;
            this.button_switch.Click += new System.EventHandler(this.button_switch_Click);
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
            this.listView1.Location = new System.Drawing.Point(0, 40);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(684, 299);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // columnHeader1
            this.columnHeader1.Text = "GUI";
            this.columnHeader1.Width = 220;
            // columnHeader2
            this.columnHeader2.Text = "数据包";
            this.columnHeader2.Width = 120;
            // columnHeader3
            this.columnHeader3.Text = "状态";
            this.columnHeader3.Width = 60;
            // columnHeader4
            this.columnHeader4.Text = "进度";
            this.columnHeader4.Width = 50;
            // columnHeader5
            this.columnHeader5.Text = "来源";
            this.columnHeader5.Width = 220;
            // imageList1
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.Images.Add("Default", global::DataProcess.Properties.Resources.dl_task);
            this.imageList1.Images.Add("Working", global::DataProcess.Properties.Resources.dl_working_a);
            this.imageList1.Images.Add("Failed", global::DataProcess.Properties.Resources.dl_error);
            this.imageList1.Images.Add("Skipped", global::DataProcess.Properties.Resources.dl_skip);
            this.imageList1.Images.Add("Successful", global::DataProcess.Properties.Resources.dl_succ);
            // statusStrip1
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.label_status,
            this.label_count,
            this.label_successful,
            this.label_skipped,
            this.label_failed});
            this.statusStrip1.Location = new System.Drawing.Point(0, 339);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(684, 22);
            this.statusStrip1.TabIndex = 2;
            // label_status
            this.label_status.Image = global::DataProcess.Properties.Resources.dl_stanby;
            this.label_status.Name = "label_status";
            this.label_status.Spring = true;
            this.label_status.Text = "待机";
            this.label_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // label_count
            this.label_count.Image = global::DataProcess.Properties.Resources.form_download_value_1;
            this.label_count.Name = "label_count";
            this.label_count.Text = "任务 0";
            // label_successful
            this.label_successful.Image = global::DataProcess.Properties.Resources.form_download_value_2;
            this.label_successful.Name = "label_successful";
            this.label_successful.Text = "成功 0";
            // label_skipped
            this.label_skipped.Image = global::DataProcess.Properties.Resources.form_download_value_3;
            this.label_skipped.Name = "label_skipped";
            this.label_skipped.Text = "跳过 0";
            // label_failed
            this.label_failed.Image = global::DataProcess.Properties.Resources.form_download_value_4;
            this.label_failed.Name = "label_failed";
            this.label_failed.Text = "失败 0";
            // FormDownloader
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Icon = global::DataProcess.Properties.Resources.form_download;
            this.Name = "FormDownloader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下载器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDownloader_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.FormDownloader_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_switch;
        private System.Windows.Forms.Button button_clear;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel label_status;
        private System.Windows.Forms.ToolStripStatusLabel label_count;
        private System.Windows.Forms.ToolStripStatusLabel label_successful;
        private System.Windows.Forms.ToolStripStatusLabel label_skipped;
        private System.Windows.Forms.ToolStripStatusLabel label_failed;
    }
}
