/*
 * Drives the two customization dialogs end to end. A timer fills in and answers the modal dialog
 * that the main form's button opens. The test then checks the static values left behind, their
 * effect on a heading-knob or autopilot-switch input, and that they survive an exit and a fresh
 * start. Each theory runs once with OK and once with Cancel, so the Cancel run must leave the
 * defaults in place.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LanvaLio.Tests
{
    public class DialogTests
    {
        /// <summary>Answers the modal dialog T once it is open: edits it, then clicks OK or Cancel.</summary>
        private static Timer Answer<T>(Action<T> edit, bool ok) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the modal
            // dialog's message loop and can touch its controls directly.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible instance counts; before the dialog is shown the tick just returns
                // and tries again 50 ms later.
                T dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dlg == null)
                    return;
                // Stopped before editing so the dialog is answered only once.
                timer.Stop();
                edit(dlg);
                TestRig.Get<Button>(dlg, ok ? "btnOK" : "btnCancel").PerformClick();
            };
            timer.Start();
            // Returned so the caller's using block disposes it even if the dialog never appears.
            return timer;
        }

        /// <summary>Exit (saves the settings), then a new start of the program that restores them.</summary>
        private static string[] ExitAndRestart(TestRig rig, Type statics)
        {
            TestRig.Call(rig.Form, "toolStripButtonExit_Click", rig.Form, EventArgs.Empty);
            string[] saved = File.ReadAllLines(rig.SettingsPath);
            // Rerunning the static initializer resets the class's fields to their declared
            // defaults, so any value seen after the restart was read from the file.
            statics.TypeInitializer.Invoke(null, null);
            rig.Start();
            return saved;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CustomizeDialsOkLimitsHeadingKnobAndIsKeptCancelChangesNothing(bool ok)
        {
            using (var rig = new TestRig("ELITE AP4000 USB"))
            {
                rig.WriteNetworkSettings();
                frmMain form = rig.Start();
                decimal shownMax = 0;
                bool shownWrap = false;
                using (Answer<CustomizeDials>(dlg =>
                {
                    shownMax = TestRig.Get<NumericUpDown>(dlg, "numMaxHDG").Value;
                    shownWrap = TestRig.Get<CheckBox>(dlg, "cbWrapHDG").Checked;
                    TestRig.Get<NumericUpDown>(dlg, "numMaxHDG").Value = 180;
                    TestRig.Get<CheckBox>(dlg, "cbWrapHDG").Checked = false;
                }, ok))
                    TestRig.Call(form, "btnCustomizeDials_Click", form, EventArgs.Empty);

                Assert.Equal(360m, shownMax);
                Assert.True(shownWrap);
                float max = ok ? 180 : 360;
                Assert.Equal(max, AP4000Dials.maxHDG);
                Assert.Equal(!ok, AP4000Dials.wrapHDG);

                // Worked: 175 plus the fast step of 10 is 185. After OK the limit is 180 with wrap
                // off, so the test expects 180; after Cancel the limit stays 360 and 185 goes
                // through.
                AP4000Dials.APHDGSEL = 175;
                AP4000.ProcessButton(33, 0x28, 0);   // heading knob, fast step (10), up
                Assert.True(rig.FlightControls.WaitFor("APHDGSEL=" + (ok ? "180" : "185")));

                Assert.Contains("MaxHDG=" + max, ExitAndRestart(rig, typeof(AP4000Dials)));
                Assert.Equal(max, AP4000Dials.maxHDG);
                Assert.Equal(!ok, AP4000Dials.wrapHDG);
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CustomizeButtonsOkSendsNewApOnValueAndIsKeptCancelChangesNothing(bool ok)
        {
            using (var rig = new TestRig("ELITE AP4000 USB"))
            {
                rig.WriteNetworkSettings();
                frmMain form = rig.Start();
                decimal shownAPOn = 0;
                using (Answer<CustomizeButtons>(dlg =>
                {
                    shownAPOn = TestRig.Get<NumericUpDown>(dlg, "numAPOn").Value;
                    TestRig.Get<NumericUpDown>(dlg, "numAPOn").Value = 5;
                    TestRig.Get<NumericUpDown>(dlg, "numThrottleMax").Value = 80;
                }, ok))
                    TestRig.Call(form, "btnCustomizeButtons_Click", form, EventArgs.Empty);

                Assert.Equal(2m, shownAPOn);
                int apOn = ok ? 5 : 2;
                Assert.Equal(apOn, AP4000ButtonValues.APOn);

                rig.SendFromSimulator("AVPWR:1");
                // The AP switch is pressed only after the power-on has been taken in. Its mode
                // command carries the APOn setting: 5 after OK, the default 2 after Cancel.
                Assert.True(TestRig.WaitFor(() => AP4000InputValues.AVIONICS_PWR == 1));
                AP4000.ProcessButton(38, 0x01, 0);   // autopilot AP switch
                Assert.True(rig.Commands.WaitFor("APMODE=" + apOn));

                string[] saved = ExitAndRestart(rig, typeof(AP4000ButtonValues));
                Assert.Contains("APOn=" + apOn, saved);
                Assert.Equal(apOn, AP4000ButtonValues.APOn);
                // The throttle maximum is checked only after the restart: OK saved 80, and Cancel
                // left the default of 100.
                Assert.Equal(ok ? 80 : 100, AP4000ButtonValues.THROTTLEMax);
            }
        }
    }
}
