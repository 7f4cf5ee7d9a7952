using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace CustomerSW.Tests
{
    public class CustomizeTests
    {
        [Fact]
        public void WriteMenusThenReadMenusCarriesAFeatureAndALevel()
        {
            using (var device = new StandIn())
            {
                Ui.Run(form =>
                {
                    Ui.FindAndCustomize(form);
                    Assert.True(Ui.Get<CheckBox>(form, "micCkBx").Checked);
                    Ui.Get<CheckBox>(form, "micCkBx").Checked = false;
                    Ui.Get<RadioButton>(form, "mic90RBtn").Checked = true;
                    Assert.Empty(Ui.ClickAndWait(form, "writeMenuBtn"));
                    Assert.Equal(100, Ui.Get<ProgressBar>(form, "menuProgBar").Value);
                    Assert.Equal(0x8B, device.GetBytes("MENU_DEFS")[0]);
                    Assert.Equal(6, device.GetBytes("MIC_LEVEL")[0]);

                    Ui.Get<CheckBox>(form, "micCkBx").Checked = true;
                    Ui.Get<RadioButton>(form, "micOnRBtn").Checked = true;
                    Assert.Empty(Ui.ClickAndWait(form, "readMenuBtn"));
                    Assert.False(Ui.Get<CheckBox>(form, "micCkBx").Checked);
                    Assert.True(Ui.Get<RadioButton>(form, "mic90RBtn").Checked);
                });
            }
        }

        [Fact]
        public void ReadMenusChecksTheButtonsOfEveryLevel()
        {
            using (var device = new StandIn())
            {
                device.Set(("REGISTRATION", "\u0000"), ("MIC_LEVEL", "\u0008"), ("LT_LEVEL", "\u0005"), ("VOLUME", "\u0006"),
                    ("RADIO", "\u0003"), ("DOSIMETER", "\u0000"), ("DECT_OUT_AUX", "\u0001"), ("MULTI_BASE", "\u0003"));
                Ui.Run(form =>
                {
                    Ui.FindAndCustomize(form);
                    foreach (string button in new[] { "RegDisableRadioBtn", "mic100RBtn", "ltFourRBtn", "VolMax_RB", "intPTTRBtn",
                        "dosOffRBtn", "dectOutAuxOnRBtn", "MultiBase3BaseBtn" })
                    {
                        Assert.True(Ui.Get<RadioButton>(form, button).Checked, button);
                    }
                    Assert.Empty(Ui.ClickAndWait(form, "writeMenuBtn"));
                });
                Assert.Equal(new byte[] { 0 }, device.GetBytes("REGISTRATION"));
                Assert.Equal(new byte[] { 8 }, device.GetBytes("MIC_LEVEL"));
            }
        }

        [Fact]
        public void MenuDefaultsShowsTheModelsDefaultsFile()
        {
            using (new StandIn())
            {
                Ui.Run(form =>
                {
                    Ui.FindAndCustomize(form);
                    Assert.False(Ui.Get<CheckBox>(form, "dosCkBx").Checked);
                    Assert.Empty(Ui.Click(form, "menuDefBtn"));
                    Assert.True(Ui.Get<CheckBox>(form, "dosCkBx").Checked);
                    Assert.True(Ui.Get<RadioButton>(form, "micAuto2RBtn").Checked);
                    Assert.True(Ui.Get<RadioButton>(form, "ltOneRBtn").Checked);
                    Assert.True(Ui.Get<RadioButton>(form, "Vol4_RB").Checked);
                    Assert.True(Ui.Get<RadioButton>(form, "MultiBaseAutoBtn").Checked);
                    Assert.True(Ui.Get<RadioButton>(form, "RegEnableRadioBtn").Checked);
                });
            }
        }

        [Fact]
        public void IpDectValidateRefusesAMissingExtensionAndMarksItsBox()
        {
            using (var device = new StandIn())
            {
                Ui.Run(form =>
                {
                    Ui.FindAndCustomize(form);
                    Ui.Get<NumericUpDown>(form, "noOfChannelsUpDown").Value = 4;
                    Ui.Get<RadioButton>(form, "mic90RBtn").Checked = true;
                    string message = Assert.Single(Ui.ClickAndWait(form, "writeMenuBtn"));
                    Assert.Equal("Not all Channel information has been set", message);
                    Assert.Equal(Color.LightPink, Ui.Get<TextBox>(form, "TxtBoxExtension_4").BackColor);
                    Assert.Equal(Color.White, Ui.Get<TextBox>(form, "TxtBoxExtension_3").BackColor);
                });
                Assert.Equal(0, device.GetBytes("MIC_LEVEL")[0]);
            }
        }

        [Fact]
        public void ExtensionsWrittenComeBackWithReadMenus()
        {
            using (var device = new StandIn())
            {
                Ui.Run(form =>
                {
                    Ui.FindAndCustomize(form);
                    Assert.Equal("Disable", Ui.Text(form, "initChannelList"));
                    Assert.Empty(Ui.ClickAndWait(form, "writeMenuBtn"));
                    Assert.Equal(0, device.GetBytes("STARTUP_CONFIG")[0] & 4);
                    Ui.Get<NumericUpDown>(form, "noOfChannelsUpDown").Value = 4;
                    Ui.Get<TextBox>(form, "TxtBoxExtension_4").Text = "6304";
                    Ui.Get<ComboBox>(form, "curChanCmboBx").SelectedIndex = 3;
                    Ui.Get<ComboBox>(form, "initChannelList").SelectedIndex = 1;
                    Assert.Empty(Ui.ClickAndWait(form, "writeMenuBtn"));
                    Assert.Equal("6304", device.Get("EXT_LIST_4"));
                    Assert.Equal("6304", device.Get("EXT_LIST_13"));

                    Ui.Get<NumericUpDown>(form, "noOfChannelsUpDown").Value = 1;
                    Assert.Empty(Ui.ClickAndWait(form, "readMenuBtn"));
                    Assert.Equal(4, Ui.Get<NumericUpDown>(form, "noOfChannelsUpDown").Value);
                    Assert.Equal("6304", Ui.Text(form, "TxtBoxExtension_4"));
                    Assert.Equal(3, Ui.Get<ComboBox>(form, "curChanCmboBx").SelectedIndex);
                    Assert.Equal(1, Ui.Get<ComboBox>(form, "initChannelList").SelectedIndex);
                });
            }
        }

        [Fact]
        public void FactoryMenuDefinitionsHideThePanelsAModelLacks()
        {
            using (new StandIn("uhw503"))
            {
                Ui.Run(form =>
                {
                    Ui.FindAndCustomize(form);
                    Assert.True(Ui.Get<Panel>(form, "customizePanel").Visible);
                    Assert.True(Ui.Get<Panel>(form, "micPnl").Visible);
                    Assert.True(Ui.Get<Panel>(form, "listenThruPnl").Visible);
                    Assert.False(Ui.Get<Panel>(form, "radioPnl").Visible);
                    Assert.False(Ui.Get<Panel>(form, "dectPnl").Visible);
                    Assert.False(Ui.Get<Panel>(form, "IPDECT_EXT_PANEL").Visible);
                    Assert.False(Ui.Get<CheckBox>(form, "listenThruQLCkBx").Visible);
                });
            }
        }

        [Fact]
        public void LoadMenuFileAsksForADeviceFirst()
        {
            Ui.Run(form =>
            {
                Assert.Contains("You must first connect to a device", Ui.Menu(form, "File", "Load Menu File"));
            });
        }
    }
}
