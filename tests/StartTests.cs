/*
 * Checks what Form1 shows right after it starts and what its File and Help menu items do. Each
 * test runs on a fresh form through Ui.Run with no StandIn device. The product manual test puts
 * the repository's stubs folder first on PATH, so the browser launch is handled by a stub, and
 * then reads the address that stub received from a log file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CustomerSW.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensOnTheProgramDevicePageWithFindDeviceEnabled()
        {
            Ui.Run(form =>
            {
                // Only the program page is visible at first, and customizing stays disabled until
                // a device has been found.
                Assert.Equal("Evrira Configuration Utility", form.Text);
                Assert.True(Ui.Get<Panel>(form, "programPanel").Visible);
                Assert.False(Ui.Get<Panel>(form, "customizePanel").Visible);
                Assert.False(Ui.Get<Panel>(form, "adminPnl").Visible);
                Assert.True(Ui.Get<Button>(form, "findDeviceBtn").Enabled);
                Assert.False(Ui.Get<Button>(form, "customizeMenuBtn").Enabled);
            });
        }

        [Fact]
        public void AboutShowsThePartNumberAndBuild()
        {
            Ui.Run(form =>
            {
                // About must raise exactly one message box, holding the part number, version date
                // and build together.
                string about = Assert.Single(Ui.Menu(form, "Help", "About"));
                Assert.Contains("P/N: 490-4900-01", about);
                Assert.Contains("Version Date: 12/14/2026", about);
                Assert.Contains("Build: 2026-12-14", about);
            });
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Ui.Run(form =>
            {
                Ui.Menu(form, "File", "Exit");
                // Either outcome passes, since closing may hide the form or dispose it.
                Assert.True(form.IsDisposed || !form.Visible);
            });
        }

        [Fact]
        public void ProductManualHandsTheBrandsPageToTheBrowser()
        {
            string log = Path.GetTempFileName();
            // Both environment variables are process-wide and stay set for the tests that run
            // afterwards.
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", log);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(StandIn.Repo, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
            Ui.Run(form =>
            {
                Ui.Menu(form, "Help", "Product Manual");
                // The browser launch may finish after the menu click returns, so the test pumps
                // for up to 5 seconds until the log has content.
                Ui.Pump(5000, () => File.ReadAllText(log) != "");
            });
            Assert.Equal("http://www.vendor.example/support/#resources", File.ReadAllText(log).Trim());
            File.Delete(log);
        }
    }
}
