/*
 * Drives the chooser window that the start class opens, through TestHost.RunProgram, and checks
 * four things: its header image size, the hidden source label that a double-click on the version
 * toggles, the full-setup and per-edition check boxes clearing each other, and how the detected
 * editions set its text, rows, ticks and height. Each step closes the form, which ends the
 * program's message loop so that RunProgram's join returns.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AccountSetup.Tests
{
    /// <summary>
    /// The chooser as the start class shows it.
    /// </summary>
    public class ChooserTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this reset of the shared registry runs
        /// before each one.
        /// </summary>
        public ChooserTests()
        {
            // The facts run with no edition keys and no runtime Release; the theory replaces this
            // with its own registry.
            TestHost.SetRegistry(false, false, null);
        }

        [Fact]
        public void HeaderImageIsReplacedByItsScaledCopy()
        {
            TestHost.RunProgram(form =>
            {
                // 3820x280 at the designer's 96 of 480.
                Assert.Equal(new Size(764, 56), TestHost.Find<PictureBox>(form, "accounting_header").Image.Size);
                // Closing the main window ends Application.Run, so the AccountSetup constructor
                // returns and the program thread finishes inside the 60-second wait.
                form.Close();
            });
        }

        [Fact]
        public void DoubleClickOnVersionTogglesTheSourceLabel()
        {
            TestHost.RunProgram(form =>
            {
                Label version = TestHost.Find<Label>(form, "label_Version");
                Label source = TestHost.Find<Label>(form, "label_sourceFile");
                // OnDoubleClick is protected on Control, so reflection raises the event without a
                // real mouse double-click.
                MethodInfo onDoubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
                Assert.False(source.Visible);
                // The first double-click shows the source label with its text, and the second
                // hides it again.
                onDoubleClick.Invoke(version, new object[] { EventArgs.Empty });
                Assert.True(source.Visible);
                Assert.Equal("Source file from Internet", source.Text);
                onDoubleClick.Invoke(version, new object[] { EventArgs.Empty });
                Assert.False(source.Visible);
                form.Close();
            });
        }

        [Fact]
        public void FullSetupAndUpdatesExcludeEachOther()
        {
            TestHost.RunProgram(form =>
            {
                CheckBox install32 = TestHost.Find<CheckBox>(form, "checkBox_Install32");
                CheckBox install64 = TestHost.Find<CheckBox>(form, "checkBox_Install64");
                CheckBox fullSetup = TestHost.Find<CheckBox>(form, "checkBox_RunFullSetup");
                // Ticking full setup clears both edition boxes, and ticking an edition clears full
                // setup; at the end 32 stays unticked because step 453 cleared it and ticking 64
                // does not restore it.
                fullSetup.Checked = true;
                Assert.False(install32.Checked || install64.Checked);
                install32.Checked = true;
                Assert.False(fullSetup.Checked);
                fullSetup.Checked = true;
                install64.Checked = true;
                Assert.False(fullSetup.Checked);
                Assert.False(install32.Checked);
                form.Close();
            });
        }

        /// <summary>
        /// Both editions and neither edition leave the form 335 high, while a single edition gives
        /// 295.
        /// </summary>
        [Theory]
        [InlineData(true, true, "Setup has detected both TelroNex Accounting 2.0 32-bit and TelroNex Accounting 2.0 64-bit are already installed. Please choose an option to continue.", 335)]
        [InlineData(true, false, "Setup has detected TelroNex Accounting 2.0 32-bit is already installed. Please choose an option to continue.", 295)]
        [InlineData(false, true, "Setup has detected TelroNex Accounting 2.0 64-bit is already installed. Please choose an option to continue.", 295)]
        [InlineData(false, false, "Setup has detected that the following required components are already installed:", 335)]
        public void DetectedEditionsSetTextRowsAndHeight(bool accounting32, bool accounting64, string text, int height)
        {
            // This overrides the constructor's empty registry; the runtime key stays absent in
            // every row.
            TestHost.SetRegistry(accounting32, accounting64, null);
            TestHost.RunProgram(form =>
            {
                Assert.Equal(text, TestHost.Find<Label>(form, "label_subject").Text);
                // With neither edition found, both rows stay.
                bool neither = !accounting32 && !accounting64;
                // With 32-bit found and 64-bit missing, for example, panel_32 is visible and
                // ticked, while panel_64 is hidden and unticked.
                Assert.Equal(accounting32 || neither, TestHost.Find<Panel>(form, "panel_32").Visible);
                Assert.Equal(accounting64 || neither, TestHost.Find<Panel>(form, "panel_64").Visible);
                Assert.Equal(accounting32 || neither, TestHost.Find<CheckBox>(form, "checkBox_Install32").Checked);
                Assert.Equal(accounting64 || neither, TestHost.Find<CheckBox>(form, "checkBox_Install64").Checked);
                Assert.Equal(height, form.Height);
                form.Close();
            });
        }
    }
}
