/*
 * Signs a user in from the name and password boxes, stores the user on success and closes the
 * form. A right-click menu can fill both boxes from saved credentials.
 */
using System;
using System.Windows.Forms;
using Veldavio.Mirror;

namespace DataProcess
{
    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();
            // 右键菜单：已保存的账号密码
            PasswordStorage.BindContextMenu(this, (userName, password) => { textBox1.Text = userName; textBox2.Text = password; });
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Veldavio.Mirror.Common.Auth.User user = null;
            string error = null;
            button1.Enabled = false;
            // The user is checked right after this call, so a sign-in only counts if Request runs
            // a callback before it returns. The name is trimmed, but the password is not.
            SignIn.Request(textBox1.Text.Trim(), textBox2.Text, u => user = u, err => error = err);
            button1.Enabled = true;
            if (user == null)
            {
                MessageBox.Show(error ?? "登录失败", "登录失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Log4net.Write("Sign In : " + user.userId + " " + user.shortName + " " + user.role);
            Stav.CurrentUser = user;
            Close();
        }
    }
}
