/*
 * Starts the program with one Pro Panel attached and checks both directions. Panel inputs, queued
 * as byte pairs, must become the expected simulator commands, and simulator datagrams must become
 * packets written to the panel, compared byte for byte. StartPanel writes the settings and
 * calibration, starts the program, plays a first datagram and waits until the panel communicates.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace LanvaLio.Tests
{
    public class ProPanelTests
    {
        // gear LEDs 2 (down), 2, 3 (in transit); Pro Panel 3 trim LED power on, 0.2 -> 120; hobbs run
        static readonly byte[] GearPacket = { 0x78, 0x07, 0x50, 0x01, 0x47, 2, 2, 3, 0x1E };
        static readonly byte[] TrimPacket = { 0x78, 0x06, 0x50, 0x01, 0x54, 1, 120, 0x9C };
        static readonly byte[] HobbsRunPacket = { 0x78, 0x05, 0x50, 0x01, 0x48, 1, 0x17 };

        /// <summary>Starts the program with the panel calibrated, the given settings lines, and plays the first datagram.</summary>
        static TestRig StartPanel(string device, params string[] settings)
        {
            var rig = new TestRig(device);
            rig.WriteNetworkSettings();
            File.AppendAllLines(rig.SettingsPath, settings);
            rig.WriteCalibrated("Yoke", "RudderTrim", "Throttle");
            rig.Start();
            rig.SendFromSimulator("PROPMAX:1");
            // Either panel's flag counts, so one helper serves Pro Panel 2 and 3.
            Assert.True(TestRig.WaitFor(() => ProPanelInfo.IsCommunicating || ProPanel3Info.IsCommunicating));
            return rig;
        }

        [Fact]
        public void ProPanel2SendsSwitchesLightsGearAndNothingInConfig()
        {
            using (var rig = StartPanel("ELITE Pro Panel 2 USB"))
            {
                Assert.True(rig.FlightControls.WaitFor("EMIXRGHT=0"));
                // No input has been queued yet, so these commands come from the start alone.
                foreach (string c in new[] { "BATM-=1", "LLAND-=1", "LSTRB-=1", "LBECN-=1", "PITOT=0", "LGEAR-=1", "FTOFF=1", "MAG1OFF=1", "MAG2OFF=1", "FEATHR=0", "COWLLEFT+=0", "IGNRA2-=1" })
                    Assert.Contains(c, rig.Commands.Received);

                rig.AppendInput(0, 1, 1, 7, 1);
                Assert.True(rig.Commands.WaitFor("LLAND+=1"));
                // Input is handled in order, so once the later LLAND+=1 is seen, the battery
                // command before it has already been sent.
                Assert.Contains("BATM+=1", rig.Commands.Received);

                rig.SendFromSimulator("GEAR0:1|GEAR1:1|GEAR2:0.5");
                // The whole output must equal this one packet, so nothing was written to the panel
                // before it.
                Assert.True(TestRig.WaitFor(() => rig.Output(0).SequenceEqual(GearPacket)));

                // An input arriving in Config mode is dropped rather than held for later: after
                // returning to Running, only the release (7, 0) yields a command.
                ApplicationStatus.OperatingMode = "Config";
                rig.AppendInput(0, 8, 1);
                TestRig.Pump(300);
                ApplicationStatus.OperatingMode = "Running";
                rig.AppendInput(0, 7, 0);
                // The count of 2 includes the LLAND-=1 sent at start.
                Assert.True(TestRig.WaitFor(() => rig.Commands.Received.Count(c => c == "LLAND-=1") == 2));
                Assert.DoesNotContain("LTXI+=1", rig.Commands.Received);
            }
        }

        [Fact]
        public void ProPanel3SendsSwitchesAndLightsGearTrimAndHobbs()
        {
            using (var rig = StartPanel("ELITE Pro Panel 3 USB", "[ProPanel3]", "Hobbs=Engine"))
            {
                Assert.True(rig.FlightControls.WaitFor("EMIXRGHT=0"));
                foreach (string c in new[] { "BATM-=1", "LLAND-=1", "PARKBRK=1", "LENGFVAL-=1", "MAG1OFF=1", "IGNRA1-=1", "XFEDOFF=1" })
                    Assert.Contains(c, rig.Commands.Received);

                rig.AppendInput(0, 1, 1, 7, 1);
                Assert.True(rig.Commands.WaitFor("LLAND+=1"));
                Assert.Contains("BATM+=1", rig.Commands.Received);

                rig.SendFromSimulator("GEAR0:1|GEAR1:1|GEAR2:0.5|ELETRIM:0.2|ENUM:1|ERUN0:1");
                // The three packets must come in this order with nothing between them.
                Assert.True(TestRig.WaitFor(() => rig.Output(0).SequenceEqual(GearPacket.Concat(TrimPacket).Concat(HobbsRunPacket))));

                // Calling the Hobbs timer's tick directly must append one more run packet.
                TestRig.Call(rig.Form, "timerHobbs_Tick", null, EventArgs.Empty);
                Assert.True(rig.Output(0).Skip(GearPacket.Length + TrimPacket.Length + HobbsRunPacket.Length).SequenceEqual(HobbsRunPacket));
            }
        }

        [Theory]
        [InlineData("LeftYoke=CWS", new byte[] { 26, 1 }, "APCWS=1", 1)]
        [InlineData("LeftYoke=PTT|EnablePTT=True", new byte[] { 26, 1 }, "PTT=1", 1)]
        [InlineData("LeftYoke=PTT|EnablePTT=False", new byte[] { 26, 1 }, "PTT=1", 0)]
        [InlineData("RightYoke=AP DISC", new byte[] { 27, 1 }, "APOFF=1", 1)]
        [InlineData("IgniterMode=Arm", new byte[] { 30, 1 }, "IGNRA1+=1", 1)]
        [InlineData("IgniterMode=On", new byte[] { 30, 1 }, "IGNRO1+=1", 1)]
        [InlineData("Starter=Piston", new byte[] { 18, 4, 18, 3 }, "STRTR1=0", 1)]
        [InlineData("Starter=Turbo", new byte[] { 18, 4, 18, 3 }, "IGNLEFT=0", 1)]
        [InlineData("Engine=Multi", new byte[] { 3, 1 }, "ALTR2+=1", 1)]
        [InlineData("Engine=Single", new byte[] { 3, 1 }, "ALTR2+=1", 0)]
        [InlineData("TrimNotches=3", new byte[] { 28, 1, 28, 0 }, "ELEVTRM+=1", 3)]
        [InlineData("ElevTrimMode=PRESSHOLD", new byte[] { 28, 1, 28, 0 }, "ELEVTRM+=0", 1)]
        [InlineData("SPAREButton=CARB HEAT", new byte[] { 12, 1 }, "CHEAT+=1", 1)]
        public void ProPanel2FollowsTheButtonsSettings(string settings, byte[] input, string command, int times)
        {
            // Each '|'-separated part becomes its own line under [Buttons].
            using (var rig = StartPanel("ELITE Pro Panel 2 USB", new[] { "[Buttons]" }.Concat(settings.Split('|')).ToArray()))
            {
                // The light-switch press is appended as a marker. Once its LLAND+=1 arrives, the
                // input before it has produced all its commands and the count is final. A count of
                // 0 means the setting turns the command off, and TrimNotches=3 gives three
                // commands for one press.
                rig.AppendInput(0, input.Concat(new byte[] { 7, 1 }).ToArray());
                Assert.True(rig.Commands.WaitFor("LLAND+=1"));
                Assert.Equal(times, rig.Commands.Received.Count(c => c == command));
            }
        }
    }
}
