/*
 * Runs the avionics units end to end: simulator datagrams open the devices, bytes fed to a device
 * index come back as text on the Commands or FlightControls channel, and SIMSTOPPED:1 closes them
 * again. Read positions in the FTDI layer persist when a device is closed and reopened, and the
 * second Fact relies on that. AllRead asks the driver whether bytes are still waiting, so a test
 * can tell unread input from input that was read and ignored. The last two tests check
 * Elite.computeChecksum and AP4000.changeDial directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LanvaLio.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// The returned status is not checked, so a device that is not open leaves waiting at 0 and
        /// also counts as fully read.
        /// </summary>
        private static bool AllRead(FTD2XX_NET.FTDI device)
        {
            uint waiting = 0;
            device.GetRxBytesAvailable(ref waiting);
            return waiting == 0;
        }

        [Fact]
        public void FirstDatagramOpensUnitsWhoseInputReachesTheSimulatorUntilSimStopped()
        {
            using (var rig = new TestRig("ELITE AP4000 USB", "ELITE AP4000 COM/NAV USB", "ELITE AP4000 GNS430 USB"))
            {
                rig.WriteNetworkSettings();
                frmMain form = rig.Start();
                Assert.Equal("Running", ApplicationStatus.OperatingMode);

                rig.SendFromSimulator("AVPWR:1|APHDGSEL:355");
                // The 20-second limit gives all three units time to open and start exchanging
                // data; APHDGSEL at 355 confirms the datagram's value reached the dial state.
                Assert.True(TestRig.WaitFor(() => AP4000Info.IsOpen && AP4000COM1Info.IsOpen && AP4000GPS1Info.IsOpen
                    && AP4000Info.IsCommunicating && AP4000COM1Info.IsCommunicating && AP4000GPS1Info.IsCommunicating && AP4000Dials.APHDGSEL == 355, 20000));

                rig.AppendInput(0, 20, 0x08);   // stack: strobe switch on
                Assert.True(rig.Commands.WaitFor("LSTRB+=1"));
                rig.AppendInput(2, 41, 0x02);   // GNS430: NAV/COM key (id 401)
                Assert.True(rig.Commands.WaitFor("XGS1NAVCOM=1"));
                rig.AppendInput(0, 33);         // stack: HDG knob fast up, its pair split across two reads
                // The pause lets the first byte be read on its own, so the reader has to keep that
                // half of the pair until 0x28 arrives; 355 + 10 = 365 then rolls past 360.
                TestRig.Pump(200);
                rig.AppendInput(0, 0x28);       // 355 + 10 wraps to 5
                Assert.True(rig.FlightControls.WaitFor("APHDGSEL=5"));

                rig.SendFromSimulator("SIMSTOPPED:1");
                Assert.True(TestRig.WaitFor(() => !AP4000Info.IsOpen && !AP4000COM1Info.IsOpen && !AP4000GPS1Info.IsOpen && !AP4000Info.IsRunnerActive, 20000));
                // Stopping the simulator also clears avionics power to 0.
                Assert.Equal(0, AP4000InputValues.AVIONICS_PWR);

                // restoreMainForm is called by name; afterwards the mode is Config and the list
                // must show all three units as OPEN.
                TestRig.Call(form, "restoreMainForm");
                Assert.Equal("Config", ApplicationStatus.OperatingMode);
                var list = TestRig.Get<ListBox>(form, "lbDevicesConnected");
                Assert.Equal(3, list.Items.Cast<object>().Count(i => i.ToString().EndsWith(" - OPEN")));

                // Snapshot of the commands so far, so that only what arrives after the strobe-off
                // input is checked.
                int heard = rig.Commands.Received.Count;
                rig.AppendInput(0, 20, 0x00);   // strobe off in Config mode: no command
                // Waiting until the device has no unread bytes proves the input was consumed, and
                // the extra pump gives any resulting command time to arrive, so its absence means
                // Config mode dropped it.
                Assert.True(TestRig.WaitFor(() => AllRead(AP4000Info.FTDIDevice)));
                TestRig.Pump(200);
                Assert.DoesNotContain(rig.Commands.Received.Skip(heard), r => r.StartsWith("LSTRB"));
            }
        }

        [Fact]
        public void InputReadBeforeTheDevicesCloseIsNotReadAgainWhenTheyReopen()
        {
            using (var rig = new TestRig("ELITE AP4000 USB"))
            {
                rig.WriteNetworkSettings();
                rig.Start();
                rig.SendFromSimulator("AVPWR:1");
                Assert.True(TestRig.WaitFor(() => AP4000InputValues.AVIONICS_PWR == 1 && AP4000Info.IsCommunicating));
                rig.AppendInput(0, 33, 0x28);   // HDG knob fast up: 0 + 10
                Assert.True(rig.FlightControls.WaitFor("APHDGSEL=10"));

                rig.SendFromSimulator("SIMSTOPPED:1");
                Assert.True(TestRig.WaitFor(() => !AP4000Info.IsOpen && !AP4000Info.IsRunnerActive));
                rig.SendFromSimulator("AVPWR:1");   // the devices open again
                Assert.True(TestRig.WaitFor(() => AP4000InputValues.AVIONICS_PWR == 1 && AP4000Info.IsCommunicating));
                rig.AppendInput(0, 33, 0x28);   // turned once more
                // If the reopened device read its earlier bytes again, the second turn would give
                // 30 rather than 20; AllRead and the pump make sure nothing is pending before the
                // dial is checked.
                Assert.True(rig.FlightControls.WaitFor("APHDGSEL=20") && TestRig.WaitFor(() => AllRead(AP4000Info.FTDIDevice)));
                TestRig.Pump(200);
                Assert.Equal(20, AP4000Dials.APHDGSEL);
            }
        }

        [Theory]
        [InlineData(new[] { "ELITE AP4000 E500" }, 0, 0, 0x00, "APHDG-=1")]                      // id 1000, mode HDG by default
        [InlineData(new[] { "ELITE AP4000 E500", "ELITE AP4000 E500" }, 1, 0, 0x09, "APHDG_C+=1")]  // second E500: unit 2
        [InlineData(new[] { "ELITE AP4000 GTN" }, 0, 0, 0x02, "GT1PVOL=1")]                      // id 2000
        [InlineData(new[] { "ELITE AP4000 EFIS I2C" }, 0, 5, 0x08, "APHDG+=1")]                  // id 3005
        [InlineData(new[] { "ELITE AP4000 GNS530 USB" }, 0, 40, 0x01, "XGS1VNAV=1")]             // GNS530 type from its name
        public void UnitIdsReachTheirProcessButtonIds(string[] devices, int device, int id, int value, string command)
        {
            using (var rig = new TestRig(devices))
            {
                rig.WriteNetworkSettings();
                rig.Start();
                rig.SendFromSimulator("AVPWR:1");
                Assert.True(TestRig.WaitFor(() => AP4000InputValues.AVIONICS_PWR == 1 && AP4000Info.IsRunnerActive));

                rig.AppendInput(device, (byte)id, (byte)value);
                // The received list becomes the failure message, showing what arrived instead of
                // the expected command.
                Assert.True(rig.Commands.WaitFor(command), string.Join(" ", rig.Commands.Received));
            }
        }

        [Fact]
        public void ChecksumSumsAllButTheLastByte()
        {
            byte[] packet = { 0x78, 0x05, 0x50, 0x01, 0xF0, 0x33 };
            // Only the low byte of the sum is kept, and the trailing 0x33 is left out of it.
            Assert.Equal(0xBE, Elite.computeChecksum(packet, packet.Length));   // 0x78+0x05+0x50+0x01+0xF0 = 0x1BE
        }

        [Theory]
        [InlineData(180f, false, 180f)]
        [InlineData(365f, true, 5f)]
        [InlineData(-1f, true, 359f)]
        [InlineData(365f, false, 360f)]
        [InlineData(-1f, false, 0f)]
        public void DialStaysWithinItsLimits(float value, bool wrap, float expected)
        {
            // With wrap the dial rolls around, 365 to 5 and -1 to 359; without it the value is
            // clamped to the 0..360 limits.
            Assert.Equal(expected, AP4000.changeDial(value, 0f, 360f, wrap));
        }
    }
}
