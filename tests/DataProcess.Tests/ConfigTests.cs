/*
 * Checks that Config.Write stores a JSON-serialized SynchronStamp under a fresh name and that
 * Config.Read returns its gui and rec_stamp. Reading a name that was never written yields null.
 */
using Xunit;

namespace DataProcess.Tests
{
    public class ConfigTests
    {
        [Fact]
        public void ReadReturnsTheStoredObject()
        {
            Sandbox.SignIn();
            var name = "config-" + System.Guid.NewGuid().ToString("N");
            Config.Write(name, Newtonsoft.Json.JsonConvert.SerializeObject(new SynchronStamp { gui = "g1", rec_stamp = new System.DateTime(2024, 3, 11, 9, 30, 12) }));
            var stamp = Config.Read<SynchronStamp>(name);
            Assert.Equal("g1", stamp.gui);
            Assert.Equal(new System.DateTime(2024, 3, 11, 9, 30, 12), stamp.rec_stamp);
            Assert.Null(Config.Read<SynchronStamp>(name + "-missing"));
        }
    }
}
