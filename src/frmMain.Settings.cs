/*
 * Saves the main form's settings to an INI store and restores calibration data from a calibration
 * store, both through the IniFiles helper. SaveSettings reads network fields, control texts, check
 * states, radio-group choices, dial limits and button override values, and writes each one as a
 * string under a section and key. RestoreCalibration reads flags, axis ranges and sensitivity
 * values back through IniFiles.ReadIniCalib. It parses each value into static calibration holders
 * or track bars, then derives power operands from the resulting sensitivity fields. The two
 * methods do not mirror each other: the keys SaveSettings writes are not the keys
 * RestoreCalibration reads.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Media;
using FTD2XX_NET;

namespace LanvaLio
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region Settings

		// Save all of the settings to the config file
		private void SaveSettings ()
		{
			//net settings
			IniFiles.WriteIni("Network", "ListenPort",			ListenPort.ToString());
			// Each call writes one key straight from the current field or control value, with no
			// validation, so whatever the form holds at call time is stored. Numbers go through
			// ToString and booleans through bool.ToString, which gives "True" or "False";
			// Convert.ToBoolean accepts those back without regard to case. Anything that later
			// reads these keys must use exactly the same section and key strings.
			IniFiles.WriteIni("Network", "SendIPAddress",		SendIPAddress);
			IniFiles.WriteIni("Network", "SendPort",			SendPort.ToString());
			IniFiles.WriteIni("Network", "SendPortFltCtrls",	SendPortFltCtrls.ToString());
			// mission
            IniFiles.WriteIni("Network", "SendIPAddressMission",    SendIPAddressMission);
            // The mission endpoint is kept under the Network section next to the main send
            // address, as a separate address and port pair.
            IniFiles.WriteIni("Network", "SendPortMission",         SendPortMission.ToString());

            //button settings             
            IniFiles.WriteIni("Buttons", "Aux1",            cbAux1.Text);
			// Combo box Text is stored as displayed, so an empty or hand-typed entry is saved
			// verbatim and a reader must cope with it.
			IniFiles.WriteIni("Buttons", "Aux2",            cbAux2.Text);
			IniFiles.WriteIni("Buttons", "MDI",             cbMDIDial.Text);
			// Checked states are saved as "True" or "False" strings.
			IniFiles.WriteIni("Buttons", "COM1833",         cbCOM1833.Checked.ToString());
			IniFiles.WriteIni("Buttons", "COM2833",         cbCOM2833.Checked.ToString());
			IniFiles.WriteIni("Buttons", "LeftYoke",        cbLeftYoke.Text);
			IniFiles.WriteIni("Buttons", "RightYoke",       cbRightYoke.Text);
			// These two keys go to the Misc section rather than Buttons, so a reader looking under
			// Buttons will not find them.
			IniFiles.WriteIni("Misc",    "EnableAP4000PeriodicUpdates", cbUpdateTimer.Checked.ToString());
            // The pause text is written raw from the text box: an entry such as "abc" is stored as
            // is, and turning it into a number is left to whoever reads it.
            IniFiles.WriteIni("Misc", "CommandPauseMS", tbSleepTimeMS.Text);
			IniFiles.WriteIni("Buttons", "TimerExpiredSound", cbPlaySound.Checked.ToString());
			IniFiles.WriteIni("Buttons", "TrimNotches", cbNotches.Text);
			IniFiles.WriteIni("Buttons", "SPAREButton", cbSPARESwitch.Text);

            //throttle quad settings
            IniFiles.WriteIni("Throttle","ThrottleReversed",cbReverseThrottle.Checked.ToString());
			IniFiles.WriteIni("Throttle","MixtureReversed",cbReverseMixture.Checked.ToString());
			IniFiles.WriteIni("Throttle","PropReversed",cbReverseProp.Checked.ToString());

            //controls settings             
            IniFiles.WriteIni("Yoke", "RollReversed",       cbReverseAileron.Checked.ToString());
			IniFiles.WriteIni("Yoke", "PitchReversed",      cbReverseElevator.Checked.ToString());
			IniFiles.WriteIni("Rudder", "RudderReversed",   cbReverseRudder.Checked.ToString());
			IniFiles.WriteIni("Rudder", "BrakesReversed",   cbReverseToeBrakes.Checked.ToString());
            
			// Each radio group below is written with an if/else-if chain, so the first checked
			// button in the chain decides the value. If no button in a group is checked, the key
			// is not written at all and any earlier value in the file stays.
			if (rbElevTrimModePress.Checked)
            {
                IniFiles.WriteIni("Buttons","ElevTrimMode","PRESS");
            }
            else if (rbElevTrimModePressHold.Checked)
            { 
                IniFiles.WriteIni("Buttons","ElevTrimMode","PRESSHOLD");
            }

            // The stored words are "Simple" and "Realistic"; code reading this key must match
            // these exact strings.
            if (rbAudioSimple.Checked)
            {
                IniFiles.WriteIni("Buttons","AudioPanel","Simple");
            }
            else if (rbAudioReal.Checked)
            { 
			    IniFiles.WriteIni("Buttons","AudioPanel","Realistic");
            }

            // The GPS priority button writes "CDI", not "GPS", so the stored value does not follow
            // the control's name.
            if (rbPriorityGPS.Checked)
            {
                IniFiles.WriteIni("Buttons", "HSIPriority", "CDI");
            }
            else if (rbPrioritySwitch.Checked)
            {
                IniFiles.WriteIni("Buttons", "HSIPriority", "SWITCH");
            }

            // For example, with rbTurboProp checked and rbPiston not checked, the chain skips the
            // first branch and stores ThrottleType=TurboProp; rbJet is then never tested.
            if (rbPiston.Checked)
            {
                IniFiles.WriteIni("Buttons", "ThrottleType", "Piston");
            }
            else if (rbTurboProp.Checked)
            {
                IniFiles.WriteIni("Buttons", "ThrottleType", "TurboProp");
            }
            else if (rbJet.Checked)
            {
                IniFiles.WriteIni("Buttons", "ThrottleType", "Jet");
            }

            // The engine selection is saved as the combo text between the two throttle and starter
            // groups, independent of which ThrottleType was chosen.
            IniFiles.WriteIni("Buttons", "Engine", cbEngines.Text);

            // The starter type is a separate choice from ThrottleType, with only the Piston and
            // Turbo values available.
            if (rbStarterPiston.Checked)
            {
                IniFiles.WriteIni("Buttons", "Starter", "Piston");
            }
            else if (rbStarterTurbo.Checked)
            {
                IniFiles.WriteIni("Buttons", "Starter", "Turbo");
            }

            // The Hobbs source goes to the ProPanel3 section, unlike the neighbouring keys, which
            // go under Buttons.
            if (rbHobbsBattery.Checked)
            {
                IniFiles.WriteIni("ProPanel3", "Hobbs", "Battery");
            }
            else if (rbHobbsEngine.Checked)
            {
                IniFiles.WriteIni("ProPanel3", "Hobbs", "Engine");
            }

            IniFiles.WriteIni("Buttons", "EFISPOWER", cbEFISPower.Checked.ToString());

            // The igniter mode is mapped by list position rather than by text: index 0 stores
            // "Arm" and index 1 stores "On". With no selection (-1) or any later index, nothing is
            // written, so reordering the combo items changes what gets saved.
            if (cbIgniterMode.SelectedIndex == 0)
            {
                IniFiles.WriteIni("Buttons", "IgniterMode", "Arm");
            }
            else if (cbIgniterMode.SelectedIndex == 1)
            {
                IniFiles.WriteIni("Buttons", "IgniterMode", "On");
            }

			// Three GPS sources map to three fixed strings. If none of the three buttons is
			// checked, the GPS key is left untouched.
			if (rbGPSXPL.Checked)
			{
				IniFiles.WriteIni("Buttons", "GPS", "X-PLANE");
			}
			else if (rbGPSREAL.Checked)
			{
				IniFiles.WriteIni("Buttons", "GPS", "REALITY-XP");
			}
			else if (rbGPSREALV2.Checked)
			{
				IniFiles.WriteIni("Buttons", "GPS", "REALITY-XPV2");
			}

            // The swap flag is stored apart from the GPS source, so it persists whatever source is
            // selected.
            IniFiles.WriteIni("Buttons", "SwapGPS", cbSwapGPS.Checked.ToString());

			// The elapsed timer and the flight timer each keep their own display format key, both
			// holding "HH:MM" or "MM:SS".
			if (rbTimerElapsedHHMM.Checked)
			{
				IniFiles.WriteIni("Buttons", "ElapsedTimerDisp", "HH:MM");
			}
			else if (rbTimerElapsedMMSS.Checked)
			{
				IniFiles.WriteIni("Buttons", "ElapsedTimerDisp", "MM:SS");
			}

			if (rbTimerFlightHHMM.Checked)
			{
				IniFiles.WriteIni("Buttons", "FlightTimerDisp", "HH:MM");
			}
			else if (rbTimerFlightMMSS.Checked)
			{
				IniFiles.WriteIni("Buttons", "FlightTimerDisp", "MM:SS");
			}

            // The push-to-talk enable flag is the last key written to Buttons before the dial and
            // override sections.
            IniFiles.WriteIni("Buttons", "EnablePTT", cbEnablePTT.Checked.ToString());

			// Dial settings

			IniFiles.WriteIni("Dials", "MinHDG",       AP4000Dials.minHDG.ToString());
			IniFiles.WriteIni("Dials", "MaxHDG",       AP4000Dials.maxHDG.ToString());
			IniFiles.WriteIni("Dials", "SlowHDG",      AP4000Dials.slowHDG.ToString());
			IniFiles.WriteIni("Dials", "FastHDG",      AP4000Dials.fastHDG.ToString());
			// The wrap setting is written through ToString like the others, so a boolean field
			// would be stored as "True" or "False".
			IniFiles.WriteIni("Dials", "WrapHDG",      AP4000Dials.wrapHDG.ToString());
			
			IniFiles.WriteIni("Dials", "MinCRS",       AP4000Dials.minCRS.ToString());
			IniFiles.WriteIni("Dials", "MaxCRS",       AP4000Dials.maxCRS.ToString());
			IniFiles.WriteIni("Dials", "SlowCRS",      AP4000Dials.slowCRS.ToString());
			IniFiles.WriteIni("Dials", "FastCRS",      AP4000Dials.fastCRS.ToString());
			IniFiles.WriteIni("Dials", "WrapCRS",      AP4000Dials.wrapCRS.ToString());
			
			IniFiles.WriteIni("Dials", "MinMDI",       AP4000Dials.minMDI.ToString());
			IniFiles.WriteIni("Dials", "MaxMDI",       AP4000Dials.maxMDI.ToString());
			IniFiles.WriteIni("Dials", "SlowMDI",      AP4000Dials.slowMDI.ToString());
			IniFiles.WriteIni("Dials", "FastMDI",      AP4000Dials.fastMDI.ToString());
			IniFiles.WriteIni("Dials", "WrapMDI",      AP4000Dials.wrapMDI.ToString());

			// NAV1 and NAV2 follow the same five-key pattern as the heading dial, with the dial
			// name as a suffix.
			IniFiles.WriteIni("Dials", "MinNAV1",       AP4000Dials.minNAV1.ToString());
			IniFiles.WriteIni("Dials", "MaxNAV1",       AP4000Dials.maxNAV1.ToString());
			IniFiles.WriteIni("Dials", "SlowNAV1",      AP4000Dials.slowNAV1.ToString());
			IniFiles.WriteIni("Dials", "FastNAV1",      AP4000Dials.fastNAV1.ToString());
			IniFiles.WriteIni("Dials", "WrapNAV1",      AP4000Dials.wrapNAV1.ToString());

			IniFiles.WriteIni("Dials", "MinNAV2",       AP4000Dials.minNAV2.ToString());
			IniFiles.WriteIni("Dials", "MaxNAV2",       AP4000Dials.maxNAV2.ToString());
			IniFiles.WriteIni("Dials", "SlowNAV2",      AP4000Dials.slowNAV2.ToString());
			IniFiles.WriteIni("Dials", "FastNAV2",      AP4000Dials.fastNAV2.ToString());
			IniFiles.WriteIni("Dials", "WrapNAV2",      AP4000Dials.wrapNAV2.ToString());

			// Button Overrides
            IniFiles.WriteIni("ButtonValues", "APOff",      AP4000ButtonValues.APOff.ToString());
			IniFiles.WriteIni("ButtonValues", "APOn",       AP4000ButtonValues.APOn.ToString());
			IniFiles.WriteIni("ButtonValues", "FDOff",      AP4000ButtonValues.FDOff.ToString());
			IniFiles.WriteIni("ButtonValues", "FDOn",       AP4000ButtonValues.FDOn.ToString());
			// The key is spelled FUELCUTOFF while the field is FUELCUTTOFF, so a search for one
			// spelling will not find the other.
			IniFiles.WriteIni("ButtonValues", "FUELCUTOFFOff", AP4000ButtonValues.FUELCUTTOFFOff.ToString());
			IniFiles.WriteIni("ButtonValues", "FUELCUTOFFOn", AP4000ButtonValues.FUELCUTTOFFOn.ToString());
			IniFiles.WriteIni("ButtonValues", "ROTORBRAKEOff", AP4000ButtonValues.ROTORBRAKEOff.ToString());
			IniFiles.WriteIni("ButtonValues", "ROTORBRAKEOn", AP4000ButtonValues.ROTORBRAKEOn.ToString());
			// The throttle override is a single value plus a Min and Max pair, not an Off and On
			// pair.
			IniFiles.WriteIni("ButtonValues", "OVERRIDETHROTTLE", AP4000ButtonValues.OVERRIDETHROTTLE.ToString());
			IniFiles.WriteIni("ButtonValues", "THROTTLEMin", AP4000ButtonValues.THROTTLEMin.ToString());
			IniFiles.WriteIni("ButtonValues", "THROTTLEMax", AP4000ButtonValues.THROTTLEMax.ToString());
            // The lettered A to E buttons each get an Off and an On key.
            IniFiles.WriteIni("ButtonValues", "AOff",       AP4000ButtonValues.AOff.ToString());
			IniFiles.WriteIni("ButtonValues", "AOn",        AP4000ButtonValues.AOn.ToString());
			IniFiles.WriteIni("ButtonValues", "BOff",       AP4000ButtonValues.BOff.ToString());
			IniFiles.WriteIni("ButtonValues", "BOn",        AP4000ButtonValues.BOn.ToString());
			IniFiles.WriteIni("ButtonValues", "COff",       AP4000ButtonValues.COff.ToString());
			IniFiles.WriteIni("ButtonValues", "COn",        AP4000ButtonValues.COn.ToString());
			IniFiles.WriteIni("ButtonValues", "DOff",       AP4000ButtonValues.DOff.ToString());
			IniFiles.WriteIni("ButtonValues", "DOn",        AP4000ButtonValues.DOn.ToString());
			IniFiles.WriteIni("ButtonValues", "EOff",       AP4000ButtonValues.EOff.ToString());
			IniFiles.WriteIni("ButtonValues", "EOn",        AP4000ButtonValues.EOn.ToString());
			// HSI, ARC, NAV and ONETWO complete the Off and On pairs, and these are the last
			// values written.
			IniFiles.WriteIni("ButtonValues", "HSIOff",     AP4000ButtonValues.HSIOff.ToString());
			IniFiles.WriteIni("ButtonValues", "HSIOn",      AP4000ButtonValues.HSIOn.ToString());
			IniFiles.WriteIni("ButtonValues", "ARCOff",     AP4000ButtonValues.ARCOff.ToString());
			IniFiles.WriteIni("ButtonValues", "ARCOn",      AP4000ButtonValues.ARCOn.ToString());
			IniFiles.WriteIni("ButtonValues", "NAVOff",     AP4000ButtonValues.NAVOff.ToString());
			IniFiles.WriteIni("ButtonValues", "NAVOn",      AP4000ButtonValues.NAVOn.ToString());
			IniFiles.WriteIni("ButtonValues", "ONETWOOff",  AP4000ButtonValues.ONETWOOff.ToString());
			IniFiles.WriteIni("ButtonValues", "ONETWOOn",   AP4000ButtonValues.ONETWOOn.ToString());
		}

		// Restore calibration data from the config file
		private void RestoreCalibration()
		{
			// Calibration is restored key by key: each key is read once to test for null and read
			// again to parse, so a missing key leaves its target unchanged. All parsing is inside
			// one try whose catch does nothing. A single bad value, such as a non-numeric float or
			// an out-of-range track bar value, stops the method at that point: values assigned
			// earlier are kept, later ones are skipped, and the final power-operand step at the
			// end is skipped as well.
			try
			{
				// The five flags are read first. Convert.ToBoolean accepts "True" or "False" in
				// any case and throws on other text, which would skip every read after it.
				if (IniFiles.ReadIniCalib("Flags", "YokeCalibrated") != null)
				{
					CalibrationFlags.Yoke = Convert.ToBoolean(IniFiles.ReadIniCalib("Flags", "YokeCalibrated"));
				}
				if (IniFiles.ReadIniCalib("Flags", "RudderCalibrated") != null)
				{
					CalibrationFlags.Rudder = Convert.ToBoolean(IniFiles.ReadIniCalib("Flags", "RudderCalibrated"));
				}
				if (IniFiles.ReadIniCalib("Flags", "ThrottleCalibrated") != null)
				{
					CalibrationFlags.ThrottleQuadrant = Convert.ToBoolean(IniFiles.ReadIniCalib("Flags", "ThrottleCalibrated"));
				}
				if (IniFiles.ReadIniCalib("Flags", "RudderTrimCalibrated") != null)
				{
					CalibrationFlags.RudderTrim = Convert.ToBoolean(IniFiles.ReadIniCalib("Flags", "RudderTrimCalibrated"));
				}
				if (IniFiles.ReadIniCalib("Flags", "TH100Calibrated") != null)
				{
					CalibrationFlags.TH100 = Convert.ToBoolean(IniFiles.ReadIniCalib("Flags", "TH100Calibrated"));
				}

				// Rudder and toe-brake ranges go to RudderCalibration, each axis with its own min,
				// max and, for the rudder, center.
				if (IniFiles.ReadIniCalib("Calibration", "RudderCenter") != null)
				{
					// float.Parse uses the current culture. A value written as "1.5" would
					// therefore fail under a culture that uses a comma as the decimal separator,
					// and the catch would end the restore.
					RudderCalibration.RudderCenterVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "RudderCenter"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "RudderMin") != null)
				{
					RudderCalibration.RudderMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "RudderMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "RudderMax") != null)
				{
					RudderCalibration.RudderMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "RudderMax"));
				}

				if (IniFiles.ReadIniCalib("Calibration", "BrakeLeftMin") != null)
				{
					RudderCalibration.BrakeLeftMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "BrakeLeftMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "BrakeLeftMax") != null)
				{
					RudderCalibration.BrakeLeftMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "BrakeLeftMax"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "BrakeRightMin") != null)
				{
					RudderCalibration.BrakeRightMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "BrakeRightMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "BrakeRightMax") != null)
				{
					RudderCalibration.BrakeRightMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "BrakeRightMax"));
				}

				// Aileron and elevator values are stored under Roll and Pitch fields in
				// ProPanelCalibration, so the key names and field names differ.
				if (IniFiles.ReadIniCalib("Calibration", "AileronCenter") != null)
				{
					ProPanelCalibration.RollCenterVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "AileronCenter"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "AileronMin") != null)
				{
					ProPanelCalibration.RollMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "AileronMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "AileronMax") != null)
				{
					ProPanelCalibration.RollMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "AileronMax"));
				}

				if (IniFiles.ReadIniCalib("Calibration", "ElevatorCenter") != null)
				{
					ProPanelCalibration.PitchCenterVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "ElevatorCenter"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "ElevatorMin") != null)
				{
					ProPanelCalibration.PitchMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "ElevatorMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "ElevatorMax") != null)
				{
					ProPanelCalibration.PitchMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "ElevatorMax"));
				}

				// Plain RudderTrim keys fill ProPanelCalibration, while the RudderTrim3 keys just
				// below fill ProPanel3Calibration. The two devices keep separate ranges even
				// though the key names differ only by the digit.
				if (IniFiles.ReadIniCalib("Calibration", "RudderTrimCenter") != null)
				{
					ProPanelCalibration.RudderTrimCenterVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "RudderTrimCenter"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "RudderTrimMin") != null)
				{
					ProPanelCalibration.RudderTrimMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "RudderTrimMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "RudderTrimMax") != null)
				{
					ProPanelCalibration.RudderTrimMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "RudderTrimMax"));
				}

				if (IniFiles.ReadIniCalib("Calibration", "RudderTrim3Center") != null)
				{
					ProPanel3Calibration.RudderTrimCenterVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "RudderTrim3Center"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "RudderTrim3Min") != null)
				{
					ProPanel3Calibration.RudderTrimMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "RudderTrim3Min"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "RudderTrim3Max") != null)
				{
					ProPanel3Calibration.RudderTrimMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "RudderTrim3Max"));
				}

				// Each throttle lever has a min, a max and a detent value, with left and right
				// kept apart. Prop and mixture levers have only min and max.
				if (IniFiles.ReadIniCalib("Calibration", "ThrottleLeftMin") != null)
				{
					ProPanelCalibration.ThrottleLeftMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "ThrottleLeftMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "ThrottleLeftMax") != null)
				{
					ProPanelCalibration.ThrottleLeftMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "ThrottleLeftMax"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "ThrottleLeftDetent") != null)
				{
					ProPanelCalibration.ThrottleLeftDetent = float.Parse(IniFiles.ReadIniCalib("Calibration", "ThrottleLeftDetent"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "ThrottleRightMin") != null)
				{
					ProPanelCalibration.ThrottleRightMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "ThrottleRightMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "ThrottleRightMax") != null)
				{
					ProPanelCalibration.ThrottleRightMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "ThrottleRightMax"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "ThrottleRightDetent") != null)
				{
					ProPanelCalibration.ThrottleRightDetent = float.Parse(IniFiles.ReadIniCalib("Calibration", "ThrottleRightDetent"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "PropLeftMin") != null)
				{
					ProPanelCalibration.PropLeftMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "PropLeftMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "PropLeftMax") != null)
				{
					ProPanelCalibration.PropLeftMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "PropLeftMax"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "PropRightMin") != null)
				{
					ProPanelCalibration.PropRightMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "PropRightMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "PropRightMax") != null)
				{
					ProPanelCalibration.PropRightMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "PropRightMax"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "MixtureLeftMin") != null)
				{
					ProPanelCalibration.MixtureLeftMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "MixtureLeftMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "MixtureLeftMax") != null)
				{
					ProPanelCalibration.MixtureLeftMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "MixtureLeftMax"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "MixtureRightMin") != null)
				{
					ProPanelCalibration.MixtureRightMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "MixtureRightMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "MixtureRightMax") != null)
				{
					ProPanelCalibration.MixtureRightMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "MixtureRightMax"));
				}

				// These keys carry a 3 after the lever name, for example Throttle3LeftMin, and
				// write the same set of fields on ProPanel3Calibration.
				if (IniFiles.ReadIniCalib("Calibration", "Throttle3LeftMin") != null)
				{
					ProPanel3Calibration.ThrottleLeftMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "Throttle3LeftMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "Throttle3LeftMax") != null)
				{
					ProPanel3Calibration.ThrottleLeftMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "Throttle3LeftMax"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "Throttle3LeftDetent") != null)
				{
					ProPanel3Calibration.ThrottleLeftDetent = float.Parse(IniFiles.ReadIniCalib("Calibration", "Throttle3LeftDetent"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "Throttle3RightMin") != null)
				{
					ProPanel3Calibration.ThrottleRightMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "Throttle3RightMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "Throttle3RightMax") != null)
				{
					ProPanel3Calibration.ThrottleRightMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "Throttle3RightMax"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "Throttle3RightDetent") != null)
				{
					ProPanel3Calibration.ThrottleRightDetent = float.Parse(IniFiles.ReadIniCalib("Calibration", "Throttle3RightDetent"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "Prop3LeftMin") != null)
				{
					ProPanel3Calibration.PropLeftMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "Prop3LeftMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "Prop3LeftMax") != null)
				{
					ProPanel3Calibration.PropLeftMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "Prop3LeftMax"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "Prop3RightMin") != null)
				{
					ProPanel3Calibration.PropRightMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "Prop3RightMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "Prop3RightMax") != null)
				{
					ProPanel3Calibration.PropRightMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "Prop3RightMax"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "Mixture3LeftMin") != null)
				{
					ProPanel3Calibration.MixtureLeftMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "Mixture3LeftMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "Mixture3LeftMax") != null)
				{
					ProPanel3Calibration.MixtureLeftMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "Mixture3LeftMax"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "Mixture3RightMin") != null)
				{
					ProPanel3Calibration.MixtureRightMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "Mixture3RightMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "Mixture3RightMax") != null)
				{
					ProPanel3Calibration.MixtureRightMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "Mixture3RightMax"));
				}

				// The TH100 throttle keeps only a min and max pair.
				if (IniFiles.ReadIniCalib("Calibration", "TH100ThrottleMin") != null)
				{
					TH100Calibration.ThrottleMinVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "TH100ThrottleMin"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "TH100ThrottleMax") != null)
				{
					TH100Calibration.ThrottleMaxVal = float.Parse(IniFiles.ReadIniCalib("Calibration", "TH100ThrottleMax"));
				}

				// Rudder and brake sensitivities go straight into track bar Value properties.
				// Setting Value outside the bar's Minimum to Maximum throws
				// ArgumentOutOfRangeException, which the catch swallows, skipping the rest of the
				// method.
				if (IniFiles.ReadIniCalib("Calibration", "ControlSensitivityRudder") != null)
				{
					trackBarSensitivityRudder.Value = int.Parse(IniFiles.ReadIniCalib("Calibration", "ControlSensitivityRudder"));
				}
				if (IniFiles.ReadIniCalib("Calibration", "ControlSensitivityBrakes") != null)
				{
					trackBarSensitivityBrakes.Value = int.Parse(IniFiles.ReadIniCalib("Calibration", "ControlSensitivityBrakes"));
				}
				// The rudder trim, throttle, prop and mixture track bars are shared between
				// devices, so only one set of keys is loaded into them. If either
				// ProPanelInfo.Index or AP4000ThrottleInfo.Index is not -1, this branch loads the
				// unsuffixed keys, including pitch and roll. Otherwise the ProPanel3 branch loads
				// the 3-suffixed keys when the current description matches. If neither test
				// passes, these track bars keep their existing values.
				if (ProPanelInfo.Index != -1 || AP4000ThrottleInfo.Index != -1)
				{
					if (IniFiles.ReadIniCalib("Calibration", "ControlSensitivityRudderTrim") != null)
					{
						trackBarSensitivityRudderTrim.Value = int.Parse(IniFiles.ReadIniCalib("Calibration", "ControlSensitivityRudderTrim"));
					}
					if (IniFiles.ReadIniCalib("Calibration", "ControlSensitivityPitch") != null)
					{
						trackBarSensitivityPitch.Value = int.Parse(IniFiles.ReadIniCalib("Calibration", "ControlSensitivityPitch"));
					}
					if (IniFiles.ReadIniCalib("Calibration", "ControlSensitivityRoll") != null)
					{
						trackBarSensitivityRoll.Value = int.Parse(IniFiles.ReadIniCalib("Calibration", "ControlSensitivityRoll"));
					}
					if (IniFiles.ReadIniCalib("Calibration", "ControlSensitivityThrottle") != null)
					{
						trackBarSensitivityThrottle.Value = int.Parse(IniFiles.ReadIniCalib("Calibration", "ControlSensitivityThrottle"));
					}
					if (IniFiles.ReadIniCalib("Calibration", "ControlSensitivityProp") != null)
					{
						trackBarSensitivityProp.Value = int.Parse(IniFiles.ReadIniCalib("Calibration", "ControlSensitivityProp"));
					}
					if (IniFiles.ReadIniCalib("Calibration", "ControlSensitivityMixture") != null)
					{
						trackBarSensitivityMixture.Value = int.Parse(IniFiles.ReadIniCalib("Calibration", "ControlSensitivityMixture"));
					}
				}
				else if (ProPanel3Info.currentDescription == ProPanel3Info.Description)
				{
					// Only four sensitivities exist for this branch, with no pitch or roll keys.
					if (IniFiles.ReadIniCalib("Calibration", "ControlSensitivity3RudderTrim") != null)
					{
						trackBarSensitivityRudderTrim.Value = int.Parse(IniFiles.ReadIniCalib("Calibration", "ControlSensitivity3RudderTrim"));
					}
					if (IniFiles.ReadIniCalib("Calibration", "ControlSensitivity3Throttle") != null)
					{
						trackBarSensitivityThrottle.Value = int.Parse(IniFiles.ReadIniCalib("Calibration", "ControlSensitivity3Throttle"));
					}
					if (IniFiles.ReadIniCalib("Calibration", "ControlSensitivity3Prop") != null)
					{
						trackBarSensitivityProp.Value = int.Parse(IniFiles.ReadIniCalib("Calibration", "ControlSensitivity3Prop"));
					}
					if (IniFiles.ReadIniCalib("Calibration", "ControlSensitivity3Mixture") != null)
					{
						trackBarSensitivityMixture.Value = int.Parse(IniFiles.ReadIniCalib("Calibration", "ControlSensitivity3Mixture"));
					}
				}
                // The TH100 sensitivity is read whatever devices are detected, because it has its
                // own track bar.
                if (IniFiles.ReadIniCalib("Calibration", "ControlSensitivityTH100Throttle") != null)
                {
                    trackBarSensitivityTH100.Value = int.Parse(IniFiles.ReadIniCalib("Calibration", "ControlSensitivityTH100Throttle"));
                }

				// The power operands are computed from the static Sensitivity fields, not read
				// from the track bars, after all the reads above. So they reflect those fields as
				// they stand at this point. An exception in any earlier read skips every line from
				// here down, and all configured operands keep their previous values.
				ProPanelCalibration.configuredRollSensitivity = Elite.getPowerOperand(ProPanelCalibration.SensitivityRoll);
				ProPanelCalibration.configuredPitchSensitivity = Elite.getPowerOperand(ProPanelCalibration.SensitivityPitch);
				ProPanelCalibration.configuredThrottleSensitivity = Elite.getPowerOperand(ProPanelCalibration.SensitivityThrottle);
				ProPanelCalibration.configuredPropSensitivity = Elite.getPowerOperand(ProPanelCalibration.SensitivityProp);
				ProPanelCalibration.configuredMixtureSensitivity = Elite.getPowerOperand(ProPanelCalibration.SensitivityMixture);
				ProPanelCalibration.configuredRudderTrimSensitivity = Elite.getPowerOperand(ProPanelCalibration.SensitivityRudderTrim);

				// The ProPanel3 operands are computed here as well, even when the unsuffixed
				// branch loaded the track bars.
				ProPanel3Calibration.configuredRudderTrimSensitivity = Elite.getPowerOperand(ProPanel3Calibration.SensitivityRudderTrim);
				ProPanel3Calibration.configuredThrottleSensitivity = Elite.getPowerOperand(ProPanel3Calibration.SensitivityThrottle);
				ProPanel3Calibration.configuredPropSensitivity = Elite.getPowerOperand(ProPanel3Calibration.SensitivityProp);
				ProPanel3Calibration.configuredMixtureSensitivity = Elite.getPowerOperand(ProPanel3Calibration.SensitivityMixture);

				// The rudder and brake operands come from RudderCalibration's own sensitivity
				// fields.
				RudderCalibration.configuredRudderSensitivity = Elite.getPowerOperand(RudderCalibration.SensitivityRudder);
				RudderCalibration.configuredBrakesSensitivity = Elite.getPowerOperand(RudderCalibration.SensitivityBrakes);

                // This is the last derived value. It is computed only when every read above
                // completed without an exception.
                TH100Calibration.configuredTH100ThrottleSensitivity = Elite.getPowerOperand(TH100Calibration.SensitivityThrottle);
			}
			catch
			{
				//Nothing to do
			}
		}
		#endregion
	}
}
