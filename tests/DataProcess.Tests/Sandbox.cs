/*
 * Sets up the isolated environment every test runs in: a temporary data root, a config file
 * pointing the program at it, copied package data files, and settings redirected to a local
 * server. SandboxFramework forces Sandbox's static constructor to run before any test method is
 * compiled. SignIn then replaces Stav's current user and settings for each test without a server.
 * StandIn starts the shared server on first use, and Answer and Field reach into forms and
 * controls by private field name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using DataProcess;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestFramework("DataProcess.Tests.SandboxFramework", "DataProcess.Tests")]

namespace DataProcess.Tests
{
    /// <summary>
    /// 在任何测试方法编译之前准备 Sandbox：Mono 编译一个提到 Stav 的方法时就可能运行 Stav 的类型初始化，
    /// 它读取的数据根目录文件必须已经指向 Sandbox
    /// </summary>
    public class SandboxFramework : XunitTestFramework
    {
        public SandboxFramework(IMessageSink messageSink) : base(messageSink)
        {
            // A type initializer runs only once, so later uses of Sandbox do not repeat this
            // setup.
            RuntimeHelpers.RunClassConstructor(typeof(Sandbox).TypeHandle);
        }
    }

    /// <summary>
    /// 为测试准备独立的数据根目录与登录用户
    /// </summary>
    public static class Sandbox
    {
        public const string Server = "127.0.0.1:8906";

        /// <summary>
        /// The Guid gives each test process its own root under the temp folder.
        /// </summary>
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "dataprocess-tests-" + Guid.NewGuid().ToString("N"));

        static Sandbox()
        {
            var config = Path.Combine(Root, "config");
            // The config folder under Root becomes the place where Veldavio/DataProcess.Global is
            // looked up. That file holds only the data root path, written as UTF-16 by
            // Encoding.Unicode.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            Directory.CreateDirectory(Path.Combine(config, "Veldavio"));
            File.WriteAllText(Path.Combine(config, "Veldavio", "DataProcess.Global"), Path.Combine(Root, "data"), Encoding.Unicode);
            // The program reads its data files from Application.StartupPath\package, which here is the test host's folder.
            var package = Path.Combine(System.Windows.Forms.Application.StartupPath, "package");
            Directory.CreateDirectory(package);
            // Copies the package files shipped beside the test assembly, overwriting any copies
            // from earlier runs.
            foreach (var file in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(typeof(Sandbox).Assembly.Location), "package")))
                File.Copy(file, Path.Combine(package, Path.GetFileName(file)), true);
            // The test host has no DataProcess.exe.config: point every server address at the stand-in.
            var settings = DataProcess.Properties.Settings.Default;
            // Each setting is reset from its default, with every known server address replaced by
            // Server; one of them also gets the /selector path.
            foreach (System.Configuration.SettingsProperty p in settings.Properties)
                settings[p.Name] = ((string)p.DefaultValue).Replace("203.0.113.10:8307", Server).Replace("203.0.113.10:8906", Server).Replace("192.168.2.220:8906", Server)
                    .Replace("203.0.113.20:58011", Server).Replace("203.0.113.20:58012", Server).Replace("203.0.113.10:8014", Server + "/selector");
        }

        /// <summary>
        /// Null until StandIn is first read.
        /// </summary>
        private static Stubs.StandIn standIn;

        /// <summary>
        /// 测试进程中共用的一个替身服务器，首次使用时启动
        /// </summary>
        public static Stubs.StandIn StandIn => standIn ?? (standIn = Stubs.StandIn.Start(Path.Combine(Root, "stubs")));

        /// <summary>
        /// 以指定角色登录（不经过服务器），并载入该用户的设置
        /// </summary>
        public static void SignIn(UserRoles role = UserRoles.国道著录, string shortName = "tester")
        {
            // userId is "u-" + shortName, so the default user is u-tester.
            Stav.CurrentUser = new Veldavio.Mirror.Common.Auth.User { userId = "u-" + shortName, shortName = shortName, token = "t", role = role };
            Stav.Setting = new Setting();
        }

        /// <summary>
        /// 执行 action，期间弹出的消息框被记下文字后以“确定”关闭
        /// </summary>
        public static List<string> Answer(Action action)
        {
            var shown = new List<string>();
            // A Windows Forms Timer ticks through the message loop that a modal box keeps running,
            // so the tick can close the box while action is blocked inside it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.EndsWith("MessageBoxForm")).ToList().ForEach(f =>
            {
                // The text comes from the box's private msgbox_text field, and setting
                // DialogResult closes the modal form.
                shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                f.DialogResult = DialogResult.OK;
            });
            timer.Start();
            // The timer is disposed even if action throws.
            try { action(); } finally { timer.Dispose(); }
            return shown;
        }

        /// <summary>
        /// 窗口或控件中按字段名取得的子控件
        /// </summary>
        public static T Field<T>(Control owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }
}
