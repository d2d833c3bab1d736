/*
 * Reads saved settings one key at a time through IniFiles.ReadIni and applies each one to a form
 * control, to a matching field reached through classes such as AP4000Buttons, AP4000Info,
 * ProPanelInfo, ProPanel3Info, the calibration classes, AP4000Dials and AP4000ButtonValues, or to
 * both. Most keys are read twice, once to test for null and once to use the value. A null result
 * falls back to a fixed default for some keys and leaves the existing value untouched for others.
 * For many keys the control is set first and the field is then copied from the control's Text or
 * Checked, so the two agree. Everything runs in one try block with an empty catch, so the first
 * value that fails to parse ends the method and leaves every later setting as it was.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Media;
using System.IO.Ports;
using FTD2XX_NET;
using static FTD2XX_NET.FTDI;
namespace LanvaLio
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Takes nothing and returns nothing; its only effects are the control states and fields it
        /// writes. It assigns control properties such as Text and Checked, so it has to run on the
        /// thread that owns the form's controls, and only after those controls have been created.
        /// </summary>
        private void RestoreSettings()
        {
            // A parse failure anywhere below jumps to the empty catch. For example, a ListenPort
            // of "80a" makes Int32.Parse throw FormatException. Settings applied before that point
            // stay applied and every later key is skipped, so the order of these blocks decides
            // what takes effect when the input is bad.
            try
            {


                //Network
                if (IniFiles.ReadIni("Network", "ListenPort") != null)
                    ListenPort = Int32.Parse(IniFiles.ReadIni("Network", "ListenPort"));

                if (IniFiles.ReadIni("Network", "SendIPAddress") != null)
                    SendIPAddress = IniFiles.ReadIni("Network", "SendIPAddress");

                // Int32.Parse accepts any value in the Int32 range, so a port such as 70000 is
                // stored as it is; this method checks no port range.
                if (IniFiles.ReadIni("Network", "SendPort") != null)
                    SendPort = Int32.Parse(IniFiles.ReadIni("Network", "SendPort"));

                if (IniFiles.ReadIni("Network", "SendIPAddressMission") != null)
                    SendIPAddressMission = IniFiles.ReadIni("Network", "SendIPAddressMission");

                if (IniFiles.ReadIni("Network", "SendPortMission") != null)
                    SendPortMission = Int32.Parse(IniFiles.ReadIni("Network", "SendPortMission"));

                // Each of the six network reads leaves its field at its previous value when the
                // key is missing, because there is no else branch.
                if (IniFiles.ReadIni("Network", "SendPortFltCtrls") != null)
                    SendPortFltCtrls = Int32.Parse(IniFiles.ReadIni("Network", "SendPortFltCtrls"));

                // The text boxes are filled only after all six network reads. A missing key
                // therefore shows whatever the field already held, not a blank box.
                textBoxPortNoIF.Text = ListenPort.ToString();
                textBoxIPAddressFS.Text = SendIPAddress;
                textBoxPortNoFS.Text = SendPort.ToString();
                textBoxIPAddressMission.Text = SendIPAddressMission;
                textBoxPortNoMission.Text = SendPortMission.ToString();
                textBoxPortNoFSFLTCTRLS.Text = SendPortFltCtrls.ToString();

                // Aux1, Aux2 and MDI fall back to fixed defaults ("NONE", "NONE", "ADF CARD") when
                // absent, unlike the network keys, which keep their prior values.
                if (IniFiles.ReadIni("Buttons", "Aux1") != null)
                    cbAux1.Text = IniFiles.ReadIni("Buttons", "Aux1");
                else
                    cbAux1.Text = "NONE";

                if (IniFiles.ReadIni("Buttons", "Aux2") != null)
                    cbAux2.Text = IniFiles.ReadIni("Buttons", "Aux2");
                else
                    cbAux2.Text = "NONE";

                if (IniFiles.ReadIni("Buttons", "MDI") != null)
                    cbMDIDial.Text = IniFiles.ReadIni("Buttons", "MDI");
                else
                    cbMDIDial.Text = "ADF CARD";

                // AP4000Buttons takes its values from the combo boxes' Text, not from the INI
                // strings directly, so what the controls end up showing is what gets stored.
                AP4000Buttons.Aux1 = cbAux1.Text;
                AP4000Buttons.Aux2 = cbAux2.Text;
                AP4000Buttons.MDI = cbMDIDial.Text;

                // Convert.ToBoolean accepts "True" or "False" in any letter case, with surrounding
                // white space. A value such as "1" or "yes" throws FormatException and ends the
                // method through the catch.
                if (IniFiles.ReadIni("Buttons", "COM1833") != null)
                    cbCOM1833.Checked = Convert.ToBoolean(IniFiles.ReadIni("Buttons", "COM1833"));
                else
                    cbCOM1833.Checked = false;

                if (IniFiles.ReadIni("Buttons", "COM2833") != null)
                    cbCOM2833.Checked = Convert.ToBoolean(IniFiles.ReadIni("Buttons", "COM2833"));
                else
                    cbCOM2833.Checked = false;

                AP4000Buttons.COM1_833 = cbCOM1833.Checked;
                AP4000Buttons.COM2_833 = cbCOM2833.Checked;

                // The comparison is exact and case-sensitive. Only "Simple" selects SIMPLE, and
                // any other present value, including "simple", selects REALISTIC. A missing key
                // changes neither the radio buttons nor AudioMode.
                if (IniFiles.ReadIni("Buttons", "AudioPanel") != null)
                {
                    if (IniFiles.ReadIni("Buttons", "AudioPanel") == "Simple")
                    {
                        rbAudioSimple.Checked = true;
                        AP4000Buttons.AudioMode = "SIMPLE";
                    }
                    else
                    {
                        rbAudioReal.Checked = true;
                        AP4000Buttons.AudioMode = "REALISTIC";
                    }
                }


                // A stored "CDI" checks rbPriorityGPS and sets HSIPriority to "CDI". Every other
                // present value checks rbPrioritySwitch and maps to "SWITCH", and a missing key
                // leaves both untouched.
                if (IniFiles.ReadIni("Buttons", "HSIPriority") != null)
                {
                    if (IniFiles.ReadIni("Buttons", "HSIPriority") == "CDI")
                    {
                        rbPriorityGPS.Checked = true;
                        AP4000Buttons.HSIPriority = "CDI";
                    }
                    else
                    {
                        rbPrioritySwitch.Checked = true;
                        AP4000Buttons.HSIPriority = "SWITCH";
                    }
                }

                // The yoke buttons default to "PTT" on the left and "CWS" on the right. Only
                // ProPanelButtons receives them; no ProPanel3Buttons counterpart is set here.
                if (IniFiles.ReadIni("Buttons", "LeftYoke") != null)
                    cbLeftYoke.Text = IniFiles.ReadIni("Buttons", "LeftYoke");
                else
                    cbLeftYoke.Text = "PTT";

                if (IniFiles.ReadIni("Buttons", "RightYoke") != null)
                    cbRightYoke.Text = IniFiles.ReadIni("Buttons", "RightYoke");
                else
                    cbRightYoke.Text = "CWS";

                ProPanelButtons.LeftYoke = cbLeftYoke.Text;
                ProPanelButtons.RightYoke = cbRightYoke.Text;

                // TrimNotches stays a string throughout. The same text, defaulting to "1", goes to
                // both ProPanelButtons and ProPanel3Buttons.
                if (IniFiles.ReadIni("Buttons", "TrimNotches") != null)
                    cbNotches.Text = IniFiles.ReadIni("Buttons", "TrimNotches");
                else
                    cbNotches.Text = "1";

                ProPanelButtons.TrimNotches = cbNotches.Text;
                ProPanel3Buttons.TrimNotches = cbNotches.Text;

                // The spare switch follows the same pattern as TrimNotches: one combo box feeds
                // both ProPanelButtons and ProPanel3Buttons, with "NONE" as the default.
                if (IniFiles.ReadIni("Buttons", "SPAREButton") != null)
                    cbSPARESwitch.Text = IniFiles.ReadIni("Buttons", "SPAREButton");
                else
                    cbSPARESwitch.Text = "NONE";

                ProPanelButtons.Spare = cbSPARESwitch.Text;
                ProPanel3Buttons.Spare = cbSPARESwitch.Text;



                // Three exact values are recognized, and each maps to an upper-case code on both
                // ProPanelInfo and ProPanel3Info: "Piston" to PISTON, "TurboProp" to TURBO and
                // "Jet" to JET. An unrecognized value such as "Turboprop" checks no radio button
                // and changes neither ThrottleType.
                if (IniFiles.ReadIni("Buttons", "ThrottleType") != null)
                {
                    if (IniFiles.ReadIni("Buttons", "ThrottleType") == "Piston")
                    {
                        rbPiston.Checked = true;
                        ProPanelInfo.ThrottleType = "PISTON";
                        ProPanel3Info.ThrottleType = "PISTON";
                    }
                    else if (IniFiles.ReadIni("Buttons", "ThrottleType") == "TurboProp")
                    {
                        rbTurboProp.Checked = true;
                        ProPanelInfo.ThrottleType = "TURBO";
                        ProPanel3Info.ThrottleType = "TURBO";
                    }
                    else if (IniFiles.ReadIni("Buttons", "ThrottleType") == "Jet")
                    {
                        rbJet.Checked = true;
                        ProPanelInfo.ThrottleType = "JET";
                        ProPanel3Info.ThrottleType = "JET";

                    }
                }
                else
                {
                    // With no key, only the radio button is set; both ThrottleType fields keep
                    // whatever they already held.
                    rbPiston.Checked = true;
                }

                // There is no null check here. Convert.ToBoolean returns false for a null string,
                // so a missing EFISPOWER key leaves the box unchecked, while a malformed value
                // throws.
                cbEFISPower.Checked = Convert.ToBoolean(IniFiles.ReadIni("Buttons", "EFISPOWER"));
                ProPanel3Info.EFISPower = cbEFISPower.Checked;
                ProPanelInfo.EFISPower = cbEFISPower.Checked;

                // Here the field is set first and the checkbox is copied from it, the reverse of
                // the pattern above. A missing EnablePTT key also reads as false.
                ProPanelInfo.EnablePTT = Convert.ToBoolean(IniFiles.ReadIni("Buttons", "EnablePTT"));
                cbEnablePTT.Checked = ProPanelInfo.EnablePTT;



                // gps defaults to "X-PLANE", so a missing key gives the same result as an explicit
                // "X-PLANE".
                string gps;
                if (IniFiles.ReadIni("Buttons", "GPS") != null)
                    gps = IniFiles.ReadIni("Buttons", "GPS");
                else
                    gps = "X-PLANE";

                // Each radio button is set from its own equality test, so an unrecognized string
                // such as "x-plane" leaves all three unchecked.
                rbGPSXPL.Checked = (gps == "X-PLANE");
                rbGPSREAL.Checked = (gps == "REALITY-XP");
                rbGPSREALV2.Checked = (gps =="REALITY-XPV2");

                // The long names reduce to one-letter codes on AP4000Buttons.GPS: X-PLANE to "X",
                // REALITY-XP to "R" and REALITY-XPV2 to "V". An unrecognized name assigns nothing,
                // so the previous code stays in place.
                if (gps == "X-PLANE")            
                    AP4000Buttons.GPS = "X";                    
                else if (gps == "REALITY-XP")            
                    AP4000Buttons.GPS = "R";                    
                else if (gps == "REALITY-XPV2")               
                    AP4000Buttons.GPS = "V";                

                // SwapGPS defaults to false, and the checkbox is then copied from the field rather
                // than the other way round.
                if (IniFiles.ReadIni("Buttons", "SwapGPS") != null)
                    AP4000Buttons.SwapGPS = Convert.ToBoolean(IniFiles.ReadIni("Buttons", "SwapGPS"));
                else
                    AP4000Buttons.SwapGPS = false;

                cbSwapGPS.Checked = AP4000Buttons.SwapGPS;

                // CommandPauseMS is parsed with Convert.ToInt32, and 50 is used when the key is
                // absent. Zero or negative values are accepted as they are.
                if (IniFiles.ReadIni("Misc", "CommandPauseMS") != null)
                    AP4000Info.SleepValue = Convert.ToInt32(IniFiles.ReadIni("Misc", "CommandPauseMS"));
                else
                    AP4000Info.SleepValue = 50;

                // The text box shows the value actually in effect, either the parsed value or the
                // default.
                tbSleepTimeMS.Text = AP4000Info.SleepValue.ToString();

                // Boolean.Parse is used from here on, but it accepts the same "True"/"False" text
                // as Convert.ToBoolean. Periodic updates default to off when the key is missing.
                if (IniFiles.ReadIni("Misc", "EnableAP4000PeriodicUpdates") != null)
                {
                    AP4000Info.EnableUpdateTimer = Boolean.Parse(IniFiles.ReadIni("Misc", "EnableAP4000PeriodicUpdates"));
                    cbUpdateTimer.Checked = AP4000Info.EnableUpdateTimer;
                }
                else
                {
                    AP4000Info.EnableUpdateTimer = false;
                    cbUpdateTimer.Checked = false;
                }

                // Unlike the other flags, the timer-expired sound defaults to on when the key is
                // absent.
                if (IniFiles.ReadIni("Buttons", "TimerExpiredSound") != null)
                {
                    AP4000Info.PlayTimerSound = Boolean.Parse(IniFiles.ReadIni("Buttons", "TimerExpiredSound"));
                    cbPlaySound.Checked = AP4000Info.PlayTimerSound;
                }
                else
                {
                    AP4000Info.PlayTimerSound = true;
                    cbPlaySound.Checked = true;
                }

                // Only exactly "HH:MM" selects hours and minutes. Any other present value, such as
                // "hh:mm" or "MM:SS", selects MM:SS, and a missing key selects HH:MM.
                if (IniFiles.ReadIni("Buttons", "ElapsedTimerDisp") != null)
                {
                    if (IniFiles.ReadIni("Buttons", "ElapsedTimerDisp") == "HH:MM")
                    {
                        rbTimerElapsedHHMM.Checked = true;
                        AP4000Info.ADFElapsedTimeDisplay = "HH:MM";

                    }
                    else
                    {
                        rbTimerElapsedMMSS.Checked = true;
                        AP4000Info.ADFElapsedTimeDisplay = "MM:SS";

                    }
                }
                else
                {
                    rbTimerElapsedHHMM.Checked = true;
                    AP4000Info.ADFElapsedTimeDisplay = "HH:MM";

                }

                // The flight timer follows the same rule as the elapsed timer and writes
                // ADFFLightTimeDisplay.
                if (IniFiles.ReadIni("Buttons", "FlightTimerDisp") != null)
                {
                    if (IniFiles.ReadIni("Buttons", "FlightTimerDisp") == "HH:MM")
                    {
                        rbTimerFlightHHMM.Checked = true;
                        AP4000Info.ADFFLightTimeDisplay = "HH:MM";

                    }
                    else
                    {
                        rbTimerFlightMMSS.Checked = true;
                        AP4000Info.ADFFLightTimeDisplay = "MM:SS";

                    }
                }
                else
                {
                    rbTimerFlightHHMM.Checked = true;
                    AP4000Info.ADFFLightTimeDisplay = "HH:MM";

                }

                // Only exactly "Piston" gives PISTON on both info objects. Any other present value
                // gives TURBO, and a missing key gives PISTON.
                if (IniFiles.ReadIni("Buttons", "Starter") != null)
                {
                    if (IniFiles.ReadIni("Buttons", "Starter") == "Piston")
                    {
                        rbStarterPiston.Checked = true;
                        ProPanelInfo.StarterType = "PISTON";
                        ProPanel3Info.StarterType = "PISTON";

                    }
                    else
                    {
                        rbStarterTurbo.Checked = true;
                        ProPanelInfo.StarterType = "TURBO";
                        ProPanel3Info.StarterType = "TURBO";

                    }
                }
                else
                {
                    rbStarterPiston.Checked = true;
                    ProPanelInfo.StarterType = "PISTON";
                    ProPanel3Info.StarterType = "PISTON";

                }

                // Hobbs is read from the ProPanel3 section and only ProPanel3Info receives it.
                // "Battery" gives BATTERY, any other present value gives ENGINE, and a missing key
                // gives BATTERY.
                if (IniFiles.ReadIni("ProPanel3", "Hobbs") != null)
                {
                    if (IniFiles.ReadIni("ProPanel3", "Hobbs") == "Battery")
                    {
                        rbHobbsBattery.Checked = true;
                        ProPanel3Info.HobbsStartStop = "BATTERY";

                    }
                    else
                    {
                        rbHobbsEngine.Checked = true;
                        ProPanel3Info.HobbsStartStop = "ENGINE";
                    }
                }
                else
                {
                    rbHobbsBattery.Checked = true;
                    ProPanel3Info.HobbsStartStop = "BATTERY";

                }

                // Two exact values map to upper case: "Arm" to ARM and "On" to ON. Any other
                // present value leaves cbIgniterMode.Text as it was, and that existing text is
                // still copied to both info objects below.
                if (IniFiles.ReadIni("Buttons", "IgniterMode") != null)
                {
                    if (IniFiles.ReadIni("Buttons", "IgniterMode") == "Arm")
                        cbIgniterMode.Text = "ARM";
                    else if (IniFiles.ReadIni("Buttons", "IgniterMode") == "On")
                        cbIgniterMode.Text = "ON";
                }
                else
                {
                    cbIgniterMode.Text = "ARM";
                }

                ProPanelInfo.IgniterMode = cbIgniterMode.Text;
                ProPanel3Info.IgniterMode = cbIgniterMode.Text;

                // Each throttle-quadrant reversal flag goes to its checkbox and to both
                // ProPanelCalibration and ProPanel3Calibration. A missing key means not reversed,
                // and any text other than True or False throws from Boolean.Parse.
                if (IniFiles.ReadIni("Throttle", "ThrottleReversed") != null)
                {
                    cbReverseThrottle.Checked = Boolean.Parse(IniFiles.ReadIni("Throttle", "ThrottleReversed"));
                    ProPanelCalibration.ThrottleReverse = cbReverseThrottle.Checked;
                    ProPanel3Calibration.ThrottleReverse = cbReverseThrottle.Checked;
                }
                else
                {
                    cbReverseThrottle.Checked = false;
                    ProPanelCalibration.ThrottleReverse = false;
                    ProPanel3Calibration.ThrottleReverse = false;
                }

                if (IniFiles.ReadIni("Throttle", "MixtureReversed") != null)
                {
                    cbReverseMixture.Checked = Boolean.Parse(IniFiles.ReadIni("Throttle", "MixtureReversed"));
                    ProPanelCalibration.MixtureReverse = cbReverseMixture.Checked;
                    ProPanel3Calibration.MixtureReverse = cbReverseMixture.Checked;
                }
                else
                {
                    cbReverseMixture.Checked = false;
                    ProPanelCalibration.MixtureReverse = false;
                    ProPanel3Calibration.MixtureReverse = false;
                }


                if (IniFiles.ReadIni("Throttle", "PropReversed") != null)
                {
                    cbReverseProp.Checked = Boolean.Parse(IniFiles.ReadIni("Throttle", "PropReversed"));
                    ProPanelCalibration.PropReverse = cbReverseProp.Checked;
                    ProPanel3Calibration.PropReverse = cbReverseProp.Checked;
                }
                else
                {
                    cbReverseProp.Checked = false;
                    ProPanelCalibration.PropReverse = false;
                    ProPanel3Calibration.PropReverse = false;
                }

                // Roll and pitch reversal reach only ProPanelCalibration; no ProPanel3Calibration
                // field is set for these axes.
                if (IniFiles.ReadIni("Yoke", "RollReversed") != null)
                {
                    cbReverseAileron.Checked = Boolean.Parse(IniFiles.ReadIni("Yoke", "RollReversed"));
                    ProPanelCalibration.RollReverse = cbReverseAileron.Checked;
                }
                else
                {
                    cbReverseAileron.Checked = false;
                    ProPanelCalibration.RollReverse = false;
                }

                if (IniFiles.ReadIni("Yoke", "PitchReversed") != null)
                {
                    cbReverseElevator.Checked = Boolean.Parse(IniFiles.ReadIni("Yoke", "PitchReversed"));
                    ProPanelCalibration.PitchReverse = cbReverseElevator.Checked;
                }
                else
                {
                    cbReverseElevator.Checked = false;
                    ProPanelCalibration.PitchReverse = false;
                }

                // Rudder and toe-brake reversal come from the Rudder section and go only to
                // RudderCalibration, defaulting to not reversed.
                if (IniFiles.ReadIni("Rudder", "RudderReversed") != null)
                {
                    cbReverseRudder.Checked = Boolean.Parse(IniFiles.ReadIni("Rudder", "RudderReversed"));
                    RudderCalibration.RudderReverse = cbReverseRudder.Checked;
                }
                else
                {
                    cbReverseRudder.Checked = false;
                    RudderCalibration.RudderReverse = false;
                }

                if (IniFiles.ReadIni("Rudder", "BrakesReversed") != null)
                {
                    cbReverseToeBrakes.Checked = Boolean.Parse(IniFiles.ReadIni("Rudder", "BrakesReversed"));
                    RudderCalibration.BrakesReverse = cbReverseToeBrakes.Checked;
                }
                else
                {
                    cbReverseToeBrakes.Checked = false;
                    RudderCalibration.BrakesReverse = false;
                }


                // INFO PANEL STUFF
                // Commons

                if (IniFiles.ReadIni("Buttons", "Engine") != null)
                {
                    // The stored engine text is used as it is, with no check against any list of
                    // choices, and the same string goes to both info objects.
                    cbEngines.Text = IniFiles.ReadIni("Buttons", "Engine");
                    ProPanel3Info.Engines = cbEngines.Text;
                    ProPanelInfo.Engines = cbEngines.Text;

                }
                else
                {
                    cbEngines.Text = "Multi";
                    ProPanel3Info.Engines = "Multi";
                    ProPanelInfo.Engines = "Multi";

                }

                if (IniFiles.ReadIni("Buttons", "ElevTrimMode") != null)
                {
                    // ElevTrimMode receives the raw string, but only an exact "PRESS" checks the
                    // press radio button. Any other value, for example "press", checks
                    // press-and-hold while the field keeps that unrecognized text. Both radio
                    // buttons are set explicitly in every branch.
                    ProPanelInfo.ElevTrimMode = IniFiles.ReadIni("Buttons", "ElevTrimMode");
                    if (ProPanelInfo.ElevTrimMode == "PRESS")
                    {
                        rbElevTrimModePress.Checked = true;
                        rbElevTrimModePressHold.Checked = false;

                    }
                    else
                    {
                        rbElevTrimModePressHold.Checked = true;
                        rbElevTrimModePress.Checked = false;
                    }
                    
                }
                else
                {
                    ProPanelInfo.ElevTrimMode = "PRESS";
                    rbElevTrimModePress.Checked = true;
                    rbElevTrimModePressHold.Checked = false;
                }


                // Dials
                if (IniFiles.ReadIni("Dials", "MinHDG") != null)  
                    AP4000Dials.minHDG = Convert.ToSingle(IniFiles.ReadIni("Dials", "MinHDG"));

                // Each dial (HDG, CRS, MDI, NAV1 and NAV2) has five keys. Min, Max, Slow and Fast
                // are parsed with Convert.ToSingle using the current culture's number format, and
                // Wrap is parsed as a boolean. A missing key leaves the AP4000Dials field
                // unchanged, and nothing here requires Min to be below Max or Slow below Fast.
                if (IniFiles.ReadIni("Dials", "MaxHDG") != null)
                    AP4000Dials.maxHDG = Convert.ToSingle(IniFiles.ReadIni("Dials", "MaxHDG"));

                if (IniFiles.ReadIni("Dials", "SlowHDG") != null)
                    AP4000Dials.slowHDG = Convert.ToSingle(IniFiles.ReadIni("Dials", "SlowHDG"));

                if (IniFiles.ReadIni("Dials", "FastHDG") != null)
                    AP4000Dials.fastHDG = Convert.ToSingle(IniFiles.ReadIni("Dials", "FastHDG"));

                if (IniFiles.ReadIni("Dials", "WrapHDG") != null)
                    AP4000Dials.wrapHDG = Convert.ToBoolean(IniFiles.ReadIni("Dials", "WrapHDG"));

                // The CRS limits and steps follow the same five-key pattern as HDG.
                if (IniFiles.ReadIni("Dials", "MinCRS") != null)
                    AP4000Dials.minCRS = Convert.ToSingle(IniFiles.ReadIni("Dials", "MinCRS"));

               

                if (IniFiles.ReadIni("Dials", "MaxCRS") != null)
                    AP4000Dials.maxCRS= Convert.ToSingle(IniFiles.ReadIni("Dials", "MaxCRS"));

                

                if (IniFiles.ReadIni("Dials", "SlowCRS") != null)
                    AP4000Dials.slowCRS= Convert.ToSingle(IniFiles.ReadIni("Dials", "SlowCRS"));

                if (IniFiles.ReadIni("Dials", "FastCRS") != null)
                    AP4000Dials.fastCRS= Convert.ToSingle(IniFiles.ReadIni("Dials", "FastCRS"));

                if (IniFiles.ReadIni("Dials", "WrapCRS") != null)
                    AP4000Dials.wrapCRS= Convert.ToBoolean(IniFiles.ReadIni("Dials", "WrapCRS"));

                // The MDI dial uses the same five keys; its values come only from this Dials
                // section, separate from the MDI button text set earlier.
                if (IniFiles.ReadIni("Dials", "MinMDI") != null)
                    AP4000Dials.minMDI = Convert.ToSingle(IniFiles.ReadIni("Dials", "MinMDI"));

                if (IniFiles.ReadIni("Dials", "MaxMDI") != null)
                    AP4000Dials.maxMDI= Convert.ToSingle(IniFiles.ReadIni("Dials", "MaxMDI"));

                if (IniFiles.ReadIni("Dials", "SlowMDI") != null)
                    AP4000Dials.slowMDI= Convert.ToSingle(IniFiles.ReadIni("Dials", "SlowMDI"));

                if (IniFiles.ReadIni("Dials", "FastMDI") != null)
                    AP4000Dials.fastMDI= Convert.ToSingle(IniFiles.ReadIni("Dials", "FastMDI"));

                if (IniFiles.ReadIni("Dials", "WrapMDI") != null)
                    AP4000Dials.wrapMDI = Convert.ToBoolean(IniFiles.ReadIni("Dials", "WrapMDI"));

                // NAV1 and NAV2 each repeat the same five-key pattern.
                if (IniFiles.ReadIni("Dials", "MinNAV1") != null)
                    AP4000Dials.minNAV1 = Convert.ToSingle(IniFiles.ReadIni("Dials", "MinNAV1"));

                if (IniFiles.ReadIni("Dials", "MaxNAV1") != null)
                    AP4000Dials.maxNAV1 = Convert.ToSingle(IniFiles.ReadIni("Dials", "MaxNAV1"));

                if (IniFiles.ReadIni("Dials", "SlowNAV1") != null)
                    AP4000Dials.slowNAV1 = Convert.ToSingle(IniFiles.ReadIni("Dials", "SlowNAV1"));

                if (IniFiles.ReadIni("Dials", "FastNAV1") != null)
                    AP4000Dials.fastNAV1 = Convert.ToSingle(IniFiles.ReadIni("Dials", "FastNAV1"));

                if (IniFiles.ReadIni("Dials", "WrapNAV1") != null)
                    AP4000Dials.wrapNAV1 = Convert.ToBoolean(IniFiles.ReadIni("Dials", "WrapNAV1"));

                if (IniFiles.ReadIni("Dials", "MinNAV2") != null)
                    AP4000Dials.minNAV2 = Convert.ToSingle(IniFiles.ReadIni("Dials", "MinNAV2"));

                if (IniFiles.ReadIni("Dials", "MaxNAV2") != null)
                    AP4000Dials.maxNAV2 = Convert.ToSingle(IniFiles.ReadIni("Dials", "MaxNAV2"));

                if (IniFiles.ReadIni("Dials", "SlowNAV2") != null)
                    AP4000Dials.slowNAV2 = Convert.ToSingle(IniFiles.ReadIni("Dials", "SlowNAV2"));

                if (IniFiles.ReadIni("Dials", "FastNAV2") != null)
                    AP4000Dials.fastNAV2 = Convert.ToSingle(IniFiles.ReadIni("Dials", "FastNAV2"));

                if (IniFiles.ReadIni("Dials", "WrapNAV2") != null)
                    AP4000Dials.wrapNAV2 = Convert.ToBoolean(IniFiles.ReadIni("Dials", "WrapNAV2"));


                // BUTTON VALUES

                if (IniFiles.ReadIni("ButtonValues", "APOff") != null)
                    AP4000ButtonValues.APOff = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "APOff"));



                // ButtonValues keys hold one integer for each button's off and on state, except
                // OVERRIDETHROTTLE (boolean) and THROTTLEMin/THROTTLEMax (double). A missing key
                // keeps the field's current value.
                if (IniFiles.ReadIni("ButtonValues", "APOn") != null)
                    AP4000ButtonValues.APOn = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "APOn"));

                if (IniFiles.ReadIni("ButtonValues", "FDOff") != null)
                    AP4000ButtonValues.FDOff = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "FDOff"));

                if (IniFiles.ReadIni("ButtonValues", "FDOn") != null)
                    AP4000ButtonValues.FDOn = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "FDOn"));

                // The key is spelled FUELCUTOFF while the fields are FUELCUTTOFFOff and
                // FUELCUTTOFFOn, so renaming either side changes which setting is loaded.
                if (IniFiles.ReadIni("ButtonValues", "FUELCUTOFFOff") != null)
                    AP4000ButtonValues.FUELCUTTOFFOff = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "FUELCUTOFFOff"));

                if (IniFiles.ReadIni("ButtonValues", "FUELCUTOFFOn") != null)
                    AP4000ButtonValues.FUELCUTTOFFOn= Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "FUELCUTOFFOn"));

                if (IniFiles.ReadIni("ButtonValues", "ROTORBRAKEOff") != null)
                    AP4000ButtonValues.ROTORBRAKEOff = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "ROTORBRAKEOff"));

                if (IniFiles.ReadIni("ButtonValues", "ROTORBRAKEOn") != null)
                    AP4000ButtonValues.ROTORBRAKEOn = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "ROTORBRAKEOn"));

                // OVERRIDETHROTTLE goes through Convert.ToBoolean, so only True or False in any
                // letter case parses; anything else ends the method.
                if (IniFiles.ReadIni("ButtonValues", "OVERRIDETHROTTLE") != null)
                    AP4000ButtonValues.OVERRIDETHROTTLE= Convert.ToBoolean(IniFiles.ReadIni("ButtonValues", "OVERRIDETHROTTLE"));

                // The throttle bounds are parsed as doubles in the current culture, and no
                // ordering between THROTTLEMin and THROTTLEMax is enforced here.
                if (IniFiles.ReadIni("ButtonValues", "THROTTLEMin") != null)
                    AP4000ButtonValues.THROTTLEMin= Convert.ToDouble(IniFiles.ReadIni("ButtonValues", "THROTTLEMin"));

                if (IniFiles.ReadIni("ButtonValues", "THROTTLEMax") != null)
                    AP4000ButtonValues.THROTTLEMax = Convert.ToDouble(IniFiles.ReadIni("ButtonValues", "THROTTLEMax"));

                if (IniFiles.ReadIni("ButtonValues", "HSIOff") != null)
                    AP4000ButtonValues.HSIOff= Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "HSIOff"));

                if (IniFiles.ReadIni("ButtonValues", "HSIOn") != null)
                    AP4000ButtonValues.HSIOn = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "HSIOn"));

                if (IniFiles.ReadIni("ButtonValues", "ARCOff") != null)
                    AP4000ButtonValues.ARCOff = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "ARCOff"));

                if (IniFiles.ReadIni("ButtonValues", "ARCOn") != null)
                    AP4000ButtonValues.ARCOn= Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "ARCOn"));

                if (IniFiles.ReadIni("ButtonValues", "NAVOff") != null)
                    AP4000ButtonValues.NAVOff = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "NAVOff"));

                if (IniFiles.ReadIni("ButtonValues", "NAVOn") != null)
                    AP4000ButtonValues.NAVOn = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "NAVOn"));

                if (IniFiles.ReadIni("ButtonValues", "ONETWOOff") != null)
                    AP4000ButtonValues.ONETWOOff = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "ONETWOOff"));

                if (IniFiles.ReadIni("ButtonValues", "ONETWOOn") != null)
                    AP4000ButtonValues.ONETWOOn = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "ONETWOOn"));

                // The A through E buttons each have an off and an on integer read the same way.
                if (IniFiles.ReadIni("ButtonValues", "AOff") != null)
                    AP4000ButtonValues.AOff = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "AOff"));

                if (IniFiles.ReadIni("ButtonValues", "AOn") != null)
                    AP4000ButtonValues.AOn = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "AOn"));

                if (IniFiles.ReadIni("ButtonValues", "BOff") != null)
                    AP4000ButtonValues.BOff = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "BOff"));

                if (IniFiles.ReadIni("ButtonValues", "BOn") != null)
                    AP4000ButtonValues.BOn = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "BOn"));

                if (IniFiles.ReadIni("ButtonValues", "COff") != null)
                    AP4000ButtonValues.COff = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "COff"));

                if (IniFiles.ReadIni("ButtonValues", "COn") != null)
                    AP4000ButtonValues.COn = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "COn"));

                if (IniFiles.ReadIni("ButtonValues", "DOff") != null)
                    AP4000ButtonValues.DOff = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "DOff"));

                if (IniFiles.ReadIni("ButtonValues", "DOn") != null)
                    AP4000ButtonValues.DOn = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "DOn"));

                if (IniFiles.ReadIni("ButtonValues", "EOff") != null)
                    AP4000ButtonValues.EOff = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "EOff"));

                // EOn is the last key read. Any parse failure earlier in the method leaves it, and
                // every other later field, at its prior value.
                if (IniFiles.ReadIni("ButtonValues", "EOn") != null)
                    AP4000ButtonValues.EOn = Convert.ToInt32(IniFiles.ReadIni("ButtonValues", "EOn"));



            }
            catch
            {


            }
        }
    }
}
