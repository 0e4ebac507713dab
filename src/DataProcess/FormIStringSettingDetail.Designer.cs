namespace DataProcess
{
    partial class FormIStringSettingDetail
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
            this.textBox = new System.Windows.Forms.TextBox();
            this.checkBoxB = new System.Windows.Forms.CheckBox();
            this.checkBoxA = new System.Windows.Forms.CheckBox();
            this.label_title = new System.Windows.Forms.Label();
            this.checkBoxC = new System.Windows.Forms.CheckBox();
            this.checkBoxD = new System.Windows.Forms.CheckBox();
            this.checkBoxE = new System.Windows.Forms.CheckBox();
            this.checkBoxF = new System.Windows.Forms.CheckBox();
            this.checkBoxG = new System.Windows.Forms.CheckBox();
            this.checkBoxH = new System.Windows.Forms.CheckBox();
            this.checkBoxI = new System.Windows.Forms.CheckBox();
            this.checkBoxJ = new System.Windows.Forms.CheckBox();
            this.checkBoxK = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // textBox
            this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox.Location = new System.Drawing.Point(127, 70);
            this.textBox.MaxLength = 0;
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox.Size = new System.Drawing.Size(245, 329);
            this.textBox.TabIndex = 0;
            this.textBox.WordWrap = false;
            // checkBoxB
            this.checkBoxB.AutoSize = true;
            this.checkBoxB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxB.Location = new System.Drawing.Point(28, 101);
            this.checkBoxB.Name = "checkBoxB";
            this.checkBoxB.Size = new System.Drawing.Size(72, 16);
            this.checkBoxB.TabIndex = 17;
            this.checkBoxB.TabStop = false;
            this.checkBoxB.Text = "自动整理";
            this.checkBoxB.UseVisualStyleBackColor = true;
            // checkBoxA
            this.checkBoxA.AutoSize = true;
            this.checkBoxA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxA.Location = new System.Drawing.Point(28, 70);
            this.checkBoxA.Name = "checkBoxA";
            this.checkBoxA.Size = new System.Drawing.Size(72, 16);
            this.checkBoxA.TabIndex = 16;
            this.checkBoxA.TabStop = false;
            this.checkBoxA.Text = "自动整理";
            this.checkBoxA.UseVisualStyleBackColor = true;
            // label_title
            this.label_title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_title.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_title.Location = new System.Drawing.Point(12, 16);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(360, 28);
            this.label_title.TabIndex = 18;
            this.label_title.Text = "Title";
            this.label_title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // checkBoxC
            this.checkBoxC.AutoSize = true;
            this.checkBoxC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxC.Location = new System.Drawing.Point(28, 132);
            this.checkBoxC.Name = "checkBoxC";
            this.checkBoxC.Size = new System.Drawing.Size(72, 16);
            this.checkBoxC.TabIndex = 19;
            this.checkBoxC.TabStop = false;
            this.checkBoxC.Text = "自动整理";
            this.checkBoxC.UseVisualStyleBackColor = true;
            // checkBoxD
            this.checkBoxD.AutoSize = true;
            this.checkBoxD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxD.Location = new System.Drawing.Point(28, 163);
            this.checkBoxD.Name = "checkBoxD";
            this.checkBoxD.Size = new System.Drawing.Size(72, 16);
            this.checkBoxD.TabIndex = 20;
            this.checkBoxD.TabStop = false;
            this.checkBoxD.Text = "自动整理";
            this.checkBoxD.UseVisualStyleBackColor = true;
            // checkBoxE
            this.checkBoxE.AutoSize = true;
            this.checkBoxE.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxE.Location = new System.Drawing.Point(28, 194);
            this.checkBoxE.Name = "checkBoxE";
            this.checkBoxE.Size = new System.Drawing.Size(72, 16);
            this.checkBoxE.TabIndex = 21;
            this.checkBoxE.TabStop = false;
            this.checkBoxE.Text = "自动整理";
            this.checkBoxE.UseVisualStyleBackColor = true;
            // checkBoxF
            this.checkBoxF.AutoSize = true;
            this.checkBoxF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxF.Location = new System.Drawing.Point(28, 225);
            this.checkBoxF.Name = "checkBoxF";
            this.checkBoxF.Size = new System.Drawing.Size(72, 16);
            this.checkBoxF.TabIndex = 22;
            this.checkBoxF.TabStop = false;
            this.checkBoxF.Text = "自动整理";
            this.checkBoxF.UseVisualStyleBackColor = true;
            // checkBoxG
            this.checkBoxG.AutoSize = true;
            this.checkBoxG.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxG.Location = new System.Drawing.Point(28, 256);
            this.checkBoxG.Name = "checkBoxG";
            this.checkBoxG.Size = new System.Drawing.Size(72, 16);
            this.checkBoxG.TabIndex = 23;
            this.checkBoxG.TabStop = false;
            this.checkBoxG.Text = "自动整理";
            this.checkBoxG.UseVisualStyleBackColor = true;
            // checkBoxH
            this.checkBoxH.AutoSize = true;
            this.checkBoxH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxH.Location = new System.Drawing.Point(28, 287);
            this.checkBoxH.Name = "checkBoxH";
            this.checkBoxH.Size = new System.Drawing.Size(72, 16);
            this.checkBoxH.TabIndex = 24;
            this.checkBoxH.TabStop = false;
            this.checkBoxH.Text = "自动整理";
            this.checkBoxH.UseVisualStyleBackColor = true;
            // checkBoxI
            this.checkBoxI.AutoSize = true;
            this.checkBoxI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxI.Location = new System.Drawing.Point(28, 318);
            this.checkBoxI.Name = "checkBoxI";
            this.checkBoxI.Size = new System.Drawing.Size(72, 16);
            this.checkBoxI.TabIndex = 25;
            this.checkBoxI.TabStop = false;
            this.checkBoxI.Text = "自动整理";
            this.checkBoxI.UseVisualStyleBackColor = true;
            // checkBoxJ
            this.checkBoxJ.AutoSize = true;
            this.checkBoxJ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxJ.Location = new System.Drawing.Point(28, 349);
            this.checkBoxJ.Name = "checkBoxJ";
            this.checkBoxJ.Size = new System.Drawing.Size(72, 16);
            this.checkBoxJ.TabIndex = 26;
            this.checkBoxJ.TabStop = false;
            this.checkBoxJ.Text = "自动整理";
            this.checkBoxJ.UseVisualStyleBackColor = true;
            // checkBoxK
            this.checkBoxK.AutoSize = true;
            this.checkBoxK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxK.Location = new System.Drawing.Point(28, 380);
            this.checkBoxK.Name = "checkBoxK";
            this.checkBoxK.Size = new System.Drawing.Size(72, 16);
            this.checkBoxK.TabIndex = 27;
            this.checkBoxK.TabStop = false;
            this.checkBoxK.Text = "自动整理";
            this.checkBoxK.UseVisualStyleBackColor = true;
            // label2
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(12, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(360, 1);
            this.label2.TabIndex = 28;
            // button2
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(297, 421);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // button1
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(216, 421);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // label3
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.BackColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(12, 411);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(360, 1);
            this.label3.TabIndex = 31;
            // FormIStringSettingDetail
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(384, 456);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBoxK);
            this.Controls.Add(this.checkBoxJ);
            this.Controls.Add(this.checkBoxI);
            this.Controls.Add(this.checkBoxH);
            this.Controls.Add(this.checkBoxG);
            this.Controls.Add(this.checkBoxF);
            this.Controls.Add(this.checkBoxE);
            this.Controls.Add(this.checkBoxD);
            this.Controls.Add(this.checkBoxC);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.checkBoxB);
            this.Controls.Add(this.checkBoxA);
            this.Controls.Add(this.textBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 494);
            this.Name = "FormIStringSettingDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormIStringSettingDetail";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.CheckBox checkBoxB;
        private System.Windows.Forms.CheckBox checkBoxA;
        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.CheckBox checkBoxC;
        private System.Windows.Forms.CheckBox checkBoxD;
        private System.Windows.Forms.CheckBox checkBoxE;
        private System.Windows.Forms.CheckBox checkBoxF;
        private System.Windows.Forms.CheckBox checkBoxG;
        private System.Windows.Forms.CheckBox checkBoxH;
        private System.Windows.Forms.CheckBox checkBoxI;
        private System.Windows.Forms.CheckBox checkBoxJ;
        private System.Windows.Forms.CheckBox checkBoxK;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
