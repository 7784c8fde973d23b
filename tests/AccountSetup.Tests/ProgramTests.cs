using System;
using System.Windows.Forms;
using Xunit;

namespace AccountSetup.Tests
{
    /// <summary>
    /// The two jobs of the chooser's OK, from the start class to the program's end.
    /// </summary>
    public class ProgramTests
    {
        private static void Click(Form form, string button)
        {
            TestHost.Find<Button>(form, button).PerformClick();
        }

        [Fact]
        public void UpdateBothEditionsRunsRuntimeThen32Then64()
        {
            TestHost.SetRegistry(true, true, null);
            // Discards lines left over from earlier runs so that only this run's installers are
            // counted.
            TestHost.TakeInstallerLog();
            using (TestHost.ServeInstallers())
            {
                // Both detected editions start ticked, so OK alone installs the runtime first,
                // then 32-bit, then 64-bit.
                TestHost.RunProgram(chooser => Click(chooser, "button_ok"));
            }
            Assert.Equal(new[] { "NDP46-KB3045557-x86-x64-AllOS-ENU.exe", "TelroNexAccounting2_32bit.exe", "TelroNexAccounting2_64bit.exe" }, TestHost.TakeInstallerLog());
        }

        [Fact]
        public void FullSetupInstallsRuntimeThenThisEdition()
        {
            TestHost.SetRegistry(true, true, null);
            TestHost.TakeInstallerLog();
            using (TestHost.ServeInstallers())
            {
                // The second step acts on the next visible window after the chooser, which must be
                // the setup dialog.
                TestHost.RunProgram(
                    chooser =>
                    {
                        TestHost.Find<CheckBox>(chooser, "checkBox_RunFullSetup").Checked = true;
                        Click(chooser, "button_ok");
                    },
                    setup =>
                    {
                        Assert.IsType<FormTelroNex2006Setup>(setup);
                        Click(setup, "button_install");
                    });
            }
            // button_install_Click picks the edition by Environment.Is64BitOperatingSystem, so the
            // expected edition follows the machine that runs the test.
            string edition = Environment.Is64BitOperatingSystem ? "TelroNexAccounting2_64bit.exe" : "TelroNexAccounting2_32bit.exe";
            Assert.Equal(new[] { "NDP46-KB3045557-x86-x64-AllOS-ENU.exe", edition }, TestHost.TakeInstallerLog());
        }
    }
}
