/*
 * Settings window that shows the values held in Stav.Setting and saves each change as soon as the
 * user makes it. When the form loads, each control is first filled from the stored settings and
 * only then given a change handler. That handler updates Stav.Setting, shows the new value in a
 * message box and calls Save. The edit and reset buttons pass straight through to
 * Stav.TextProcess.
 */
using DataProcess.Mirrors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DataProcess
{
    public partial class FormAppSetting : Form
    {
        public FormAppSetting()
        {
            // Must run first, because InitializeInterface reads button1, which exists only after
            // the designer code has created it.
            InitializeComponent();

            InitializeInterface();
        }

        void InitializeInterface()
        {
            // 初始化快捷键
            FormExtend.Esckey(this);

            // The edit button is usable only when Stav.TextProcess reports that it is
            // customizable, while the reset button stays enabled either way.
            button1.Enabled = Stav.TextProcess.IsCustomizable;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Stav.TextProcess.Edit();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Stav.TextProcess.Reset();
        }

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only when the user picks an entry, so setting Text in
            // the Load handler does not save. The drop-down list holds only numeric entries, so
            // the parse succeeds for any of them.
            Stav.Setting.PageSize = int.Parse(comboBox1.Text);
            Stav.Setting.Save();
            MessageBox.Show(Stav.Setting.PageSize.ToString());
        }

        private void FormAppSetting_Load(object sender, EventArgs e)
        {
            comboBox1.Text = Stav.Setting.PageSize.ToString();

            // Each Install method attaches new handlers, so running one of them a second time
            // would make every change save and show its message twice.
            InstallMirrorSourceTypes();
            InstallEnableISourceConverter();
            InstallEnableDissertationDuplication();
            InstallSumatraPdfVersion();
        }

        /// <summary>
        /// 初始化数据源设置控件
        /// </summary>
        public void InstallMirrorSourceTypes()
        {
            new CheckBox[] {
                MirrorSourceTypes1,
                MirrorSourceTypes2,
                MirrorSourceTypes3,
                MirrorSourceTypes4,
                MirrorSourceTypes5,
                MirrorSourceTypes6,
                MirrorSourceTypes7
            }.ToList().ForEach(f => 
            {
                // Each box's Tag holds its flag bit, from 2 through 128, and is cast straight to
                // MirrorTypes.
                var t = (MirrorTypes)int.Parse(f.Tag.ToString());

                f.Checked = Stav.Setting.MirrorTypes.HasFlag(t);

                // Subscribed after Checked is set, so loading the stored value does not trigger a
                // save.
                f.CheckedChanged += (s, e) =>
                {
                    if (f.Checked)
                    {
                        Stav.Setting.MirrorTypes = Stav.Setting.MirrorTypes | t;
                    }
                    else
                    {
                        // XOR flips the bit. With stored flags 10 (2|8), unchecking the box tagged
                        // 8 gives 10 ^ 8 = 2.
                        Stav.Setting.MirrorTypes = Stav.Setting.MirrorTypes ^ t;
                    }

                    MessageBox.Show(Stav.Setting.MirrorTypes.ToString(), "OK");

                    Stav.Setting.Save();
                };
            });
        }

        /// <summary>
        /// 初始化数据直连设置控件
        /// </summary>
        public void InstallEnableISourceConverter()
        {
            EnableISourceConverter.Checked = Stav.Setting.EnableISourceConverter;

            EnableISourceConverter.CheckedChanged += (s, e) =>
            {
                Stav.Setting.EnableISourceConverter = EnableISourceConverter.Checked;

                MessageBox.Show(EnableISourceConverter.Checked.ToString(), "OK");

                Stav.Setting.Save();
            };
        }

        /// <summary>
        /// 初始化论文排重控件
        /// </summary>
        public void InstallEnableDissertationDuplication()
        {
            EnableDissertationDuplication.Checked = Stav.Setting.EnableDissertationDuplication;

            EnableDissertationDuplication.CheckedChanged += (s, e) =>
            {
                Stav.Setting.EnableDissertationDuplication = EnableDissertationDuplication.Checked;

                MessageBox.Show(EnableDissertationDuplication.Checked.ToString(), "OK");

                Stav.Setting.Save();
            };
        }

        /// <summary>
        /// 初始化PdfViewer版本控件
        /// </summary>
        public void InstallSumatraPdfVersion()
        {
            SumatraPdfVersion.Items.AddRange(Sumatra.Versions.ToArray());
            // FindIndex gives -1 when the stored code matches no version. Whenever IsNonNegativeEx
            // yields null, the first entry, at index 0, is selected.
            SumatraPdfVersion.SelectedIndex = Sumatra.Versions.FindIndex(x => x.Code == Stav.Setting.SumatraPdfVersion).IsNonNegativeEx() ?? 0;
            SumatraPdfVersion.SelectedIndexChanged += (s, e) =>
            {
                // Stores only the Code of the chosen version. The label on the form says a restart
                // is needed before it takes effect.
                Stav.Setting.SumatraPdfVersion = (SumatraPdfVersion.SelectedItem as Sumatra).Code;

                MessageBox.Show(Stav.Setting.SumatraPdfVersion, "OK");

                Stav.Setting.Save();
            };
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
