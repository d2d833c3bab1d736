/*
 * Implements the application's main window, which either runs minimized in the system tray or
 * shows a configuration view for device calibration and settings. On load it builds the settings
 * file paths, detects attached devices and enables only the calibration pages those devices
 * support. It then restores saved settings and calibration. If calibration checks out and a device
 * is attached, it starts the network and the interface; otherwise it opens the configuration view.
 * Restoring from the tray switches the shared ApplicationStatus into "Config" mode, opens devices
 * if the simulator is not running, and starts a 50 ms timer. That timer copies live axis readings
 * and calibrated ranges from static calibration classes into the slider controls. Exiting saves
 * settings and calibration first, then tears down the network and devices before closing the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Net;

using FTD2XX_NET;

namespace LanvaLio
{
    public partial class frmMain : Form
    {
        private NotifyIcon notifyIconTray;
        private ContextMenuStrip contextMenuStripTray;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private StatusStrip statusStripMain;
        private ToolStripStatusLabel toolStripStatusLabelCopyright;
        private ToolStripStatusLabel toolStripStatusLabelVersion;
        private ToolStrip toolStripMainMenu;
        private ToolStripButton toolStripButtonStatus;
        private Panel panelStatus;
        private Label label1;
        private ToolStripButton toolStripButtonCalibrate;
        private ToolStripButton toolStripButtonButtonsAP4000;
        private ToolStripButton toolStripButtonNetwork;
        private Panel panelCalibrate;
        private Panel panelButtonsAP4000;
        private Label label3;
        private Label label2;
        private Panel panelNetwork;
        private Label label4;
        private GroupBox groupBoxNetworkSim;
        private Label label6;
        private Label label5;
        private TextBox textBoxPortNoFS;
        private TextBox textBoxIPAddressFS;
        private Label lmyIPAddress;
        private Label lAttached;
        private Label lNotAllDevices;
        private TabControl tabControlCalibration;
        private TabPage tabPageRudder;
        private Label label8;
        /// <summary>
        /// Range sliders used by timerCalibrate_Tick: Value shows the live raw axis reading,
        /// SelectedMin/SelectedMax show the calibrated extremes, and on throttle sliders Value2
        /// marks the detent position.
        /// </summary>
        private SelectionRangeSliderHorizontal srsRudder;
        private SelectionRangeSliderHorizontal srsToeBrakesRight;
        private SelectionRangeSliderHorizontal srsToeBrakesLeft;
        private Button btnCenterRudder;
        private TabPage tabPageYoke;
        private TabPage tabPageQuadrant;
        private SelectionRangeSliderHorizontal srsThrottleLeft;
        private Label label10;
        private Label label13;
        private Label label12;
        private Label label11;
        private SelectionRangeSliderHorizontal srsAileron;
        private SelectionRangeSliderHorizontal srsElevator;
        private Button btnCenterYoke;
        private SelectionRangeSliderHorizontal srsPropLeft;
        private SelectionRangeSliderHorizontal srsMixtureLeft;
        private SelectionRangeSliderHorizontal srsThrottleRight;
        private SelectionRangeSliderHorizontal srsPropRight;
        private SelectionRangeSliderHorizontal srsMixtureRight;
        private Button btnResetRudderCal;
        private Button btnResetYokeCal;
        private Button btnResetThrottleCal;
        private TrackBar trackBarSensitivityRudder;
        private TrackBar trackBarSensitivityPitch;
        private GroupBox groupBox2;
        private RadioButton rbGPSREAL;
        private RadioButton rbGPSXPL;
        private GroupBox groupBox3;
        private ComboBox cbAux2;
        private ComboBox cbAux1;
        private Label label25;
        private Label label24;
        private Label label26;
        private GroupBox groupBox4;
        private CheckBox cbUpdateTimer;
        private RadioButton rbTimerElapsedMMSS;
        private RadioButton rbTimerElapsedHHMM;
        private GroupBox groupBox5;
        private RadioButton rbTimerFlightMMSS;
        private RadioButton rbTimerFlightHHMM;
        private CheckBox cbPlaySound;
        private Label label17;
        private Label label16;
        private Label label15;
        private TrackBar trackBarSensitivityRoll;
        private Label label19;
        private Label label18;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label27;
        private TrackBar trackBarSensitivityBrakes;
        private Label label33;
        private TrackBar trackBarSensitivityMixture;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private TrackBar trackBarSensitivityProp;
        private TrackBar trackBarSensitivityThrottle;
        private TabPage tabPageRudderTrim;
        private Label label14;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private TrackBar trackBarSensitivityRudderTrim;
        private Button btnResetRudderTrimCal;
        private Button btnCenterRudderTrim;
        private SelectionRangeSliderHorizontal srsRudderTrim;
        private GroupBox groupBox7;
        private ComboBox cbRightYoke;
        private ComboBox cbLeftYoke;
        private GroupBox groupBox8;
        private RadioButton rbTurboProp;
        private RadioButton rbPiston;
        private Button btnSetRevThrust;
        private RadioButton rbJet;
        private GroupBox groupBox10;
        private ComboBox cbNotches;
        private Label label46;
        private TextBox textBoxPortNoFSFLTCTRLS;
        private Label label47;
        private CheckBox cbReverseMixture;

        private CheckBox cbReverseProp;
        private CheckBox cbReverseThrottle;
        public ListBox lbDevicesConnected;
        
        private TextBox textBoxPortNoIF;
        private Label label7;
        private Button btnCustomizeDials;
        
        private GroupBox groupBox11;
        
        private TextBox textBoxPortNoMission;
        private TextBox textBoxIPAddressMission;
        private Label label9;
        private Label label48;
        private CheckBox cbEnablePTT;
        private Button btnRudderTrim;
        private Button btnThrottle;
        private Button btnYoke;
        private Button btnRudder;
        private Label label52;
        private Label label54;
        private Label label55;
        private Label label57;
        private Label label56;
        private GroupBox groupBox6;
        private Button btnCustomizeButtons;
        private Label label59;
        private Label label58;
        private GroupBox groupBox13;
        private GroupBox groupBox12;
        private Button btnTH100Throttle;
        private TabPage tabPageTH100Throttle;
        private Label label61;
        private Label label62;
        private Label label63;
        private TrackBar trackBarSensitivityTH100;
        private Button buttonResetTH100;
        private Label label60;
        private Label label64;
        private SelectionRangeSliderHorizontal srsTH100;
        private RadioButton rbGPSREALV2;
        private CheckBox cbSwapGPS;
        private GroupBox groupBox1;
        private CheckBox cbCOM2833;
        private CheckBox cbCOM1833;
        private TextBox tbSleepTimeMS;
        private Label label49;
        private CheckBox cbReverseAileron;
        private CheckBox cbReverseElevator;
        private CheckBox cbReverseToeBrakes;
        private CheckBox cbReverseRudder;
        private GroupBox groupBox9;
        private RadioButton rbStarterPiston;
        private RadioButton rbStarterTurbo;
        private ComboBox cbIgniterMode;
        private ComboBox cbMDIDial;
        private Label label50;
        private Panel panelButtonsProPanel;
        private Label label51;
        private ToolStripButton toolStripButtonButtonsProPanel;
        private GroupBox groupBox14;
        private Label label53;
        private RadioButton rbAudioReal;
        private RadioButton rbAudioSimple;
        private GroupBox gbStarterOptions;
        private Label label65;
        private CheckBox cbEFISPower;
        private GroupBox groupBox15;
        private RadioButton rbPrioritySwitch;
        private RadioButton rbPriorityGPS;
        private GroupBox groupBox16;
        private ComboBox cbSPARESwitch;
        private Label label67;
        private Label label68;
        private Label label69;
        private Label label66;
        private Label label70;
        private Label label71;
        private Label labelMixtureRight;
        private Label labelPropRight;
        private Label labelThrottleRight;
        private Label labelMixtureLeft;
        private Label labelPropLeft;
        private Label labelThrottleLeft;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButtonStart;
        private ToolStripButton toolStripButtonExit;
        private Label label78;
        private Label label79;
        private Label label80;
        private Label label45;
        private Label label81;
        private ToolStripSeparator toolStripSeparator4;
        private ComboBox cbEngines;
        private Label label72;
        private GroupBox groupBox17;
        private RadioButton rbElevTrimModePress;
        private RadioButton rbElevTrimModePressHold;
        private GroupBox groupBox18;
        private RadioButton rbHobbsEngine;
        private RadioButton rbHobbsBattery;
        

        /// <summary>
        /// Local port for incoming traffic, kept apart from the three send ports below so no two of
        /// them collide.
        /// </summary>
        int ListenPort = 45010;    // set to a non-conflicting Port Number
        int SendPort = 45020;     // set to a non-conflicting Port Number and match in FlightSimulatorHardwareInterface.ini
        int SendPortFltCtrls = 45030;     // set to a non-conflicting Port Number and match in FlightSimulatorHardwareInterface.ini
        int SendPortMission = 50102;     // set to a non-conflicting Port Number and match in FlightSimulatorHardwareInterface.ini
        string SendIPAddress = "127.0.0.1";      // IP address to send to
        string SendIPAddressMission = "224.11.5.62";    // Mission planner IP address


        /// <summary>
        /// These are Windows Forms timers, so their Tick handlers run on the UI thread and can set
        /// control properties directly. Each starts disabled and is switched on elsewhere.
        /// </summary>
        private System.Windows.Forms.Timer timerCalibrate = new System.Windows.Forms.Timer();
        private System.Windows.Forms.Timer timerDebounce = new System.Windows.Forms.Timer();              // Debounce Restart Button
        private System.Windows.Forms.Timer timerHobbs = new System.Windows.Forms.Timer();


        public frmMain()
        {
            InitializeComponent();           // windows forms initialization

            // General Initialization //////////////////////////////////////////////////////////
            IniFiles.programFileName = Path.GetFileName(Assembly.GetEntryAssembly().Location);
            // Drops the last four characters to strip the extension, e.g. "App.exe" becomes "App".
            // This assumes a three-letter extension plus the dot.
            IniFiles.programFileName = IniFiles.programFileName.Substring(0, IniFiles.programFileName.Length - 4);
            // The settings file sits in the roaming ApplicationData folder and is named after the
            // executable, so renaming the program starts it with a different settings file.
            // Calibration uses a fixed file name in the same folder.
            IniFiles.iniPath = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\BajuSoftware\LanvaLio\" + IniFiles.programFileName + ".ini";
            IniFiles.iniPathCalib = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\BajuSoftware\LanvaLio\Calibration.ini";
            Licensing.licenseFilePath = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\BajuSoftware\LanvaLio\Elite HW Interface 3.lic";
            Licensing.licenseFileName = "Elite HW Interface 3.lic";

            lmyIPAddress.Text = "My IPAddress: " + Network.getlocalIP();


            // Initialize Calibration display timer
            timerCalibrate.Tick += new EventHandler(timerCalibrate_Tick);
            // 50 ms gives about 20 refreshes per second of the calibration sliders while in config
            // mode.
            timerCalibrate.Interval = 50; // 50ms time intervals for reading calibration information.  Update display
            timerCalibrate.Enabled = false;


            // Initialize debounce timer
            timerDebounce.Tick += new EventHandler(timerDebounce_Tick);
            // Half a second must pass between restart presses; the tick handler that clears this
            // is not in this file.
            timerDebounce.Interval = 500;                              
            timerDebounce.Enabled = false;

            // Initialize Hobbs Timer
            timerHobbs.Tick += new EventHandler(timerHobbs_Tick);
            // The Hobbs timer ticks every 5 seconds.
            timerHobbs.Interval = 5000;
            timerHobbs.Enabled = false;

        }


        /// <summary>
        /// Refreshes every calibration slider from the static live-value and calibration classes on
        /// each timerCalibrate tick. Rudder, yoke and TH100 ranges always come from one source
        /// each. Quadrant and rudder-trim ranges come from whichever throttle device is open,
        /// checked in priority order.
        /// </summary>
        private void timerCalibrate_Tick(object sender, EventArgs e)
        {
            // update calibration page display
            // Rudder Display
            srsRudder.Value = (int)RudderCalibrateValues.Rudder;
            // The casts truncate any fractional calibration values toward zero before they reach
            // the integer slider properties.
            srsRudder.SelectedMin = (int)RudderCalibration.RudderMinVal;
            srsRudder.SelectedMax = (int)RudderCalibration.RudderMaxVal;
            srsToeBrakesLeft.Value = (int)RudderCalibrateValues.ToeLeft;
            srsToeBrakesLeft.SelectedMin = (int)RudderCalibration.BrakeLeftMinVal;
            srsToeBrakesLeft.SelectedMax = (int)RudderCalibration.BrakeLeftMaxVal;
            srsToeBrakesRight.Value = (int)RudderCalibrateValues.ToeRight;
            srsToeBrakesRight.SelectedMin = (int)RudderCalibration.BrakeRightMinVal;
            srsToeBrakesRight.SelectedMax = (int)RudderCalibration.BrakeRightMaxVal;

            // Yoke Display
            srsAileron.Value = (int)YokeCalibrateValues.Aileron;
            srsAileron.SelectedMin = (int)ProPanelCalibration.RollMinVal;
            srsAileron.SelectedMax = (int)ProPanelCalibration.RollMaxVal;
            srsElevator.Value = (int)YokeCalibrateValues.Elevator;
            srsElevator.SelectedMin = (int)ProPanelCalibration.PitchMinVal;
            srsElevator.SelectedMax = (int)ProPanelCalibration.PitchMaxVal;

            // Quadrandt Display
            srsThrottleLeft.Value = (int)ThrottleCalibrateValues.ThrottleLeft;
            // A ProPanel or an AP4000 throttle takes priority over a ProPanel3; both of the first
            // two use ProPanelCalibration. If no throttle device is open, only Value changes and
            // the selected range keeps its last values.
            if (ProPanelInfo.IsOpen || AP4000ThrottleInfo.IsOpen)
            {
                srsThrottleLeft.SelectedMin = (int)ProPanelCalibration.ThrottleLeftMinVal;
                srsThrottleLeft.SelectedMax = (int)ProPanelCalibration.ThrottleLeftMaxVal;
                // Only non-piston throttles have a detent. For "PISTON", Value2 is left untouched
                // and keeps whatever it held before.
                if (ProPanelInfo.ThrottleType != "PISTON")
                {
                    // Show jet detent position on slider
                    srsThrottleLeft.Value2 = (int)ProPanelCalibration.ThrottleLeftDetent;
                }
            }
            else if (ProPanel3Info.IsOpen)
            {
                srsThrottleLeft.SelectedMin = (int)ProPanel3Calibration.ThrottleLeftMinVal;
                srsThrottleLeft.SelectedMax = (int)ProPanel3Calibration.ThrottleLeftMaxVal;
                if (ProPanel3Info.ThrottleType != "PISTON")
                {
                    // Show jet detent position on slider
                    srsThrottleLeft.Value2 = (int)ProPanel3Calibration.ThrottleLeftDetent;
                }
            }
                // The right-hand quadrant sliders are refreshed only for "Multi" engines. This
                // test reads ProPanelInfo.Engines even when the open device is a ProPanel3. For
                // single engines, the right sliders keep their last values.
                if (ProPanelInfo.Engines == "Multi")
            {
                srsThrottleRight.Value = (int)ThrottleCalibrateValues.ThrottleRight;
                if (ProPanelInfo.IsOpen || AP4000ThrottleInfo.IsOpen)
                {
                    srsThrottleRight.SelectedMin = (int)ProPanelCalibration.ThrottleRightMinVal;
                    srsThrottleRight.SelectedMax = (int)ProPanelCalibration.ThrottleRightMaxVal;
                    if (ProPanelInfo.ThrottleType != "PISTON")
                    {
                        // Show jet detent position on slider
                        srsThrottleRight.Value2 = (int)ProPanelCalibration.ThrottleRightDetent;
                    }
                }
                else if (ProPanel3Info.IsOpen)
                {
                    srsThrottleRight.SelectedMin = (int)ProPanel3Calibration.ThrottleRightMinVal;
                    srsThrottleRight.SelectedMax = (int)ProPanel3Calibration.ThrottleRightMaxVal;
                    if (ProPanel3Info.ThrottleType != "PISTON")
                    {
                        // Show jet detent position on slider
                        srsThrottleRight.Value2 = (int)ProPanel3Calibration.ThrottleRightDetent;
                    }
                }

            }
            // Prop and mixture follow the same device priority as the throttle but have no detent
            // marker.
            srsPropLeft.Value = (int)ThrottleCalibrateValues.PropLeft;
            if (ProPanelInfo.IsOpen || AP4000ThrottleInfo.IsOpen)
            {
                srsPropLeft.SelectedMin = (int)ProPanelCalibration.PropLeftMinVal;
                srsPropLeft.SelectedMax = (int)ProPanelCalibration.PropLeftMaxVal;
            }
            else if (ProPanel3Info.IsOpen)
            {
                srsPropLeft.SelectedMin = (int)ProPanel3Calibration.PropLeftMinVal;
                srsPropLeft.SelectedMax = (int)ProPanel3Calibration.PropLeftMaxVal;
            }
            if (ProPanelInfo.Engines == "Multi")
            {
                srsPropRight.Value = (int)ThrottleCalibrateValues.PropRight;
                if (ProPanelInfo.IsOpen || AP4000ThrottleInfo.IsOpen)
                {
                    srsPropRight.SelectedMin = (int)ProPanelCalibration.PropRightMinVal;
                    srsPropRight.SelectedMax = (int)ProPanelCalibration.PropRightMaxVal;
                }
                else if (ProPanel3Info.IsOpen)
                {
                    srsPropRight.SelectedMin = (int)ProPanel3Calibration.PropRightMinVal;
                    srsPropRight.SelectedMax = (int)ProPanel3Calibration.PropRightMaxVal;
                }

            }
            srsMixtureLeft.Value = (int)ThrottleCalibrateValues.MixtureLeft;
            if (ProPanelInfo.IsOpen || AP4000ThrottleInfo.IsOpen)
            {
                srsMixtureLeft.SelectedMin = (int)ProPanelCalibration.MixtureLeftMinVal;
                srsMixtureLeft.SelectedMax = (int)ProPanelCalibration.MixtureLeftMaxVal;
            }
            else if (ProPanel3Info.IsOpen)
            {
                srsMixtureLeft.SelectedMin = (int)ProPanel3Calibration.MixtureLeftMinVal;
                srsMixtureLeft.SelectedMax = (int)ProPanel3Calibration.MixtureLeftMaxVal;
            }
            if (ProPanelInfo.Engines == "Multi")
            {
                srsMixtureRight.Value = (int)ThrottleCalibrateValues.MixtureRight;
                if (ProPanelInfo.IsOpen || AP4000ThrottleInfo.IsOpen)
                {
                    srsMixtureRight.SelectedMin = (int)ProPanelCalibration.MixtureRightMinVal;
                    srsMixtureRight.SelectedMax = (int)ProPanelCalibration.MixtureRightMaxVal;
                }
                else if (ProPanel3Info.IsOpen)
                {
                    srsMixtureRight.SelectedMin = (int)ProPanel3Calibration.MixtureRightMinVal;
                    srsMixtureRight.SelectedMax = (int)ProPanel3Calibration.MixtureRightMaxVal;
                }
            }

            // Rudder Trim Display
            srsRudderTrim.Value = (int)RudderTrimCalibrateValues.RudderTrim;
            // Rudder trim reads its range only from a ProPanel or ProPanel3. An AP4000 throttle
            // alone leaves the trim range unchanged.
            if (ProPanelInfo.IsOpen)
            {
                srsRudderTrim.SelectedMin = (int)ProPanelCalibration.RudderTrimMinVal;
                srsRudderTrim.SelectedMax = (int)ProPanelCalibration.RudderTrimMaxVal;
            }
            else if (ProPanel3Info.IsOpen)
            {
                srsRudderTrim.SelectedMin = (int)ProPanel3Calibration.RudderTrimMinVal;
                srsRudderTrim.SelectedMax = (int)ProPanel3Calibration.RudderTrimMaxVal;
            }
                // TH100 Throttle
                srsTH100.Value = (int)TH100CalibrateValues.Throttle;
            // The TH100 range is refreshed on every tick, whether or not a TH100 is attached.
            srsTH100.SelectedMin = (int)TH100Calibration.ThrottleMinVal;
            srsTH100.SelectedMax = (int)TH100Calibration.ThrottleMaxVal;

        }


  

        // System Tray Form processing //////////////////////////////////////////
        private void frmMain_Resize(object sender, EventArgs e)
        {
            // Only minimizing is handled. Restoring goes through the tray icon or its menu, not
            // through a resize back to normal.
            if (WindowState == FormWindowState.Minimized)
            {
                // minimize to system tray
                notifyIconTray.Visible = true;
                // The argument is the balloon's display time in milliseconds.
                notifyIconTray.ShowBalloonTip(1000);
                // Hiding from the taskbar leaves the tray icon as the only way back to the window.
                ShowInTaskbar = false;
            }
        }

        private void notifyIconTray_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // event handler to restore form
            restoreMainForm();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // context menu open to restore form
            restoreMainForm();
        }

        /// <summary>
        /// Restore the main form and switch to configuration mode
        /// </summary>
        private void restoreMainForm()
        {
            // Restore main program form
            WindowState = FormWindowState.Normal;
            // This reverses the three steps of minimizing to the tray, in the same form state.
            ShowInTaskbar = true;
            notifyIconTray.Visible = false;

            // The mode string is shared application state that other code reads to know the
            // interface is being configured rather than flown.
            ApplicationStatus.OperatingMode = "Config";

            // set up event timers
            timerCalibrate.Enabled = true;      // show calibration values

            // Open Devices
            if (!ApplicationStatus.FlightSimulatorRunning)
            {
                // Devices are opened and their threads started only when no simulator session is
                // running, since a running session is already using them. Opening has to come
                // before StartDeviceThreads so the threads have devices to read.
                Elite.OpenDevicesIndex(AttachedEliteDevices.attachedDevices);
                Elite.StartDeviceThreads();
            }
            // update the status display
            updateStatusDisplay();
        }

        /// <summary>
        /// Tray menu exit: goes through the full shutdown path, not a bare Close, so settings and
        /// calibration are saved first.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // exit the application
            shutDownInterface();
        }



        /// <summary>
        /// Main power down mode for shutting down application
        /// </summary>
        private void shutDownInterface()
        {
            // Settings and calibration are saved before anything is torn down, so they are written
            // even if the device teardown below fails.
            SaveSettings();
            SaveCalibration();

            ShutDownNetwork();                     // Terminate the network connection

            // Device teardown is skipped when device detection never produced a list.
            if (AttachedEliteDevices.attachedDevices != null)
            {
                // Order matters: displays are cleared while devices are still open, threads are
                // stopped before the devices they use are closed. Any exception is swallowed so
                // the form still closes.
                try
                {
                    Elite.ClearAllDisplays();              // clear all displays if enabled
                    Elite.StopDeviceThreads();
                    Elite.CloseDevices();                  // free up attached devices
                }
                catch
                {
                }
            }

            Close();               // close the form application
        }
        /// <summary>
        /// Resets every panel and toolbar button, so the caller can then show exactly one panel.
        /// </summary>
        private void hideAllPanels()
        {
            // hide and uncheck all panels
            panelButtonsAP4000.Visible = false;
            panelButtonsProPanel.Visible = false;
            panelCalibrate.Visible = false;
            panelNetwork.Visible = false;
            panelStatus.Visible = false;
            toolStripButtonStatus.Checked = false;
            toolStripButtonButtonsProPanel.Checked = false;
            toolStripButtonButtonsAP4000.Checked = false;
            toolStripButtonCalibrate.Checked = false;
            toolStripButtonNetwork.Checked = false;
        }

        /// <summary>
        /// Shared click handler for the panel buttons. It works out which panel to show by
        /// comparing sender with each button. A sender that matches none leaves every panel hidden.
        /// </summary>
        private void toolStripButton_Click(object sender, EventArgs e)
        {
            // Toolstrip
            // Show selected panel and check the button
            hideAllPanels();
            if (sender == toolStripButtonStatus)
            {
                panelStatus.Visible = true;
                toolStripButtonStatus.Checked = true;
            }
            else if (sender == toolStripButtonCalibrate)
            {
                panelCalibrate.Visible = true;
                toolStripButtonCalibrate.Checked = true;
            }
            else if (sender == toolStripButtonButtonsAP4000)
            {
                panelButtonsAP4000.Visible = true;
                toolStripButtonButtonsAP4000.Checked = true;
            }
            else if (sender == toolStripButtonButtonsProPanel)
            {
                panelButtonsProPanel.Visible = true;
                toolStripButtonButtonsProPanel.Checked = true;
            }
            else if (sender == toolStripButtonNetwork)
            {
                panelNetwork.Visible = true;
                toolStripButtonNetwork.Checked = true;
            }
        }

        public string getVersionNo()
        {
            // Get Version Information and split
            String[] version = System.Windows.Forms.Application.ProductVersion.Split('.');
            return version[0] + "." + version[1] + "." + version[2];
        }

        public string getCopyright()
        {
            string Copyright = "";
            try
            {
                Copyright = System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).LegalCopyright;
            }
            catch
            {
                // unable to get copyright;
            }
            return Copyright;
        }




        private bool loaded = false;      // Mono raises Load again when ShowInTaskbar recreates the window

        /// <summary>
        /// Startup sequence. The steps run in a fixed order because later ones depend on earlier
        /// ones.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            if (loaded)
                return;
            loaded = true;
            // Device names are loaded before detection so getDevices can match attached hardware
            // against them.
            initFormLayout();


            // initialize device name lists
            LoadDeviceNames();

            // Look for devices attached
            int NoOfDevs = getDevices();
             
            // Runs after detection because it relies on the device info classes that getDevices
            // fills in.
            updateCalibrationTabs();

            RestoreSettings();      // Restore User Settings
            // Calibration is restored after settings, as the existing note demands, and before the
            // check below that relies on it.
            RestoreCalibration();   // Restore Calibration Settings  DO THIS LAST



            // Three outcomes: calibrated with one or more devices starts the network and then the
            // interface; calibrated with no devices does nothing further; not calibrated opens the
            // configuration view so the user can calibrate.
            if (checkCalibrationStatus())
            {
                // Calibrated
                if (NoOfDevs > 0)
                {
                    // at least one device is attached
                    
                    StartUpNetwork();       // Start Network Server
                    // The network is started before StartUp, so the interface begins with its
                    // sockets already open.
                    StartUp(true);

                }
            }
            else
            {
                // Not calibrated
                restoreMainForm();
            }
        }

        /// <summary>
        /// Update the Calibration Tabs Enabled and Hidden based on device profiles
        /// </summary>
        public void updateCalibrationTabs()
        {
            // Enables one calibration page button for each kind of device detected and selects a
            // page to show. The calibration toolbar button is disabled when no page applies.
            bool atLeastOneCalTabEnabled = false;

            // Hide header section
            tabControlCalibration.Appearance = TabAppearance.FlatButtons;
            // A 0 by 1 pixel fixed tab size with flat buttons hides the tab strip, so pages can
            // only be changed through the buttons enabled below.
            tabControlCalibration.ItemSize = new Size(0, 1);
            tabControlCalibration.SizeMode = TabSizeMode.Fixed;

            // All page buttons start disabled, so a repeat call clears pages for devices that are
            // no longer present.
            btnRudder.Enabled = false;
            btnYoke.Enabled = false;
            btnThrottle.Enabled = false;
            btnRudderTrim.Enabled = false;
            btnTH100Throttle.Enabled = false;

            // Rudder Trim
            if (ProPanelInfo.currentDescription == ProPanelInfo.Description1 || ProPanelInfo.currentDescription == ProPanelInfo.Description2 || ProPanel3Info.currentDescription == ProPanel3Info.Description)
            {
                btnRudderTrim.Enabled = true;
                atLeastOneCalTabEnabled = true;
                // Each matching block overwrites SelectedIndex, so the last match wins. Priority
                // from lowest to highest is rudder trim (3), throttle (2), yoke (1), rudder (0),
                // TH100 (4). For example, a rudder plus a yoke opens on page 0.
                tabControlCalibration.SelectedIndex = 3;
            }

            // Throttle
            if (ProPanelInfo.currentDescription == ProPanelInfo.Description1 || ProPanelInfo.currentDescription == ProPanelInfo.Description2 || ProPanel3Info.currentDescription == ProPanel3Info.Description || AP4000ThrottleInfo.Index != -1)
            {
                // Throttle Calibration
                btnThrottle.Enabled = true;
                atLeastOneCalTabEnabled = true;
                tabControlCalibration.SelectedIndex = 2;


                // Set Quadrant Slider limits for older devices (128) and new (256)
                if (ProPanelInfo.currentDescription == ProPanelInfo.Description1 || ProPanelInfo.currentDescription == ProPanelInfo.Description2 || AP4000ThrottleInfo.Index != -1)
                {
                    // Right-side sliders get the same range as the left ones whether or not the
                    // aircraft has multiple engines.
                    srsThrottleLeft.Min = 0;
                    srsThrottleLeft.Max = 128;
                    srsPropLeft.Min = 0;
                    srsPropLeft.Max = 128;
                    srsMixtureLeft.Min = 0;
                    srsMixtureLeft.Max = 128;
                    srsThrottleRight.Min = 0;
                    srsThrottleRight.Max = 128;
                    srsPropRight.Min = 0;
                    srsPropRight.Max = 128;
                    srsMixtureRight.Min = 0;
                    srsMixtureRight.Max = 128;

                }
                else if (ProPanel3Info.currentDescription == ProPanel3Info.Description)
                {
                    srsThrottleLeft.Min = 0;
                    srsThrottleLeft.Max = 256;
                    srsPropLeft.Min = 0;
                    srsPropLeft.Max = 256;
                    srsMixtureLeft.Min = 0;
                    srsMixtureLeft.Max = 256;
                    srsThrottleRight.Min = 0;
                    srsThrottleRight.Max = 256;
                    srsPropRight.Min = 0;
                    srsPropRight.Max = 256;
                    srsMixtureRight.Min = 0;
                    srsMixtureRight.Max = 256;
                }
                else
                {
                    srsThrottleLeft.Min = 0;
                    srsThrottleLeft.Max = 128;
                    srsPropLeft.Min = 0;
                    srsPropLeft.Max = 128;
                    srsMixtureLeft.Min = 0;
                    srsMixtureLeft.Max = 128;
                    srsThrottleRight.Min = 0;
                    srsThrottleRight.Max = 128;
                    srsPropRight.Min = 0;
                    srsPropRight.Max = 128;
                    srsMixtureRight.Min = 0;
                    srsMixtureRight.Max = 128;
                }

            }

            // Yoke or Steering Wheel
            if (ProPanelInfo.Index != -1)
            {
                btnYoke.Enabled = true;
                atLeastOneCalTabEnabled = true;
                tabControlCalibration.SelectedIndex = 1;
            }

            // Rudder
            if (RudderInfo.Index != -1)
            {
                btnRudder.Enabled = true;
                atLeastOneCalTabEnabled = true;
                tabControlCalibration.SelectedIndex = 0;
            }

            // TH100 Throttle
            if (AP4000Info.Index != -1 && AP4000Info.Type == "TH-100")
            {
                btnTH100Throttle.Enabled = true;
                atLeastOneCalTabEnabled = true;
                tabControlCalibration.SelectedIndex = 4;
            }

            // The calibration toolbar button is disabled when none of the checks above found a
            // device to calibrate.
            toolStripButtonCalibrate.Enabled = atLeastOneCalTabEnabled;

        }

    }
}
