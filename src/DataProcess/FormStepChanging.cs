/*
 * Shows a confirmation dialog that moves a Package through one step, chosen by Type: submit,
 * first-inspection pass or return, or cross-check pass or return. On Load the form fills in
 * read-only package details and shows only the panels the step needs. It shrinks its height by
 * each hidden panel, and for passing steps it fetches inspection statistics before enabling the
 * confirm button. On confirm it validates and pushes the Pass1 or Pass2 rank through
 * PlatformService, then calls the matching Stav.PackageService method and closes with OK on
 * success. Package and Type must be set before the form loads, which the static ShowDialog does.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DataProcess
{
    public class FormStepChanging : Form
    {
        #region 声明变量

        Label label1;
        Button button1;
        Button button2;
        private Panel PanelInsp1;
        private Label label2;
        private ComboBox groupInputcB3;
        private GroupInput groupInputB4;
        private HorizontalRule horizontalRule3;
        private Panel PanelBase;
        private GroupInput groupInputB2;
        private GroupInput groupInputB0;
        private GroupInput groupInput7;
        private GroupInput groupInput8;
        private GroupInput groupInput3;
        private GroupInput groupInput4;
        private GroupInput groupInput5;
        private GroupInput groupInput6;
        private GroupInput groupInput2;
        private GroupInput groupInput1;
        private Panel panel3;
        private HorizontalRule horizontalRule1;
        private Panel PanelMemo;
        private GroupInput groupInputA1;
        private Panel PanelInsp2;
        private GroupInput groupInputB1;
        private GroupInput groupInputC2;
        private GroupInput groupInputC1;
        private HorizontalRule horizontalRule4; private HorizontalRule horizontalRule2;

        /// <summary>
        /// Shared client used by Load for the workload and status requests and by PlatformPassSave1
        /// for pushing the first-inspection rank.
        /// </summary>
        public Platform.PlatformService PService = new Platform.PlatformService();

        #endregion

        /// <summary>
        /// Only builds the controls; Package and Type are read later in Load, so they must be
        /// assigned between construction and showing.
        /// </summary>
        public FormStepChanging()
        {
            InitializeComponent();
        }

        #region 窗体属性

        /// <summary>
        /// 获取或设置 表
        /// </summary>
        public Package Package { get; set; }

        /// <summary>
        /// 获取或设置 窗体显示模式类型
        /// </summary>
        public ProceStatusEventType Type { get; set; }

        #endregion

        #region 界面设置

        /// <summary>
        /// Runs once when the dialog first shows and assumes Package is non-null, since its first
        /// line dereferences it.
        /// </summary>
        private void FormStepChanging_Load(object sender, EventArgs e)
        {
            label1.Text = Package.Name;
            label1.ForeColor = Package.ProceStatusColor();
            groupInput1.Value = Package.Count().ToString();
            groupInput2.Value = Package.ProceStatusDisplay() + " / " + Package.ManagedType.ToString();
            groupInput3.Value = Stav.Namely.Get(Package.editor);
            groupInput4.Value = Package.AllotTime.IfInvalid("");
            groupInput5.Value = Stav.Namely.Get(Package.inspector1);
            groupInput6.Value = Package.Inspect1Time.IfInvalid("");
            groupInput7.Value = Stav.Namely.Get(Package.inspector2);
            groupInput8.Value = Package.Inspect2Time.IfInvalid("");
            groupInputA1.Value = Package.zjComment;

            // Picks the Display entry whose Type matches this step; its Text becomes the confirm
            // button caption and the window title.
            var type = Display.Configuration.Find(delegate (Display f) { return f.Type == Type; });

            PanelMemo.Visible = Type.IsReturns();
            // The panels are docked Top, so hiding one closes its gap; shrinking the form by the
            // same amount keeps the bottom button bar directly under the last visible panel, e.g.
            // 79 pixels less when PanelMemo is hidden.
            if (!Type.IsReturns()) this.Height -= PanelMemo.Height;

            PanelInsp1.Visible = Type.IsPassing();
            if (!Type.IsPassing()) this.Height -= PanelInsp1.Height;

            PanelInsp2.Visible = Type == ProceStatusEventType.Pass2;
            if (Type != ProceStatusEventType.Pass2) this.Height -= PanelInsp2.Height;

            // For any shown type other than Pass1, the first-inspection figures are displayed but
            // cannot be edited.
            PanelInsp1.Enabled = Type == ProceStatusEventType.Pass1;

            button1.Text = type.Text;
            button1.ForeColor = Type.IsReturns() ? Color.Red : Package.ProceStatusColor();

            this.Text = type.Text + " | " + Package.Name;

            if (Type.IsPassing())
            {
                // The confirm button stays disabled until statistics arrive; on either failure
                // path below it is never re-enabled, so the user can only cancel.
                button1.Enabled = false;

                // WorkloadStatistic runs first and any non-null result counts as failure; only a
                // null result leads to the status request, whose callback fills the fields.
                var err = PService.WorkloadStatistic(Package.Name); if (err != null) MessageBox.Show("计算字段失败");
                else PService.GetTableStatusInformation(Package.Name, x =>
                {
                    // The callback's update goes through the form's Invoke so the controls are
                    // changed on the thread that owns them.
                    this.Invoke(() =>
                    {
                        if (x != null)
                        {
                            groupInputB0.Value = x.fieldCount.ToString();
                            // The null-conditional passes null through instead of throwing when
                            // IsPositiveEx yields null.
                            groupInputB1.Value = x.fieldInvalidCount.IsPositiveEx()?.ToString();
                            groupInputB2.Value = x.rightRate.IsPositiveEx()?.ToString();
                            // The score is written to the combo box Text, so it need not be one of
                            // the listed 1 to 10 items; PlatformPassSave1 checks it again before
                            // use.
                            groupInputcB3.Text = x.userGrade.IsPositiveEx()?.ToString();
                            groupInputB4.Value = x.userMark;

                            groupInputC1.Value = x.inspect2RightRate.ToString();
                            groupInputC2.Value = x.inspect2Mark;

                            button1.Enabled = true;
                        }
                        else
                        {
                            MessageBox.Show("数据获取失败，请尝试重新请求。\r\nPlatformService.GetTableStatusInformation", "获取失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    });
                });
            }
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // Disabling first and pumping messages lets the button repaint as disabled before the
            // synchronous platform calls, which blocks a second click.
            button1.Enabled = false;
            Application.DoEvents();

            // The && short-circuits, so the second rank is pushed only after the first step
            // succeeds; each save returns true without work when Type is not its step.
            if (PlatformPassSave1() && PlatformPassSave2())
            {
                string err = null;

                // Only the two return steps send the groupInputA1 note; a Type outside these five
                // cases leaves err null and is treated as success.
                switch (Type)
                {
                    case ProceStatusEventType.Submit: err = Stav.PackageService.v2_Submit(Package); break;
                    case ProceStatusEventType.Pass1: err = Stav.PackageService.v2_Pass1(Package); break;
                    case ProceStatusEventType.Return1: err = Stav.PackageService.v2_Return1(Package, groupInputA1.Value); break;
                    case ProceStatusEventType.Pass2: err = Stav.PackageService.v2_Pass2(Package); break;
                    case ProceStatusEventType.Return2: err = Stav.PackageService.v2_Return2(Package, groupInputA1.Value); break;
                }

                // A null, empty or whitespace result counts as success; any other text is shown as
                // the failure message.
                if (string.IsNullOrWhiteSpace(err))
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show(err, "执行失败");
                    button1.Enabled = true;
                }
            }
            else
            {
                // Validation or push failed and a message was already shown, so the button is
                // re-enabled for the user to correct the input.
                button1.Enabled = true;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }


        private bool PlatformPassSave1()
        {
            if (Type == ProceStatusEventType.Pass1)
            {
                // Accepts digits only, e.g. "0" or "12"; an empty value, "-1" or "3.5" are
                // rejected.
                if (!System.Text.RegularExpressions.Regex.IsMatch(groupInputB1.Value, @"^\d+$")) { MessageBox.Show("请填写无效字段数"); return false; }

                // Accepts 10 to 99 with optional decimals or 100 with only zero decimals: "10",
                // "85.5" and "100.00" pass, while "9.9", "05" and "100.5" fail.
                if (!System.Text.RegularExpressions.Regex.IsMatch(groupInputB2.Value, @"^(100(\.0+)?|[1-9]\d(\.\d+)?)$")) { MessageBox.Show("正确率是百分比的，最低正确率是 10.00%"); return false; }

                // Accepts a whole number from 1 to 10, so the int.Parse below receives only these
                // values.
                if (!System.Text.RegularExpressions.Regex.IsMatch(groupInputcB3.Text, @"^(10|[1-9])$")) { MessageBox.Show("请填写评分"); return false; }

                if (string.IsNullOrWhiteSpace(groupInputB4.Value)) { MessageBox.Show("请填写评语"); return false; }

                var rank = new Platform.Inspect1Rank()
                {
                    allotId = Package.Name,
                    fieldInvalidCount = int.Parse(groupInputB1.Value),
                    rightRate = float.Parse(groupInputB2.Value),
                    userGrade = int.Parse(groupInputcB3.Text),
                    userMark = groupInputB4.Value
                };

                // A non-null result is a failure; returning false stops button1_Click before the
                // package status is changed.
                var err = PService.PutInspect1Rank(rank);
                if (err != null) { MessageBox.Show("数据推送失败，请尝试重新请求。\r\nPlatformService.PutInspect1Rank", "推送失败", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
            }

            return true;
        }

        private bool PlatformPassSave2()
        {
            if (Type == ProceStatusEventType.Pass2)
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(groupInputC1.Value, @"^(100(\.0+)?|[1-9]\d(\.\d+)?)$")) { MessageBox.Show("正确率是百分比的，最低正确率是 10.00%"); return false; }

                if (string.IsNullOrWhiteSpace(groupInputC2.Value)) { MessageBox.Show("请填写评语"); return false; }

                var rank = new Platform.Inspect2Rank()
                {
                    allotId = Package.Name,
                    inspect2RightRate = float.Parse(groupInputC1.Value),
                    inspect2Mark = groupInputC2.Value
                };

                // Uses a fresh PlatformService instance rather than the shared PService field.
                var err = new Platform.PlatformService().PutInspect2Rank(rank);
                if (err != null) { MessageBox.Show("数据推送失败，请尝试重新请求。\r\nPlatformService.PutInspect2Rank", "推送失败", MessageBoxButtons.OK, MessageBoxIcon.Error); return false; }
            }

            return true;
        }


        /// <summary>
        /// 打开对话框
        /// </summary>
        /// <returns></returns>
        public static bool ShowDialog(Package package, ProceStatusEventType type)
        {
            // Returns true only when the dialog closed with DialogResult.OK, which button1_Click
            // sets after a successful status call; cancelling or closing the window gives false.
            return new FormStepChanging() { Package = package, Type = type }.ShowDialog() == DialogResult.OK;
        }

        #region 自动生成的代码

        /// <summary>
        /// Maps each step type to the caption used for the button and title, plus a color.
        /// </summary>
        class Display
        {
            /// <summary>
            /// One entry per step type; Load uses the first entry whose Type matches.
            /// </summary>
            public static List<Display> Configuration = new List<Display>
        {
             new Display( ProceStatusEventType.Submit , "著录提交", Color.Black )
            ,new Display( ProceStatusEventType.Pass1 , "质检通过", Color.Green )
            ,new Display( ProceStatusEventType.Return1 , "质检退表", Color.Red )
            ,new Display( ProceStatusEventType.Pass2 , "交叉检查通过", Color.Green )
            ,new Display( ProceStatusEventType.Return2 , "交叉检查退表", Color.Red )
        };

            public Display() { }

            public Display(ProceStatusEventType type, string text, Color color)
            {
                Type = type;
                Text = text;
                Color = color;
            }

            /// <summary>
            /// 获取或设置 类型
            /// </summary>
            public ProceStatusEventType Type { get; set; }

            public string Text { get; set; }

            public Color Color { get; set; }
        }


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
            // Releases designer-held components only on explicit disposal, then lets the base form
            // dispose its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.PanelInsp1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.groupInputcB3 = new System.Windows.Forms.ComboBox();
            this.PanelBase = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PanelMemo = new System.Windows.Forms.Panel();
            this.PanelInsp2 = new System.Windows.Forms.Panel();
            this.horizontalRule2 = new HorizontalRule();
            this.groupInputC2 = new DataProcess.GroupInput();
            this.groupInputC1 = new DataProcess.GroupInput();
            this.horizontalRule4 = new HorizontalRule();
            this.groupInputB1 = new DataProcess.GroupInput();
            this.groupInputB2 = new DataProcess.GroupInput();
            this.groupInputB0 = new DataProcess.GroupInput();
            this.horizontalRule3 = new HorizontalRule();
            this.groupInputB4 = new DataProcess.GroupInput();
            this.groupInputA1 = new DataProcess.GroupInput();
            this.groupInput7 = new DataProcess.GroupInput();
            this.groupInput8 = new DataProcess.GroupInput();
            this.groupInput3 = new DataProcess.GroupInput();
            this.groupInput4 = new DataProcess.GroupInput();
            this.groupInput5 = new DataProcess.GroupInput();
            this.groupInput6 = new DataProcess.GroupInput();
            this.groupInput2 = new DataProcess.GroupInput();
            this.groupInput1 = new DataProcess.GroupInput();
            this.horizontalRule1 = new HorizontalRule();
            PanelInsp1.SuspendLayout();
            PanelBase.SuspendLayout();
            panel3.SuspendLayout();
            PanelMemo.SuspendLayout();
            PanelInsp2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(480, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "rec_fff_50_20171226093653";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button1.Location = new System.Drawing.Point(130, 26);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 25);
            this.button1.TabIndex = 41;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button2.Location = new System.Drawing.Point(250, 26);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 25);
            this.button2.TabIndex = 42;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // PanelInsp1
            // 
            this.PanelInsp1.Controls.Add(this.groupInputB1);
            this.PanelInsp1.Controls.Add(this.label2);
            this.PanelInsp1.Controls.Add(this.groupInputB2);
            this.PanelInsp1.Controls.Add(this.groupInputB0);
            this.PanelInsp1.Controls.Add(this.horizontalRule3);
            this.PanelInsp1.Controls.Add(this.groupInputcB3);
            this.PanelInsp1.Controls.Add(this.groupInputB4);
            this.PanelInsp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelInsp1.Location = new System.Drawing.Point(20, 342);
            this.PanelInsp1.Name = "PanelInsp1";
            this.PanelInsp1.Size = new System.Drawing.Size(480, 137);
            this.PanelInsp1.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(375, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "评分:";
            // 
            // groupInputcB3
            // 
            this.groupInputcB3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInputcB3.FormattingEnabled = true;
            this.groupInputcB3.Items.AddRange(new object[] {
            "10",
            "9",
            "8",
            "7",
            "6",
            "5",
            "4",
            "3",
            "2",
            "1"});
            this.groupInputcB3.Location = new System.Drawing.Point(375, 48);
            this.groupInputcB3.Name = "groupInputcB3";
            this.groupInputcB3.Size = new System.Drawing.Size(105, 20);
            this.groupInputcB3.TabIndex = 23;
            // 
            // PanelBase
            // 
            this.PanelBase.Controls.Add(this.groupInput7);
            this.PanelBase.Controls.Add(this.groupInput8);
            this.PanelBase.Controls.Add(this.groupInput3);
            this.PanelBase.Controls.Add(this.groupInput4);
            this.PanelBase.Controls.Add(this.groupInput5);
            this.PanelBase.Controls.Add(this.groupInput6);
            this.PanelBase.Controls.Add(this.groupInput2);
            this.PanelBase.Controls.Add(this.groupInput1);
            this.PanelBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelBase.Location = new System.Drawing.Point(20, 74);
            this.PanelBase.Name = "PanelBase";
            this.PanelBase.Size = new System.Drawing.Size(480, 189);
            this.PanelBase.TabIndex = 9;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.horizontalRule2);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(20, 551);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(480, 65);
            this.panel3.TabIndex = 40;
            // 
            // PanelMemo
            // 
            this.PanelMemo.Controls.Add(this.groupInputA1);
            this.PanelMemo.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelMemo.Location = new System.Drawing.Point(20, 263);
            this.PanelMemo.Name = "PanelMemo";
            this.PanelMemo.Size = new System.Drawing.Size(480, 79);
            this.PanelMemo.TabIndex = 10;
            // 
            // PanelInsp2
            // 
            this.PanelInsp2.Controls.Add(this.groupInputC2);
            this.PanelInsp2.Controls.Add(this.groupInputC1);
            this.PanelInsp2.Controls.Add(this.horizontalRule4);
            this.PanelInsp2.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelInsp2.Location = new System.Drawing.Point(20, 479);
            this.PanelInsp2.Name = "PanelInsp2";
            this.PanelInsp2.Size = new System.Drawing.Size(480, 69);
            this.PanelInsp2.TabIndex = 30;
            // 
            // horizontalRule2
            // 
            this.horizontalRule2.Dock = System.Windows.Forms.DockStyle.Top;
            this.horizontalRule2.Location = new System.Drawing.Point(0, 0);
            this.horizontalRule2.Name = "horizontalRule2";
            this.horizontalRule2.Size = new System.Drawing.Size(480, 24);
            this.horizontalRule2.TabIndex = 12;
            this.horizontalRule2.TabStop = false;
            this.horizontalRule2.Text = "horizontalRule2";
            // 
            // groupInputC2
            // 
            this.groupInputC2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInputC2.ForeColor = System.Drawing.Color.DimGray;
            this.groupInputC2.InputEnabled = true;
            this.groupInputC2.InputHeight = 21;
            this.groupInputC2.InputMultiline = false;
            this.groupInputC2.InputReadOnly = false;
            this.groupInputC2.InputScrollBars = System.Windows.Forms.ScrollBars.None;
            this.groupInputC2.Key = "二检评语:";
            this.groupInputC2.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInputC2.Location = new System.Drawing.Point(125, 30);
            this.groupInputC2.Name = "groupInputC2";
            this.groupInputC2.Size = new System.Drawing.Size(355, 38);
            this.groupInputC2.TabIndex = 32;
            this.groupInputC2.Value = "";
            this.groupInputC2.ValueAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // groupInputC1
            // 
            this.groupInputC1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInputC1.ForeColor = System.Drawing.Color.DimGray;
            this.groupInputC1.InputEnabled = true;
            this.groupInputC1.InputHeight = 21;
            this.groupInputC1.InputMultiline = false;
            this.groupInputC1.InputReadOnly = false;
            this.groupInputC1.InputScrollBars = System.Windows.Forms.ScrollBars.None;
            this.groupInputC1.Key = "二检正确率%:";
            this.groupInputC1.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInputC1.Location = new System.Drawing.Point(0, 30);
            this.groupInputC1.Name = "groupInputC1";
            this.groupInputC1.Size = new System.Drawing.Size(105, 38);
            this.groupInputC1.TabIndex = 31;
            this.groupInputC1.Value = "";
            this.groupInputC1.ValueAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // horizontalRule4
            // 
            this.horizontalRule4.Dock = System.Windows.Forms.DockStyle.Top;
            this.horizontalRule4.Location = new System.Drawing.Point(0, 0);
            this.horizontalRule4.Name = "horizontalRule4";
            this.horizontalRule4.Size = new System.Drawing.Size(480, 24);
            this.horizontalRule4.TabIndex = 12;
            this.horizontalRule4.TabStop = false;
            this.horizontalRule4.Text = "horizontalRule4";
            // 
            // groupInputB1
            // 
            this.groupInputB1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInputB1.ForeColor = System.Drawing.Color.DimGray;
            this.groupInputB1.InputEnabled = true;
            this.groupInputB1.InputHeight = 21;
            this.groupInputB1.InputMultiline = false;
            this.groupInputB1.InputReadOnly = false;
            this.groupInputB1.InputScrollBars = System.Windows.Forms.ScrollBars.None;
            this.groupInputB1.Key = "无效字段数:";
            this.groupInputB1.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInputB1.Location = new System.Drawing.Point(125, 30);
            this.groupInputB1.Name = "groupInputB1";
            this.groupInputB1.Size = new System.Drawing.Size(105, 38);
            this.groupInputB1.TabIndex = 20;
            this.groupInputB1.Value = "";
            this.groupInputB1.ValueAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // groupInputB2
            // 
            this.groupInputB2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInputB2.ForeColor = System.Drawing.Color.DimGray;
            this.groupInputB2.InputEnabled = true;
            this.groupInputB2.InputHeight = 21;
            this.groupInputB2.InputMultiline = false;
            this.groupInputB2.InputReadOnly = false;
            this.groupInputB2.InputScrollBars = System.Windows.Forms.ScrollBars.None;
            this.groupInputB2.Key = "正确率%:";
            this.groupInputB2.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInputB2.Location = new System.Drawing.Point(250, 30);
            this.groupInputB2.Name = "groupInputB2";
            this.groupInputB2.Size = new System.Drawing.Size(105, 38);
            this.groupInputB2.TabIndex = 21;
            this.groupInputB2.Value = "";
            this.groupInputB2.ValueAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // groupInputB0
            // 
            this.groupInputB0.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInputB0.ForeColor = System.Drawing.Color.DimGray;
            this.groupInputB0.InputEnabled = true;
            this.groupInputB0.InputHeight = 21;
            this.groupInputB0.InputMultiline = false;
            this.groupInputB0.InputReadOnly = true;
            this.groupInputB0.InputScrollBars = System.Windows.Forms.ScrollBars.None;
            this.groupInputB0.Key = "著录字段数:";
            this.groupInputB0.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInputB0.Location = new System.Drawing.Point(0, 30);
            this.groupInputB0.Name = "groupInputB0";
            this.groupInputB0.Size = new System.Drawing.Size(105, 38);
            this.groupInputB0.TabIndex = 21;
            this.groupInputB0.TabStop = false;
            this.groupInputB0.Value = "";
            this.groupInputB0.ValueAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // horizontalRule3
            // 
            this.horizontalRule3.Dock = System.Windows.Forms.DockStyle.Top;
            this.horizontalRule3.Location = new System.Drawing.Point(0, 0);
            this.horizontalRule3.Name = "horizontalRule3";
            this.horizontalRule3.Size = new System.Drawing.Size(480, 24);
            this.horizontalRule3.TabIndex = 11;
            this.horizontalRule3.TabStop = false;
            this.horizontalRule3.Text = "horizontalRule3";
            // 
            // groupInputB4
            // 
            this.groupInputB4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInputB4.ForeColor = System.Drawing.Color.DimGray;
            this.groupInputB4.InputEnabled = true;
            this.groupInputB4.InputHeight = 42;
            this.groupInputB4.InputMultiline = true;
            this.groupInputB4.InputReadOnly = false;
            this.groupInputB4.InputScrollBars = System.Windows.Forms.ScrollBars.None;
            this.groupInputB4.Key = "评语:";
            this.groupInputB4.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInputB4.Location = new System.Drawing.Point(0, 77);
            this.groupInputB4.Name = "groupInputB4";
            this.groupInputB4.Size = new System.Drawing.Size(480, 59);
            this.groupInputB4.TabIndex = 24;
            this.groupInputB4.Value = "";
            this.groupInputB4.ValueAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // groupInputA1
            // 
            this.groupInputA1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInputA1.ForeColor = System.Drawing.Color.Red;
            this.groupInputA1.InputEnabled = true;
            this.groupInputA1.InputHeight = 42;
            this.groupInputA1.InputMultiline = true;
            this.groupInputA1.InputReadOnly = false;
            this.groupInputA1.InputScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.groupInputA1.Key = "退表备注:";
            this.groupInputA1.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInputA1.Location = new System.Drawing.Point(0, 13);
            this.groupInputA1.Name = "groupInputA1";
            this.groupInputA1.Size = new System.Drawing.Size(480, 59);
            this.groupInputA1.TabIndex = 11;
            this.groupInputA1.Value = "";
            this.groupInputA1.ValueAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // groupInput7
            // 
            this.groupInput7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInput7.ForeColor = System.Drawing.Color.DimGray;
            this.groupInput7.InputEnabled = true;
            this.groupInput7.InputHeight = 21;
            this.groupInput7.InputMultiline = false;
            this.groupInput7.InputReadOnly = true;
            this.groupInput7.InputScrollBars = System.Windows.Forms.ScrollBars.None;
            this.groupInput7.Key = "二检质检员:";
            this.groupInput7.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInput7.Location = new System.Drawing.Point(0, 144);
            this.groupInput7.Name = "groupInput7";
            this.groupInput7.Size = new System.Drawing.Size(230, 38);
            this.groupInput7.TabIndex = 16;
            this.groupInput7.TabStop = false;
            this.groupInput7.Value = "";
            this.groupInput7.ValueAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupInput8
            // 
            this.groupInput8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInput8.ForeColor = System.Drawing.Color.DimGray;
            this.groupInput8.InputEnabled = true;
            this.groupInput8.InputHeight = 21;
            this.groupInput8.InputMultiline = false;
            this.groupInput8.InputReadOnly = true;
            this.groupInput8.InputScrollBars = System.Windows.Forms.ScrollBars.None;
            this.groupInput8.Key = "二检通过时间:";
            this.groupInput8.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInput8.Location = new System.Drawing.Point(250, 144);
            this.groupInput8.Name = "groupInput8";
            this.groupInput8.Size = new System.Drawing.Size(230, 38);
            this.groupInput8.TabIndex = 15;
            this.groupInput8.TabStop = false;
            this.groupInput8.Value = "";
            this.groupInput8.ValueAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupInput3
            // 
            this.groupInput3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInput3.ForeColor = System.Drawing.Color.DimGray;
            this.groupInput3.InputEnabled = true;
            this.groupInput3.InputHeight = 21;
            this.groupInput3.InputMultiline = false;
            this.groupInput3.InputReadOnly = true;
            this.groupInput3.InputScrollBars = System.Windows.Forms.ScrollBars.None;
            this.groupInput3.Key = "著录员:";
            this.groupInput3.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInput3.Location = new System.Drawing.Point(0, 52);
            this.groupInput3.Name = "groupInput3";
            this.groupInput3.Size = new System.Drawing.Size(230, 38);
            this.groupInput3.TabIndex = 14;
            this.groupInput3.TabStop = false;
            this.groupInput3.Value = "";
            this.groupInput3.ValueAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupInput4
            // 
            this.groupInput4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInput4.ForeColor = System.Drawing.Color.DimGray;
            this.groupInput4.InputEnabled = true;
            this.groupInput4.InputHeight = 21;
            this.groupInput4.InputMultiline = false;
            this.groupInput4.InputReadOnly = true;
            this.groupInput4.InputScrollBars = System.Windows.Forms.ScrollBars.None;
            this.groupInput4.Key = "著录分表时间:";
            this.groupInput4.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInput4.Location = new System.Drawing.Point(250, 52);
            this.groupInput4.Name = "groupInput4";
            this.groupInput4.Size = new System.Drawing.Size(230, 38);
            this.groupInput4.TabIndex = 13;
            this.groupInput4.TabStop = false;
            this.groupInput4.Value = "";
            this.groupInput4.ValueAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupInput5
            // 
            this.groupInput5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInput5.ForeColor = System.Drawing.Color.DimGray;
            this.groupInput5.InputEnabled = true;
            this.groupInput5.InputHeight = 21;
            this.groupInput5.InputMultiline = false;
            this.groupInput5.InputReadOnly = true;
            this.groupInput5.InputScrollBars = System.Windows.Forms.ScrollBars.None;
            this.groupInput5.Key = "一检质检员:";
            this.groupInput5.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInput5.Location = new System.Drawing.Point(0, 98);
            this.groupInput5.Name = "groupInput5";
            this.groupInput5.Size = new System.Drawing.Size(230, 38);
            this.groupInput5.TabIndex = 12;
            this.groupInput5.TabStop = false;
            this.groupInput5.Value = "";
            this.groupInput5.ValueAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupInput6
            // 
            this.groupInput6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInput6.ForeColor = System.Drawing.Color.DimGray;
            this.groupInput6.InputEnabled = true;
            this.groupInput6.InputHeight = 21;
            this.groupInput6.InputMultiline = false;
            this.groupInput6.InputReadOnly = true;
            this.groupInput6.InputScrollBars = System.Windows.Forms.ScrollBars.None;
            this.groupInput6.Key = "一检通过时间:";
            this.groupInput6.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInput6.Location = new System.Drawing.Point(250, 98);
            this.groupInput6.Name = "groupInput6";
            this.groupInput6.Size = new System.Drawing.Size(230, 38);
            this.groupInput6.TabIndex = 11;
            this.groupInput6.TabStop = false;
            this.groupInput6.Value = "";
            this.groupInput6.ValueAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupInput2
            // 
            this.groupInput2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInput2.ForeColor = System.Drawing.Color.DimGray;
            this.groupInput2.InputEnabled = true;
            this.groupInput2.InputHeight = 21;
            this.groupInput2.InputMultiline = false;
            this.groupInput2.InputReadOnly = true;
            this.groupInput2.InputScrollBars = System.Windows.Forms.ScrollBars.None;
            this.groupInput2.Key = "状态/平台:";
            this.groupInput2.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInput2.Location = new System.Drawing.Point(250, 6);
            this.groupInput2.Name = "groupInput2";
            this.groupInput2.Size = new System.Drawing.Size(230, 38);
            this.groupInput2.TabIndex = 10;
            this.groupInput2.TabStop = false;
            this.groupInput2.Value = "";
            this.groupInput2.ValueAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupInput1
            // 
            this.groupInput1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupInput1.ForeColor = System.Drawing.Color.DimGray;
            this.groupInput1.InputEnabled = true;
            this.groupInput1.InputHeight = 21;
            this.groupInput1.InputMultiline = false;
            this.groupInput1.InputReadOnly = true;
            this.groupInput1.InputScrollBars = System.Windows.Forms.ScrollBars.None;
            this.groupInput1.Key = "表行数:";
            this.groupInput1.KeyAlign = System.Drawing.ContentAlignment.TopLeft;
            this.groupInput1.Location = new System.Drawing.Point(0, 6);
            this.groupInput1.Name = "groupInput1";
            this.groupInput1.Size = new System.Drawing.Size(230, 38);
            this.groupInput1.TabIndex = 9;
            this.groupInput1.TabStop = false;
            this.groupInput1.Value = "";
            this.groupInput1.ValueAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // horizontalRule1
            // 
            this.horizontalRule1.Dock = System.Windows.Forms.DockStyle.Top;
            this.horizontalRule1.Location = new System.Drawing.Point(20, 50);
            this.horizontalRule1.Name = "horizontalRule1";
            this.horizontalRule1.Size = new System.Drawing.Size(480, 24);
            this.horizontalRule1.TabIndex = 5;
            this.horizontalRule1.TabStop = false;
            this.horizontalRule1.Text = "horizontalRule1";
            // 
            // FormStepChanging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(520, 616);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.PanelInsp2);
            this.Controls.Add(this.PanelInsp1);
            this.Controls.Add(this.PanelMemo);
            this.Controls.Add(this.PanelBase);
            this.Controls.Add(this.horizontalRule1);
            this.Controls.Add(this.label1);
            this.MinimumSize = new System.Drawing.Size(536, 368);
            this.Name = "FormStepChanging";
            this.Padding = new System.Windows.Forms.Padding(20, 20, 20, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormStepChanging";
            this.Load += new System.EventHandler(this.FormStepChanging_Load);
            PanelInsp1.ResumeLayout(false);
            PanelInsp1.PerformLayout();
            PanelBase.ResumeLayout(false);
            panel3.ResumeLayout(false);
            PanelMemo.ResumeLayout(false);
            PanelInsp2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
