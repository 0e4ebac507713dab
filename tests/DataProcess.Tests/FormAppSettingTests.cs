/*
 * Drives the settings form through Sandbox. It unchecks one mirror type, turns on two features,
 * picks a Sumatra version and sets the page size to 50, then closes the form. It then loads a new
 * Setting to confirm that each change was saved.
 */
using System.Windows.Forms;
using DataProcess.Mirrors;
using Xunit;

namespace DataProcess.Tests
{
    public class FormAppSettingTests
    {
        [Fact]
        public void ChangesAreSavedAndLoadedAfterRestart()
        {
            // The GUID-based name is new on every run.
            Sandbox.SignIn(UserRoles.国道著录, "setting-" + System.Guid.NewGuid().ToString("N"));
            var form = new FormAppSetting();
            var shown = Sandbox.Answer(() =>
            {
                form.Show();
                Sandbox.Field<CheckBox>(form, "MirrorSourceTypes3").Checked = false;
                Sandbox.Field<CheckBox>(form, "EnableISourceConverter").Checked = true;
                Sandbox.Field<CheckBox>(form, "EnableDissertationDuplication").Checked = true;
                Sandbox.Field<ComboBox>(form, "SumatraPdfVersion").SelectedIndex = 2;
                var pageSize = Sandbox.Field<ComboBox>(form, "comboBox1");
                pageSize.SelectedItem = "50";
                // The private handler is invoked by reflection because setting SelectedItem in
                // code does not raise SelectionChangeCommitted; WinForms raises that event only
                // for user changes.
                typeof(FormAppSetting).GetMethod("comboBox1_SelectionChangeCommitted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { pageSize, System.EventArgs.Empty });
                form.Close();
            });
            // The list holds the messages shown while the action ran; five are expected.
            Assert.Equal(5, shown.Count);

            var setting = new Setting().Load<Setting>();
            Assert.Equal(50, setting.PageSize);
            // With MirrorSourceTypes3 unchecked, these four flags are what remains.
            Assert.Equal(MirrorTypes.Cached | MirrorTypes.Computer | MirrorTypes.Shared | MirrorTypes.Publish, setting.MirrorTypes);
            Assert.True(setting.EnableISourceConverter);
            Assert.True(setting.EnableDissertationDuplication);
            Assert.Equal(Sumatra.Versions[2].Code, setting.SumatraPdfVersion);
        }
    }
}
