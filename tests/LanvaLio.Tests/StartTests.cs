using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LanvaLio.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartListsDevicesNamesUncalibratedAndSwitchesPanels()
        {
            using (var rig = new TestRig("ELITE AP4000 USB", "ELITE Rudder Pedals USB"))
            {
                frmMain form = rig.Start();

                Assert.Contains("The following device(s) need calibration: RUDDER", rig.Messages);
                var list = TestRig.Get<ListBox>(form, "lbDevicesConnected");
                Assert.Equal(new[] { "ELITE AP4000 USB (0)", "ELITE Rudder Pedals USB (1)" }, list.Items.Cast<object>().Select(i => i.ToString().Replace(" - OPEN", "")).ToArray());
                Assert.Equal("Connected Elite Devices (2)", TestRig.Get<Label>(form, "lAttached").Text);

                foreach (string name in new[] { "Calibrate", "ButtonsAP4000", "ButtonsProPanel", "Network", "Status" })
                {
                    TestRig.Get<ToolStripButton>(form, "toolStripButton" + name).PerformClick();
                    Assert.True(TestRig.Get<Panel>(form, "panel" + name).Visible, name);
                    Assert.True(TestRig.Get<ToolStripButton>(form, "toolStripButton" + name).Checked, name);
                }
                Assert.False(TestRig.Get<Panel>(form, "panelNetwork").Visible);
            }
        }
    }
}
