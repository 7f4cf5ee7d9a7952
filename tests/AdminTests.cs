using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CustomerSW.Tests
{
    public class AdminTests
    {
        [Fact]
        public void ThePasswordWithoutTheKeyFileIsRefused()
        {
            Ui.Run(form =>
            {
                form.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Admin").PerformClick();
                var password = Ui.Get<TextBox>(form, "adminTxtBx");
                Assert.True(password.Visible);
                password.Text = "7340";
                Ui.Call(form, "adminTxtBx_KeyPress", password, new KeyPressEventArgs('\r'));
                Assert.False(password.Visible);
                Assert.False(Ui.Get<Button>(form, "adminBtn").Visible);
                Ui.Call(form, "setAdminControls", "0000");
                Assert.False(Ui.Get<Button>(form, "adminBtn").Visible);
            });
        }

        [Fact]
        public void SerialNumberAndPartNumberComeBackAfterARestart()
        {
            using (var device = new StandIn())
            {
                Ui.Run(form =>
                {
                    Ui.Click(form, "findDeviceBtn");
                    Ui.Call(form, "adminBtn_Click", null, null);
                    Ui.Click(form, "resDefBtn");
                    Ui.Get<TextBox>(form, "snTxtBx").Text = "2230BK1J02A9999";
                    Assert.Single(Ui.Click(form, "updateSNBtn"));
                    Ui.Get<TextBox>(form, "PN_textBox").Text = "101-0340-77";
                    Assert.Empty(Ui.Click(form, "setRawPNbtn"));
                    Ui.Get<TextBox>(form, "IPEI_txtBx").Text = "02:3A:11:8C:77";
                    Assert.Empty(Ui.Click(form, "WrDeviceInfoBtn"));
                    Assert.Equal("02:3A:11:8C:77", Ui.Text(form, "adminIPEILbl"));
                });
                device.Stop();
                device.Start();
                Ui.Run(form =>
                {
                    Ui.Click(form, "findDeviceBtn");
                    Assert.Equal("2230BK1J02A9999", Ui.Text(form, "snTxtBx"));
                    Assert.Equal("101-0340-77", Ui.Text(form, "prgDevicePN"));
                    Assert.Equal("102-0670-11", Ui.Text(form, "derivedDevicePN"));
                    Assert.Equal("02:3A:11:8C:77", Ui.Text(form, "progIPEILbl"));
                });
            }
        }

        [Fact]
        public void RestoreDefaultsPutsTheModelBackAndKeepsThePartNumber()
        {
            using (var device = new StandIn())
            {
                device.Set(("RAW_PN", "101-0340-77"), ("HANDSET_ID", "2230BK1J02A9999"), ("APP_REV", "11"));
                Ui.Run(form =>
                {
                    Ui.Click(form, "findDeviceBtn");
                    Ui.Call(form, "adminBtn_Click", null, null);
                    Assert.True(Ui.Get<CheckBox>(form, "savPnChkBx").Checked);
                    Ui.Click(form, "resDefBtn");
                    Assert.Equal("1120AK1J02A4470", Ui.Text(form, "snTxtBx"));
                    Assert.Equal("12", Ui.Text(form, "appRevLbl"));
                    Assert.Equal("101-0340-77", Ui.Text(form, "prgDevicePN"));
                    Assert.Equal("Complete.", Ui.Get<ListBox>(form, "adminLstBx").Items.Cast<string>().Last());
                });
                Assert.Equal("101-0340-77", device.Get("RAW_PN"));
            }
        }

        [Fact]
        public void DiagnosticsReachTheDeviceAndLogWhatTheyDid()
        {
            using (var device = new StandIn())
            {
                Ui.Run(form =>
                {
                    Ui.Click(form, "findDeviceBtn");
                    Ui.Call(form, "adminBtn_Click", null, null);
                    Ui.Get<CheckBox>(form, "DectComsDebugCkBx").Checked = true;
                    Assert.Empty(Ui.Click(form, "readCalsBtn"));
                    Assert.Empty(Ui.Click(form, "rdSubscriptionsBtn"));
                    Assert.Equal("02:3A:11:00:01", Ui.Text(form, "subscripLbl_1"));
                    Assert.Empty(Ui.Click(form, "DfaultNVS_btn"));
                    Assert.Equal("", device.Get("SUBSCRIPTION_1"));
                    Assert.Empty(Ui.Click(form, "wrSubscriptionsbtn"));
                    var log = Ui.Get<ListBox>(form, "adminLstBx").Items.Cast<string>().ToList();
                    Assert.Contains("Cal 1: 0x1A", log);
                    Assert.Contains("NVS defaulted", log);
                    Assert.Contains(log, line => line.StartsWith("TX: FF-FF-FF-01-25-00"));
                    Assert.Contains(log, line => line.StartsWith("RX: FF-FF-FF-01-00-08-1A-22"));
                });
                Assert.Equal("02:3A:11:00:01", device.Get("SUBSCRIPTION_1"));
            }
        }

        [Fact]
        public void DiagBitsWrittenComeBackWithRead()
        {
            using (var device = new StandIn())
            {
                Ui.Run(form =>
                {
                    Ui.Click(form, "findDeviceBtn");
                    Ui.Call(form, "adminBtn_Click", null, null);
                    var bits = Ui.Get<TextBox>(form, "deBugValuetxtBx");
                    bits.Text = "5A";
                    Assert.Empty(Ui.Click(form, "wrDebugBits_btn"));
                    Assert.Equal(new byte[] { 0x5A }, device.GetBytes("DIAG_BITS"));
                    bits.Text = "";
                    Assert.Empty(Ui.Click(form, "RdDiagBits_btn"));
                    Assert.Equal("5A", bits.Text);
                });
            }
        }

        [Fact]
        public void ReadEepromWritesTheRegionsTheDeviceHolds()
        {
            File.Delete("EEPROM_K1J02-A447-SN0014.txt");
            using (var device = new StandIn())
            {
                Ui.Run(form =>
                {
                    Ui.Click(form, "findDeviceBtn");
                    Ui.Call(form, "adminBtn_Click", null, null);
                    Assert.Empty(Ui.Click(form, "readEEPROMBtn"));
                });
                string[] dump = File.ReadAllLines("EEPROM_K1J02-A447-SN0014.txt");
                Assert.Equal(6, dump.Length);
                for (int region = 0; region < 6; region++)
                {
                    string hex = System.BitConverter.ToString(device.GetBytes("EEPROM_" + region)).Replace("-", "");
                    Assert.Equal("Region " + region + ": " + hex, dump[region]);
                }
            }
        }
    }
}
