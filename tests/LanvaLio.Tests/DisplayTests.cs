/*
 * Checks what the program writes to the ELITE display devices when simulator datagrams and panel
 * inputs arrive. The rig records every byte sent to each device, Registers parses those bytes back
 * into pairs of an address and four data bytes, and Shows asks whether a given pair was written
 * since an offset. Tests note a device's output length before an action and pass it as that
 * offset, so only writes made after it count. Started brings the program to Running with the
 * devices open, and most tests then send avionics power on before checking values.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace LanvaLio.Tests
{
    public class DisplayTests
    {
        /// <summary>
        /// Output indices of the devices, in the order their names are passed to the rig.
        /// </summary>
        private const int Stack = 0;
        private const int Unit = 1;

        [Fact]
        public void SimulatorRadiosReachStackAndComNavUnitOnceAndBlankWithAvionicsOff()
        {
            using (var rig = Started(new string[0], "ELITE AP4000 USB", "ELITE AP4000 COM/NAV USB"))
            {
                const string radios = "AVPWR:1|COM1:11800|COM1STB:12150|NAV1:11030|NAV1STB:11120|NAV2:11390|NAV2STB:11450";
                rig.SendFromSimulator(radios);
                // Frequencies go out as a MHz byte and a kHz byte: NAV2STB 11450 shows as 114, 50
                // on the stack and NAV1STB 11120 as 111, 20 on the unit. Waiting on both means
                // both devices have handled the datagram.
                Assert.True(TestRig.WaitFor(() => Shows(rig, Stack, 0, 0x45, 0xFF, 0xFF, 114, 50) && Shows(rig, Unit, 0, 0x42, 0xFF, 0xFF, 111, 20)));
                foreach (int device in new[] { Stack, Unit })
                {
                    // Both devices carry COM1 (118, 0), COM1STB (121, 50) and NAV1 (110, 30).
                    Assert.True(Shows(rig, device, 0, 0x4C, 0xFF, 0xFF, 118, 0));
                    Assert.True(Shows(rig, device, 0, 0x4D, 0xFF, 0xFF, 121, 50));
                    Assert.True(Shows(rig, device, 0, 0x41, 0xFF, 0xFF, 110, 30));
                }
                Assert.True(Shows(rig, Stack, 0, 0x44, 0xFF, 0xFF, 113, 90));
                // NAV2 (113, 90) goes to the stack only.
                Assert.False(Shows(rig, Unit, 0, 0x41, 0xFF, 0xFF, 113, 90));

                // the same values again write nothing: the transponder packet sent after them comes alone
                int stackSeen = rig.Output(Stack).Length, unitSeen = rig.Output(Unit).Length;
                rig.SendFromSimulator(radios);
                rig.SendFromSimulator("XPNDR:1234");
                // The repeated radio values are sent first, so once anything new reaches the stack
                // they have been handled, and the only register allowed is 0x50.
                Assert.True(TestRig.WaitFor(() => Registers(rig.Output(Stack), stackSeen).Any()));
                Assert.Equal(new[] { 0x50 }, Registers(rig.Output(Stack), stackSeen).Select(r => r.Key));
                Assert.Equal(unitSeen, rig.Output(Unit).Length);

                rig.SendFromSimulator("AVPWR:0");
                Assert.True(TestRig.WaitFor(() => Shows(rig, Stack, stackSeen, 0x55, 0, 0, 0, 0)));
                // Shows also matches earlier writes, so the final state of a register is read from
                // its last write.
                Assert.Equal(0, Registers(rig.Output(Stack), stackSeen).Last(r => r.Key == 0x40).Value[3]);
                Assert.Equal(0, Registers(rig.Output(Stack), stackSeen).Last(r => r.Key == 0x43).Value[3]);
                Assert.True(TestRig.WaitFor(() => Registers(rig.Output(Unit), unitSeen).Any(r => r.Key == 0x40 && r.Value[3] == 0)));

                // power back on: the unchanged frequencies are shown again (forced)
                stackSeen = rig.Output(Stack).Length;
                rig.SendFromSimulator("AVPWR:1");
                // With power back on, 0x55 becomes 1, 0, 0, 0, and NAV1 is written again after the
                // offset although its value did not change.
                Assert.True(TestRig.WaitFor(() => Shows(rig, Stack, stackSeen, 0x55, 1, 0, 0, 0)));
                Assert.True(Shows(rig, Stack, stackSeen, 0x41, 0xFF, 0xFF, 110, 30));
                Assert.Equal(1, Registers(rig.Output(Stack), stackSeen).Last(r => r.Key == 0x40).Value[3]);
            }
        }

        [Theory]
        [InlineData("XPNDR:7700", Stack, 0x50, new byte[] { 1, 0, 77, 0 }, new byte[] { 0, 0, 0xFF, 0xFF })]
        [InlineData("APHDG:1|FDMODE:0", Stack, 0x52, new byte[] { 1, 0, 0x01, 0x00 }, new byte[] { 0, 0, 0, 0 })]
        [InlineData("APALSEL:5000", Stack, 0x54, new byte[] { 1, 0, 0x13, 0x88 }, new byte[] { 0, 0, 0xFF, 0xFF })]
        [InlineData("MKRIN:1", Stack, 0x55, new byte[] { 1, 0, 0, 0x04 }, new byte[] { 0, 0, 0, 0 })]
        [InlineData("NAV1:11330|YN1:1|DIS1:12.5|DMFR:11000", Stack, 0x4A, new byte[] { 0, 125, 113, 30 }, new byte[] { 0xFF, 0xFF, 0xFF, 0xFF })]
        [InlineData("HDG:123.4", Unit, 0x51, new byte[] { 1, 0, 0x04, 0xD3 }, new byte[] { 0, 0, 0xFF, 0xFF })]
        public void SimulatorValueShowsOnItsDisplayAvionicsOffBlanksItAndOnShowsItAgain(string datagram, int device, int address, byte[] shown, byte[] blank)
        {
            using (TestRig.CommaDecimalCulture())   // the simulator's '.' decimals (DIS1, HDG) read the same on a comma machine
            using (var rig = Started(new string[0], "ELITE AP4000 USB", "ELITE Stby Compass Display USB"))
            {
                rig.SendFromSimulator("AVPWR:1");
                Assert.True(TestRig.WaitFor(() => AP4000InputValues.AVIONICS_PWR == 1));
                rig.AppendInput(Stack, 23, 0x14, 55, 0x00);   // transponder knob to ON; ALT preselect knob turned down (3400)
                // Both commands must arrive before the datagram is sent, so the knob settings are
                // in place when its value is shown.
                Assert.True(rig.Commands.WaitFor("XON=1") && rig.Commands.WaitFor("APALSEL=3400"));

                rig.SendFromSimulator(datagram);
                // Worked: APALSEL 5000 is 0x1388, shown as 0x13, 0x88; XPNDR 7700 shows as 77, 0;
                // NAV1 11330 shows as 113, 30 beside DIS1 12.5 as 125.
                Assert.True(TestRig.WaitFor(() => Shows(rig, device, 0, address, shown)));

                int seen = rig.Output(device).Length;
                rig.SendFromSimulator("AVPWR:0");
                // Each phase counts only from the current output length, so both the blank and the
                // restored value must be written anew.
                Assert.True(TestRig.WaitFor(() => Shows(rig, device, seen, address, blank)));
                seen = rig.Output(device).Length;
                rig.SendFromSimulator("AVPWR:1");
                Assert.True(TestRig.WaitFor(() => Shows(rig, device, seen, address, shown)));
            }
        }

        [Fact]
        public void Com833FrequenciesAreEncodedAndTunedAndComNavUnitSetToCom2TakesRadio2()
        {
            using (var rig = Started(new[] { "[Buttons]", "COM1833=True", "COM2833=True" }, "ELITE AP4000 USB", "ELITE AP4000 COM/NAV USB"))
            {
                rig.AppendInput(Unit, 111, 129);   // the COM/NAV unit reports it is COM 2
                // ComSet turning true shows the unit's report was handled before any frequency
                // arrives.
                Assert.True(TestRig.WaitFor(() => AP4000COM1Info.ComSet));

                rig.SendFromSimulator("AVPWR:1|COM1833:121505|COM1STB833:118005|COM2833:132255|COM2STB833:127830|NAV2:11390|NAV2STB:11450");
                Assert.True(TestRig.WaitFor(() => Shows(rig, Stack, 0, 0x45, 0xFF, 0xFF, 114, 50) && Shows(rig, Unit, 0, 0x42, 0xFF, 0xFF, 114, 50)));

                // 121.505 -> 21505 = 0x5401, 118.005 -> 18005 = 0x4655, 132.255 -> 0x7DFF, 127.830 -> 0x6CB6
                Assert.True(Shows(rig, Stack, 0, 0x6E, 0x54, 0x01, 0x46, 0x55));
                Assert.True(Shows(rig, Stack, 0, 0x6F, 0x7D, 0xFF, 0x6C, 0xB6));
                // Set to COM 2, the unit gets radio 2's pair (0x7DFF, 0x6CB6) and NAV2 (113, 90)
                // at 0x41, never radio 1's pair.
                Assert.True(Shows(rig, Unit, 0, 0x6E, 0x7D, 0xFF, 0x6C, 0xB6));
                Assert.True(Shows(rig, Unit, 0, 0x41, 0xFF, 0xFF, 113, 90));
                Assert.False(Shows(rig, Unit, 0, 0x6E, 0x54, 0x01, 0x46, 0x55));
                Assert.True(Shows(rig, Stack, 0, 0x41, 0xFF, 0xFF, 110, 0));   // power-on packet of radio 1 carries NAV1

                rig.AppendInput(Stack, 31, 0x09, 30, 0x19);   // NAV2 MODE to localiser, then the NAV2 kHz knob up: tunes the active frequency
                Assert.True(rig.Commands.WaitFor("NAV2ACTL+=1"));
            }
        }

        [Fact]
        public void DmeFrequencyFromTheSimulatorOrItsKnobShowsAndDialsSendAPointInACommaCulture()
        {
            using (TestRig.CommaDecimalCulture())
            using (var rig = Started(new[] { "[Dials]", "SlowHDG=0,5" }, "ELITE AP4000 USB"))
            {
                rig.SendFromSimulator("AVPWR:1");
                Assert.True(TestRig.WaitFor(() => AP4000InputValues.AVIONICS_PWR == 1));
                rig.AppendInput(Stack, 31, 0x26);   // DME mode switch to FREQ: shows its own frequency (110.95)
                Assert.True(TestRig.WaitFor(() => Shows(rig, Stack, 0, 0x4A, 0xFF, 0xFF, 110, 95)));

                rig.SendFromSimulator("DMFR:11330");
                // A DMFR datagram replaces the frequency shown: 11330 becomes 113, 30.
                Assert.True(TestRig.WaitFor(() => Shows(rig, Stack, 0, 0x4A, 0xFF, 0xFF, 113, 30)));

                rig.AppendInput(Stack, 30, 0x0B);   // DME knob MHz up: 114.30
                Assert.True(TestRig.WaitFor(() => Shows(rig, Stack, 0, 0x4A, 0xFF, 0xFF, 114, 30)));
                int seen = rig.Output(Stack).Length;
                rig.AppendInput(Stack, 31, 0x16, 33, 0x08);   // DME mode switch to GS/T keeps 114.30; HDG knob up by its 0.5 step
                // Counted from after the knob step, so 114.30 must be written again after the mode
                // switch and cannot be matched from earlier output.
                Assert.True(TestRig.WaitFor(() => Shows(rig, Stack, seen, 0x4A, 0xFF, 0xFF, 114, 30)));
                Assert.True(rig.FlightControls.WaitFor("APHDGSEL=0.5"));
            }
        }

        [Fact]
        public void AdfFlightAndCountDownTimersTickOnTheAdfDisplayWhilePowerIsOn()
        {
            using (var rig = Started(new[] { "[Buttons]", "FlightTimerDisp=MM:SS" }, "ELITE AP4000 USB"))
            {
                rig.SendFromSimulator("AVPWR:1");
                Assert.True(TestRig.WaitFor(() => Shows(rig, Stack, 0, 0x55, 1, 0, 0, 0)));
                rig.AppendInput(Stack, 54, 0x02);   // ADF MODE: flight timer

                // Minutes are in byte 2 and seconds in byte 3, as the next test sums them. Zero
                // minutes and at least 2 seconds means the flight timer is running.
                Assert.True(TestRig.WaitFor(() => Registers(rig.Output(Stack), 0).Any(r => r.Key == 0x48 && r.Value[2] == 0 && r.Value[3] >= 2)));
                Assert.True(Shows(rig, Stack, 0, 0x46, 0x01, 0x5A, 0x00, 0x01));

                int seen = rig.Output(Stack).Length;
                rig.AppendInput(Stack, 54, 0x02, 54, 0x02, 30, 0x0A, 30, 0x1A, 54, 0x01);   // MODE twice: count-down; ADF knob minutes and seconds up (01:01); IDENT starts it
                // Worked: 01:01 is 61 seconds, so showing 0, 59 means two seconds have been
                // counted down since IDENT.
                Assert.True(TestRig.WaitFor(() => Shows(rig, Stack, seen, 0x48, 0xFF, 0xFF, 0, 59)));
            }
        }

        [Fact]
        public void AdfUnitFlightTimerKeepsOneSecondASecondAfterTheSimulatorRestarts()
        {
            using (var rig = new TestRig("ELITE AP4000 ADF USB"))
            {
                rig.WriteNetworkSettings();
                File.AppendAllLines(rig.SettingsPath, new[] { "[Buttons]", "FlightTimerDisp=MM:SS" });
                rig.Start();
                rig.SendFromSimulator("AVPWR:1");
                Assert.True(TestRig.WaitFor(() => AP4000InputValues.AVIONICS_PWR == 1 && AP4000ADFInfo.IsCommunicating));
                // 0x36 is 54, the same ADF MODE input used on the stack; here the ADF unit is the
                // only device, index 0.
                rig.AppendInput(0, 0x36, 0x02);   // ADF MODE: flight timer
                Assert.True(TestRig.WaitFor(() => AP4000SwitchValues.ADFDisplayMode == 1));

                rig.SendFromSimulator("SIMSTOPPED:1");
                // Stopping the simulator closes the ADF unit and ends the runner; the next
                // datagram opens them again.
                Assert.True(TestRig.WaitFor(() => !AP4000ADFInfo.IsOpen && !AP4000Info.IsRunnerActive));
                int seen = rig.Output(0).Length;
                rig.SendFromSimulator("AVPWR:1");
                // Seconds shown by the last 0x48 write since the restart, as minutes*60+seconds,
                // or 0 if none has been written yet.
                System.Func<int> shown = () => Registers(rig.Output(0), seen).Where(r => r.Key == 0x48).Select(r => r.Value[2] * 60 + r.Value[3]).LastOrDefault();
                Assert.True(TestRig.WaitFor(() => shown() >= 2));
                int first = shown();
                // About 4 seconds should pass in 4 s of pumping; the range allows for timing
                // slack, while a doubled rate would give about 8.
                TestRig.Pump(4000);
                Assert.InRange(shown() - first, 3, 5);   // one second a second, not two
            }
        }

        [Fact]
        public void FirstDatagramReachesEverySeparateUnitWhileTheComNavUnitsInputIsHandled()
        {
            using (var rig = new TestRig("ELITE AP4000 COM/NAV USB", "ELITE AP4000 DME USB", "ELITE AP4000 Transponder USB", "ELITE Stby Compass Display USB"))
            {
                rig.WriteNetworkSettings();
                rig.Start();
                // waiting when the first datagram opens the COM/NAV unit: its handshake (COM 1) and many strobe flips
                rig.AppendInput(0, new byte[] { 111, 128 }.Concat(Enumerable.Repeat(new byte[] { 20, 0x08, 20, 0x00 }, 20000).SelectMany(b => b)).ToArray());
                rig.SendFromSimulator("AVPWR:1|HDG:123.4");
                // The other three units must all be written while that input is still being
                // handled, within the longer timeout given here.
                Assert.True(TestRig.WaitFor(() => Registers(rig.Output(1), 0).Any() && Registers(rig.Output(2), 0).Any() && Shows(rig, 3, 0, 0x51, 1, 0, 0x04, 0xD3), 10000));
                Assert.Contains(Registers(rig.Output(0), 0), r => r.Key == 0x4C);
            }
        }

        /// <summary>Settings pointing at the rig, the program started (Running), a first datagram that opens the
        /// devices and starts their threads, and every open unit communicating.</summary>
        private static TestRig Started(string[] settings, params string[] devices)
        {
            var rig = new TestRig(devices);
            rig.WriteNetworkSettings();
            // The [Misc] lines come first and the test's own lines follow, so a test can add
            // further sections.
            File.AppendAllLines(rig.SettingsPath, new[] { "[Misc]", "CommandPauseMS=1" }.Concat(settings));
            rig.Start();
            Assert.Equal("Running", ApplicationStatus.OperatingMode);
            // On each check, a power-off datagram is sent again while the AP4000 is not yet
            // communicating, because a datagram is what opens the devices. The result returned is
            // the one computed before that send.
            Assert.True(TestRig.WaitFor(() =>
            {
                // A unit that is not attached passes: not open equals not communicating.
                bool all = AP4000Info.IsCommunicating && AP4000COM1Info.IsOpen == AP4000COM1Info.IsCommunicating && AP4000CompassInfo.IsOpen == AP4000CompassInfo.IsCommunicating;
                if (!AP4000Info.IsCommunicating)
                    rig.SendFromSimulator("AVPWR:0");
                return all;
            }));
            return rig;
        }

        private static bool Shows(TestRig rig, int device, int from, int address, params byte[] data)
        {
            // True if the pair was written at any point after the offset, not only last; all four
            // data bytes must match.
            return Registers(rig.Output(device), from).Any(r => r.Key == address && r.Value.SequenceEqual(data));
        }

        /// <summary>Every register (address, four data bytes) of the well-formed packets written from the offset on.</summary>
        private static List<KeyValuePair<int, byte[]>> Registers(byte[] output, int from)
        {
            var registers = new List<KeyValuePair<int, byte[]>>();
            int i = from;
            // A packet is taken at a 0x78 byte, is the length byte plus 2 bytes long, and must fit
            // in the output and end with the checksum Elite.computeChecksum gives for it.
            while (i + 1 < output.Length)
            {
                int length = output[i + 1] + 2;
                if (output[i] != 0x78 || i + length > output.Length || Elite.computeChecksum(output.Skip(i).Take(length).ToArray(), length) != output[i + length - 1])
                {
                    // On any mismatch the scan moves on by one byte, so it resynchronizes after
                    // partial or foreign bytes.
                    i++;
                    continue;
                }
                // Registers are five bytes each, starting at offset 5, and only whole ones before
                // the checksum byte count. Worked: a length byte of 9 gives an 11-byte packet with
                // one register at bytes 5..9, while a length byte of 7 gives none.
                for (int k = i + 5; k + 4 < i + length - 1; k += 5)
                    registers.Add(new KeyValuePair<int, byte[]>(output[k], output.Skip(k + 1).Take(4).ToArray()));
                i += length;
            }
            return registers;
        }
    }
}
