/*
 * Runs the program's own client classes against the StandIn server: sign-in, nickname lookup, the
 * merged package list, cloning a server package and editing it locally, and a two-way
 * synchronization. SignInAs logs in through SignIn.Request and builds a new Stav.PackageService so
 * that later calls use the redirected settings. Each test touches Sandbox.StandIn first, so the
 * server is running before any request.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Veldavio.Mirror;
using Xunit;

namespace DataProcess.Tests
{
    /// <summary>
    /// 经由程序自己的客户端类访问 stubs/ 中的替身服务器
    /// </summary>
    public class StandInTests
    {
        /// <summary>
        /// 以种子用户登录，与 FormLogin 相同
        /// </summary>
        static void SignInAs(string userName, string password)
        {
            // Sandbox.SignIn sets up Stav.Setting; the server's user then replaces only
            // CurrentUser. The error callback is ignored, so a refused login leaves CurrentUser
            // null.
            Sandbox.SignIn();
            Veldavio.Mirror.Common.Auth.User user = null;
            SignIn.Request(userName, password, u => user = u, e => { });
            Stav.CurrentUser = user;
            // Stav's statics may be set up before Sandbox points the settings at the stand-in.
            Stav.PackageService = new PackageService();
        }

        [Fact]
        public void SignInGoodAndRefused()
        {
            Assert.NotNull(Sandbox.StandIn);
            Veldavio.Mirror.Common.Auth.User user = null; string error = null;
            // The callbacks are read as soon as Request returns, so the test expects it to finish
            // before returning.
            SignIn.Request("editor01", "editor123", u => user = u, e => error = e);
            Assert.Equal("u1001", user.userId);
            Assert.Equal(UserRoles.国道著录, user.role);
            Assert.False(string.IsNullOrEmpty(user.token));
            user = null;
            SignIn.Request("editor01", "wrong", u => user = u, e => error = e);
            Assert.Null(user);
            Assert.False(string.IsNullOrWhiteSpace(error));
        }

        [Fact]
        public void NicknameIsLookedUpOnceAndKept()
        {
            Assert.NotNull(Sandbox.StandIn);
            Sandbox.SignIn();
            var namely = new Namely();
            var done = new ManualResetEvent(false);
            namely.OnSucceed += (k, v) => done.Set();
            // The first Get returns the id itself while the name is fetched. OnSucceed signals
            // when the name arrives, and later Gets return it.
            Assert.Equal("u2001", namely.Get("u2001"));
            Assert.True(done.WaitOne(10000));
            Assert.Equal("陈思远", namely.Get("u2001"));
            // A new Namely that calls Load also has the name, so the lookup was kept beyond the
            // first instance.
            Assert.Equal("陈思远", new Namely().Load().Get("u2001"));
        }

        [Fact]
        public void QueryMergesLocalAndServerPackages()
        {
            Assert.NotNull(Sandbox.StandIn);
            SignInAs("editor01", "editor123");
            var local = "local-" + System.Guid.NewGuid().ToString("N");
            // Saves a local package under a unique name, so it can be found among the server's
            // packages in the merged list.
            new Package { Name = local, oldStatus = 1, ManagedType = ManagedType.Manual }.Save();
            var names = Stav.PackageService.Query().Select(x => x.Name).ToList();
            Assert.Contains(local, names);
            Assert.Contains("rec_jour_10_20240311093012", names);
            Assert.DoesNotContain("rec_conf_10_20240228101105", names);
        }

        [Fact]
        public void CloneThenQueryUpdateDelete()
        {
            Assert.NotNull(Sandbox.StandIn);
            SignInAs("editor01", "editor123");
            var package = Stav.PackageService.Query().Single(x => x.Name == "rec_diss_10_20240220160233");
            var count = 0;
            // The count from the callback must equal the rows now stored locally.
            Stav.PackageService.Clone(package, c => count = c).Join();
            Assert.Equal(package.Count(), count);
            Assert.True(count > 1);
            var record = package.Structure.Instance(package.Query().Tables[0].Rows[0], package);
            // Sign sets zr_status 2 on the edited record, as the count query below checks.
            record.Set("title", "改过的题名").Sign().Save();
            Assert.Equal(1, package.Count("title = '改过的题名'"));
            Assert.Equal(1, package.Count("json_extract(process_json,'$.zr_status') = 2 AND gui = '" + record.Guid + "'"));
            Assert.True(record.Delete());
            Assert.Equal(count - 1, package.Count());
            // Delete removes the row and writes its gui to the Storage.Delete file, one per line.
            Assert.Equal(new List<string> { record.Guid }, package.Storage.Delete.IO().ReadLines());
        }

        [Fact]
        public void SynchronCounts()
        {
            Assert.NotNull(Sandbox.StandIn);
            SignInAs("editor01", "editor123");
            var package = Stav.PackageService.Query().Single(x => x.Name == "rec_jour_10_20240311093012");
            // Removing the local data and the delete list makes Clone start from the server copy.
            File.Delete(package.Storage.Data); File.Delete(package.Storage.Delete);
            Stav.PackageService.Clone(package).Join();
            var rows = package.Query().Tables[0].Rows;
            package.Structure.Instance(rows[0], package).Delete();
            package.Structure.Instance(rows[1], package).Set("title", "本地较新").Save();
            package.ISource.Update(package.Structure.Instance(rows[2], package).ID, new List<object[]> { new object[] { "rec_stamp", "2000-01-01 00:00:00" } });
            var result = Stav.PackageService.Synchron(package);
            Assert.True(result.IsSuccessful, string.Join(";", result.Errors));
            // Each difference is counted once: 1 deletion sent, 1 pushed, 1 pulled and 0 cloned.
            // The delete file is removed after its entries are sent.
            Assert.Equal(new[] { 1, 1, 1, 0 }, new[] { result.Delete, result.Pushed, result.Pulled, result.Cloned });
            Assert.False(File.Exists(package.Storage.Delete));
            // A second run finds nothing to exchange.
            result = Stav.PackageService.Synchron(package);
            Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { result.Delete, result.Pushed, result.Pulled, result.Cloned });
        }
    }
}
