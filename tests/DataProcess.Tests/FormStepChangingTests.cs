/*
 * Moves packages through the review workflow after touching Sandbox.StandIn, signing in as a
 * seeded user before each step. Listed signs in and resets Stav's user, setting and package
 * management, then returns the named package from a new query, so every status check reads a fresh
 * copy. The first test calls the service's submit, return and pass methods directly. The second
 * drives FormStepChanging for Pass1 and then Pass2, checking that bad ratings and comments raise
 * messages and that a refused push leaves the package in Inspect1.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DataProcess.Tests
{
    public class FormStepChangingTests
    {
        [Fact]
        public void EachStepMovesThePackageOnTheStandIn()
        {
            // Only the property's getter is wanted; its value is discarded.
            _ = Sandbox.StandIn;
            {
                // Pass2 is taken through the step dialog by RatingChecksRefuseBadInputBeforeThePass.
                const string editing = "rec_jour_10_20240311093012", inspecting = "rec_conf_10_20240228101105";
                // Submit by the editor moves the package to Inspect1; Ok requires the returned
                // error string to be blank.
                Ok(Stav.PackageService.v2_Submit(Listed("editor01", editing)));
                Assert.Equal(ProceStatus.Inspect1, Listed("editor01", editing).ProceStatus);
                // Return1 sends the package back to Editfix and stores the comment in zjComment.
                Ok(Stav.PackageService.v2_Return1(Listed("inspector01", editing), "第2条题名有误"));
                var returned = Listed("editor01", editing);
                Assert.Equal((ProceStatus.Editfix, "第2条题名有误"), (returned.ProceStatus, returned.zjComment));
                Ok(Stav.PackageService.v2_Pass1(Listed("inspector01", inspecting)));
                Assert.Equal(ProceStatus.Inspect2, Listed("inspector01", inspecting).ProceStatus);
                // After Return2 the package is looked up as editor02, and its status and comment
                // are checked there.
                Ok(Stav.PackageService.v2_Return2(Listed("inspector01", inspecting), "复核退回"));
                returned = Listed("editor02", inspecting);
                Assert.Equal((ProceStatus.Editfix, "复核退回"), (returned.ProceStatus, returned.zjComment));
                // A second Return2 on a package already in Editfix must return a non-null error.
                Assert.NotNull(Stav.PackageService.v2_Return2(returned, "复核退回"));
            }
        }

        [Fact]
        public void RatingChecksRefuseBadInputBeforeThePass()
        {
            _ = Sandbox.StandIn;
            {
                const string name = "rec_diss_10_20240305141520";
                // Submitting first puts the package in Inspect1, the state the Pass1 dialog works
                // from.
                Stav.PackageService.v2_Submit(Listed("editor01", name));
                var form = new FormStepChanging { Package = Listed("inspector01", name), Type = ProceStatusEventType.Pass1 };
                var shown = Sandbox.Answer(() =>
                {
                    form.Show();
                    while (!Sandbox.Field<Button>(form, "button1").Enabled) Application.DoEvents();
                    // 9.5 in the rate field groupInputB2 is below the 10.00% floor, so it raises
                    // the first message.
                    Confirm(form, "groupInputB1", "3", "groupInputB2", "9.5", "groupInputcB3", "8", "groupInputB4", "较好");
                    // 100.5 is rejected with the same message, so the rate must not exceed 100.
                    Confirm(form, "groupInputB2", "100.5");
                    // With a valid rate, an empty groupInputcB3 gives the rating prompt.
                    Confirm(form, "groupInputB2", "95.5", "groupInputcB3", "");
                    // A comment made only of a space counts as empty.
                    Confirm(form, "groupInputcB3", "8", "groupInputB4", " ");
                    // A rating that the server refuses with an empty body is not taken as saved.
                    var api = form.PService.API;
                    // Pointing PService.API at the refusing server makes the save get a 503 with
                    // no body. The original API is put back before the final confirm.
                    form.PService.API = Refusing();
                    Confirm(form, "groupInputB4", "较好");
                    form.PService.API = api;
                    // The refused push leaves the package in Inspect1.
                    Assert.Equal(ProceStatus.Inspect1, Listed("inspector01", name).ProceStatus);
                    // With every field already valid, a bare click passes and closes the dialog
                    // with OK.
                    Confirm(form);
                });
                // These are the messages in the order they were shown; the last one names the
                // failing PlatformService.PutInspect1Rank call.
                Assert.Equal(new[] { "正确率是百分比的，最低正确率是 10.00%", "正确率是百分比的，最低正确率是 10.00%", "请填写评分", "请填写评语", "数据推送失败，请尝试重新请求。\r\nPlatformService.PutInspect1Rank" }, shown);
                Assert.Equal(DialogResult.OK, form.DialogResult);

                form = new FormStepChanging { Package = Listed("inspector01", name), Type = ProceStatusEventType.Pass2 };
                shown = Sandbox.Answer(() =>
                {
                    form.Show();
                    while (!Sandbox.Field<Button>(form, "button1").Enabled) Application.DoEvents();
                    // The Pass2 dialog opens prefilled with the Pass1 values saved above.
                    Assert.Equal(("3", "95.5", "8", "较好"), (Sandbox.Field<GroupInput>(form, "groupInputB1").Value, Sandbox.Field<GroupInput>(form, "groupInputB2").Value, Sandbox.Field<ComboBox>(form, "groupInputcB3").Text, Sandbox.Field<GroupInput>(form, "groupInputB4").Value));
                    // 5 in groupInputC1 is below the floor. The next try with 100 is accepted, so
                    // only the empty comment is reported.
                    Confirm(form, "groupInputC1", "5", "groupInputC2", "复核无误");
                    Confirm(form, "groupInputC1", "100", "groupInputC2", "");
                    Confirm(form, "groupInputC2", "复核无误");
                });
                Assert.Equal(new[] { "正确率是百分比的，最低正确率是 10.00%", "请填写评语" }, shown);
                // Completing the second review leaves the package in Passed2.
                Assert.Equal(ProceStatus.Passed2, Listed("inspector01", name).ProceStatus);
            }
        }

        /// <summary>
        /// Service calls return an error string, and blank means success; otherwise the string
        /// becomes the assertion message.
        /// </summary>
        static void Ok(string err) => Assert.True(string.IsNullOrWhiteSpace(err), err);

        /// <summary>
        /// 以种子用户登录替身服务器，返回主窗口列表中的该包
        /// </summary>
        static Package Listed(string userName, string name)
        {
            Veldavio.Mirror.Common.Auth.User user = null;
            // The password is derived from the user name by string replacement. Join blocks until
            // the callback has set user.
            Common.Net.Http.Post<Veldavio.Mirror.Common.Auth.User, string>(Properties.Settings.Default.SignInUrl, new { userName, password = userName.Replace("01", "123").Replace("02", "234") }, (u, c, r) => user = u).Join();
            Stav.CurrentUser = user;
            // A new Setting and Management are assigned on every call, so each lookup starts from
            // the same state.
            Stav.Setting = new Setting();
            // 测试宿主的 StartupPath 不是程序目录：托管服务器描述从测试输出目录读取
            Stav.PackageService.Management = new ManagedManagement().Load<ManagedManagement>(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "package", "managed-management-package"));

            // Find returns null when the query has no package with that name.
            return Stav.PackageService.Query().Find(x => x.Name == name);
        }

        /// <summary>
        /// 一个对每个请求都以 503 和空正文作答的服务器的地址
        /// </summary>
        static string Refusing()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = $"http://localhost:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // Disposing each response sends status 503 with an empty body. As a background thread
            // it does not keep the test process alive.
            new Thread(() => { while (true) using (var response = listener.GetContext().Response) response.StatusCode = 503; }) { IsBackground = true }.Start();
            // The prefix keeps its trailing slash because HttpListener requires one; the returned
            // address drops it.
            return url.TrimEnd('/');
        }

        /// <summary>
        /// 填写字段（名称、值成对）后点击确认
        /// </summary>
        static void Confirm(FormStepChanging form, params string[] values)
        {
            // Steps two at a time: values[i] names a form field and values[i + 1] is its new
            // value.
            for (var i = 0; i < values.Length; i += 2)
            {
                var field = Sandbox.Field<Control>(form, values[i]);
                // A GroupInput takes its value through Value; every other control, such as the
                // groupInputcB3 combo box, through Text.
                if (field is GroupInput input) input.Value = values[i + 1]; else field.Text = values[i + 1];
            }
            // PerformClick runs the dialog's confirm handler on this thread.
            Sandbox.Field<Button>(form, "button1").PerformClick();
        }
    }
}
