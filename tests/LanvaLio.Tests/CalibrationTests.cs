/*
 * Runs the main form end to end through calibration and a running session, then checks the pure
 * scaling helpers on Elite with table cases. The two Facts follow one path: build a TestRig with
 * device descriptions, write the network settings, Start the form, feed bytes to a device index
 * with AppendInput, and wait for text on the rig's FlightControls channel. The Theories call
 * Elite.scaleAxis and Elite.scaleThrottle directly over a 0..100 range. The first Fact also
 * restarts the form after clearing static state, so calibration and settings have to survive
 * through the file at CalibrationPath.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LanvaLio.Tests
{
    public class CalibrationTests
    {
        /// <summary>
        /// Device indexes follow the order of the descriptions given to the TestRig constructor, so
        /// index 0 reaches the pedals and index 2 the quadrant.
        /// </summary>
        private const int Pedals = 0, Quadrant = 2;   // the Yoke (1) is read by the Pro Panel code (issue 5)

        [Fact]
        public void CalibrateThenRunSendsScaledAxesAndKeepsCalibration()
        {
            using (TestRig.CommaDecimalCulture())   // a machine with a comma decimal mark: the axes still go out with '.'
            using (var rig = new TestRig("ELITE Rudder Pedals USB", "ELITE Yoke USB", "ELITE Twin Power Quadrant USB"))
            {
                rig.WriteNetworkSettings();
                frmMain form = rig.Start();
                // With no saved calibration, each axis device is reported at start and the form
                // stays in Config, yet the rudder and quadrant are already open so calibration can
                // read them.
                Assert.Contains("The following device(s) need calibration: YOKE, THROTTLE QUADRANT, RUDDER", rig.Messages);
                Assert.Equal("Config", ApplicationStatus.OperatingMode);
                Assert.True(RudderInfo.IsOpen && AP4000ThrottleInfo.IsOpen);

                // Once calibrating, incoming readings move the sliders: 70 and 20 land on Value
                // before any range is reset.
                TestRig.Get<ToolStripButton>(form, "toolStripButtonCalibrate").PerformClick();
                var rudder = TestRig.Get<SelectionRangeSliderHorizontal>(form, "srsRudder");
                var throttle = TestRig.Get<SelectionRangeSliderHorizontal>(form, "srsThrottleLeft");
                rig.AppendInput(Pedals, 100, 70);
                rig.AppendInput(Quadrant, 102, 20);
                Assert.True(TestRig.WaitFor(() => rudder.Value == 70 && throttle.Value == 20));

                // Each tab button is pressed before its reset button to bring that device's page
                // forward; after the reset the next readings set the range, so 10 then 120 give
                // SelectedMin 10 and SelectedMax 120, while the last reading, 60, stays as Value.
                foreach (string device in new[] { "Rudder", "Throttle", "Yoke" })
                {
                    TestRig.Get<Button>(form, "btn" + device).PerformClick();     // its tab
                    TestRig.Get<Button>(form, "btnReset" + device + "Cal").PerformClick();
                }
                rig.AppendInput(Pedals, 100, 10, 100, 120, 100, 60);
                rig.AppendInput(Quadrant, 102, 0, 102, 100);
                Assert.True(TestRig.WaitFor(() => rudder.SelectedMin == 10 && rudder.SelectedMax == 120 && rudder.Value == 60
                                               && throttle.SelectedMin == 0 && throttle.SelectedMax == 100));
                TestRig.Get<Button>(form, "btnRudder").PerformClick();
                // Centering takes the current reading, 60, as the rudder centre.
                TestRig.Get<Button>(form, "btnCenterRudder").PerformClick();
                Assert.Equal(60f, RudderCalibration.RudderCenterVal);

                // Reverse and roll sensitivity are set before Start so that the restart further
                // down can show they were saved.
                TestRig.Get<CheckBox>(form, "cbReverseRudder").Checked = true;
                TestRig.Get<TrackBar>(form, "trackBarSensitivityRoll").Value = 3;
                TestRig.Get<ToolStripButton>(form, "toolStripButtonStart").PerformClick();
                Assert.Equal("Running", ApplicationStatus.OperatingMode);
                // The units open only after a datagram from the simulator arrives, hence the wait
                // on IsOpen before more input is fed.
                rig.SendFromSimulator("PROPMIN:0|PROPMAX:100");
                Assert.True(TestRig.WaitFor(() => RudderInfo.IsOpen && AP4000ThrottleInfo.IsOpen));
                rig.AppendInput(Pedals, 100, 90);
                rig.AppendInput(Quadrant, 102, 75);
                // With min 10, centre 60 and max 120, a reading of 90 gives (90-60)/(120-60) = 0.5
                // and reverse turns it to -0.5; the quadrant's 75 over 0..100 gives 0.75, written
                // with a point despite the comma culture.
                Assert.True(rig.FlightControls.WaitFor("ERUDDER=-0.5"));
                Assert.True(rig.FlightControls.WaitFor("ETHRLEFT=0.75"));

                // Exit writes the calibration file, which must then hold the ranges and centre
                // found above.
                TestRig.Get<ToolStripButton>(form, "toolStripButtonExit").PerformClick();
                string ini = File.ReadAllText(rig.CalibrationPath);
                foreach (string line in new[] { "RudderMin=10", "RudderMax=120", "RudderCenter=60", "ThrottleLeftMin=0", "ThrottleLeftMax=100" })
                    Assert.Contains(line, ini);

                // ResetStatics is private to TestRig, so reflection calls it to clear the static
                // state left by the first run; the second Start then sees only what the file kept:
                // no calibration message, straight into Running, a rudder max of 120 and roll
                // sensitivity 3.
                typeof(TestRig).GetMethod("ResetStatics", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                rig.Messages.Clear();
                form = rig.Start();
                Assert.Empty(rig.Messages);
                Assert.Equal("Running", ApplicationStatus.OperatingMode);
                Assert.Equal(120f, RudderCalibration.RudderMaxVal);
                Assert.Equal(3, TestRig.Get<TrackBar>(form, "trackBarSensitivityRoll").Value);
            }
        }

        [Fact]
        public void TH100ThrottleLeverIsScaledBetweenThrottleMinAndMax()
        {
            using (var rig = new TestRig("ELITE iGate TH-100 Avionics"))
            {
                rig.WriteNetworkSettings();
                rig.WriteCalibrated("TH100");
                // The appended section gives the TH100 lever a range of 27..127, so the reading 77
                // sits halfway: (77-27)/(127-27) = 0.5, sent as the whole percentage 50, while the
                // raw 77 is kept in TH100CalibrateValues.Throttle.
                File.AppendAllLines(rig.CalibrationPath, new[] { "[Calibration]", "TH100ThrottleMin=27", "TH100ThrottleMax=127" });
                rig.Start();
                Assert.Equal("Running", ApplicationStatus.OperatingMode);
                // Even AVPWR:0 is enough for the device to open, as the wait that follows shows.
                rig.SendFromSimulator("AVPWR:0");
                Assert.True(TestRig.WaitFor(() => AP4000Info.IsOpen));
                rig.AppendInput(0, AP4000.TH100ThrottleID, 77);
                Assert.True(rig.FlightControls.WaitFor("TH100THRTL=50"));
                Assert.Equal(77, TH100CalibrateValues.Throttle);
            }
        }

        // Calibration 0..100 (lever) or 0..[center]..100 (centred axis, or throttle on its detent).
        [Theory]
        [InlineData(50, -1, false, 1, 0.5)]      // lever: range
        [InlineData(130, -1, false, 1, 1.0)]     // beyond the range: stays at the end
        [InlineData(25, -1, true, 1, 0.75)]      // reversed lever
        [InlineData(50, -1, false, 2, 0.25)]     // sensitivity: exponent of the curve
        [InlineData(20, 40, false, 1, -0.5)]     // centred: min..center -> -1..0
        [InlineData(70, 40, false, 1, 0.5)]      // centred: center..max -> 0..1
        [InlineData(70, 40, true, 1, -0.5)]      // reversed centred axis
        [InlineData(20, 40, false, 3, -0.125)]   // sensitivity keeps the sign
        public void ScaleAxis(int value, float center, bool reverse, float sensitivity, double expected)
        {
            // A centre of -1 means a plain lever. Traced: 25 reversed is 1 - 0.25 = 0.75, 50 with
            // sensitivity 2 is 0.5^2 = 0.25, 20 against centre 40 is (20-40)/40 = -0.5 and cubed
            // gives -0.125, and 70 is (70-40)/60 = 0.5; the final 6 compares to six decimal
            // places.
            Assert.Equal(expected, Elite.scaleAxis(value, 0, 100, center, reverse, sensitivity), 6);
        }

        [Theory]
        [InlineData("PISTON", 10, false, 0.1, 1)]
        [InlineData("PISTON", 10, true, 0.9, 1)]
        [InlineData("TURBO", 10, false, -0.75, 3)]   // below the detent: reverse thrust, mode 3
        [InlineData("JET", 70, true, 0.5, 1)]        // above it: forward; the reverse box is for PISTON only
        public void ThrottleDetent(string type, int value, bool reverse, double expected, int mode)
        {
            // The mode starts at 1 and goes in by ref, so a case that leaves it at 1 shows no
            // switch to reverse thrust. With the detent at 40, PISTON scales 10 over 0..100 to 0.1
            // (0.9 reversed), TURBO at 10 gives (10-40)/40 = -0.75 with mode 3, and JET at 70
            // gives (70-40)/60 = 0.5 with reverse ignored.
            int throttleMode = 1;
            Assert.Equal(expected, Elite.scaleThrottle(value, 0, 100, 40, type, reverse, 1, ref throttleMode, "REVRLEFT"), 6);
            Assert.Equal(mode, throttleMode);
        }
    }
}
