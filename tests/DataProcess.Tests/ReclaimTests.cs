/*
 * Checks that Reclamation.Scan totals the log folder and each package folder under the user's data
 * directory, and that deleting an entry drops it from the next scan.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace DataProcess.Tests
{
    public class ReclaimTests
    {
        [Fact]
        public void ScanTotalsLogAndPackageFolders()
        {
            // A fresh user name means pa and pb are the only folders counted for this user.
            var user = "reclaim-" + System.Guid.NewGuid().ToString("N");
            Sandbox.SignIn(UserRoles.国道著录, user);
            Log4net.Initialize(Stav.GlobalStorage.Path);
            // Writing to the log makes the log entry non-empty.
            Log4net.WriteHorizontal();
            // Package pa holds two files, one of them in a subfolder: 300 + 700 = 1000 bytes.
            // Package pb stays empty, giving 0 files and 0 bytes.
            var a = Directory.CreateDirectory(Path.Combine(Stav.UserStorage.DataDirectory, "pa", "mirror")).Parent.FullName;
            File.WriteAllBytes(Path.Combine(a, "data.sqlite"), new byte[300]);
            File.WriteAllBytes(Path.Combine(a, "mirror", "1.pdf"), new byte[700]);
            Directory.CreateDirectory(Path.Combine(Stav.UserStorage.DataDirectory, "pb"));

            var list = Reclaim.Reclamation.Scan();
            // The log entry comes first in the scan, listed under the user name Log4net.
            Assert.Equal("Log4net", list[0].User);
            Assert.True(list[0].Count > 0 && list[0].Size > 0);
            var mine = list.Where(x => x.User == user).OrderBy(x => x.Name).ToList();
            Assert.Equal(new[] { "pa", "pb" }, mine.Select(x => x.Name));
            Assert.Equal(new[] { 2, 0 }, mine.Select(x => x.Count));
            Assert.Equal(new[] { 1000L, 0L }, mine.Select(x => x.Size));

            // After pa is deleted, a new scan lists only pb for this user.
            Assert.True(mine[0].Delete());
            Assert.Equal(new[] { "pb" }, Reclaim.Reclamation.Scan().Where(x => x.User == user).Select(x => x.Name));
        }
    }
}
