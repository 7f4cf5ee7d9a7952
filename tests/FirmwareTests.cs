/*
 * Exercises firmware programming through Form1's buttons against a StandIn device and reads the
 * results back from the form's log lists and from the device state file. The first test runs the
 * normal update through the background worker and checks that the form refreshes from the device
 * afterwards. The second points the admin page at a temporary hex file and checks the retry count
 * and the last log lines. The third checks that the bootloader option refuses an ordinary
 * application file before anything is logged.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CustomerSW.Tests
{
    public class FirmwareTests
    {
        [Fact]
        public void UpdateFirmwareProgramsBothImagesAndReadsTheDeviceAgain()
        {
            using (var device = new StandIn())
            {
                // A RAW_PN that differs from the default lets the test tell whether the part
                // number label was refreshed from the device after programming.
                device.Set(("RAW_PN", "101-0340-99"));
                Ui.Run(form =>
                {
                    Ui.Click(form, "findDeviceBtn");
                    // The label is blanked first, so the final assertion can only pass if the form
                    // reads the device again.
                    Ui.Get<Label>(form, "prgDevicePN").Text = "";
                    // ClickAndWait pumps until the background worker completes, so the log and the
                    // progress bar hold their final values when they are read.
                    Assert.Empty(Ui.ClickAndWait(form, "writeProgBtn"));
                    var log = Ui.Get<ListBox>(form, "infoLstBx").Items.Cast<string>().ToList();
                    Assert.Contains("Firmware\\490-4100-00.hex done.", log);
                    Assert.Contains("Firmware\\490-4101-00.mem done.", log);
                    Assert.Equal(100, Ui.Get<ProgressBar>(form, "programProgBar").Value);
                    Assert.Equal("101-0340-99", Ui.Text(form, "prgDevicePN"));
                });
                // Only the first five characters of the written FW_IMAGE entry are compared.
                Assert.Equal("64 0x", device.Get("FW_IMAGE").Substring(0, 5));
                Assert.NotNull(device.Get("VP_IMAGE"));
            }
        }

        [Fact]
        public void AnImageWithABadChecksumFailsAfterTheRetries()
        {
            string bad = Path.Combine(Path.GetTempPath(), "490-4100-00-bad.hex");
            // The test writes this short hex file itself and expects every programming attempt
            // with it to fail.
            File.WriteAllLines(bad, new[] { ":0400000001020304F1", ":00000001FF" });
            using (var device = new StandIn())
            {
                Ui.Run(form =>
                {
                    Ui.Click(form, "findDeviceBtn");
                    // The admin page is opened through its private click handler, which Ui.Call
                    // finds by reflection.
                    Ui.Call(form, "adminBtn_Click", null, null);
                    Ui.Get<TextBox>(form, "fwLocTxtBx").Text = bad;
                    Assert.Empty(Ui.Click(form, "fwUpdateBtn"));
                    var log = Ui.Get<ListBox>(form, "adminLstBx").Items.Cast<string>().ToList();
                    // Five retry lines followed by Failed. and then Complete. pin down both the
                    // retry count and the order in which the log ends.
                    Assert.Equal(5, log.Count(l => l == "Program attempt failed, retrying."));
                    Assert.Equal(new[] { "Failed.", "Complete." }, log.Skip(log.Count - 2));
                });
                // No FW_IMAGE entry in the state file means nothing was written to the device.
                Assert.Null(device.Get("FW_IMAGE"));
            }
            File.Delete(bad);
        }

        [Fact]
        public void ABootloaderFileWithoutTheBootloaderPartNumberIsRefused()
        {
            Ui.Run(form =>
            {
                Ui.Call(form, "adminBtn_Click", null, null);
                Ui.Get<TextBox>(form, "fwLocTxtBx").Text = "Firmware\\490-4100-00.hex";
                // With the bootloader box ticked, this file name lacks the bootloader part number.
                // The test expects one message, the box cleared again, and an empty log.
                Ui.Get<CheckBox>(form, "bootloaderUpdateCheckBox").Checked = true;
                string message = Assert.Single(Ui.Click(form, "fwUpdateBtn"));
                Assert.StartsWith("Invalid bootloader FW file", message);
                Assert.False(Ui.Get<CheckBox>(form, "bootloaderUpdateCheckBox").Checked);
                Assert.Empty(Ui.Get<ListBox>(form, "adminLstBx").Items);
            });
        }
    }
}
