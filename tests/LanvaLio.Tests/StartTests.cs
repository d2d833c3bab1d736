/*
 * Checks the main form after start. With two devices it names the one needing calibration, lists
 * the devices and switches panels from the toolbar. With network settings written it goes straight
 * to Running in the tray. The tray menu's Open returns to Config, and Close shuts the device, the
 * network and the form while keeping the settings file.
 */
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
                // ' - OPEN' is removed so the names compare the same whether or not a device is
                // open; the bracketed number is the device's index.
                Assert.Equal(new[] { "ELITE AP4000 USB (0)", "ELITE Rudder Pedals USB (1)" }, list.Items.Cast<object>().Select(i => i.ToString().Replace(" - OPEN", "")).ToArray());
                Assert.Equal("Connected Elite Devices (2)", TestRig.Get<Label>(form, "lAttached").Text);

                // Each button in turn must show its panel and be checked; the final check shows an
                // earlier panel is hidden again.
                foreach (string name in new[] { "Calibrate", "ButtonsAP4000", "ButtonsProPanel", "Network", "Status" })
                {
                    TestRig.Get<ToolStripButton>(form, "toolStripButton" + name).PerformClick();
                    Assert.True(TestRig.Get<Panel>(form, "panel" + name).Visible, name);
                    Assert.True(TestRig.Get<ToolStripButton>(form, "toolStripButton" + name).Checked, name);
                }
                Assert.False(TestRig.Get<Panel>(form, "panelNetwork").Visible);
            }
        }

        [Fact]
        public void StartGoesToTheTrayAndOpenRestoresConfigMode()
        {
            using (var rig = new TestRig("ELITE AP4000 USB"))
            {
                rig.WriteNetworkSettings();
                frmMain form = rig.Start();

                Assert.Equal("Running", ApplicationStatus.OperatingMode);
                Assert.True(TestRig.Get<NotifyIcon>(form, "notifyIconTray").Visible);
                Assert.True(ApplicationStatus.NetworkActive);

                TestRig.Get<ToolStripMenuItem>(form, "openToolStripMenuItem").PerformClick();
                Assert.Equal("Config", ApplicationStatus.OperatingMode);
                Assert.False(TestRig.Get<NotifyIcon>(form, "notifyIconTray").Visible);
                Assert.True(AP4000Info.IsOpen);
                // After Open, the device list marks the AP4000 as open.
                Assert.Equal("ELITE AP4000 USB (0) - OPEN", TestRig.Get<ListBox>(form, "lbDevicesConnected").Items[0]);

                bool trayIconDisposed = false;      // else Mono finalizes it after the display is gone and the process fails
                TestRig.Get<NotifyIcon>(form, "notifyIconTray").Disposed += (s, e) => trayIconDisposed = true;
                TestRig.Get<ToolStripMenuItem>(form, "closeToolStripMenuItem").PerformClick();
                TestRig.Pump(100);
                // Close must dispose the tray icon itself.
                Assert.True(trayIconDisposed);
                Assert.False(AP4000Info.IsOpen);
                Assert.False(ApplicationStatus.NetworkActive);
                Assert.True(System.IO.File.Exists(rig.SettingsPath));
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }
    }
}
