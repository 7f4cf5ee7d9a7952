/*
 * Drives the Find Device button of a newly built Form1 against a StandIn device and checks what
 * the form shows afterwards. Each test starts its own StandIn inside a using block, so the device
 * process and its state file are gone when the test ends. Set rewrites entries before Ui.Run, so
 * the form reads the changed values from its first search. Ui.Click returns the texts of any
 * message boxes the click raised, so a test can check both the labels and that no unexpected
 * dialog appeared.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CustomerSW.Tests
{
    public class FindDeviceTests
    {
        [Fact]
        public void ShowsWhatTheDeviceHoldsOnEveryPage()
        {
            // Built with the default model and with no Set call, so the form reads the state the
            // start script wrote for that model.
            using (var device = new StandIn())
            {
                Ui.Run(form =>
                {
                    // An empty list means the search raised no message box at all; any dialog here
                    // fails the test before any label is read.
                    Assert.Empty(Ui.Click(form, "findDeviceBtn"));
                    // The model name appears on four pages, and all four must agree after a single
                    // search.
                    foreach (string label in new[] { "menuProdLbl", "menuBSProdLbl", "progModelLbl", "adminProdLbl" })
                    {
                        Assert.Equal("APX379.V2", Ui.Text(form, label));
                    }
                    Assert.Equal("K1J02-A447-SN0014", Ui.Text(form, "progSnLbl"));
                    Assert.Equal("1120AK1J02A4470", Ui.Text(form, "snTxtBx"));
                    Assert.Equal("02:3A:11:8C:05", Ui.Text(form, "progIPEILbl"));
                    Assert.Equal("101-0340-10", Ui.Text(form, "prgDevicePN"));
                    // The device's raw part number and the one derived from its handset id are
                    // equal here, so this test covers the case where both rules give the same
                    // answer.
                    Assert.Equal("101-0340-10", Ui.Text(form, "derivedDevicePN"));
                    Assert.Equal("490-4100-00", Ui.Text(form, "appPNLbl"));
                    // Revisions are compared as one ordered sequence, so the label list and the
                    // expected list must stay in step.
                    Assert.Equal(new[] { "3", "12", "4", "1", "21", "5", "2" }, new[] { "blRevLbl", "appRevLbl", "vpRevLbl", "btRevLbl", "dectRevLbl", "dectCfgRevLbl", "procCfgLbl" }.Select(l => Ui.Text(form, l)));
                    Assert.Equal("2026-03-14", Ui.Text(form, "appDateLbl"));
                    Assert.Equal("2026-04-02", Ui.Text(form, "ProdDateLbl"));
                    Assert.Equal("Firmware Current", Ui.Text(form, "progFwStatLbl"));
                    Assert.True(Ui.Get<Button>(form, "customizeMenuBtn").Enabled);
                });
                // This is read from the state file after the form is gone, so it checks the device
                // itself rather than a label.
                Assert.Equal("101-0340-10", device.Get("RAW_PN"));
            }
        }

        [Fact]
        public void WithoutADeviceSaysSoAndStaysUsable()
        {
            // No StandIn is started, so the search finds nothing.
            Ui.Run(form =>
            {
                string message = Assert.Single(Ui.Click(form, "findDeviceBtn"));
                Assert.Contains("No Evrira device was found", message);
                // The button stays enabled and the Help menu still answers with one About box,
                // which shows the form is usable after the failed search.
                Assert.True(Ui.Get<Button>(form, "findDeviceBtn").Enabled);
                Assert.Single(Ui.Menu(form, "Help", "About"));
            });
        }

        /// <summary>
        /// Each row pairs a device APP_REV with the expected status label and the opening words of
        /// the single expected message. A null message means no dialog at all. The rows fall on
        /// either side of revision 12, which the default search test sees as current.
        /// </summary>
        [Theory]
        [InlineData("11", "Update Available", "Firmware Update Available")]
        [InlineData("13", "Update Software", "Your device outdates")]
        [InlineData("12", "Firmware Current", null)]
        public void ApplicationIniDecidesTheFirmwareStatus(string deviceRev, string status, string message)
        {
            using (var device = new StandIn())
            {
                // Set stops and restarts the device, so the new APP_REV is in place before the
                // form exists.
                device.Set(("APP_REV", deviceRev));
                Ui.Run(form =>
                {
                    var messages = Ui.Click(form, "findDeviceBtn");
                    Assert.Equal(status, Ui.Text(form, "progFwStatLbl"));
                    if (message == null)
                    {
                        Assert.Empty(messages);
                    }
                    else
                    {
                        // StartsWith on the only message lets the rest of its text vary.
                        Assert.StartsWith(message, Assert.Single(messages));
                    }
                });
            }
        }

        /// <summary>
        /// The first three rows share an APP_PN and differ only in handset id, which picks the
        /// FHW505 or UHW505 model and the derived part number. An unknown APP_PN gives unrecognized
        /// and an empty part number. A handset id of only ten characters still resolves the model
        /// but leaves the derived part number empty.
        /// </summary>
        [Theory]
        [InlineData("490-4029-00", "112V5K1J02A4470", "FHW505", "101-0349-01")]
        [InlineData("490-4029-00", "1129CK1J02A4470", "FHW505", "101-0343-00")]
        [InlineData("490-4029-00", "1120AK1J02A4470", "UHW505", "101-0340-10")]
        [InlineData("490-4999-00", "Z2A0AK1J02A4470", "unrecognized", "")]
        [InlineData("490-4029-00", "1120AK1J02", "UHW505", "")]
        public void ModelAndDerivedPartNumberFollowTheirRules(string appPN, string handsetId, string model, string derivedPN)
        {
            using (var device = new StandIn())
            {
                device.Set(("APP_PN", appPN), ("HANDSET_ID", handsetId));
                Ui.Run(form =>
                {
                    // Any messages are ignored here; only the labels the search leaves behind are
                    // checked.
                    Ui.Click(form, "findDeviceBtn");
                    Assert.Equal(model, Ui.Text(form, "menuProdLbl"));
                    Assert.Equal(derivedPN, Ui.Text(form, "derivedDevicePN"));
                });
            }
        }
    }
}
