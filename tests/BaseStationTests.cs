using System.Windows.Forms;
using Xunit;

namespace CustomerSW.Tests
{
    public class BaseStationTests
    {
        [Fact]
        public void ModeAndChannelWrittenComeBackWithReadMenus()
        {
            using (var device = new StandIn("fl51pcv2"))
            {
                Ui.Run(form =>
                {
                    Ui.FindAndCustomize(form);
                    Assert.True(Ui.Get<Panel>(form, "bsMenuPnl").Visible);
                    Assert.True(Ui.Get<RadioButton>(form, "comHubRBtn").Checked);
                    Assert.Equal("2", Ui.Text(form, "bsChanComboBx"));
                    Ui.Get<ComboBox>(form, "bsChanComboBx").SelectedIndex = 3;
                    Assert.Empty(Ui.ClickAndWait(form, "bsWriteMenuBtn"));
                    Assert.Equal(new byte[] { 1 }, device.GetBytes("BS_MODE"));
                    Assert.Equal(new byte[] { 4 }, device.GetBytes("BS_CHANNEL"));

                    Ui.Get<RadioButton>(form, "intercomRBtn").Checked = true;
                    Assert.Empty(Ui.ClickAndWait(form, "bsReadMenuBtn"));
                    Assert.True(Ui.Get<RadioButton>(form, "comHubRBtn").Checked);
                    Assert.Equal("4", Ui.Text(form, "bsChanComboBx"));
                });
            }
        }

        [Fact]
        public void MenuDefaultsLeavesOnlyComhubForAComhubProduct()
        {
            using (new StandIn("fl51pcv2"))
            {
                Ui.Run(form =>
                {
                    Ui.FindAndCustomize(form);
                    Ui.Get<RadioButton>(form, "intercomRBtn").Checked = true;
                    Assert.Empty(Ui.Click(form, "menuDefBSBtn"));
                    Assert.True(Ui.Get<RadioButton>(form, "comHubRBtn").Checked);
                    Assert.False(Ui.Get<RadioButton>(form, "intercomRBtn").Enabled);
                    Assert.False(Ui.Get<RadioButton>(form, "legIntercomRBtn").Enabled);
                });
            }
        }
    }
}
