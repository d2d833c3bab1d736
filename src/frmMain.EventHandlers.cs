/*
 * Event handlers and helpers of the main form that copy control values into shared static
 * settings: calibration sets, sensitivities, network addresses and ports, dial and button
 * mappings, and throttle and trim modes. Calibration is kept in two parallel sets,
 * ProPanelCalibration (also used when the AP4000 throttle is open) and ProPanel3Calibration.
 * Handlers choose between them by checking the IsOpen flags, and the Pro Panel / AP4000 branch
 * wins when both are open. The reset handlers collapse each stored range onto one starting value
 * and raise a CalibrationFlags entry. The Start button persists settings and then calibration
 * through SaveCalibration before it checks calibration, brings up the network and starts the
 * devices.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Net.Sockets;
using FTD2XX_NET;

namespace LanvaLio
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// Writes every calibration flag and value as a string through IniFiles.WriteIniCalib,
		/// flags under "Flags" and values under "Calibration". Both calibration sets are written
		/// whatever device is open, so values for a panel that is not connected keep what they
		/// held. Any reader of these entries must use the same key names, because several keys do
		/// not match their field names.
		/// </summary>
		private void SaveCalibration()
		{
			// Save calibration values

			IniFiles.WriteIniCalib( "Flags", "YokeCalibrated", CalibrationFlags.Yoke.ToString() );
			// The "ThrottleCalibrated" key stores the ThrottleQuadrant flag. The other flags
			// follow their names.
			IniFiles.WriteIniCalib( "Flags", "RudderCalibrated", CalibrationFlags.Rudder.ToString() );
			IniFiles.WriteIniCalib( "Flags", "ThrottleCalibrated", CalibrationFlags.ThrottleQuadrant.ToString() );
			IniFiles.WriteIniCalib( "Flags", "RudderTrimCalibrated", CalibrationFlags.RudderTrim.ToString() );
			IniFiles.WriteIniCalib( "Flags", "TH100Calibrated", CalibrationFlags.TH100.ToString() );

			// Rudder axis and both toe brakes, all taken from RudderCalibration.
			IniFiles.WriteIniCalib( "Calibration", "RudderCenter", RudderCalibration.RudderCenterVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "RudderMin", RudderCalibration.RudderMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "RudderMax", RudderCalibration.RudderMaxVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "BrakeLeftMin", RudderCalibration.BrakeLeftMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "BrakeLeftMax", RudderCalibration.BrakeLeftMaxVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "BrakeRightMin", RudderCalibration.BrakeRightMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "BrakeRightMax", RudderCalibration.BrakeRightMaxVal.ToString() );
 
			// The "Aileron" keys hold the roll values and the "Elevator" keys below hold the pitch
			// values.
			IniFiles.WriteIniCalib( "Calibration", "AileronCenter", ProPanelCalibration.RollCenterVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "AileronMin", ProPanelCalibration.RollMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "AileronMax", ProPanelCalibration.RollMaxVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ElevatorCenter", ProPanelCalibration.PitchCenterVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ElevatorMin", ProPanelCalibration.PitchMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ElevatorMax", ProPanelCalibration.PitchMaxVal.ToString() );

			IniFiles.WriteIniCalib( "Calibration", "RudderTrimCenter", ProPanelCalibration.RudderTrimCenterVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "RudderTrimMin", ProPanelCalibration.RudderTrimMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "RudderTrimMax", ProPanelCalibration.RudderTrimMaxVal.ToString() );
			// Keys with a "3" in the name hold the ProPanel3Calibration set. Keys without it hold
			// ProPanelCalibration.
			IniFiles.WriteIniCalib( "Calibration", "RudderTrim3Center", ProPanel3Calibration.RudderTrimCenterVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "RudderTrim3Min", ProPanel3Calibration.RudderTrimMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "RudderTrim3Max", ProPanel3Calibration.RudderTrimMaxVal.ToString() );

			// Each throttle lever's detent is stored next to its min and max, as set by
			// btnSetRevThrust_Click or a throttle reset.
			IniFiles.WriteIniCalib( "Calibration", "ThrottleLeftMin", ProPanelCalibration.ThrottleLeftMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ThrottleLeftMax", ProPanelCalibration.ThrottleLeftMaxVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ThrottleLeftDetent", ProPanelCalibration.ThrottleLeftDetent.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ThrottleRightMin", ProPanelCalibration.ThrottleRightMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ThrottleRightMax", ProPanelCalibration.ThrottleRightMaxVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ThrottleRightDetent", ProPanelCalibration.ThrottleRightDetent.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "PropLeftMin", ProPanelCalibration.PropLeftMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "PropLeftMax", ProPanelCalibration.PropLeftMaxVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "PropRightMin", ProPanelCalibration.PropRightMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "PropRightMax", ProPanelCalibration.PropRightMaxVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "MixtureLeftMin", ProPanelCalibration.MixtureLeftMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "MixtureLeftMax", ProPanelCalibration.MixtureLeftMaxVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "MixtureRightMin", ProPanelCalibration.MixtureRightMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "MixtureRightMax", ProPanelCalibration.MixtureRightMaxVal.ToString() );

			IniFiles.WriteIniCalib( "Calibration", "Throttle3LeftMin", ProPanel3Calibration.ThrottleLeftMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "Throttle3LeftMax", ProPanel3Calibration.ThrottleLeftMaxVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "Throttle3LeftDetent", ProPanel3Calibration.ThrottleLeftDetent.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "Throttle3RightMin", ProPanel3Calibration.ThrottleRightMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "Throttle3RightMax", ProPanel3Calibration.ThrottleRightMaxVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "Throttle3RightDetent", ProPanel3Calibration.ThrottleRightDetent.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "Prop3LeftMin", ProPanel3Calibration.PropLeftMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "Prop3LeftMax", ProPanel3Calibration.PropLeftMaxVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "Prop3RightMin", ProPanel3Calibration.PropRightMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "Prop3RightMax", ProPanel3Calibration.PropRightMaxVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "Mixture3LeftMin", ProPanel3Calibration.MixtureLeftMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "Mixture3LeftMax", ProPanel3Calibration.MixtureLeftMaxVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "Mixture3RightMin", ProPanel3Calibration.MixtureRightMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "Mixture3RightMax", ProPanel3Calibration.MixtureRightMaxVal.ToString() );
	
			// The TH100 has a single throttle axis, so it has one min/max pair and no detent.
			IniFiles.WriteIniCalib( "Calibration", "TH100ThrottleMin", TH100Calibration.ThrottleMinVal.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "TH100ThrottleMax", TH100Calibration.ThrottleMaxVal.ToString() );

			// Sensitivities are the raw trackbar integers. The rudder trim, throttle, prop and
			// mixture pairs are fed from one trackbar each, so both keys of a pair normally hold
			// the same number.
			IniFiles.WriteIniCalib( "Calibration", "ControlSensitivityRudder",  RudderCalibration.SensitivityRudder.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ControlSensitivityBrakes",  RudderCalibration.SensitivityBrakes.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ControlSensitivityRudderTrim",  ProPanelCalibration.SensitivityRudderTrim.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ControlSensitivityRoll",  ProPanelCalibration.SensitivityRoll.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ControlSensitivityPitch",  ProPanelCalibration.SensitivityPitch.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ControlSensitivityThrottle",  ProPanelCalibration.SensitivityThrottle.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ControlSensitivityProp",  ProPanelCalibration.SensitivityProp.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ControlSensitivityMixture",  ProPanelCalibration.SensitivityMixture.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ControlSensitivity3Throttle",  ProPanel3Calibration.SensitivityThrottle.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ControlSensitivity3Prop",  ProPanel3Calibration.SensitivityProp.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ControlSensitivity3Mixture",  ProPanel3Calibration.SensitivityMixture.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ControlSensitivity3RudderTrim",  ProPanel3Calibration.SensitivityRudderTrim.ToString() );
			IniFiles.WriteIniCalib( "Calibration", "ControlSensitivityTH100Throttle", TH100Calibration.SensitivityThrottle.ToString() );
		}
		
		/// <summary>
		/// Stored exactly as typed on every keystroke, so partial text such as "192.16" becomes the
		/// current address until editing ends.
		/// </summary>
		private void textBoxIPAddressFS_TextChanged(object sender, System.EventArgs e)
		{
			SendIPAddress = textBoxIPAddressFS.Text;
		}

		private void textBoxPortNoFS_TextChanged(object sender, System.EventArgs e)
		{
			int port;
			// Only text that parses as an Int32 replaces the port. Empty or non-numeric text, as
			// while editing, keeps the last good value.
			if ( Int32.TryParse( textBoxPortNoFS.Text, out port ) )
				SendPort = port;
		}
	
		/// <summary>
		/// Same parse rule as the send port: failed parses leave ListenPort unchanged.
		/// </summary>
		private void textBoxPortNoIF_TextChanged(object sender, System.EventArgs e)
		{
			int port;
			if ( Int32.TryParse( textBoxPortNoIF.Text, out port ) )
				ListenPort = port;
		}

		/// <summary>
		/// Lays out the main window at startup and fills the status bar from getCopyright and
		/// getVersionNo.
		/// </summary>
		private void initFormLayout()
		{
			// need to re-locate panels when compiled for release
			panelStatus.Location = new Point(0,67);
			// All five panels share one location so that they overlay each other. hideAllPanels
			// plus a Visible flag then decides which one shows.
			panelNetwork.Location = new Point(0,67);
			panelButtonsAP4000.Location = new Point(0,67);
			panelButtonsProPanel.Location = new Point(0,67);
			panelCalibrate.Location = new Point(0,67);

			// The size is set before CenterToScreen so that centering uses the final window size.
			this.Size = new System.Drawing.Size(586,484);
			this.CenterToScreen();
			// Every panel is hidden first, then only the status panel is shown, with its toolbar
			// button checked to match.
			hideAllPanels();
			panelStatus.Visible = true;
			toolStripButtonStatus.Checked = true;
			toolStripStatusLabelCopyright.Text = getCopyright();
			toolStripStatusLabelVersion.Text = "Version " + getVersionNo();
		}

		/// <summary>
		/// Takes the rudder slider's current reading as the center. Only the center changes; min
		/// and max stay.
		/// </summary>
		private void btnCenterRudder_Click(object sender, System.EventArgs e)
		{
			RudderCalibration.RudderCenterVal = srsRudder.Value;
		}

		/// <summary>
		/// Rudder center, min and max all start at 63, so the stored range has zero width. Brake
		/// min starts at 127 and max at 0, the reverse order.
		/// </summary>
		private void btnResetRudderCal_Click(object sender, System.EventArgs e)
		{
			RudderCalibration.RudderCenterVal = 63f;
			RudderCalibration.RudderMinVal = 63f;
			RudderCalibration.RudderMaxVal = 63f;
			RudderCalibration.BrakeLeftMinVal = 127f;
			RudderCalibration.BrakeLeftMaxVal = 0f;
			RudderCalibration.BrakeRightMinVal = 127f;
			RudderCalibration.BrakeRightMaxVal = 0f;
			// Raises the flag that SaveCalibration writes as "RudderCalibrated".
			CalibrationFlags.Rudder = true;
			
		}

		/// <summary>
		/// One click captures both yoke axes at once, roll from the aileron slider and pitch from
		/// the elevator slider.
		/// </summary>
		private void btnCenterYoke_Click(object sender, System.EventArgs e)
		{
			ProPanelCalibration.RollCenterVal = srsAileron.Value;
			ProPanelCalibration.PitchCenterVal = srsElevator.Value;
		}

		/// <summary>
		/// Both yoke axes reset to a zero-width range at 63, and the Yoke flag is raised.
		/// </summary>
		private void btnResetYokeCal_Click(object sender, System.EventArgs e)
		{
			ProPanelCalibration.RollCenterVal = 63f;
			ProPanelCalibration.RollMinVal = 63f;
			ProPanelCalibration.RollMaxVal = 63f;
			ProPanelCalibration.PitchCenterVal = 63f;
			ProPanelCalibration.PitchMinVal = 63f;
			ProPanelCalibration.PitchMaxVal = 63f;
			CalibrationFlags.Yoke = true;

		}

		/// <summary>
		/// Seeds each lever's min and max with its current live reading, for example a left
		/// throttle reading of 40 gives min = max = 40. The reset detent is 100 for the Pro Panel /
		/// AP4000 set and 150 for the Pro Panel 3 set. When both kinds of device are open, only the
		/// first branch runs.
		/// </summary>
		private void btnResetThrottleCal_Click(object sender, System.EventArgs e)
		{
			if ( ProPanelInfo.IsOpen || AP4000ThrottleInfo.IsOpen ) {

				ProPanelCalibration.ThrottleLeftMaxVal = (float)ThrottleCalibrateValues.ThrottleLeft;
				ProPanelCalibration.ThrottleLeftMinVal = (float)ThrottleCalibrateValues.ThrottleLeft;
				ProPanelCalibration.ThrottleLeftDetent = 100f;
				ProPanelCalibration.ThrottleRightMaxVal = (float)ThrottleCalibrateValues.ThrottleRight;
				ProPanelCalibration.ThrottleRightMinVal = (float)ThrottleCalibrateValues.ThrottleRight;
				ProPanelCalibration.ThrottleRightDetent = 100f;
				
				ProPanelCalibration.MixtureLeftMaxVal = (float)ThrottleCalibrateValues.MixtureLeft;
				ProPanelCalibration.MixtureLeftMinVal = (float)ThrottleCalibrateValues.MixtureLeft;
				ProPanelCalibration.MixtureRightMaxVal = (float)ThrottleCalibrateValues.MixtureRight;
				ProPanelCalibration.MixtureRightMinVal = (float)ThrottleCalibrateValues.MixtureRight;

				ProPanelCalibration.PropLeftMaxVal = (float)ThrottleCalibrateValues.PropLeft;
				ProPanelCalibration.PropLeftMinVal = (float)ThrottleCalibrateValues.PropLeft;
				ProPanelCalibration.PropRightMaxVal = (float)ThrottleCalibrateValues.PropRight;
				ProPanelCalibration.PropRightMinVal = (float)ThrottleCalibrateValues.PropRight;
			}

			else if ( ProPanel3Info.IsOpen )
			{
				ProPanel3Calibration.ThrottleLeftMaxVal = (float)ThrottleCalibrateValues.ThrottleLeft;
      			ProPanel3Calibration.ThrottleLeftMinVal = (float)ThrottleCalibrateValues.ThrottleLeft;
   				ProPanel3Calibration.ThrottleLeftDetent = 150f;
     			ProPanel3Calibration.ThrottleRightMaxVal = (float)ThrottleCalibrateValues.ThrottleRight;
			    ProPanel3Calibration.ThrottleRightMinVal = (float)ThrottleCalibrateValues.ThrottleRight;
				ProPanel3Calibration.ThrottleRightDetent = 150f;
				
				ProPanel3Calibration.MixtureLeftMaxVal = (float)ThrottleCalibrateValues.MixtureLeft;
				ProPanel3Calibration.MixtureLeftMinVal = (float)ThrottleCalibrateValues.MixtureLeft;
				ProPanel3Calibration.MixtureRightMaxVal = (float)ThrottleCalibrateValues.MixtureRight;
				ProPanel3Calibration.MixtureRightMinVal = (float)ThrottleCalibrateValues.MixtureRight;

				ProPanel3Calibration.PropLeftMaxVal = (float)ThrottleCalibrateValues.PropLeft;
				ProPanel3Calibration.PropLeftMinVal = (float)ThrottleCalibrateValues.PropLeft;
				ProPanel3Calibration.PropRightMaxVal = (float)ThrottleCalibrateValues.PropRight;
				ProPanel3Calibration.PropRightMinVal = (float)ThrottleCalibrateValues.PropRight;
			}

			// Raised even when no throttle device is open and neither branch changed any values.
			CalibrationFlags.ThrottleQuadrant = true;
		}

		/// <summary>
		/// Each sensitivity trackbar writes its integer value straight into the matching
		/// calibration field on every change.
		/// </summary>
		private void trackBarSensitivityRudder_ValueChanged(object sender, System.EventArgs e)
		{
			RudderCalibration.SensitivityRudder = trackBarSensitivityRudder.Value;
		}

		private void trackBarSensitivityBrakes_ValueChanged(object sender, System.EventArgs e)
		{
			RudderCalibration.SensitivityBrakes = trackBarSensitivityBrakes.Value;
		}

		private void trackBarSensitiviyPitch_ValueChanged(object sender, System.EventArgs e)
		{
			ProPanelCalibration.SensitivityPitch = trackBarSensitivityPitch.Value;
		}

		private void trackBarSensitivityRoll_ValueChanged(object sender, System.EventArgs e)
		{
			ProPanelCalibration.SensitivityRoll = trackBarSensitivityRoll.Value;
		}

		/// <summary>
		/// The trim center goes to whichever panel is open, with the Pro Panel first. If neither is
		/// open, nothing is stored.
		/// </summary>
		private void btnCenterRudderTrim_Click(object sender, System.EventArgs e)
		{
			if ( ProPanelInfo.IsOpen )
			{
				ProPanelCalibration.RudderTrimCenterVal = srsRudderTrim.Value;
			}
			else if ( ProPanel3Info.IsOpen )
			{
				ProPanel3Calibration.RudderTrimCenterVal = srsRudderTrim.Value;
			}
		}

		/// <summary>
		/// Same precedence as the center button. The RudderTrim flag is raised even when neither
		/// panel is open and no values changed.
		/// </summary>
		private void btnResetRudderTrimCal_Click(object sender, System.EventArgs e)
		{
			if ( ProPanelInfo.IsOpen )
			{
				ProPanelCalibration.RudderTrimCenterVal = 63f;
				ProPanelCalibration.RudderTrimMinVal = 63f;
				ProPanelCalibration.RudderTrimMaxVal = 63f;
			}
			else if ( ProPanel3Info.IsOpen )
			{
				ProPanel3Calibration.RudderTrimCenterVal = 63f;
				ProPanel3Calibration.RudderTrimMinVal = 63f;
				ProPanel3Calibration.RudderTrimMaxVal = 63f;
			}

			CalibrationFlags.RudderTrim = true;
		}

		/// <summary>
		/// One trackbar drives both calibration sets, and the next three handlers do the same for
		/// prop, throttle and mixture.
		/// </summary>
		private void trackBarSensitivityRudderTrim_ValueChanged(object sender, System.EventArgs e)
		{
			ProPanelCalibration.SensitivityRudderTrim = trackBarSensitivityRudderTrim.Value;
			ProPanel3Calibration.SensitivityRudderTrim = trackBarSensitivityRudderTrim.Value;
		}

		private void trackBarSensitivityProp_ValueChanged(object sender, System.EventArgs e)
		{
			ProPanelCalibration.SensitivityProp = trackBarSensitivityProp.Value;
			ProPanel3Calibration.SensitivityProp = trackBarSensitivityProp.Value;
		}

		private void trackBarSensitivityThrottle_ValueChanged(object sender, System.EventArgs e)
		{
			ProPanelCalibration.SensitivityThrottle = trackBarSensitivityThrottle.Value;
			ProPanel3Calibration.SensitivityThrottle = trackBarSensitivityThrottle.Value;
		}

		private void trackBarSensitivityMixture_ValueChanged(object sender, System.EventArgs e)
		{
			ProPanelCalibration.SensitivityMixture = trackBarSensitivityMixture.Value;
			ProPanel3Calibration.SensitivityMixture = trackBarSensitivityMixture.Value;
		}

		/// <summary>
		/// Reads all three radio buttons, so the result depends on which one is checked now and not
		/// on which raised the event. If none is checked, nothing changes. Piston hides the
		/// reverse-thrust button and sets each throttle slider's Value2 to -1 instead of a detent.
		/// </summary>
		private void rbPiston_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( rbPiston.Checked )
			{
				cbReverseThrottle.Visible = true;
				btnSetRevThrust.Visible = false;
				srsThrottleLeft.Value2 = -1;
				srsThrottleRight.Value2 = -1;		
				ProPanelInfo.ThrottleType = "PISTON";
				ProPanel3Info.ThrottleType = "PISTON";
			}

			else if ( rbTurboProp.Checked ) 
			{
				cbReverseThrottle.Visible = false;
				btnSetRevThrust.Visible = true;
				// The Pro Panel set is used when the Pro Panel or AP4000 is open, or when the Pro
				// Panel 3 is not open. For example, with no device open the slider gets
				// ProPanelCalibration's detent. Only the Pro Panel 3 alone selects
				// ProPanel3Calibration. The float detent is truncated to int.
				srsThrottleLeft.Value2 = (int)( ProPanelInfo.IsOpen || AP4000ThrottleInfo.IsOpen || ! ProPanel3Info.IsOpen ? ProPanelCalibration.ThrottleLeftDetent : ProPanel3Calibration.ThrottleLeftDetent );
				srsThrottleRight.Value2 = (int)( ProPanelInfo.IsOpen || AP4000ThrottleInfo.IsOpen || ! ProPanel3Info.IsOpen ? ProPanelCalibration.ThrottleRightDetent : ProPanel3Calibration.ThrottleRightDetent );
				// The throttle type string goes to both info objects, whichever device is open.
				ProPanelInfo.ThrottleType = "TURBO";
				ProPanel3Info.ThrottleType = "TURBO";
			}

			else if ( rbJet.Checked ) 
			{
				cbReverseThrottle.Visible = false;
				btnSetRevThrust.Visible = true;
				// The jet branch shows the same controls and detent markers as the turbo branch
				// and differs only in the type string.
				srsThrottleLeft.Value2 = (int)( ProPanelInfo.IsOpen || AP4000ThrottleInfo.IsOpen || ! ProPanel3Info.IsOpen ? ProPanelCalibration.ThrottleLeftDetent : ProPanel3Calibration.ThrottleLeftDetent );
				srsThrottleRight.Value2 = (int)( ProPanelInfo.IsOpen || AP4000ThrottleInfo.IsOpen || ! ProPanel3Info.IsOpen ? ProPanelCalibration.ThrottleRightDetent : ProPanel3Calibration.ThrottleRightDetent );
				ProPanelInfo.ThrottleType = "JET";
				ProPanel3Info.ThrottleType = "JET";
			}
		}

		/// <summary>
		/// Takes each throttle slider's current position as the reverse-thrust detent. It copies
		/// Value into the slider's Value2 marker first and then stores that into the calibration
		/// set chosen by the same precedence as the throttle reset. If no throttle device is open,
		/// nothing changes.
		/// </summary>
		private void btnSetRevThrust_Click(object sender, System.EventArgs e)
		{
			if ( ProPanelInfo.IsOpen || AP4000ThrottleInfo.IsOpen ) {
				srsThrottleLeft.Value2 = srsThrottleLeft.Value;
				srsThrottleRight.Value2 = srsThrottleRight.Value;
				ProPanelCalibration.ThrottleLeftDetent = srsThrottleLeft.Value2;
				ProPanelCalibration.ThrottleRightDetent = srsThrottleRight.Value2;
			}

			else if ( ProPanel3Info.IsOpen)
			{
				srsThrottleLeft.Value2 = srsThrottleLeft.Value;
				srsThrottleRight.Value2 = srsThrottleRight.Value;
				ProPanel3Calibration.ThrottleLeftDetent = srsThrottleLeft.Value2;
				ProPanel3Calibration.ThrottleRightDetent = srsThrottleRight.Value2;
			}
		}

		private void label40_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Same parse rule as the other port boxes: only a valid Int32 replaces SendPortFltCtrls.
		/// </summary>
		private void textBoxPortNoFSFLTCTRLS_TextChanged(object sender, System.EventArgs e)
		{
			int port;
			if ( Int32.TryParse( textBoxPortNoFSFLTCTRLS.Text, out port ) )
				SendPortFltCtrls = port;
		}

		private void rbOpenByUSBID_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Loads the dialog with the five settings (min, max, slow, fast, wrap) of each of the five
		/// dials HDG, MDI, CRS, NAV1 and NAV2, then shows it modally. Values are copied back only
		/// on OK, so Cancel leaves AP4000Dials as it was.
		/// </summary>
		private void btnCustomizeDials_Click(object sender, System.EventArgs e)
		{
			 CustomizeDials dlg = new CustomizeDials();
			 dlg.minHDG = AP4000Dials.minHDG;
			 dlg.maxHDG = AP4000Dials.maxHDG;
			 dlg.slowHDG = AP4000Dials.slowHDG;
			 dlg.fastHDG = AP4000Dials.fastHDG;
			 dlg.wrapHDG = AP4000Dials.wrapHDG;
			 dlg.minMDI = AP4000Dials.minMDI;
			 dlg.maxMDI = AP4000Dials.maxMDI;
			 dlg.slowMDI = AP4000Dials.slowMDI;
			 dlg.fastMDI = AP4000Dials.fastMDI;
			 dlg.wrapMDI = AP4000Dials.wrapMDI;
			 dlg.minCRS = AP4000Dials.minCRS;
			 dlg.maxCRS = AP4000Dials.maxCRS;
			 dlg.slowCRS = AP4000Dials.slowCRS;
			 dlg.fastCRS = AP4000Dials.fastCRS;
			 dlg.wrapCRS = AP4000Dials.wrapCRS;
			 dlg.minNAV1 = AP4000Dials.minNAV1;
			 dlg.maxNAV1 = AP4000Dials.maxNAV1;
			 dlg.slowNAV1 = AP4000Dials.slowNAV1;
			 dlg.fastNAV1 = AP4000Dials.fastNAV1;
			 dlg.wrapNAV1 = AP4000Dials.wrapNAV1;
			 dlg.minNAV2 = AP4000Dials.minNAV2;
			 dlg.maxNAV2 = AP4000Dials.maxNAV2;
			 dlg.slowNAV2 = AP4000Dials.slowNAV2;
			 dlg.fastNAV2 = AP4000Dials.fastNAV2;
			 dlg.wrapNAV2 = AP4000Dials.wrapNAV2;
			 dlg.ShowDialog();
			 // The copy-back order differs from the load order. This is harmless because each
			 // field is assigned on its own.
			 if ( dlg.DialogResult == System.Windows.Forms.DialogResult.OK )
			 {
				AP4000Dials.minHDG = dlg.minHDG ;
				AP4000Dials.maxHDG = dlg.maxHDG ;
				AP4000Dials.slowHDG = dlg.slowHDG ;
				AP4000Dials.fastHDG = dlg.fastHDG ;
				AP4000Dials.wrapHDG = dlg.wrapHDG ;
				AP4000Dials.minCRS = dlg.minCRS ;
				AP4000Dials.maxCRS = dlg.maxCRS ;
				AP4000Dials.slowCRS = dlg.slowCRS ;
				AP4000Dials.fastCRS = dlg.fastCRS ;
				AP4000Dials.wrapCRS = dlg.wrapCRS ;
				AP4000Dials.minMDI = dlg.minMDI ;
				AP4000Dials.maxMDI = dlg.maxMDI ;
				AP4000Dials.slowMDI = dlg.slowMDI ;
				AP4000Dials.fastMDI = dlg.fastMDI ;
				AP4000Dials.wrapMDI = dlg.wrapMDI ;
				AP4000Dials.minNAV1 = dlg.minNAV1 ;
				AP4000Dials.maxNAV1 = dlg.maxNAV1 ;
				AP4000Dials.slowNAV1 = dlg.slowNAV1 ;
				AP4000Dials.fastNAV1 = dlg.fastNAV1 ;
				AP4000Dials.wrapNAV1 = dlg.wrapNAV1 ;
				AP4000Dials.minNAV2 = dlg.minNAV2 ;
				AP4000Dials.maxNAV2 = dlg.maxNAV2 ;
				AP4000Dials.slowNAV2 = dlg.slowNAV2 ;
				AP4000Dials.fastNAV2 = dlg.fastNAV2 ;
				AP4000Dials.wrapNAV2 = dlg.wrapNAV2 ;
			 }
			 // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
			 // after its values are read.
			 dlg.Dispose();
		}

		private void textBoxIPAddressMission_TextChanged(object sender, System.EventArgs e)
		{
			SendIPAddressMission = textBoxIPAddressMission.Text;
		}

		private void textBoxPortNoMission_TextChanged(object sender, System.EventArgs e)
		{
			int port;
			if ( Int32.TryParse( textBoxPortNoMission.Text, out port ) )
				SendPortMission = port;
		}

		private void cbEnablePTT_CheckedChanged(object sender, System.EventArgs e)
		{
			ProPanelInfo.EnablePTT = cbEnablePTT.Checked;
		}

		/// <summary>
		/// These handlers select calibration tabs by index: 0 rudder, 1 yoke, 2 throttle, 3 rudder
		/// trim, 4 TH100. Reordering the tab pages changes which page each button opens.
		/// </summary>
		private void btnRudder_Click(object sender, System.EventArgs e)
		{
			tabControlCalibration.SelectedIndex = 0;
		}

		private void btnYoke_Click(object sender, System.EventArgs e)
		{
			tabControlCalibration.SelectedIndex = 1;
		}

		private void btnThrottle_Click(object sender, System.EventArgs e)
		{
			tabControlCalibration.SelectedIndex = 2;
		}

		private void btnRudderTrim_Click(object sender, System.EventArgs e)
		{
			tabControlCalibration.SelectedIndex = 3;
		}

		/// <summary>
		/// Loads the dialog with the 29 AP4000 button values, shows it modally and copies them back
		/// only on OK. Some properties are spelled differently on the dialog and on the store,
		/// FUELCUTOFF against FUELCUTTOFF and OneTwo against ONETWO, so a rename must follow both
		/// sides.
		/// </summary>
		private void btnCustomizeButtons_Click(object sender, System.EventArgs e)
		{
			 CustomizeButtons dlg = new CustomizeButtons();
			
			 dlg.APOff = AP4000ButtonValues.APOff;
			 dlg.APOn = AP4000ButtonValues.APOn;
			 dlg.FDOff = AP4000ButtonValues.FDOff;
			 dlg.FDOn = AP4000ButtonValues.FDOn;
			 dlg.FUELCUTOFFOff = AP4000ButtonValues.FUELCUTTOFFOff;
			 dlg.FUELCUTOFFOn = AP4000ButtonValues.FUELCUTTOFFOn;
			 dlg.ROTORBRAKEOff = AP4000ButtonValues.ROTORBRAKEOff;
			 dlg.ROTORBRAKEOn = AP4000ButtonValues.ROTORBRAKEOn;
			 dlg.OVERRIDETHROTTLE = AP4000ButtonValues.OVERRIDETHROTTLE;
			 dlg.THROTTLEMin = AP4000ButtonValues.THROTTLEMin;
			 dlg.THROTTLEMax = AP4000ButtonValues.THROTTLEMax;
			 dlg.HSIOn = AP4000ButtonValues.HSIOn;
			 dlg.HSIOff = AP4000ButtonValues.HSIOff;
			 dlg.ARCOn = AP4000ButtonValues.ARCOn;
			 dlg.ARCOff = AP4000ButtonValues.ARCOff;
			 dlg.NAVOn = AP4000ButtonValues.NAVOn;
			 dlg.NAVOff = AP4000ButtonValues.NAVOff;
			 dlg.OneTwoOn = AP4000ButtonValues.ONETWOOn;
			 dlg.OneTwoOff = AP4000ButtonValues.ONETWOOff;
			 dlg.AOn = AP4000ButtonValues.AOn;
			 dlg.AOff = AP4000ButtonValues.AOff;
			 dlg.BOn = AP4000ButtonValues.BOn;
			 dlg.BOff = AP4000ButtonValues.BOff;
			 dlg.COn = AP4000ButtonValues.COn;
			 dlg.COff = AP4000ButtonValues.COff;
			 dlg.DOn = AP4000ButtonValues.DOn;
			 dlg.DOff = AP4000ButtonValues.DOff;
			 dlg.EOn = AP4000ButtonValues.EOn;
			 dlg.EOff = AP4000ButtonValues.EOff;

			 dlg.ShowDialog();
			 if ( dlg.DialogResult == System.Windows.Forms.DialogResult.OK )
			 {
				 AP4000ButtonValues.APOff = dlg.APOff;
				 AP4000ButtonValues.APOn = dlg.APOn;
				 AP4000ButtonValues.FDOff = dlg.FDOff;
				 AP4000ButtonValues.FDOn = dlg.FDOn;
				 AP4000ButtonValues.FUELCUTTOFFOff = dlg.FUELCUTOFFOff;
				 AP4000ButtonValues.FUELCUTTOFFOn = dlg.FUELCUTOFFOn;
				 AP4000ButtonValues.ROTORBRAKEOff = dlg.ROTORBRAKEOff;
				 AP4000ButtonValues.ROTORBRAKEOn = dlg.ROTORBRAKEOn;
				 AP4000ButtonValues.OVERRIDETHROTTLE = dlg.OVERRIDETHROTTLE;
				 AP4000ButtonValues.THROTTLEMin = dlg.THROTTLEMin;
				 AP4000ButtonValues.THROTTLEMax = dlg.THROTTLEMax;
				 AP4000ButtonValues.HSIOn = dlg.HSIOn;
				 AP4000ButtonValues.HSIOff = dlg.HSIOff;
				 AP4000ButtonValues.ARCOn = dlg.ARCOn;
				 AP4000ButtonValues.ARCOff = dlg.ARCOff;
				 AP4000ButtonValues.NAVOn = dlg.NAVOn;
				 AP4000ButtonValues.NAVOff = dlg.NAVOff;
				 AP4000ButtonValues.ONETWOOn = dlg.OneTwoOn;
				 AP4000ButtonValues.ONETWOOff = dlg.OneTwoOff;
				 AP4000ButtonValues.AOn = dlg.AOn;
				 AP4000ButtonValues.AOff = dlg.AOff;
				 AP4000ButtonValues.BOn = dlg.BOn;
				 AP4000ButtonValues.BOff = dlg.BOff;
				 AP4000ButtonValues.COn = dlg.COn;
				 AP4000ButtonValues.COff = dlg.COff;
				 AP4000ButtonValues.DOn = dlg.DOn;
				 AP4000ButtonValues.DOff = dlg.DOff;
				 AP4000ButtonValues.EOn = dlg.EOn;
				 AP4000ButtonValues.EOff = dlg.EOff;
			 }

			 // Disposed explicitly for the same reason as the dials dialog.
			 dlg.Dispose();
		}

		private void btnTH100Throttle_Click(object sender, System.EventArgs e)
		{
			tabControlCalibration.SelectedIndex = 4;
		}

		/// <summary>
		/// Collapses the TH100 range onto the current live throttle reading and raises the TH100
		/// flag.
		/// </summary>
		private void buttonResetTH100_Click(object sender, System.EventArgs e)
		{
			TH100Calibration.ThrottleMinVal = (float)TH100CalibrateValues.Throttle;
			TH100Calibration.ThrottleMaxVal = (float)TH100CalibrateValues.Throttle;

			CalibrationFlags.TH100 = true;
		}

		private void trackBarSensitivityTH100_ValueChanged(object sender, System.EventArgs e)
		{
			TH100Calibration.SensitivityThrottle = trackBarSensitivityTH100.Value;
		}

		/// <summary>
		/// Runs on both checking and unchecking. The starter options group follows the turbo radio,
		/// and the two aux boxes go back to "NONE" each time.
		/// </summary>
		private void rbStarterTurbo_CheckedChanged(object sender, System.EventArgs e)
		{
			gbStarterOptions.Visible = rbStarterTurbo.Checked;
			cbAux1.Text = "NONE";
			cbAux2.Text	= "NONE";
		}

		private void rbStarterPiston_CheckedChanged(object sender, System.EventArgs e)
		{
			// Shares control of the group's visibility with the turbo handler: checking piston
			// hides it.
			gbStarterOptions.Visible = !rbStarterPiston.Checked;
		}

		/// <summary>
		/// Once either panel's debounce flag is set, the next tick clears both together, so a
		/// debounce lasts at most until that tick.
		/// </summary>
		private void timerDebounce_Tick(object sender, System.EventArgs e)
		{
			if (  ProPanelSwitchValues.debounceActive || ProPanel3SwitchValues.debounceActive )
			{
				ProPanelSwitchValues.debounceActive = false;
				ProPanel3SwitchValues.debounceActive = false;
			}
		}

		/// <summary>
		/// Settings and calibration are saved before any check, so they are stored even when the
		/// start stops early or the form closes. If checkCalibrationStatus returns false, nothing
		/// more happens on this click.
		/// </summary>
		private void toolStripButtonStart_Click(object sender, System.EventArgs e)
		{
			SaveSettings();
			SaveCalibration();
			// If the minimum calibration has not been made, display the Calibration dialog
			// and run the calibration for the devices found
			if ( checkCalibrationStatus() )
			{
				// make sure at least one device has been opened
				if ( lbDevicesConnected.Items.Count > 0 )
				{
					// The network is started only if it is not already active, so repeated Start
					// clicks do not start it twice.
					if ( ! ApplicationStatus.NetworkActive )
						StartUpNetwork();
					StartUp( true );
					// If StartUp did not find the flight simulator running, the devices are
					// released again. Displays are cleared first, while the devices are still
					// open, then the threads stop and the devices close before the status display
					// refreshes.
					if ( ! ApplicationStatus.FlightSimulatorRunning )
					{
						Elite.ClearAllDisplays();
						Elite.StopDeviceThreads();
						Elite.CloseDevices();
						updateStatusDisplay();
					}
				}
				else
				{
						// With no device listed, the form closes after the warning.
						MessageBox.Show( "No Elite devices connected! - Application will terminate.", "Elite HW Interface", MessageBoxButtons.OK, MessageBoxIcon.Warning );
						this.Close();
				}
			}
		}

		private void toolStripMainMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{

		}

		private void toolStripButtonExit_Click(object sender, System.EventArgs e)
		{
			// All shutdown work is delegated to shutDownInterface.
			shutDownInterface();
		}

		private void trackBarSensitivityPitch_Scroll(object sender, EventArgs e)
		{

		}

		private void rbElevTrimModePress_CheckedChanged(object sender, System.EventArgs e)
		{
			// Writes only when this radio becomes checked, so the unchecking event of the other
			// radio cannot overwrite the mode.
			if ( rbElevTrimModePress.Checked )
				ProPanelInfo.ElevTrimMode = "PRESS";
		}

		private void rbElevTrimModePressHold_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( rbElevTrimModePressHold.Checked )
				ProPanelInfo.ElevTrimMode = "PRESSHOLD";
		}

		private void cbEngines_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The combo's text, not its index, goes to both panel info objects.
			ProPanelInfo.Engines = cbEngines.Text;
			ProPanel3Info.Engines = cbEngines.Text;
		}

		private void timerHobbs_Tick(object sender, System.EventArgs e)
		{
			// the Pro Panel 3 hobbs meter counts only while it keeps getting the run packet
			if ( ProPanel3SwitchValues.HobbsIsRunning )
				ProPanel3.startStopHobbs( true );
		}
	}
}
