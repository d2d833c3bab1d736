/*
 * Checks the settings round trip and a start without devices. Values typed into the network panel
 * are written to the settings file when Exit is clicked, which also closes the form, and a new
 * start fills the boxes from that file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LanvaLio.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void NetworkSettingsAreSavedOnExitAndRestoredOnNextStart()
        {
            using (var rig = new TestRig())
            {
                frmMain form = rig.Start();
                TestRig.Get<ToolStripButton>(form, "toolStripButtonNetwork").PerformClick();
                TestRig.Get<TextBox>(form, "textBoxPortNoIF").Text = "46010";
                TestRig.Get<TextBox>(form, "textBoxIPAddressFS").Text = "127.0.0.1";
                TestRig.Get<TextBox>(form, "textBoxPortNoFS").Text = "46020";
                TestRig.Get<TextBox>(form, "textBoxPortNoFSFLTCTRLS").Text = "46030";
                TestRig.Get<TextBox>(form, "textBoxIPAddressMission").Text = "127.0.0.1";
                TestRig.Get<TextBox>(form, "textBoxPortNoMission").Text = "46040";
                TestRig.Get<ToolStripButton>(form, "toolStripButtonExit").PerformClick();
                // Messages are pumped briefly so the close begun by Exit can finish before the
                // form is checked.
                TestRig.Pump(100);

                Assert.True(form.IsDisposed || !form.Visible);
                string settings = File.ReadAllText(rig.SettingsPath);
                Assert.Contains("ListenPort=46010", settings);
                Assert.Contains("SendPortMission=46040", settings);
                Assert.Contains("SendIPAddressMission=127.0.0.1", settings);

                // The same rig starts the program again, reading the file just written.
                form = rig.Start();
                Assert.Equal("46010", TestRig.Get<TextBox>(form, "textBoxPortNoIF").Text);
                Assert.Equal("46020", TestRig.Get<TextBox>(form, "textBoxPortNoFS").Text);
                Assert.Equal("46030", TestRig.Get<TextBox>(form, "textBoxPortNoFSFLTCTRLS").Text);
                Assert.Equal("127.0.0.1", TestRig.Get<TextBox>(form, "textBoxIPAddressMission").Text);
                Assert.Equal("46040", TestRig.Get<TextBox>(form, "textBoxPortNoMission").Text);
            }
        }

        [Fact]
        public void StartWithNoDeviceWarnsAndEnds()
        {
            using (var rig = new TestRig())
            {
                frmMain form = rig.Start();
                // Starting with no devices attached shows the warning and closes the program.
                TestRig.Get<ToolStripButton>(form, "toolStripButtonStart").PerformClick();
                TestRig.Pump(200);

                Assert.Contains("No Elite devices connected! - Application will terminate.", rig.Messages);
                Assert.True(form.IsDisposed || !form.Visible);
            }
        }
    }
}
