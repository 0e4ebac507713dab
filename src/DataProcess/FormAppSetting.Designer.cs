namespace DataProcess
{
    partial class FormAppSetting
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
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MirrorSourceTypes6 = new System.Windows.Forms.CheckBox();
            this.SumatraPdfVersionLabel = new System.Windows.Forms.Label();
            this.SumatraPdfVersion = new System.Windows.Forms.ComboBox();
            this.EnableDissertationDuplication = new System.Windows.Forms.CheckBox();
            this.EnableISourceConverter = new System.Windows.Forms.CheckBox();
            this.MirrorSourceTypes5 = new System.Windows.Forms.CheckBox();
            this.MirrorSourceTypes4 = new System.Windows.Forms.CheckBox();
            this.MirrorSourceTypes3 = new System.Windows.Forms.CheckBox();
            this.MirrorSourceTypes2 = new System.Windows.Forms.CheckBox();
            this.MirrorSourceTypes1 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_BatchworkEnableWarning = new System.Windows.Forms.CheckBox();
            this.CB_BatchworkEnableReports = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.MirrorSourceTypes7 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(9, 160);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(51, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "复位";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(95, 160);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(51, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "编辑";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "10",
            "25",
            "50",
            "100",
            "200",
            "300",
            "500",
            "1000",
            "2000",
            "3000",
            "5000"});
            this.comboBox1.Location = new System.Drawing.Point(186, 88);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(100, 20);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectionChangeCommitted += new System.EventHandler(this.comboBox1_SelectionChangeCommitted);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MirrorSourceTypes7);
            this.groupBox1.Controls.Add(this.MirrorSourceTypes6);
            this.groupBox1.Controls.Add(this.SumatraPdfVersionLabel);
            this.groupBox1.Controls.Add(this.SumatraPdfVersion);
            this.groupBox1.Controls.Add(this.EnableDissertationDuplication);
            this.groupBox1.Controls.Add(this.EnableISourceConverter);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.MirrorSourceTypes5);
            this.groupBox1.Controls.Add(this.MirrorSourceTypes4);
            this.groupBox1.Controls.Add(this.MirrorSourceTypes3);
            this.groupBox1.Controls.Add(this.MirrorSourceTypes2);
            this.groupBox1.Controls.Add(this.MirrorSourceTypes1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.CB_BatchworkEnableWarning);
            this.groupBox1.Controls.Add(this.CB_BatchworkEnableReports);
            this.groupBox1.Location = new System.Drawing.Point(21, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(788, 291);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "批量设置";
            // 
            // MirrorSourceTypes6
            // 
            this.MirrorSourceTypes6.AutoSize = true;
            this.MirrorSourceTypes6.Location = new System.Drawing.Point(461, 160);
            this.MirrorSourceTypes6.Margin = new System.Windows.Forms.Padding(6);
            this.MirrorSourceTypes6.Name = "MirrorSourceTypes6";
            this.MirrorSourceTypes6.Size = new System.Drawing.Size(174, 16);
            this.MirrorSourceTypes6.TabIndex = 14;
            this.MirrorSourceTypes6.Tag = "64";
            this.MirrorSourceTypes6.Text = "6.镜像网关 (新版镜像系统)";
            this.MirrorSourceTypes6.UseVisualStyleBackColor = true;
            // 
            // SumatraPdfVersionLabel
            // 
            this.SumatraPdfVersionLabel.AutoSize = true;
            this.SumatraPdfVersionLabel.Location = new System.Drawing.Point(459, 247);
            this.SumatraPdfVersionLabel.Name = "SumatraPdfVersionLabel";
            this.SumatraPdfVersionLabel.Size = new System.Drawing.Size(197, 12);
            this.SumatraPdfVersionLabel.TabIndex = 13;
            this.SumatraPdfVersionLabel.Text = "更变控件版本需要重启程序才能生效";
            // 
            // SumatraPdfVersion
            // 
            this.SumatraPdfVersion.DisplayMember = "Name";
            this.SumatraPdfVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SumatraPdfVersion.FormattingEnabled = true;
            this.SumatraPdfVersion.Location = new System.Drawing.Point(461, 218);
            this.SumatraPdfVersion.Name = "SumatraPdfVersion";
            this.SumatraPdfVersion.Size = new System.Drawing.Size(306, 20);
            this.SumatraPdfVersion.TabIndex = 12;
            // 
            // EnableDissertationDuplication
            // 
            this.EnableDissertationDuplication.AutoSize = true;
            this.EnableDissertationDuplication.Location = new System.Drawing.Point(8, 220);
            this.EnableDissertationDuplication.Margin = new System.Windows.Forms.Padding(6);
            this.EnableDissertationDuplication.Name = "EnableDissertationDuplication";
            this.EnableDissertationDuplication.Size = new System.Drawing.Size(120, 16);
            this.EnableDissertationDuplication.TabIndex = 11;
            this.EnableDissertationDuplication.Text = "论文数据排重检测";
            this.EnableDissertationDuplication.UseVisualStyleBackColor = true;
            // 
            // EnableISourceConverter
            // 
            this.EnableISourceConverter.AutoSize = true;
            this.EnableISourceConverter.Location = new System.Drawing.Point(9, 192);
            this.EnableISourceConverter.Margin = new System.Windows.Forms.Padding(6);
            this.EnableISourceConverter.Name = "EnableISourceConverter";
            this.EnableISourceConverter.Size = new System.Drawing.Size(246, 16);
            this.EnableISourceConverter.TabIndex = 10;
            this.EnableISourceConverter.Text = "启用数据直连模式 (仅公司内网人员有效)";
            this.EnableISourceConverter.UseVisualStyleBackColor = true;
            // 
            // MirrorSourceTypes5
            // 
            this.MirrorSourceTypes5.AutoSize = true;
            this.MirrorSourceTypes5.Location = new System.Drawing.Point(461, 135);
            this.MirrorSourceTypes5.Margin = new System.Windows.Forms.Padding(6);
            this.MirrorSourceTypes5.Name = "MirrorSourceTypes5";
            this.MirrorSourceTypes5.Size = new System.Drawing.Size(162, 16);
            this.MirrorSourceTypes5.TabIndex = 9;
            this.MirrorSourceTypes5.Tag = "32";
            this.MirrorSourceTypes5.Text = "5.原始连接 (极慢不推荐)";
            this.MirrorSourceTypes5.UseVisualStyleBackColor = true;
            // 
            // MirrorSourceTypes4
            // 
            this.MirrorSourceTypes4.AutoSize = true;
            this.MirrorSourceTypes4.Location = new System.Drawing.Point(461, 107);
            this.MirrorSourceTypes4.Margin = new System.Windows.Forms.Padding(6);
            this.MirrorSourceTypes4.Name = "MirrorSourceTypes4";
            this.MirrorSourceTypes4.Size = new System.Drawing.Size(210, 16);
            this.MirrorSourceTypes4.TabIndex = 8;
            this.MirrorSourceTypes4.Tag = "16";
            this.MirrorSourceTypes4.Text = "4.星河发布文件服务器 (云上兼职)";
            this.MirrorSourceTypes4.UseVisualStyleBackColor = true;
            // 
            // MirrorSourceTypes3
            // 
            this.MirrorSourceTypes3.AutoSize = true;
            this.MirrorSourceTypes3.Location = new System.Drawing.Point(461, 79);
            this.MirrorSourceTypes3.Margin = new System.Windows.Forms.Padding(6);
            this.MirrorSourceTypes3.Name = "MirrorSourceTypes3";
            this.MirrorSourceTypes3.Size = new System.Drawing.Size(210, 16);
            this.MirrorSourceTypes3.TabIndex = 7;
            this.MirrorSourceTypes3.Tag = "8";
            this.MirrorSourceTypes3.Text = "3.星河远程文件服务器 (云上兼职)";
            this.MirrorSourceTypes3.UseVisualStyleBackColor = true;
            // 
            // MirrorSourceTypes2
            // 
            this.MirrorSourceTypes2.AutoSize = true;
            this.MirrorSourceTypes2.Location = new System.Drawing.Point(461, 51);
            this.MirrorSourceTypes2.Margin = new System.Windows.Forms.Padding(6);
            this.MirrorSourceTypes2.Name = "MirrorSourceTypes2";
            this.MirrorSourceTypes2.Size = new System.Drawing.Size(270, 16);
            this.MirrorSourceTypes2.TabIndex = 6;
            this.MirrorSourceTypes2.Tag = "4";
            this.MirrorSourceTypes2.Text = "2.公司局域网镜像共享 (仅公司内网人员有效)";
            this.MirrorSourceTypes2.UseVisualStyleBackColor = true;
            // 
            // MirrorSourceTypes1
            // 
            this.MirrorSourceTypes1.AutoSize = true;
            this.MirrorSourceTypes1.Location = new System.Drawing.Point(461, 23);
            this.MirrorSourceTypes1.Margin = new System.Windows.Forms.Padding(6);
            this.MirrorSourceTypes1.Name = "MirrorSourceTypes1";
            this.MirrorSourceTypes1.Size = new System.Drawing.Size(306, 16);
            this.MirrorSourceTypes1.TabIndex = 5;
            this.MirrorSourceTypes1.Tag = "2";
            this.MirrorSourceTypes1.Text = "1.本机采集数据缓存 (仅采编员处理自己数据时有效)";
            this.MirrorSourceTypes1.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Location = new System.Drawing.Point(27, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "仅支持MySQL直连模式";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(8, 141);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(6);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(72, 16);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "默认显示";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "数据列表分页行数(Mysql):";
            // 
            // CB_BatchworkEnableWarning
            // 
            this.CB_BatchworkEnableWarning.AutoSize = true;
            this.CB_BatchworkEnableWarning.Location = new System.Drawing.Point(8, 51);
            this.CB_BatchworkEnableWarning.Margin = new System.Windows.Forms.Padding(6);
            this.CB_BatchworkEnableWarning.Name = "CB_BatchworkEnableWarning";
            this.CB_BatchworkEnableWarning.Size = new System.Drawing.Size(180, 16);
            this.CB_BatchworkEnableWarning.TabIndex = 1;
            this.CB_BatchworkEnableWarning.Text = "批量操作执行时显示安全提示";
            this.CB_BatchworkEnableWarning.UseVisualStyleBackColor = true;
            // 
            // CB_BatchworkEnableReports
            // 
            this.CB_BatchworkEnableReports.AutoSize = true;
            this.CB_BatchworkEnableReports.Location = new System.Drawing.Point(9, 23);
            this.CB_BatchworkEnableReports.Margin = new System.Windows.Forms.Padding(6);
            this.CB_BatchworkEnableReports.Name = "CB_BatchworkEnableReports";
            this.CB_BatchworkEnableReports.Size = new System.Drawing.Size(180, 16);
            this.CB_BatchworkEnableReports.TabIndex = 0;
            this.CB_BatchworkEnableReports.Text = "批量操作完成时报告执行结果";
            this.CB_BatchworkEnableReports.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(719, 309);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // MirrorSourceTypes7
            // 
            this.MirrorSourceTypes7.AutoSize = true;
            this.MirrorSourceTypes7.Location = new System.Drawing.Point(461, 188);
            this.MirrorSourceTypes7.Margin = new System.Windows.Forms.Padding(6);
            this.MirrorSourceTypes7.Name = "MirrorSourceTypes7";
            this.MirrorSourceTypes7.Size = new System.Drawing.Size(210, 16);
            this.MirrorSourceTypes7.TabIndex = 15;
            this.MirrorSourceTypes7.Tag = "128";
            this.MirrorSourceTypes7.Text = "7.镜像网关共享 (仅公司内网可用)";
            this.MirrorSourceTypes7.UseVisualStyleBackColor = true;
            // 
            // FormAppSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 344);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormAppSetting";
            this.Text = "FormAppSetting";
            this.Load += new System.EventHandler(this.FormAppSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox CB_BatchworkEnableWarning;
        private System.Windows.Forms.CheckBox CB_BatchworkEnableReports;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox MirrorSourceTypes5;
        private System.Windows.Forms.CheckBox MirrorSourceTypes4;
        private System.Windows.Forms.CheckBox MirrorSourceTypes3;
        private System.Windows.Forms.CheckBox MirrorSourceTypes2;
        private System.Windows.Forms.CheckBox MirrorSourceTypes1;
        private System.Windows.Forms.CheckBox EnableISourceConverter;
        private System.Windows.Forms.CheckBox EnableDissertationDuplication;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ComboBox SumatraPdfVersion;
        private System.Windows.Forms.Label SumatraPdfVersionLabel;
        private System.Windows.Forms.CheckBox MirrorSourceTypes6;
        private System.Windows.Forms.CheckBox MirrorSourceTypes7;
    }
}
