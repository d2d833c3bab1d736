namespace LanvaLio
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used; the tray icon also by itself, as Mono's NotifyIcon does not join components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                notifyIconTray.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.notifyIconTray = new System.Windows.Forms.NotifyIcon(components);
            this.contextMenuStripTray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripMainMenu = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonStatus = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCalibrate = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonButtonsAP4000 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonButtonsProPanel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNetwork = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonStart = new System.Windows.Forms.ToolStripButton();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.lNotAllDevices = new System.Windows.Forms.Label();
            this.lAttached = new System.Windows.Forms.Label();
            this.lbDevicesConnected = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelCalibrate = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.btnTH100Throttle = new System.Windows.Forms.Button();
            this.tabControlCalibration = new System.Windows.Forms.TabControl();
            this.tabPageRudder = new System.Windows.Forms.TabPage();
            this.srsToeBrakesRight = new SelectionRangeSliderHorizontal();
            this.srsToeBrakesLeft = new SelectionRangeSliderHorizontal();
            this.srsRudder = new SelectionRangeSliderHorizontal();
            this.label45 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.cbReverseToeBrakes = new System.Windows.Forms.CheckBox();
            this.cbReverseRudder = new System.Windows.Forms.CheckBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.trackBarSensitivityBrakes = new System.Windows.Forms.TrackBar();
            this.trackBarSensitivityRudder = new System.Windows.Forms.TrackBar();
            this.btnResetRudderCal = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCenterRudder = new System.Windows.Forms.Button();
            this.tabPageYoke = new System.Windows.Forms.TabPage();
            this.srsAileron = new SelectionRangeSliderHorizontal();
            this.srsElevator = new SelectionRangeSliderHorizontal();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.cbReverseAileron = new System.Windows.Forms.CheckBox();
            this.cbReverseElevator = new System.Windows.Forms.CheckBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.trackBarSensitivityRoll = new System.Windows.Forms.TrackBar();
            this.trackBarSensitivityPitch = new System.Windows.Forms.TrackBar();
            this.btnResetYokeCal = new System.Windows.Forms.Button();
            this.btnCenterYoke = new System.Windows.Forms.Button();
            this.tabPageQuadrant = new System.Windows.Forms.TabPage();
            this.srsMixtureRight = new SelectionRangeSliderHorizontal();
            this.srsMixtureLeft = new SelectionRangeSliderHorizontal();
            this.srsPropRight = new SelectionRangeSliderHorizontal();
            this.srsPropLeft = new SelectionRangeSliderHorizontal();
            this.srsThrottleRight = new SelectionRangeSliderHorizontal();
            this.srsThrottleLeft = new SelectionRangeSliderHorizontal();
            this.cbEngines = new System.Windows.Forms.ComboBox();
            this.labelMixtureRight = new System.Windows.Forms.Label();
            this.labelPropRight = new System.Windows.Forms.Label();
            this.labelThrottleRight = new System.Windows.Forms.Label();
            this.labelMixtureLeft = new System.Windows.Forms.Label();
            this.labelPropLeft = new System.Windows.Forms.Label();
            this.labelThrottleLeft = new System.Windows.Forms.Label();
            this.cbReverseMixture = new System.Windows.Forms.CheckBox();
            this.cbReverseProp = new System.Windows.Forms.CheckBox();
            this.cbReverseThrottle = new System.Windows.Forms.CheckBox();
            this.btnSetRevThrust = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rbJet = new System.Windows.Forms.RadioButton();
            this.rbTurboProp = new System.Windows.Forms.RadioButton();
            this.rbPiston = new System.Windows.Forms.RadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.trackBarSensitivityMixture = new System.Windows.Forms.TrackBar();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.trackBarSensitivityProp = new System.Windows.Forms.TrackBar();
            this.trackBarSensitivityThrottle = new System.Windows.Forms.TrackBar();
            this.btnResetThrottleCal = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPageRudderTrim = new System.Windows.Forms.TabPage();
            this.srsRudderTrim = new SelectionRangeSliderHorizontal();
            this.label55 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.trackBarSensitivityRudderTrim = new System.Windows.Forms.TrackBar();
            this.btnResetRudderTrimCal = new System.Windows.Forms.Button();
            this.btnCenterRudderTrim = new System.Windows.Forms.Button();
            this.tabPageTH100Throttle = new System.Windows.Forms.TabPage();
            this.srsTH100 = new SelectionRangeSliderHorizontal();
            this.label66 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.trackBarSensitivityTH100 = new System.Windows.Forms.TrackBar();
            this.buttonResetTH100 = new System.Windows.Forms.Button();
            this.label60 = new System.Windows.Forms.Label();
            this.btnRudderTrim = new System.Windows.Forms.Button();
            this.btnThrottle = new System.Windows.Forms.Button();
            this.btnYoke = new System.Windows.Forms.Button();
            this.btnRudder = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panelButtonsAP4000 = new System.Windows.Forms.Panel();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.rbPrioritySwitch = new System.Windows.Forms.RadioButton();
            this.rbPriorityGPS = new System.Windows.Forms.RadioButton();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.rbAudioReal = new System.Windows.Forms.RadioButton();
            this.rbAudioSimple = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbCOM2833 = new System.Windows.Forms.CheckBox();
            this.cbCOM1833 = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnCustomizeButtons = new System.Windows.Forms.Button();
            this.btnCustomizeDials = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rbTimerElapsedMMSS = new System.Windows.Forms.RadioButton();
            this.rbTimerElapsedHHMM = new System.Windows.Forms.RadioButton();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.rbTimerFlightHHMM = new System.Windows.Forms.RadioButton();
            this.rbTimerFlightMMSS = new System.Windows.Forms.RadioButton();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.cbPlaySound = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbMDIDial = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.cbAux2 = new System.Windows.Forms.ComboBox();
            this.cbAux1 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbSwapGPS = new System.Windows.Forms.CheckBox();
            this.rbGPSREALV2 = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.rbGPSREAL = new System.Windows.Forms.RadioButton();
            this.rbGPSXPL = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rbStarterPiston = new System.Windows.Forms.RadioButton();
            this.rbStarterTurbo = new System.Windows.Forms.RadioButton();
            this.cbIgniterMode = new System.Windows.Forms.ComboBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label72 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.rbElevTrimModePress = new System.Windows.Forms.RadioButton();
            this.rbElevTrimModePressHold = new System.Windows.Forms.RadioButton();
            this.cbNotches = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.cbEnablePTT = new System.Windows.Forms.CheckBox();
            this.cbRightYoke = new System.Windows.Forms.ComboBox();
            this.cbLeftYoke = new System.Windows.Forms.ComboBox();
            this.panelNetwork = new System.Windows.Forms.Panel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.textBoxPortNoMission = new System.Windows.Forms.TextBox();
            this.textBoxIPAddressMission = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tbSleepTimeMS = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cbUpdateTimer = new System.Windows.Forms.CheckBox();
            this.lmyIPAddress = new System.Windows.Forms.Label();
            this.groupBoxNetworkSim = new System.Windows.Forms.GroupBox();
            this.textBoxPortNoIF = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxPortNoFSFLTCTRLS = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBoxPortNoFS = new System.Windows.Forms.TextBox();
            this.textBoxIPAddressFS = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panelButtonsProPanel = new System.Windows.Forms.Panel();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.rbHobbsEngine = new System.Windows.Forms.RadioButton();
            this.rbHobbsBattery = new System.Windows.Forms.RadioButton();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.cbSPARESwitch = new System.Windows.Forms.ComboBox();
            this.gbStarterOptions = new System.Windows.Forms.GroupBox();
            this.cbEFISPower = new System.Windows.Forms.CheckBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.contextMenuStripTray.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.toolStripMainMenu.SuspendLayout();
            this.panelStatus.SuspendLayout();
            this.panelCalibrate.SuspendLayout();
            this.tabControlCalibration.SuspendLayout();
            this.tabPageRudder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityBrakes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityRudder)).BeginInit();
            this.tabPageYoke.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityRoll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityPitch)).BeginInit();
            this.tabPageQuadrant.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityMixture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityProp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityThrottle)).BeginInit();
            this.tabPageRudderTrim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityRudderTrim)).BeginInit();
            this.tabPageTH100Throttle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityTH100)).BeginInit();
            this.panelButtonsAP4000.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panelNetwork.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxNetworkSim.SuspendLayout();
            this.panelButtonsProPanel.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.gbStarterOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIconTray
            // 
            this.notifyIconTray.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIconTray.BalloonTipText = "Interfaces to Elite Hardware";
            this.notifyIconTray.BalloonTipTitle = "Elite HW Interface";
            this.notifyIconTray.ContextMenuStrip = this.contextMenuStripTray;
            this.notifyIconTray.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconTray.Icon")));
            this.notifyIconTray.Text = "Elite HW Interface";
            this.notifyIconTray.Visible = true;
            this.notifyIconTray.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIconTray_MouseDoubleClick);
            // 
            // contextMenuStripTray
            // 
            this.contextMenuStripTray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.toolStripSeparator2,
            this.closeToolStripMenuItem});
            this.contextMenuStripTray.Name = "contextMenuStripTray";
            this.contextMenuStripTray.Size = new System.Drawing.Size(128, 54);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.openToolStripMenuItem.Text = "Configure";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(124, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("closeToolStripMenuItem.Image")));
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelCopyright,
            this.toolStripStatusLabelVersion});
            this.statusStripMain.Location = new System.Drawing.Point(0, 783);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(1750, 22);
            this.statusStripMain.SizingGrip = false;
            this.statusStripMain.TabIndex = 1;
            this.statusStripMain.Text = "statusStrip1";
            // 
            // toolStripStatusLabelCopyright
            // 
            this.toolStripStatusLabelCopyright.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabelCopyright.Name = "toolStripStatusLabelCopyright";
            this.toolStripStatusLabelCopyright.Size = new System.Drawing.Size(317, 17);
            this.toolStripStatusLabelCopyright.Text = "Copyright (C) 2021, Northwind Tools LLC. All rights reserved.";
            this.toolStripStatusLabelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelVersion
            // 
            this.toolStripStatusLabelVersion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabelVersion.Name = "toolStripStatusLabelVersion";
            this.toolStripStatusLabelVersion.Size = new System.Drawing.Size(1418, 17);
            this.toolStripStatusLabelVersion.Spring = true;
            this.toolStripStatusLabelVersion.Text = "Version 3.3.0";
            this.toolStripStatusLabelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripMainMenu
            // 
            this.toolStripMainMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripMainMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMainMenu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonExit,
            this.toolStripSeparator1,
            this.toolStripButtonStatus,
            this.toolStripSeparator3,
            this.toolStripButtonCalibrate,
            this.toolStripButtonButtonsAP4000,
            this.toolStripButtonButtonsProPanel,
            this.toolStripButtonNetwork,
            this.toolStripSeparator4,
            this.toolStripButtonStart});
            this.toolStripMainMenu.Location = new System.Drawing.Point(0, 0);
            this.toolStripMainMenu.Name = "toolStripMainMenu";
            this.toolStripMainMenu.Size = new System.Drawing.Size(1750, 64);
            this.toolStripMainMenu.TabIndex = 2;
            this.toolStripMainMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripMainMenu_ItemClicked);
            // 
            // toolStripButtonExit
            // 
            this.toolStripButtonExit.AutoSize = false;
            this.toolStripButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExit.Image")));
            this.toolStripButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExit.Name = "toolStripButtonExit";
            this.toolStripButtonExit.Size = new System.Drawing.Size(63, 61);
            this.toolStripButtonExit.Text = "Close";
            this.toolStripButtonExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonExit.ToolTipText = "Close Down Interface";
            this.toolStripButtonExit.Click += new System.EventHandler(this.toolStripButtonExit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 64);
            // 
            // toolStripButtonStatus
            // 
            this.toolStripButtonStatus.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonStatus.Image")));
            this.toolStripButtonStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStatus.Name = "toolStripButtonStatus";
            this.toolStripButtonStatus.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.toolStripButtonStatus.Size = new System.Drawing.Size(63, 61);
            this.toolStripButtonStatus.Text = "Status";
            this.toolStripButtonStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonStatus.ToolTipText = "Device Status";
            this.toolStripButtonStatus.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 64);
            // 
            // toolStripButtonCalibrate
            // 
            this.toolStripButtonCalibrate.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCalibrate.Image")));
            this.toolStripButtonCalibrate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCalibrate.Name = "toolStripButtonCalibrate";
            this.toolStripButtonCalibrate.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.toolStripButtonCalibrate.Size = new System.Drawing.Size(78, 61);
            this.toolStripButtonCalibrate.Text = "Calibrate";
            this.toolStripButtonCalibrate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonCalibrate.ToolTipText = "Calibrate Controls";
            this.toolStripButtonCalibrate.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButtonButtonsAP4000
            // 
            this.toolStripButtonButtonsAP4000.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonButtonsAP4000.Image")));
            this.toolStripButtonButtonsAP4000.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonButtonsAP4000.Name = "toolStripButtonButtonsAP4000";
            this.toolStripButtonButtonsAP4000.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.toolStripButtonButtonsAP4000.Size = new System.Drawing.Size(70, 61);
            this.toolStripButtonButtonsAP4000.Text = "AP4000";
            this.toolStripButtonButtonsAP4000.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonButtonsAP4000.ToolTipText = "Customize AP4000 Buttons";
            this.toolStripButtonButtonsAP4000.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButtonButtonsProPanel
            // 
            this.toolStripButtonButtonsProPanel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonButtonsProPanel.Image")));
            this.toolStripButtonButtonsProPanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonButtonsProPanel.Name = "toolStripButtonButtonsProPanel";
            this.toolStripButtonButtonsProPanel.Size = new System.Drawing.Size(58, 61);
            this.toolStripButtonButtonsProPanel.Text = "ProPanel";
            this.toolStripButtonButtonsProPanel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonButtonsProPanel.ToolTipText = "Customize ProPanel Buttons";
            this.toolStripButtonButtonsProPanel.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripButtonNetwork
            // 
            this.toolStripButtonNetwork.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNetwork.Image")));
            this.toolStripButtonNetwork.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNetwork.Name = "toolStripButtonNetwork";
            this.toolStripButtonNetwork.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.toolStripButtonNetwork.Size = new System.Drawing.Size(76, 61);
            this.toolStripButtonNetwork.Text = "Network";
            this.toolStripButtonNetwork.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonNetwork.ToolTipText = "Network Configuration";
            this.toolStripButtonNetwork.Click += new System.EventHandler(this.toolStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 64);
            // 
            // toolStripButtonStart
            // 
            this.toolStripButtonStart.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonStart.AutoSize = false;
            this.toolStripButtonStart.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonStart.Image")));
            this.toolStripButtonStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonStart.Name = "toolStripButtonStart";
            this.toolStripButtonStart.Size = new System.Drawing.Size(46, 61);
            this.toolStripButtonStart.Text = "Start";
            this.toolStripButtonStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonStart.ToolTipText = "Start Interface";
            this.toolStripButtonStart.Click += new System.EventHandler(this.toolStripButtonStart_Click);
            // 
            // panelStatus
            // 
            this.panelStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelStatus.Controls.Add(this.lNotAllDevices);
            this.panelStatus.Controls.Add(this.lAttached);
            this.panelStatus.Controls.Add(this.lbDevicesConnected);
            this.panelStatus.Controls.Add(this.label1);
            this.panelStatus.Location = new System.Drawing.Point(3, 69);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(560, 350);
            this.panelStatus.TabIndex = 3;
            // 
            // lNotAllDevices
            // 
            this.lNotAllDevices.Location = new System.Drawing.Point(400, 49);
            this.lNotAllDevices.Name = "lNotAllDevices";
            this.lNotAllDevices.Size = new System.Drawing.Size(136, 61);
            this.lNotAllDevices.TabIndex = 3;
            this.lNotAllDevices.Text = "If not all your devices are in the list, connect all Elite Devices and  restart th" +
    "e Elite HW Interface.";
            // 
            // lAttached
            // 
            this.lAttached.AutoSize = true;
            this.lAttached.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAttached.Location = new System.Drawing.Point(17, 20);
            this.lAttached.Name = "lAttached";
            this.lAttached.Size = new System.Drawing.Size(147, 13);
            this.lAttached.TabIndex = 2;
            this.lAttached.Text = "Connected Elite Devices";
            // 
            // lbDevicesConnected
            // 
            this.lbDevicesConnected.FormattingEnabled = true;
            this.lbDevicesConnected.Location = new System.Drawing.Point(20, 49);
            this.lbDevicesConnected.Name = "lbDevicesConnected";
            this.lbDevicesConnected.Size = new System.Drawing.Size(377, 277);
            this.lbDevicesConnected.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(441, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Device Status";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panelCalibrate
            // 
            this.panelCalibrate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCalibrate.Controls.Add(this.label64);
            this.panelCalibrate.Controls.Add(this.btnTH100Throttle);
            this.panelCalibrate.Controls.Add(this.tabControlCalibration);
            this.panelCalibrate.Controls.Add(this.btnRudderTrim);
            this.panelCalibrate.Controls.Add(this.btnThrottle);
            this.panelCalibrate.Controls.Add(this.btnYoke);
            this.panelCalibrate.Controls.Add(this.btnRudder);
            this.panelCalibrate.Controls.Add(this.label3);
            this.panelCalibrate.Location = new System.Drawing.Point(591, 67);
            this.panelCalibrate.Name = "panelCalibrate";
            this.panelCalibrate.Size = new System.Drawing.Size(560, 350);
            this.panelCalibrate.TabIndex = 4;
            this.panelCalibrate.Visible = false;
            // 
            // label64
            // 
            this.label64.ForeColor = System.Drawing.Color.Navy;
            this.label64.Location = new System.Drawing.Point(11, 2);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(339, 26);
            this.label64.TabIndex = 13;
            this.label64.Text = "To calibrate, click on [Reset Calibration], then move controls through their comp" +
    "lete motion range. Click on [Set Center] where required.";
            // 
            // btnTH100Throttle
            // 
            this.btnTH100Throttle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTH100Throttle.Location = new System.Drawing.Point(11, 279);
            this.btnTH100Throttle.Name = "btnTH100Throttle";
            this.btnTH100Throttle.Size = new System.Drawing.Size(60, 49);
            this.btnTH100Throttle.TabIndex = 12;
            this.btnTH100Throttle.Text = "TH 100";
            this.btnTH100Throttle.UseVisualStyleBackColor = true;
            this.btnTH100Throttle.Click += new System.EventHandler(this.btnTH100Throttle_Click);
            // 
            // tabControlCalibration
            // 
            this.tabControlCalibration.Controls.Add(this.tabPageRudder);
            this.tabControlCalibration.Controls.Add(this.tabPageYoke);
            this.tabControlCalibration.Controls.Add(this.tabPageQuadrant);
            this.tabControlCalibration.Controls.Add(this.tabPageRudderTrim);
            this.tabControlCalibration.Controls.Add(this.tabPageTH100Throttle);
            this.tabControlCalibration.Location = new System.Drawing.Point(85, 33);
            this.tabControlCalibration.Name = "tabControlCalibration";
            this.tabControlCalibration.SelectedIndex = 0;
            this.tabControlCalibration.Size = new System.Drawing.Size(461, 298);
            this.tabControlCalibration.TabIndex = 6;
            // 
            // tabPageRudder
            // 
            this.tabPageRudder.Controls.Add(this.srsToeBrakesRight);
            this.tabPageRudder.Controls.Add(this.srsToeBrakesLeft);
            this.tabPageRudder.Controls.Add(this.srsRudder);
            this.tabPageRudder.Controls.Add(this.label45);
            this.tabPageRudder.Controls.Add(this.label81);
            this.tabPageRudder.Controls.Add(this.label67);
            this.tabPageRudder.Controls.Add(this.label68);
            this.tabPageRudder.Controls.Add(this.label69);
            this.tabPageRudder.Controls.Add(this.cbReverseToeBrakes);
            this.tabPageRudder.Controls.Add(this.cbReverseRudder);
            this.tabPageRudder.Controls.Add(this.label52);
            this.tabPageRudder.Controls.Add(this.label20);
            this.tabPageRudder.Controls.Add(this.label21);
            this.tabPageRudder.Controls.Add(this.label22);
            this.tabPageRudder.Controls.Add(this.label23);
            this.tabPageRudder.Controls.Add(this.label27);
            this.tabPageRudder.Controls.Add(this.trackBarSensitivityBrakes);
            this.tabPageRudder.Controls.Add(this.trackBarSensitivityRudder);
            this.tabPageRudder.Controls.Add(this.btnResetRudderCal);
            this.tabPageRudder.Controls.Add(this.label10);
            this.tabPageRudder.Controls.Add(this.label8);
            this.tabPageRudder.Controls.Add(this.btnCenterRudder);
            this.tabPageRudder.Location = new System.Drawing.Point(4, 22);
            this.tabPageRudder.Name = "tabPageRudder";
            this.tabPageRudder.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRudder.Size = new System.Drawing.Size(453, 272);
            this.tabPageRudder.TabIndex = 0;
            this.tabPageRudder.Text = "Rudder Pedals";
            this.tabPageRudder.UseVisualStyleBackColor = true;
            // 
            // srsToeBrakesRight
            // 
            this.srsToeBrakesRight.Location = new System.Drawing.Point(27, 209);
            this.srsToeBrakesRight.Max = 128;
            this.srsToeBrakesRight.Min = 0;
            this.srsToeBrakesRight.Name = "srsToeBrakesRight";
            this.srsToeBrakesRight.SelectedMax = 100;
            this.srsToeBrakesRight.SelectedMin = 0;
            this.srsToeBrakesRight.Size = new System.Drawing.Size(274, 25);
            this.srsToeBrakesRight.TabIndex = 62;
            this.srsToeBrakesRight.Value = 50;
            this.srsToeBrakesRight.Value2 = -1;
            // 
            // srsToeBrakesLeft
            // 
            this.srsToeBrakesLeft.Location = new System.Drawing.Point(27, 178);
            this.srsToeBrakesLeft.Max = 128;
            this.srsToeBrakesLeft.Min = 0;
            this.srsToeBrakesLeft.Name = "srsToeBrakesLeft";
            this.srsToeBrakesLeft.SelectedMax = 100;
            this.srsToeBrakesLeft.SelectedMin = 0;
            this.srsToeBrakesLeft.Size = new System.Drawing.Size(274, 25);
            this.srsToeBrakesLeft.TabIndex = 61;
            this.srsToeBrakesLeft.Value = 50;
            this.srsToeBrakesLeft.Value2 = -1;
            // 
            // srsRudder
            // 
            this.srsRudder.Location = new System.Drawing.Point(22, 56);
            this.srsRudder.Max = 128;
            this.srsRudder.Min = 0;
            this.srsRudder.Name = "srsRudder";
            this.srsRudder.SelectedMax = 100;
            this.srsRudder.SelectedMin = 0;
            this.srsRudder.Size = new System.Drawing.Size(279, 38);
            this.srsRudder.TabIndex = 60;
            this.srsRudder.Value = 50;
            this.srsRudder.Value2 = -1;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(305, 214);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(19, 17);
            this.label45.TabIndex = 59;
            this.label45.Text = "R";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(305, 182);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(17, 17);
            this.label81.TabIndex = 58;
            this.label81.Text = "L";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(419, 158);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(25, 13);
            this.label67.TabIndex = 48;
            this.label67.Text = "less";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(341, 158);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(30, 13);
            this.label68.TabIndex = 47;
            this.label68.Text = "more";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(348, 141);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(90, 13);
            this.label69.TabIndex = 46;
            this.label69.Text = "Control Sensitivity";
            // 
            // cbReverseToeBrakes
            // 
            this.cbReverseToeBrakes.AutoSize = true;
            this.cbReverseToeBrakes.Location = new System.Drawing.Point(177, 157);
            this.cbReverseToeBrakes.Name = "cbReverseToeBrakes";
            this.cbReverseToeBrakes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbReverseToeBrakes.Size = new System.Drawing.Size(124, 17);
            this.cbReverseToeBrakes.TabIndex = 41;
            this.cbReverseToeBrakes.Text = "Reverse Toe Brakes";
            this.cbReverseToeBrakes.UseVisualStyleBackColor = true;
            // 
            // cbReverseRudder
            // 
            this.cbReverseRudder.AutoSize = true;
            this.cbReverseRudder.Location = new System.Drawing.Point(197, 39);
            this.cbReverseRudder.Name = "cbReverseRudder";
            this.cbReverseRudder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbReverseRudder.Size = new System.Drawing.Size(104, 17);
            this.cbReverseRudder.TabIndex = 40;
            this.cbReverseRudder.Text = "Reverse Rudder";
            this.cbReverseRudder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbReverseRudder.UseVisualStyleBackColor = true;
            // 
            // label52
            // 
            this.label52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Navy;
            this.label52.Location = new System.Drawing.Point(18, 13);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(122, 19);
            this.label52.TabIndex = 27;
            this.label52.Text = "Rudder Pedals";
            this.label52.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(365, 204);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(62, 13);
            this.label20.TabIndex = 26;
            this.label20.Text = "Toe Brakes";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(375, 92);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(42, 13);
            this.label21.TabIndex = 25;
            this.label21.Text = "Rudder";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(419, 41);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(25, 13);
            this.label22.TabIndex = 24;
            this.label22.Text = "less";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(341, 41);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 13);
            this.label23.TabIndex = 23;
            this.label23.Text = "more";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(348, 24);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(90, 13);
            this.label27.TabIndex = 22;
            this.label27.Text = "Control Sensitivity";
            // 
            // trackBarSensitivityBrakes
            // 
            this.trackBarSensitivityBrakes.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarSensitivityBrakes.Location = new System.Drawing.Point(344, 175);
            this.trackBarSensitivityBrakes.Maximum = 5;
            this.trackBarSensitivityBrakes.Minimum = 1;
            this.trackBarSensitivityBrakes.Name = "trackBarSensitivityBrakes";
            this.trackBarSensitivityBrakes.Size = new System.Drawing.Size(100, 45);
            this.trackBarSensitivityBrakes.TabIndex = 12;
            this.trackBarSensitivityBrakes.Value = 1;
            this.trackBarSensitivityBrakes.ValueChanged += new System.EventHandler(this.trackBarSensitivityBrakes_ValueChanged);
            // 
            // trackBarSensitivityRudder
            // 
            this.trackBarSensitivityRudder.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarSensitivityRudder.Location = new System.Drawing.Point(343, 60);
            this.trackBarSensitivityRudder.Maximum = 5;
            this.trackBarSensitivityRudder.Minimum = 1;
            this.trackBarSensitivityRudder.Name = "trackBarSensitivityRudder";
            this.trackBarSensitivityRudder.Size = new System.Drawing.Size(100, 45);
            this.trackBarSensitivityRudder.TabIndex = 11;
            this.trackBarSensitivityRudder.Value = 1;
            this.trackBarSensitivityRudder.ValueChanged += new System.EventHandler(this.trackBarSensitivityRudder_ValueChanged);
            // 
            // btnResetRudderCal
            // 
            this.btnResetRudderCal.Location = new System.Drawing.Point(347, 237);
            this.btnResetRudderCal.Name = "btnResetRudderCal";
            this.btnResetRudderCal.Size = new System.Drawing.Size(97, 27);
            this.btnResetRudderCal.TabIndex = 7;
            this.btnResetRudderCal.Text = "Reset Calibration";
            this.btnResetRudderCal.UseVisualStyleBackColor = true;
            this.btnResetRudderCal.Click += new System.EventHandler(this.btnResetRudderCal_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 158);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "Toe Brakes";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Rudder";
            // 
            // btnCenterRudder
            // 
            this.btnCenterRudder.Location = new System.Drawing.Point(126, 98);
            this.btnCenterRudder.Name = "btnCenterRudder";
            this.btnCenterRudder.Size = new System.Drawing.Size(71, 27);
            this.btnCenterRudder.TabIndex = 3;
            this.btnCenterRudder.Text = "Set Center";
            this.btnCenterRudder.UseVisualStyleBackColor = true;
            this.btnCenterRudder.Click += new System.EventHandler(this.btnCenterRudder_Click);
            // 
            // tabPageYoke
            // 
            this.tabPageYoke.Controls.Add(this.srsAileron);
            this.tabPageYoke.Controls.Add(this.srsElevator);
            this.tabPageYoke.Controls.Add(this.label78);
            this.tabPageYoke.Controls.Add(this.label79);
            this.tabPageYoke.Controls.Add(this.label80);
            this.tabPageYoke.Controls.Add(this.label70);
            this.tabPageYoke.Controls.Add(this.label71);
            this.tabPageYoke.Controls.Add(this.cbReverseAileron);
            this.tabPageYoke.Controls.Add(this.cbReverseElevator);
            this.tabPageYoke.Controls.Add(this.label54);
            this.tabPageYoke.Controls.Add(this.label19);
            this.tabPageYoke.Controls.Add(this.label18);
            this.tabPageYoke.Controls.Add(this.label17);
            this.tabPageYoke.Controls.Add(this.label16);
            this.tabPageYoke.Controls.Add(this.label15);
            this.tabPageYoke.Controls.Add(this.trackBarSensitivityRoll);
            this.tabPageYoke.Controls.Add(this.trackBarSensitivityPitch);
            this.tabPageYoke.Controls.Add(this.btnResetYokeCal);
            this.tabPageYoke.Controls.Add(this.btnCenterYoke);
            this.tabPageYoke.Location = new System.Drawing.Point(4, 22);
            this.tabPageYoke.Name = "tabPageYoke";
            this.tabPageYoke.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageYoke.Size = new System.Drawing.Size(453, 272);
            this.tabPageYoke.TabIndex = 1;
            this.tabPageYoke.Text = "Yoke";
            this.tabPageYoke.UseVisualStyleBackColor = true;
            // 
            // srsAileron
            // 
            this.srsAileron.Location = new System.Drawing.Point(17, 175);
            this.srsAileron.Max = 128;
            this.srsAileron.Min = 0;
            this.srsAileron.Name = "srsAileron";
            this.srsAileron.SelectedMax = 100;
            this.srsAileron.SelectedMin = 0;
            this.srsAileron.Size = new System.Drawing.Size(273, 38);
            this.srsAileron.TabIndex = 62;
            this.srsAileron.Value = 50;
            this.srsAileron.Value2 = -1;
            // 
            // srsElevator
            // 
            this.srsElevator.Location = new System.Drawing.Point(16, 64);
            this.srsElevator.Max = 128;
            this.srsElevator.Min = 0;
            this.srsElevator.Name = "srsElevator";
            this.srsElevator.SelectedMax = 100;
            this.srsElevator.SelectedMin = 0;
            this.srsElevator.Size = new System.Drawing.Size(273, 38);
            this.srsElevator.TabIndex = 61;
            this.srsElevator.Value = 50;
            this.srsElevator.Value2 = -1;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(419, 151);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(25, 13);
            this.label78.TabIndex = 52;
            this.label78.Text = "less";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(341, 151);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(30, 13);
            this.label79.TabIndex = 51;
            this.label79.Text = "more";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(349, 134);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(90, 13);
            this.label80.TabIndex = 50;
            this.label80.Text = "Control Sensitivity";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(13, 157);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(39, 13);
            this.label70.TabIndex = 48;
            this.label70.Text = "Aileron";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(13, 45);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(46, 13);
            this.label71.TabIndex = 46;
            this.label71.Text = "Elevator";
            // 
            // cbReverseAileron
            // 
            this.cbReverseAileron.AutoSize = true;
            this.cbReverseAileron.Location = new System.Drawing.Point(189, 153);
            this.cbReverseAileron.Name = "cbReverseAileron";
            this.cbReverseAileron.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbReverseAileron.Size = new System.Drawing.Size(101, 17);
            this.cbReverseAileron.TabIndex = 40;
            this.cbReverseAileron.Text = "Reverse Aileron";
            this.cbReverseAileron.UseVisualStyleBackColor = true;
            // 
            // cbReverseElevator
            // 
            this.cbReverseElevator.AutoSize = true;
            this.cbReverseElevator.Location = new System.Drawing.Point(181, 44);
            this.cbReverseElevator.Name = "cbReverseElevator";
            this.cbReverseElevator.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbReverseElevator.Size = new System.Drawing.Size(108, 17);
            this.cbReverseElevator.TabIndex = 39;
            this.cbReverseElevator.Text = "Reverse Elevator";
            this.cbReverseElevator.UseVisualStyleBackColor = true;
            // 
            // label54
            // 
            this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.ForeColor = System.Drawing.Color.Navy;
            this.label54.Location = new System.Drawing.Point(12, 13);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(46, 19);
            this.label54.TabIndex = 28;
            this.label54.Text = "Yoke";
            this.label54.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(372, 200);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 13);
            this.label19.TabIndex = 21;
            this.label19.Text = "Aileron";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(369, 93);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 13);
            this.label18.TabIndex = 20;
            this.label18.Text = "Elevator";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(417, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(25, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "less";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(338, 44);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 18;
            this.label16.Text = "more";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(345, 26);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 13);
            this.label15.TabIndex = 17;
            this.label15.Text = "Control Sensitivity";
            // 
            // trackBarSensitivityRoll
            // 
            this.trackBarSensitivityRoll.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarSensitivityRoll.Location = new System.Drawing.Point(343, 170);
            this.trackBarSensitivityRoll.Maximum = 5;
            this.trackBarSensitivityRoll.Minimum = 1;
            this.trackBarSensitivityRoll.Name = "trackBarSensitivityRoll";
            this.trackBarSensitivityRoll.Size = new System.Drawing.Size(100, 45);
            this.trackBarSensitivityRoll.TabIndex = 16;
            this.trackBarSensitivityRoll.Value = 1;
            this.trackBarSensitivityRoll.ValueChanged += new System.EventHandler(this.trackBarSensitivityRoll_ValueChanged);
            // 
            // trackBarSensitivityPitch
            // 
            this.trackBarSensitivityPitch.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarSensitivityPitch.Location = new System.Drawing.Point(342, 63);
            this.trackBarSensitivityPitch.Maximum = 5;
            this.trackBarSensitivityPitch.Minimum = 1;
            this.trackBarSensitivityPitch.Name = "trackBarSensitivityPitch";
            this.trackBarSensitivityPitch.Size = new System.Drawing.Size(100, 45);
            this.trackBarSensitivityPitch.TabIndex = 15;
            this.trackBarSensitivityPitch.Value = 1;
            this.trackBarSensitivityPitch.Scroll += new System.EventHandler(this.trackBarSensitivityPitch_Scroll);
            this.trackBarSensitivityPitch.ValueChanged += new System.EventHandler(this.trackBarSensitiviyPitch_ValueChanged);
            // 
            // btnResetYokeCal
            // 
            this.btnResetYokeCal.Location = new System.Drawing.Point(347, 237);
            this.btnResetYokeCal.Name = "btnResetYokeCal";
            this.btnResetYokeCal.Size = new System.Drawing.Size(97, 27);
            this.btnResetYokeCal.TabIndex = 14;
            this.btnResetYokeCal.Text = "Reset Calibration";
            this.btnResetYokeCal.UseVisualStyleBackColor = true;
            this.btnResetYokeCal.Click += new System.EventHandler(this.btnResetYokeCal_Click);
            // 
            // btnCenterYoke
            // 
            this.btnCenterYoke.Location = new System.Drawing.Point(120, 115);
            this.btnCenterYoke.Name = "btnCenterYoke";
            this.btnCenterYoke.Size = new System.Drawing.Size(71, 27);
            this.btnCenterYoke.TabIndex = 5;
            this.btnCenterYoke.Text = "Set Center";
            this.btnCenterYoke.UseVisualStyleBackColor = true;
            this.btnCenterYoke.Click += new System.EventHandler(this.btnCenterYoke_Click);
            // 
            // tabPageQuadrant
            // 
            this.tabPageQuadrant.Controls.Add(this.srsMixtureRight);
            this.tabPageQuadrant.Controls.Add(this.srsMixtureLeft);
            this.tabPageQuadrant.Controls.Add(this.srsPropRight);
            this.tabPageQuadrant.Controls.Add(this.srsPropLeft);
            this.tabPageQuadrant.Controls.Add(this.srsThrottleRight);
            this.tabPageQuadrant.Controls.Add(this.srsThrottleLeft);
            this.tabPageQuadrant.Controls.Add(this.cbEngines);
            this.tabPageQuadrant.Controls.Add(this.labelMixtureRight);
            this.tabPageQuadrant.Controls.Add(this.labelPropRight);
            this.tabPageQuadrant.Controls.Add(this.labelThrottleRight);
            this.tabPageQuadrant.Controls.Add(this.labelMixtureLeft);
            this.tabPageQuadrant.Controls.Add(this.labelPropLeft);
            this.tabPageQuadrant.Controls.Add(this.labelThrottleLeft);
            this.tabPageQuadrant.Controls.Add(this.cbReverseMixture);
            this.tabPageQuadrant.Controls.Add(this.cbReverseProp);
            this.tabPageQuadrant.Controls.Add(this.cbReverseThrottle);
            this.tabPageQuadrant.Controls.Add(this.btnSetRevThrust);
            this.tabPageQuadrant.Controls.Add(this.groupBox8);
            this.tabPageQuadrant.Controls.Add(this.label33);
            this.tabPageQuadrant.Controls.Add(this.trackBarSensitivityMixture);
            this.tabPageQuadrant.Controls.Add(this.label28);
            this.tabPageQuadrant.Controls.Add(this.label29);
            this.tabPageQuadrant.Controls.Add(this.label30);
            this.tabPageQuadrant.Controls.Add(this.label31);
            this.tabPageQuadrant.Controls.Add(this.label32);
            this.tabPageQuadrant.Controls.Add(this.trackBarSensitivityProp);
            this.tabPageQuadrant.Controls.Add(this.trackBarSensitivityThrottle);
            this.tabPageQuadrant.Controls.Add(this.btnResetThrottleCal);
            this.tabPageQuadrant.Controls.Add(this.label13);
            this.tabPageQuadrant.Controls.Add(this.label12);
            this.tabPageQuadrant.Controls.Add(this.label11);
            this.tabPageQuadrant.Location = new System.Drawing.Point(4, 22);
            this.tabPageQuadrant.Name = "tabPageQuadrant";
            this.tabPageQuadrant.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageQuadrant.Size = new System.Drawing.Size(453, 272);
            this.tabPageQuadrant.TabIndex = 2;
            this.tabPageQuadrant.Text = "Throttle Quadrant";
            this.tabPageQuadrant.UseVisualStyleBackColor = true;
            // 
            // srsMixtureRight
            // 
            this.srsMixtureRight.Location = new System.Drawing.Point(14, 203);
            this.srsMixtureRight.Max = 128;
            this.srsMixtureRight.Min = 0;
            this.srsMixtureRight.Name = "srsMixtureRight";
            this.srsMixtureRight.SelectedMax = 100;
            this.srsMixtureRight.SelectedMin = 0;
            this.srsMixtureRight.Size = new System.Drawing.Size(276, 23);
            this.srsMixtureRight.TabIndex = 67;
            this.srsMixtureRight.Value = 50;
            this.srsMixtureRight.Value2 = -1;
            // 
            // srsMixtureLeft
            // 
            this.srsMixtureLeft.Location = new System.Drawing.Point(14, 176);
            this.srsMixtureLeft.Max = 128;
            this.srsMixtureLeft.Min = 0;
            this.srsMixtureLeft.Name = "srsMixtureLeft";
            this.srsMixtureLeft.SelectedMax = 100;
            this.srsMixtureLeft.SelectedMin = 0;
            this.srsMixtureLeft.Size = new System.Drawing.Size(276, 23);
            this.srsMixtureLeft.TabIndex = 66;
            this.srsMixtureLeft.Value = 50;
            this.srsMixtureLeft.Value2 = -1;
            // 
            // srsPropRight
            // 
            this.srsPropRight.Location = new System.Drawing.Point(14, 128);
            this.srsPropRight.Max = 128;
            this.srsPropRight.Min = 0;
            this.srsPropRight.Name = "srsPropRight";
            this.srsPropRight.SelectedMax = 100;
            this.srsPropRight.SelectedMin = 0;
            this.srsPropRight.Size = new System.Drawing.Size(276, 23);
            this.srsPropRight.TabIndex = 65;
            this.srsPropRight.Value = 50;
            this.srsPropRight.Value2 = -1;
            // 
            // srsPropLeft
            // 
            this.srsPropLeft.Location = new System.Drawing.Point(14, 101);
            this.srsPropLeft.Max = 128;
            this.srsPropLeft.Min = 0;
            this.srsPropLeft.Name = "srsPropLeft";
            this.srsPropLeft.SelectedMax = 100;
            this.srsPropLeft.SelectedMin = 0;
            this.srsPropLeft.Size = new System.Drawing.Size(276, 23);
            this.srsPropLeft.TabIndex = 64;
            this.srsPropLeft.Value = 50;
            this.srsPropLeft.Value2 = -1;
            // 
            // srsThrottleRight
            // 
            this.srsThrottleRight.Location = new System.Drawing.Point(14, 51);
            this.srsThrottleRight.Max = 128;
            this.srsThrottleRight.Min = 0;
            this.srsThrottleRight.Name = "srsThrottleRight";
            this.srsThrottleRight.SelectedMax = 100;
            this.srsThrottleRight.SelectedMin = 0;
            this.srsThrottleRight.Size = new System.Drawing.Size(276, 23);
            this.srsThrottleRight.TabIndex = 63;
            this.srsThrottleRight.Value = 50;
            this.srsThrottleRight.Value2 = -1;
            // 
            // srsThrottleLeft
            // 
            this.srsThrottleLeft.Location = new System.Drawing.Point(14, 24);
            this.srsThrottleLeft.Max = 128;
            this.srsThrottleLeft.Min = 0;
            this.srsThrottleLeft.Name = "srsThrottleLeft";
            this.srsThrottleLeft.SelectedMax = 100;
            this.srsThrottleLeft.SelectedMin = 0;
            this.srsThrottleLeft.Size = new System.Drawing.Size(276, 23);
            this.srsThrottleLeft.TabIndex = 62;
            this.srsThrottleLeft.Value = 50;
            this.srsThrottleLeft.Value2 = -1;
            // 
            // cbEngines
            // 
            this.cbEngines.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEngines.FormattingEnabled = true;
            this.cbEngines.Items.AddRange(new object[] {
            "Multi",
            "Single"});
            this.cbEngines.Location = new System.Drawing.Point(221, 241);
            this.cbEngines.Name = "cbEngines";
            this.cbEngines.Size = new System.Drawing.Size(60, 21);
            this.cbEngines.TabIndex = 58;
            this.cbEngines.SelectedIndexChanged += new System.EventHandler(this.cbEngines_SelectedIndexChanged);
            // 
            // labelMixtureRight
            // 
            this.labelMixtureRight.AutoSize = true;
            this.labelMixtureRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMixtureRight.Location = new System.Drawing.Point(296, 207);
            this.labelMixtureRight.Name = "labelMixtureRight";
            this.labelMixtureRight.Size = new System.Drawing.Size(19, 17);
            this.labelMixtureRight.TabIndex = 57;
            this.labelMixtureRight.Text = "R";
            this.labelMixtureRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPropRight
            // 
            this.labelPropRight.AutoSize = true;
            this.labelPropRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPropRight.Location = new System.Drawing.Point(296, 131);
            this.labelPropRight.Name = "labelPropRight";
            this.labelPropRight.Size = new System.Drawing.Size(19, 17);
            this.labelPropRight.TabIndex = 56;
            this.labelPropRight.Text = "R";
            this.labelPropRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelThrottleRight
            // 
            this.labelThrottleRight.AutoSize = true;
            this.labelThrottleRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThrottleRight.Location = new System.Drawing.Point(296, 55);
            this.labelThrottleRight.Name = "labelThrottleRight";
            this.labelThrottleRight.Size = new System.Drawing.Size(19, 17);
            this.labelThrottleRight.TabIndex = 55;
            this.labelThrottleRight.Text = "R";
            this.labelThrottleRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMixtureLeft
            // 
            this.labelMixtureLeft.AutoSize = true;
            this.labelMixtureLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMixtureLeft.Location = new System.Drawing.Point(296, 179);
            this.labelMixtureLeft.Name = "labelMixtureLeft";
            this.labelMixtureLeft.Size = new System.Drawing.Size(17, 17);
            this.labelMixtureLeft.TabIndex = 54;
            this.labelMixtureLeft.Text = "L";
            this.labelMixtureLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPropLeft
            // 
            this.labelPropLeft.AutoSize = true;
            this.labelPropLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPropLeft.Location = new System.Drawing.Point(296, 104);
            this.labelPropLeft.Name = "labelPropLeft";
            this.labelPropLeft.Size = new System.Drawing.Size(17, 17);
            this.labelPropLeft.TabIndex = 53;
            this.labelPropLeft.Text = "L";
            this.labelPropLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelThrottleLeft
            // 
            this.labelThrottleLeft.AutoSize = true;
            this.labelThrottleLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThrottleLeft.Location = new System.Drawing.Point(296, 27);
            this.labelThrottleLeft.Name = "labelThrottleLeft";
            this.labelThrottleLeft.Size = new System.Drawing.Size(17, 17);
            this.labelThrottleLeft.TabIndex = 52;
            this.labelThrottleLeft.Text = "L";
            this.labelThrottleLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbReverseMixture
            // 
            this.cbReverseMixture.AutoSize = true;
            this.cbReverseMixture.Location = new System.Drawing.Point(175, 159);
            this.cbReverseMixture.Name = "cbReverseMixture";
            this.cbReverseMixture.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbReverseMixture.Size = new System.Drawing.Size(115, 17);
            this.cbReverseMixture.TabIndex = 40;
            this.cbReverseMixture.Text = "Reverse Mix/Cond";
            this.cbReverseMixture.UseVisualStyleBackColor = true;
            // 
            // cbReverseProp
            // 
            this.cbReverseProp.AutoSize = true;
            this.cbReverseProp.Location = new System.Drawing.Point(200, 84);
            this.cbReverseProp.Name = "cbReverseProp";
            this.cbReverseProp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbReverseProp.Size = new System.Drawing.Size(91, 17);
            this.cbReverseProp.TabIndex = 39;
            this.cbReverseProp.Text = "Reverse Prop";
            this.cbReverseProp.UseVisualStyleBackColor = true;
            // 
            // cbReverseThrottle
            // 
            this.cbReverseThrottle.AutoSize = true;
            this.cbReverseThrottle.Location = new System.Drawing.Point(186, 7);
            this.cbReverseThrottle.Name = "cbReverseThrottle";
            this.cbReverseThrottle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbReverseThrottle.Size = new System.Drawing.Size(105, 17);
            this.cbReverseThrottle.TabIndex = 38;
            this.cbReverseThrottle.Text = "Reverse Throttle";
            this.cbReverseThrottle.UseVisualStyleBackColor = true;
            // 
            // btnSetRevThrust
            // 
            this.btnSetRevThrust.Location = new System.Drawing.Point(288, 238);
            this.btnSetRevThrust.Name = "btnSetRevThrust";
            this.btnSetRevThrust.Size = new System.Drawing.Size(53, 27);
            this.btnSetRevThrust.TabIndex = 37;
            this.btnSetRevThrust.Text = "Set Idle";
            this.btnSetRevThrust.UseVisualStyleBackColor = true;
            this.btnSetRevThrust.Visible = false;
            this.btnSetRevThrust.Click += new System.EventHandler(this.btnSetRevThrust_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rbJet);
            this.groupBox8.Controls.Add(this.rbTurboProp);
            this.groupBox8.Controls.Add(this.rbPiston);
            this.groupBox8.Location = new System.Drawing.Point(15, 231);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(200, 35);
            this.groupBox8.TabIndex = 36;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Type";
            // 
            // rbJet
            // 
            this.rbJet.AutoSize = true;
            this.rbJet.Location = new System.Drawing.Point(158, 13);
            this.rbJet.Name = "rbJet";
            this.rbJet.Size = new System.Drawing.Size(39, 17);
            this.rbJet.TabIndex = 2;
            this.rbJet.Text = "Jet";
            this.rbJet.UseVisualStyleBackColor = true;
            this.rbJet.CheckedChanged += new System.EventHandler(this.rbPiston_CheckedChanged);
            // 
            // rbTurboProp
            // 
            this.rbTurboProp.AutoSize = true;
            this.rbTurboProp.Location = new System.Drawing.Point(71, 13);
            this.rbTurboProp.Name = "rbTurboProp";
            this.rbTurboProp.Size = new System.Drawing.Size(78, 17);
            this.rbTurboProp.TabIndex = 1;
            this.rbTurboProp.Text = "Turbo Prop";
            this.rbTurboProp.UseVisualStyleBackColor = true;
            this.rbTurboProp.CheckedChanged += new System.EventHandler(this.rbPiston_CheckedChanged);
            // 
            // rbPiston
            // 
            this.rbPiston.AutoSize = true;
            this.rbPiston.Checked = true;
            this.rbPiston.Location = new System.Drawing.Point(11, 13);
            this.rbPiston.Name = "rbPiston";
            this.rbPiston.Size = new System.Drawing.Size(54, 17);
            this.rbPiston.TabIndex = 0;
            this.rbPiston.TabStop = true;
            this.rbPiston.Text = "Piston";
            this.rbPiston.UseVisualStyleBackColor = true;
            this.rbPiston.CheckedChanged += new System.EventHandler(this.rbPiston_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(352, 202);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(90, 13);
            this.label33.TabIndex = 35;
            this.label33.Text = "Mixture/Condition";
            // 
            // trackBarSensitivityMixture
            // 
            this.trackBarSensitivityMixture.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarSensitivityMixture.Location = new System.Drawing.Point(345, 170);
            this.trackBarSensitivityMixture.Maximum = 5;
            this.trackBarSensitivityMixture.Minimum = 1;
            this.trackBarSensitivityMixture.Name = "trackBarSensitivityMixture";
            this.trackBarSensitivityMixture.Size = new System.Drawing.Size(100, 45);
            this.trackBarSensitivityMixture.TabIndex = 34;
            this.trackBarSensitivityMixture.Value = 1;
            this.trackBarSensitivityMixture.ValueChanged += new System.EventHandler(this.trackBarSensitivityMixture_ValueChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(378, 135);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(48, 13);
            this.label28.TabIndex = 33;
            this.label28.Text = "Propeller";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(376, 73);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(43, 13);
            this.label29.TabIndex = 32;
            this.label29.Text = "Throttle";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(426, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(25, 13);
            this.label30.TabIndex = 31;
            this.label30.Text = "less";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(343, 23);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(30, 13);
            this.label31.TabIndex = 30;
            this.label31.Text = "more";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(350, 7);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(90, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = "Control Sensitivity";
            // 
            // trackBarSensitivityProp
            // 
            this.trackBarSensitivityProp.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarSensitivityProp.Location = new System.Drawing.Point(346, 103);
            this.trackBarSensitivityProp.Maximum = 5;
            this.trackBarSensitivityProp.Minimum = 1;
            this.trackBarSensitivityProp.Name = "trackBarSensitivityProp";
            this.trackBarSensitivityProp.Size = new System.Drawing.Size(100, 45);
            this.trackBarSensitivityProp.TabIndex = 28;
            this.trackBarSensitivityProp.Value = 1;
            this.trackBarSensitivityProp.ValueChanged += new System.EventHandler(this.trackBarSensitivityProp_ValueChanged);
            // 
            // trackBarSensitivityThrottle
            // 
            this.trackBarSensitivityThrottle.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarSensitivityThrottle.Location = new System.Drawing.Point(345, 42);
            this.trackBarSensitivityThrottle.Maximum = 5;
            this.trackBarSensitivityThrottle.Minimum = 1;
            this.trackBarSensitivityThrottle.Name = "trackBarSensitivityThrottle";
            this.trackBarSensitivityThrottle.Size = new System.Drawing.Size(100, 45);
            this.trackBarSensitivityThrottle.TabIndex = 27;
            this.trackBarSensitivityThrottle.Value = 1;
            this.trackBarSensitivityThrottle.ValueChanged += new System.EventHandler(this.trackBarSensitivityThrottle_ValueChanged);
            // 
            // btnResetThrottleCal
            // 
            this.btnResetThrottleCal.Location = new System.Drawing.Point(347, 238);
            this.btnResetThrottleCal.Name = "btnResetThrottleCal";
            this.btnResetThrottleCal.Size = new System.Drawing.Size(97, 27);
            this.btnResetThrottleCal.TabIndex = 13;
            this.btnResetThrottleCal.Text = "Reset Calibration";
            this.btnResetThrottleCal.UseVisualStyleBackColor = true;
            this.btnResetThrottleCal.Click += new System.EventHandler(this.btnResetThrottleCal_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(11, 160);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Mixture/Condition";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 85);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Propeller";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(43, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Throttle";
            // 
            // tabPageRudderTrim
            // 
            this.tabPageRudderTrim.Controls.Add(this.srsRudderTrim);
            this.tabPageRudderTrim.Controls.Add(this.label55);
            this.tabPageRudderTrim.Controls.Add(this.label14);
            this.tabPageRudderTrim.Controls.Add(this.label34);
            this.tabPageRudderTrim.Controls.Add(this.label35);
            this.tabPageRudderTrim.Controls.Add(this.label36);
            this.tabPageRudderTrim.Controls.Add(this.label37);
            this.tabPageRudderTrim.Controls.Add(this.trackBarSensitivityRudderTrim);
            this.tabPageRudderTrim.Controls.Add(this.btnResetRudderTrimCal);
            this.tabPageRudderTrim.Controls.Add(this.btnCenterRudderTrim);
            this.tabPageRudderTrim.Location = new System.Drawing.Point(4, 22);
            this.tabPageRudderTrim.Name = "tabPageRudderTrim";
            this.tabPageRudderTrim.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRudderTrim.Size = new System.Drawing.Size(453, 272);
            this.tabPageRudderTrim.TabIndex = 3;
            this.tabPageRudderTrim.Text = "Rudder Trim";
            this.tabPageRudderTrim.UseVisualStyleBackColor = true;
            // 
            // srsRudderTrim
            // 
            this.srsRudderTrim.Location = new System.Drawing.Point(19, 64);
            this.srsRudderTrim.Max = 128;
            this.srsRudderTrim.Min = 0;
            this.srsRudderTrim.Name = "srsRudderTrim";
            this.srsRudderTrim.SelectedMax = 100;
            this.srsRudderTrim.SelectedMin = 0;
            this.srsRudderTrim.Size = new System.Drawing.Size(279, 38);
            this.srsRudderTrim.TabIndex = 62;
            this.srsRudderTrim.Value = 50;
            this.srsRudderTrim.Value2 = -1;
            // 
            // label55
            // 
            this.label55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.Navy;
            this.label55.Location = new System.Drawing.Point(17, 13);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(103, 19);
            this.label55.TabIndex = 36;
            this.label55.Text = "Rudder Trim";
            this.label55.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(18, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 13);
            this.label14.TabIndex = 35;
            this.label14.Text = "Rudder Trim";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(363, 96);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 13);
            this.label34.TabIndex = 33;
            this.label34.Text = "Rudder Trim";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(421, 47);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(25, 13);
            this.label35.TabIndex = 32;
            this.label35.Text = "less";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(339, 47);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(30, 13);
            this.label36.TabIndex = 31;
            this.label36.Text = "more";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(347, 27);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(90, 13);
            this.label37.TabIndex = 30;
            this.label37.Text = "Control Sensitivity";
            // 
            // trackBarSensitivityRudderTrim
            // 
            this.trackBarSensitivityRudderTrim.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarSensitivityRudderTrim.Location = new System.Drawing.Point(342, 64);
            this.trackBarSensitivityRudderTrim.Maximum = 5;
            this.trackBarSensitivityRudderTrim.Minimum = 1;
            this.trackBarSensitivityRudderTrim.Name = "trackBarSensitivityRudderTrim";
            this.trackBarSensitivityRudderTrim.Size = new System.Drawing.Size(100, 45);
            this.trackBarSensitivityRudderTrim.TabIndex = 29;
            this.trackBarSensitivityRudderTrim.Value = 1;
            this.trackBarSensitivityRudderTrim.ValueChanged += new System.EventHandler(this.trackBarSensitivityRudderTrim_ValueChanged);
            // 
            // btnResetRudderTrimCal
            // 
            this.btnResetRudderTrimCal.Location = new System.Drawing.Point(347, 237);
            this.btnResetRudderTrimCal.Name = "btnResetRudderTrimCal";
            this.btnResetRudderTrimCal.Size = new System.Drawing.Size(97, 27);
            this.btnResetRudderTrimCal.TabIndex = 27;
            this.btnResetRudderTrimCal.Text = "Reset Calibration";
            this.btnResetRudderTrimCal.UseVisualStyleBackColor = true;
            this.btnResetRudderTrimCal.Click += new System.EventHandler(this.btnResetRudderTrimCal_Click);
            // 
            // btnCenterRudderTrim
            // 
            this.btnCenterRudderTrim.Location = new System.Drawing.Point(125, 107);
            this.btnCenterRudderTrim.Name = "btnCenterRudderTrim";
            this.btnCenterRudderTrim.Size = new System.Drawing.Size(71, 27);
            this.btnCenterRudderTrim.TabIndex = 26;
            this.btnCenterRudderTrim.Text = "Set Center";
            this.btnCenterRudderTrim.UseVisualStyleBackColor = true;
            this.btnCenterRudderTrim.Click += new System.EventHandler(this.btnCenterRudderTrim_Click);
            // 
            // tabPageTH100Throttle
            // 
            this.tabPageTH100Throttle.Controls.Add(this.srsTH100);
            this.tabPageTH100Throttle.Controls.Add(this.label66);
            this.tabPageTH100Throttle.Controls.Add(this.label61);
            this.tabPageTH100Throttle.Controls.Add(this.label62);
            this.tabPageTH100Throttle.Controls.Add(this.label63);
            this.tabPageTH100Throttle.Controls.Add(this.trackBarSensitivityTH100);
            this.tabPageTH100Throttle.Controls.Add(this.buttonResetTH100);
            this.tabPageTH100Throttle.Controls.Add(this.label60);
            this.tabPageTH100Throttle.Location = new System.Drawing.Point(4, 22);
            this.tabPageTH100Throttle.Name = "tabPageTH100Throttle";
            this.tabPageTH100Throttle.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTH100Throttle.Size = new System.Drawing.Size(453, 272);
            this.tabPageTH100Throttle.TabIndex = 4;
            this.tabPageTH100Throttle.Text = "TH100Throttle";
            this.tabPageTH100Throttle.UseVisualStyleBackColor = true;
            // 
            // srsTH100
            // 
            this.srsTH100.Location = new System.Drawing.Point(21, 68);
            this.srsTH100.Max = 128;
            this.srsTH100.Min = 0;
            this.srsTH100.Name = "srsTH100";
            this.srsTH100.SelectedMax = 100;
            this.srsTH100.SelectedMin = 0;
            this.srsTH100.Size = new System.Drawing.Size(279, 38);
            this.srsTH100.TabIndex = 63;
            this.srsTH100.Value = 50;
            this.srsTH100.Value2 = -1;
            // 
            // label66
            // 
            this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.Navy;
            this.label66.Location = new System.Drawing.Point(17, 13);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(121, 19);
            this.label66.TabIndex = 44;
            this.label66.Text = "TH100 Throttle";
            this.label66.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(425, 52);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(25, 13);
            this.label61.TabIndex = 42;
            this.label61.Text = "less";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(342, 52);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(30, 13);
            this.label62.TabIndex = 41;
            this.label62.Text = "more";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(349, 29);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(90, 13);
            this.label63.TabIndex = 40;
            this.label63.Text = "Control Sensitivity";
            // 
            // trackBarSensitivityTH100
            // 
            this.trackBarSensitivityTH100.BackColor = System.Drawing.SystemColors.Control;
            this.trackBarSensitivityTH100.Location = new System.Drawing.Point(345, 68);
            this.trackBarSensitivityTH100.Maximum = 5;
            this.trackBarSensitivityTH100.Minimum = 1;
            this.trackBarSensitivityTH100.Name = "trackBarSensitivityTH100";
            this.trackBarSensitivityTH100.Size = new System.Drawing.Size(100, 45);
            this.trackBarSensitivityTH100.TabIndex = 39;
            this.trackBarSensitivityTH100.Value = 1;
            this.trackBarSensitivityTH100.ValueChanged += new System.EventHandler(this.trackBarSensitivityTH100_ValueChanged);
            // 
            // buttonResetTH100
            // 
            this.buttonResetTH100.Location = new System.Drawing.Point(347, 237);
            this.buttonResetTH100.Name = "buttonResetTH100";
            this.buttonResetTH100.Size = new System.Drawing.Size(97, 27);
            this.buttonResetTH100.TabIndex = 38;
            this.buttonResetTH100.Text = "Reset Calibration";
            this.buttonResetTH100.UseVisualStyleBackColor = true;
            this.buttonResetTH100.Click += new System.EventHandler(this.buttonResetTH100_Click);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(18, 52);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(97, 13);
            this.label60.TabIndex = 37;
            this.label60.Text = "Fuel Flow (Throttle)";
            // 
            // btnRudderTrim
            // 
            this.btnRudderTrim.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRudderTrim.Location = new System.Drawing.Point(11, 223);
            this.btnRudderTrim.Name = "btnRudderTrim";
            this.btnRudderTrim.Size = new System.Drawing.Size(60, 49);
            this.btnRudderTrim.TabIndex = 10;
            this.btnRudderTrim.Text = "Rudder Trim";
            this.btnRudderTrim.UseVisualStyleBackColor = true;
            this.btnRudderTrim.Click += new System.EventHandler(this.btnRudderTrim_Click);
            // 
            // btnThrottle
            // 
            this.btnThrottle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnThrottle.Location = new System.Drawing.Point(11, 167);
            this.btnThrottle.Name = "btnThrottle";
            this.btnThrottle.Size = new System.Drawing.Size(60, 49);
            this.btnThrottle.TabIndex = 9;
            this.btnThrottle.Text = "Throttle Quadrant";
            this.btnThrottle.UseVisualStyleBackColor = true;
            this.btnThrottle.Click += new System.EventHandler(this.btnThrottle_Click);
            // 
            // btnYoke
            // 
            this.btnYoke.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnYoke.Location = new System.Drawing.Point(11, 111);
            this.btnYoke.Name = "btnYoke";
            this.btnYoke.Size = new System.Drawing.Size(60, 49);
            this.btnYoke.TabIndex = 8;
            this.btnYoke.Text = "Yoke";
            this.btnYoke.UseVisualStyleBackColor = true;
            this.btnYoke.Click += new System.EventHandler(this.btnYoke_Click);
            // 
            // btnRudder
            // 
            this.btnRudder.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRudder.Location = new System.Drawing.Point(11, 55);
            this.btnRudder.Name = "btnRudder";
            this.btnRudder.Size = new System.Drawing.Size(60, 49);
            this.btnRudder.TabIndex = 7;
            this.btnRudder.Text = "Rudder Pedals";
            this.btnRudder.UseVisualStyleBackColor = true;
            this.btnRudder.Click += new System.EventHandler(this.btnRudder_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(399, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(147, 19);
            this.label3.TabIndex = 2;
            this.label3.Text = "Calibrate Controls";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panelButtonsAP4000
            // 
            this.panelButtonsAP4000.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButtonsAP4000.Controls.Add(this.groupBox15);
            this.panelButtonsAP4000.Controls.Add(this.groupBox14);
            this.panelButtonsAP4000.Controls.Add(this.groupBox1);
            this.panelButtonsAP4000.Controls.Add(this.groupBox6);
            this.panelButtonsAP4000.Controls.Add(this.groupBox5);
            this.panelButtonsAP4000.Controls.Add(this.groupBox3);
            this.panelButtonsAP4000.Controls.Add(this.groupBox2);
            this.panelButtonsAP4000.Controls.Add(this.label2);
            this.panelButtonsAP4000.Location = new System.Drawing.Point(3, 430);
            this.panelButtonsAP4000.Name = "panelButtonsAP4000";
            this.panelButtonsAP4000.Size = new System.Drawing.Size(560, 350);
            this.panelButtonsAP4000.TabIndex = 4;
            this.panelButtonsAP4000.Visible = false;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.rbPrioritySwitch);
            this.groupBox15.Controls.Add(this.rbPriorityGPS);
            this.groupBox15.Location = new System.Drawing.Point(289, 198);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(260, 41);
            this.groupBox15.TabIndex = 15;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "HSI Source Priority";
            // 
            // rbPrioritySwitch
            // 
            this.rbPrioritySwitch.AutoSize = true;
            this.rbPrioritySwitch.Location = new System.Drawing.Point(133, 17);
            this.rbPrioritySwitch.Name = "rbPrioritySwitch";
            this.rbPrioritySwitch.Size = new System.Drawing.Size(102, 17);
            this.rbPrioritySwitch.TabIndex = 3;
            this.rbPrioritySwitch.Text = "NAV1 <-> NAV2";
            this.rbPrioritySwitch.UseVisualStyleBackColor = true;
            // 
            // rbPriorityGPS
            // 
            this.rbPriorityGPS.AutoSize = true;
            this.rbPriorityGPS.Checked = true;
            this.rbPriorityGPS.Location = new System.Drawing.Point(10, 17);
            this.rbPriorityGPS.Name = "rbPriorityGPS";
            this.rbPriorityGPS.Size = new System.Drawing.Size(102, 17);
            this.rbPriorityGPS.TabIndex = 2;
            this.rbPriorityGPS.TabStop = true;
            this.rbPriorityGPS.Text = "GPS CDI Button";
            this.rbPriorityGPS.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label53);
            this.groupBox14.Controls.Add(this.rbAudioReal);
            this.groupBox14.Controls.Add(this.rbAudioSimple);
            this.groupBox14.Location = new System.Drawing.Point(289, 244);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(260, 42);
            this.groupBox14.TabIndex = 14;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Audio Panel - Ident Monitoring";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(154, 1);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(100, 12);
            this.label53.TabIndex = 4;
            this.label53.Text = "NAV 1 && 2, ADF, DME";
            // 
            // rbAudioReal
            // 
            this.rbAudioReal.AutoSize = true;
            this.rbAudioReal.Location = new System.Drawing.Point(132, 19);
            this.rbAudioReal.Name = "rbAudioReal";
            this.rbAudioReal.Size = new System.Drawing.Size(65, 17);
            this.rbAudioReal.TabIndex = 3;
            this.rbAudioReal.Text = "Realistic";
            this.rbAudioReal.UseVisualStyleBackColor = true;
            // 
            // rbAudioSimple
            // 
            this.rbAudioSimple.AutoSize = true;
            this.rbAudioSimple.Checked = true;
            this.rbAudioSimple.Location = new System.Drawing.Point(10, 19);
            this.rbAudioSimple.Name = "rbAudioSimple";
            this.rbAudioSimple.Size = new System.Drawing.Size(69, 17);
            this.rbAudioSimple.TabIndex = 2;
            this.rbAudioSimple.TabStop = true;
            this.rbAudioSimple.Text = "Simplified";
            this.rbAudioSimple.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbCOM2833);
            this.groupBox1.Controls.Add(this.cbCOM1833);
            this.groupBox1.Location = new System.Drawing.Point(289, 147);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(260, 46);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "COM/NAV Module Frequency Stepping";
            // 
            // cbCOM2833
            // 
            this.cbCOM2833.AutoSize = true;
            this.cbCOM2833.Location = new System.Drawing.Point(132, 19);
            this.cbCOM2833.Name = "cbCOM2833";
            this.cbCOM2833.Size = new System.Drawing.Size(90, 17);
            this.cbCOM2833.TabIndex = 16;
            this.cbCOM2833.Text = "COM2 is 8.33";
            this.cbCOM2833.UseVisualStyleBackColor = true;
            // 
            // cbCOM1833
            // 
            this.cbCOM1833.AutoSize = true;
            this.cbCOM1833.Location = new System.Drawing.Point(9, 19);
            this.cbCOM1833.Name = "cbCOM1833";
            this.cbCOM1833.Size = new System.Drawing.Size(90, 17);
            this.cbCOM1833.TabIndex = 15;
            this.cbCOM1833.Text = "COM1 is 8.33";
            this.cbCOM1833.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnCustomizeButtons);
            this.groupBox6.Controls.Add(this.btnCustomizeDials);
            this.groupBox6.Location = new System.Drawing.Point(289, 291);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(260, 47);
            this.groupBox6.TabIndex = 12;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Value Customization";
            // 
            // btnCustomizeButtons
            // 
            this.btnCustomizeButtons.Location = new System.Drawing.Point(153, 17);
            this.btnCustomizeButtons.Name = "btnCustomizeButtons";
            this.btnCustomizeButtons.Size = new System.Drawing.Size(94, 24);
            this.btnCustomizeButtons.TabIndex = 5;
            this.btnCustomizeButtons.Text = "Buttons";
            this.btnCustomizeButtons.UseVisualStyleBackColor = true;
            this.btnCustomizeButtons.Click += new System.EventHandler(this.btnCustomizeButtons_Click);
            // 
            // btnCustomizeDials
            // 
            this.btnCustomizeDials.Location = new System.Drawing.Point(10, 18);
            this.btnCustomizeDials.Name = "btnCustomizeDials";
            this.btnCustomizeDials.Size = new System.Drawing.Size(94, 24);
            this.btnCustomizeDials.TabIndex = 4;
            this.btnCustomizeDials.Text = "Dials";
            this.btnCustomizeDials.UseVisualStyleBackColor = true;
            this.btnCustomizeDials.Click += new System.EventHandler(this.btnCustomizeDials_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox13);
            this.groupBox5.Controls.Add(this.groupBox12);
            this.groupBox5.Controls.Add(this.label57);
            this.groupBox5.Controls.Add(this.label56);
            this.groupBox5.Controls.Add(this.cbPlaySound);
            this.groupBox5.Location = new System.Drawing.Point(10, 204);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(267, 137);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ADF Module Timer Display ";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.rbTimerElapsedMMSS);
            this.groupBox13.Controls.Add(this.rbTimerElapsedHHMM);
            this.groupBox13.Location = new System.Drawing.Point(96, 45);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(151, 32);
            this.groupBox13.TabIndex = 13;
            this.groupBox13.TabStop = false;
            // 
            // rbTimerElapsedMMSS
            // 
            this.rbTimerElapsedMMSS.AutoSize = true;
            this.rbTimerElapsedMMSS.Checked = true;
            this.rbTimerElapsedMMSS.Location = new System.Drawing.Point(87, 10);
            this.rbTimerElapsedMMSS.Name = "rbTimerElapsedMMSS";
            this.rbTimerElapsedMMSS.Size = new System.Drawing.Size(60, 17);
            this.rbTimerElapsedMMSS.TabIndex = 2;
            this.rbTimerElapsedMMSS.TabStop = true;
            this.rbTimerElapsedMMSS.Text = "MM:SS";
            this.rbTimerElapsedMMSS.UseVisualStyleBackColor = true;
            // 
            // rbTimerElapsedHHMM
            // 
            this.rbTimerElapsedHHMM.AutoSize = true;
            this.rbTimerElapsedHHMM.Location = new System.Drawing.Point(7, 10);
            this.rbTimerElapsedHHMM.Name = "rbTimerElapsedHHMM";
            this.rbTimerElapsedHHMM.Size = new System.Drawing.Size(62, 17);
            this.rbTimerElapsedHHMM.TabIndex = 1;
            this.rbTimerElapsedHHMM.Text = "HH:MM";
            this.rbTimerElapsedHHMM.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.rbTimerFlightHHMM);
            this.groupBox12.Controls.Add(this.rbTimerFlightMMSS);
            this.groupBox12.Location = new System.Drawing.Point(96, 14);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(151, 32);
            this.groupBox12.TabIndex = 13;
            this.groupBox12.TabStop = false;
            // 
            // rbTimerFlightHHMM
            // 
            this.rbTimerFlightHHMM.AutoSize = true;
            this.rbTimerFlightHHMM.Checked = true;
            this.rbTimerFlightHHMM.Location = new System.Drawing.Point(6, 10);
            this.rbTimerFlightHHMM.Name = "rbTimerFlightHHMM";
            this.rbTimerFlightHHMM.Size = new System.Drawing.Size(62, 17);
            this.rbTimerFlightHHMM.TabIndex = 1;
            this.rbTimerFlightHHMM.TabStop = true;
            this.rbTimerFlightHHMM.Text = "HH:MM";
            this.rbTimerFlightHHMM.UseVisualStyleBackColor = true;
            // 
            // rbTimerFlightMMSS
            // 
            this.rbTimerFlightMMSS.AutoSize = true;
            this.rbTimerFlightMMSS.Location = new System.Drawing.Point(87, 10);
            this.rbTimerFlightMMSS.Name = "rbTimerFlightMMSS";
            this.rbTimerFlightMMSS.Size = new System.Drawing.Size(60, 17);
            this.rbTimerFlightMMSS.TabIndex = 2;
            this.rbTimerFlightMMSS.Text = "MM:SS";
            this.rbTimerFlightMMSS.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(7, 57);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(71, 13);
            this.label57.TabIndex = 4;
            this.label57.Text = "Elapsed Time";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(7, 28);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(58, 13);
            this.label56.TabIndex = 3;
            this.label56.Text = "Flight Time";
            // 
            // cbPlaySound
            // 
            this.cbPlaySound.AutoSize = true;
            this.cbPlaySound.Checked = true;
            this.cbPlaySound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPlaySound.Location = new System.Drawing.Point(11, 98);
            this.cbPlaySound.Name = "cbPlaySound";
            this.cbPlaySound.Size = new System.Drawing.Size(171, 17);
            this.cbPlaySound.TabIndex = 9;
            this.cbPlaySound.Text = "Play ADF Timer Expired Sound";
            this.cbPlaySound.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbMDIDial);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.cbAux2);
            this.groupBox3.Controls.Add(this.cbAux1);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Location = new System.Drawing.Point(287, 34);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(262, 106);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "NAV/CRS/HDG Module";
            // 
            // cbMDIDial
            // 
            this.cbMDIDial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMDIDial.FormattingEnabled = true;
            this.cbMDIDial.Items.AddRange(new object[] {
            "ADF CARD",
            "DH PILOT"});
            this.cbMDIDial.Location = new System.Drawing.Point(6, 74);
            this.cbMDIDial.Name = "cbMDIDial";
            this.cbMDIDial.Size = new System.Drawing.Size(79, 21);
            this.cbMDIDial.TabIndex = 5;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 58);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(54, 13);
            this.label50.TabIndex = 4;
            this.label50.Text = "MDI DIAL";
            // 
            // cbAux2
            // 
            this.cbAux2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAux2.FormattingEnabled = true;
            this.cbAux2.Items.AddRange(new object[] {
            "NONE",
            "IGNITER 2 ON",
            "IGNITER 2 ARM"});
            this.cbAux2.Location = new System.Drawing.Point(137, 32);
            this.cbAux2.Name = "cbAux2";
            this.cbAux2.Size = new System.Drawing.Size(120, 21);
            this.cbAux2.TabIndex = 3;
            // 
            // cbAux1
            // 
            this.cbAux1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAux1.FormattingEnabled = true;
            this.cbAux1.Items.AddRange(new object[] {
            "NONE",
            "IGNITER 1 ON",
            "IGNITER 1 ARM"});
            this.cbAux1.Location = new System.Drawing.Point(6, 32);
            this.cbAux1.Name = "cbAux1";
            this.cbAux1.Size = new System.Drawing.Size(120, 21);
            this.cbAux1.TabIndex = 2;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(137, 16);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(38, 13);
            this.label25.TabIndex = 1;
            this.label25.Text = "AUX 2";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 16);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(38, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "AUX 1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbSwapGPS);
            this.groupBox2.Controls.Add(this.rbGPSREALV2);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.rbGPSREAL);
            this.groupBox2.Controls.Add(this.rbGPSXPL);
            this.groupBox2.Location = new System.Drawing.Point(10, 34);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(267, 154);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "GPS 430/530 Module";
            // 
            // cbSwapGPS
            // 
            this.cbSwapGPS.AutoSize = true;
            this.cbSwapGPS.Location = new System.Drawing.Point(149, -1);
            this.cbSwapGPS.Name = "cbSwapGPS";
            this.cbSwapGPS.Size = new System.Drawing.Size(103, 17);
            this.cbSwapGPS.TabIndex = 14;
            this.cbSwapGPS.Text = "GPS1 <-> GPS2";
            this.cbSwapGPS.UseVisualStyleBackColor = true;
            // 
            // rbGPSREALV2
            // 
            this.rbGPSREALV2.AutoSize = true;
            this.rbGPSREALV2.Location = new System.Drawing.Point(10, 66);
            this.rbGPSREALV2.Name = "rbGPSREALV2";
            this.rbGPSREALV2.Size = new System.Drawing.Size(160, 17);
            this.rbGPSREALV2.TabIndex = 10;
            this.rbGPSREALV2.Text = "Reality XP GNS 430/530 V2";
            this.rbGPSREALV2.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(26, 122);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(90, 13);
            this.label26.TabIndex = 7;
            this.label26.Text = "(32bit mode only!)";
            // 
            // rbGPSREAL
            // 
            this.rbGPSREAL.AutoSize = true;
            this.rbGPSREAL.Location = new System.Drawing.Point(10, 106);
            this.rbGPSREAL.Name = "rbGPSREAL";
            this.rbGPSREAL.Size = new System.Drawing.Size(249, 17);
            this.rbGPSREAL.TabIndex = 5;
            this.rbGPSREAL.Text = "Reality XP GNS 430/530 WAAS for X-Plane 10";
            this.rbGPSREAL.UseVisualStyleBackColor = true;
            // 
            // rbGPSXPL
            // 
            this.rbGPSXPL.AutoSize = true;
            this.rbGPSXPL.Checked = true;
            this.rbGPSXPL.Location = new System.Drawing.Point(10, 25);
            this.rbGPSXPL.Name = "rbGPSXPL";
            this.rbGPSXPL.Size = new System.Drawing.Size(130, 17);
            this.rbGPSXPL.TabIndex = 4;
            this.rbGPSXPL.TabStop = true;
            this.rbGPSXPL.Text = "Built-In GNS 430/530 ";
            this.rbGPSXPL.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(397, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(152, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "Customize AP4000";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.rbStarterPiston);
            this.groupBox9.Controls.Add(this.rbStarterTurbo);
            this.groupBox9.Location = new System.Drawing.Point(13, 131);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(260, 53);
            this.groupBox9.TabIndex = 14;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Engine Starter";
            // 
            // rbStarterPiston
            // 
            this.rbStarterPiston.AutoSize = true;
            this.rbStarterPiston.Checked = true;
            this.rbStarterPiston.Location = new System.Drawing.Point(10, 23);
            this.rbStarterPiston.Name = "rbStarterPiston";
            this.rbStarterPiston.Size = new System.Drawing.Size(54, 17);
            this.rbStarterPiston.TabIndex = 3;
            this.rbStarterPiston.TabStop = true;
            this.rbStarterPiston.Text = "Piston";
            this.rbStarterPiston.UseVisualStyleBackColor = true;
            this.rbStarterPiston.CheckedChanged += new System.EventHandler(this.rbStarterPiston_CheckedChanged);
            // 
            // rbStarterTurbo
            // 
            this.rbStarterTurbo.AutoSize = true;
            this.rbStarterTurbo.Location = new System.Drawing.Point(131, 23);
            this.rbStarterTurbo.Name = "rbStarterTurbo";
            this.rbStarterTurbo.Size = new System.Drawing.Size(97, 17);
            this.rbStarterTurbo.TabIndex = 4;
            this.rbStarterTurbo.Text = "Turbo Prop/Jet";
            this.rbStarterTurbo.UseVisualStyleBackColor = true;
            this.rbStarterTurbo.CheckedChanged += new System.EventHandler(this.rbStarterTurbo_CheckedChanged);
            // 
            // cbIgniterMode
            // 
            this.cbIgniterMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIgniterMode.FormattingEnabled = true;
            this.cbIgniterMode.Items.AddRange(new object[] {
            "ARM",
            "ON"});
            this.cbIgniterMode.Location = new System.Drawing.Point(84, 27);
            this.cbIgniterMode.Name = "cbIgniterMode";
            this.cbIgniterMode.Size = new System.Drawing.Size(56, 21);
            this.cbIgniterMode.TabIndex = 5;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label72);
            this.groupBox10.Controls.Add(this.groupBox17);
            this.groupBox10.Controls.Add(this.cbNotches);
            this.groupBox10.Controls.Add(this.label46);
            this.groupBox10.Location = new System.Drawing.Point(284, 38);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(258, 146);
            this.groupBox10.TabIndex = 11;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Elevator Trim Button on Yoke (ProPanel II && Yoke)";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label72.Location = new System.Drawing.Point(7, 96);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(90, 13);
            this.label72.TabIndex = 5;
            this.label72.Text = "Press Only Mode:";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.rbElevTrimModePress);
            this.groupBox17.Controls.Add(this.rbElevTrimModePressHold);
            this.groupBox17.Location = new System.Drawing.Point(8, 29);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(245, 47);
            this.groupBox17.TabIndex = 4;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Mode";
            // 
            // rbElevTrimModePress
            // 
            this.rbElevTrimModePress.AutoSize = true;
            this.rbElevTrimModePress.Checked = true;
            this.rbElevTrimModePress.Location = new System.Drawing.Point(9, 19);
            this.rbElevTrimModePress.Name = "rbElevTrimModePress";
            this.rbElevTrimModePress.Size = new System.Drawing.Size(73, 17);
            this.rbElevTrimModePress.TabIndex = 2;
            this.rbElevTrimModePress.TabStop = true;
            this.rbElevTrimModePress.Text = "Press only";
            this.rbElevTrimModePress.UseVisualStyleBackColor = true;
            this.rbElevTrimModePress.CheckedChanged += new System.EventHandler(this.rbElevTrimModePress_CheckedChanged);
            // 
            // rbElevTrimModePressHold
            // 
            this.rbElevTrimModePressHold.AutoSize = true;
            this.rbElevTrimModePressHold.Location = new System.Drawing.Point(90, 19);
            this.rbElevTrimModePressHold.Name = "rbElevTrimModePressHold";
            this.rbElevTrimModePressHold.Size = new System.Drawing.Size(156, 17);
            this.rbElevTrimModePressHold.TabIndex = 3;
            this.rbElevTrimModePressHold.Text = "Press && Hold (X-Plane only!)";
            this.rbElevTrimModePressHold.UseVisualStyleBackColor = true;
            this.rbElevTrimModePressHold.CheckedChanged += new System.EventHandler(this.rbElevTrimModePressHold_CheckedChanged);
            // 
            // cbNotches
            // 
            this.cbNotches.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNotches.FormattingEnabled = true;
            this.cbNotches.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cbNotches.Location = new System.Drawing.Point(151, 111);
            this.cbNotches.Name = "cbNotches";
            this.cbNotches.Size = new System.Drawing.Size(35, 21);
            this.cbNotches.TabIndex = 1;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(7, 114);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(236, 13);
            this.label46.TabIndex = 0;
            this.label46.Text = "For every button press, move                notch(es)";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label59);
            this.groupBox7.Controls.Add(this.label58);
            this.groupBox7.Controls.Add(this.cbEnablePTT);
            this.groupBox7.Controls.Add(this.cbRightYoke);
            this.groupBox7.Controls.Add(this.cbLeftYoke);
            this.groupBox7.Location = new System.Drawing.Point(13, 38);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(260, 84);
            this.groupBox7.TabIndex = 10;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Yoke Buttons (ProPanel II && Yoke";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(131, 17);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(32, 13);
            this.label59.TabIndex = 14;
            this.label59.Text = "Right";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(7, 17);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(25, 13);
            this.label58.TabIndex = 13;
            this.label58.Text = "Left";
            // 
            // cbEnablePTT
            // 
            this.cbEnablePTT.AutoSize = true;
            this.cbEnablePTT.Checked = true;
            this.cbEnablePTT.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEnablePTT.Location = new System.Drawing.Point(10, 61);
            this.cbEnablePTT.Name = "cbEnablePTT";
            this.cbEnablePTT.Size = new System.Drawing.Size(188, 17);
            this.cbEnablePTT.TabIndex = 12;
            this.cbEnablePTT.Text = "Enable PTT for X-Plane/PilotEdge";
            this.cbEnablePTT.UseVisualStyleBackColor = true;
            this.cbEnablePTT.CheckedChanged += new System.EventHandler(this.cbEnablePTT_CheckedChanged);
            // 
            // cbRightYoke
            // 
            this.cbRightYoke.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRightYoke.ForeColor = System.Drawing.Color.Black;
            this.cbRightYoke.FormattingEnabled = true;
            this.cbRightYoke.Items.AddRange(new object[] {
            "PTT",
            "AP DISC",
            "CWS"});
            this.cbRightYoke.Location = new System.Drawing.Point(131, 34);
            this.cbRightYoke.Name = "cbRightYoke";
            this.cbRightYoke.Size = new System.Drawing.Size(94, 21);
            this.cbRightYoke.TabIndex = 4;
            // 
            // cbLeftYoke
            // 
            this.cbLeftYoke.BackColor = System.Drawing.SystemColors.Window;
            this.cbLeftYoke.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLeftYoke.ForeColor = System.Drawing.Color.Black;
            this.cbLeftYoke.FormattingEnabled = true;
            this.cbLeftYoke.Items.AddRange(new object[] {
            "PTT",
            "AP DISC",
            "CWS"});
            this.cbLeftYoke.Location = new System.Drawing.Point(10, 34);
            this.cbLeftYoke.Name = "cbLeftYoke";
            this.cbLeftYoke.Size = new System.Drawing.Size(94, 21);
            this.cbLeftYoke.TabIndex = 3;
            // 
            // panelNetwork
            // 
            this.panelNetwork.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelNetwork.Controls.Add(this.groupBox11);
            this.panelNetwork.Controls.Add(this.groupBox4);
            this.panelNetwork.Controls.Add(this.lmyIPAddress);
            this.panelNetwork.Controls.Add(this.groupBoxNetworkSim);
            this.panelNetwork.Controls.Add(this.label4);
            this.panelNetwork.Location = new System.Drawing.Point(1177, 430);
            this.panelNetwork.Name = "panelNetwork";
            this.panelNetwork.Size = new System.Drawing.Size(560, 350);
            this.panelNetwork.TabIndex = 5;
            this.panelNetwork.Visible = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.textBoxPortNoMission);
            this.groupBox11.Controls.Add(this.textBoxIPAddressMission);
            this.groupBox11.Controls.Add(this.label9);
            this.groupBox11.Controls.Add(this.label48);
            this.groupBox11.Location = new System.Drawing.Point(48, 230);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(227, 99);
            this.groupBox11.TabIndex = 7;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "CheckRide Network Settings";
            // 
            // textBoxPortNoMission
            // 
            this.textBoxPortNoMission.Location = new System.Drawing.Point(144, 51);
            this.textBoxPortNoMission.Name = "textBoxPortNoMission";
            this.textBoxPortNoMission.Size = new System.Drawing.Size(48, 20);
            this.textBoxPortNoMission.TabIndex = 7;
            this.textBoxPortNoMission.Text = "50102";
            this.textBoxPortNoMission.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPortNoMission.TextChanged += new System.EventHandler(this.textBoxPortNoMission_TextChanged);
            // 
            // textBoxIPAddressMission
            // 
            this.textBoxIPAddressMission.Location = new System.Drawing.Point(26, 51);
            this.textBoxIPAddressMission.Name = "textBoxIPAddressMission";
            this.textBoxIPAddressMission.Size = new System.Drawing.Size(94, 20);
            this.textBoxIPAddressMission.TabIndex = 6;
            this.textBoxIPAddressMission.Text = "127.0.0.1";
            this.textBoxIPAddressMission.TextChanged += new System.EventHandler(this.textBoxIPAddressMission_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(140, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Port Number";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(23, 37);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(99, 13);
            this.label48.TabIndex = 4;
            this.label48.Text = "Console IP Address";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tbSleepTimeMS);
            this.groupBox4.Controls.Add(this.label49);
            this.groupBox4.Controls.Add(this.cbUpdateTimer);
            this.groupBox4.Location = new System.Drawing.Point(298, 38);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(231, 113);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Misc Settings";
            // 
            // tbSleepTimeMS
            // 
            this.tbSleepTimeMS.Location = new System.Drawing.Point(21, 73);
            this.tbSleepTimeMS.Name = "tbSleepTimeMS";
            this.tbSleepTimeMS.Size = new System.Drawing.Size(36, 20);
            this.tbSleepTimeMS.TabIndex = 8;
            this.tbSleepTimeMS.Text = "50";
            this.tbSleepTimeMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(21, 57);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(198, 13);
            this.label49.TabIndex = 7;
            this.label49.Text = "AP4000 Pause between commands (ms)";
            // 
            // cbUpdateTimer
            // 
            this.cbUpdateTimer.AutoSize = true;
            this.cbUpdateTimer.Checked = true;
            this.cbUpdateTimer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbUpdateTimer.Location = new System.Drawing.Point(21, 24);
            this.cbUpdateTimer.Name = "cbUpdateTimer";
            this.cbUpdateTimer.Size = new System.Drawing.Size(193, 17);
            this.cbUpdateTimer.TabIndex = 0;
            this.cbUpdateTimer.Text = "Enable periodic updates to AP4000";
            this.cbUpdateTimer.UseVisualStyleBackColor = true;
            // 
            // lmyIPAddress
            // 
            this.lmyIPAddress.AutoSize = true;
            this.lmyIPAddress.Location = new System.Drawing.Point(11, 16);
            this.lmyIPAddress.Name = "lmyIPAddress";
            this.lmyIPAddress.Size = new System.Drawing.Size(75, 13);
            this.lmyIPAddress.TabIndex = 5;
            this.lmyIPAddress.Text = "My IPAddress:";
            // 
            // groupBoxNetworkSim
            // 
            this.groupBoxNetworkSim.Controls.Add(this.textBoxPortNoIF);
            this.groupBoxNetworkSim.Controls.Add(this.label7);
            this.groupBoxNetworkSim.Controls.Add(this.textBoxPortNoFSFLTCTRLS);
            this.groupBoxNetworkSim.Controls.Add(this.label47);
            this.groupBoxNetworkSim.Controls.Add(this.textBoxPortNoFS);
            this.groupBoxNetworkSim.Controls.Add(this.textBoxIPAddressFS);
            this.groupBoxNetworkSim.Controls.Add(this.label6);
            this.groupBoxNetworkSim.Controls.Add(this.label5);
            this.groupBoxNetworkSim.Location = new System.Drawing.Point(48, 38);
            this.groupBoxNetworkSim.Name = "groupBoxNetworkSim";
            this.groupBoxNetworkSim.Size = new System.Drawing.Size(227, 186);
            this.groupBoxNetworkSim.TabIndex = 3;
            this.groupBoxNetworkSim.TabStop = false;
            this.groupBoxNetworkSim.Text = "Flight Simulator Network Settings";
            // 
            // textBoxPortNoIF
            // 
            this.textBoxPortNoIF.Location = new System.Drawing.Point(24, 155);
            this.textBoxPortNoIF.Name = "textBoxPortNoIF";
            this.textBoxPortNoIF.Size = new System.Drawing.Size(48, 20);
            this.textBoxPortNoIF.TabIndex = 7;
            this.textBoxPortNoIF.Text = "45010";
            this.textBoxPortNoIF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPortNoIF.TextChanged += new System.EventHandler(this.textBoxPortNoIF_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(21, 141);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(178, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Port Number Elite Interface (receive)";
            // 
            // textBoxPortNoFSFLTCTRLS
            // 
            this.textBoxPortNoFSFLTCTRLS.Location = new System.Drawing.Point(24, 116);
            this.textBoxPortNoFSFLTCTRLS.Name = "textBoxPortNoFSFLTCTRLS";
            this.textBoxPortNoFSFLTCTRLS.Size = new System.Drawing.Size(48, 20);
            this.textBoxPortNoFSFLTCTRLS.TabIndex = 5;
            this.textBoxPortNoFSFLTCTRLS.Text = "45020";
            this.textBoxPortNoFSFLTCTRLS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPortNoFSFLTCTRLS.TextChanged += new System.EventHandler(this.textBoxPortNoFSFLTCTRLS_TextChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(21, 102);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(187, 13);
            this.label47.TabIndex = 4;
            this.label47.Text = "Port Number Sim Flight Controls (send)";
            // 
            // textBoxPortNoFS
            // 
            this.textBoxPortNoFS.Location = new System.Drawing.Point(24, 77);
            this.textBoxPortNoFS.Name = "textBoxPortNoFS";
            this.textBoxPortNoFS.Size = new System.Drawing.Size(48, 20);
            this.textBoxPortNoFS.TabIndex = 3;
            this.textBoxPortNoFS.Text = "45020";
            this.textBoxPortNoFS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPortNoFS.TextChanged += new System.EventHandler(this.textBoxPortNoFS_TextChanged);
            // 
            // textBoxIPAddressFS
            // 
            this.textBoxIPAddressFS.Location = new System.Drawing.Point(24, 37);
            this.textBoxIPAddressFS.Name = "textBoxIPAddressFS";
            this.textBoxIPAddressFS.Size = new System.Drawing.Size(94, 20);
            this.textBoxIPAddressFS.TabIndex = 2;
            this.textBoxIPAddressFS.Text = "127.0.0.1";
            this.textBoxIPAddressFS.TextChanged += new System.EventHandler(this.textBoxIPAddressFS_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(21, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(163, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Port Number Sim Interface (send)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "IP Address";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(399, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(153, 19);
            this.label4.TabIndex = 2;
            this.label4.Text = "Configure Network";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panelButtonsProPanel
            // 
            this.panelButtonsProPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButtonsProPanel.Controls.Add(this.groupBox18);
            this.panelButtonsProPanel.Controls.Add(this.groupBox16);
            this.panelButtonsProPanel.Controls.Add(this.gbStarterOptions);
            this.panelButtonsProPanel.Controls.Add(this.groupBox9);
            this.panelButtonsProPanel.Controls.Add(this.label51);
            this.panelButtonsProPanel.Controls.Add(this.groupBox10);
            this.panelButtonsProPanel.Controls.Add(this.groupBox7);
            this.panelButtonsProPanel.Location = new System.Drawing.Point(591, 430);
            this.panelButtonsProPanel.Name = "panelButtonsProPanel";
            this.panelButtonsProPanel.Size = new System.Drawing.Size(560, 350);
            this.panelButtonsProPanel.TabIndex = 7;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.rbHobbsEngine);
            this.groupBox18.Controls.Add(this.rbHobbsBattery);
            this.groupBox18.Location = new System.Drawing.Point(286, 258);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(255, 70);
            this.groupBox18.TabIndex = 17;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "ProPanel III - Hobbs Start/Stop";
            // 
            // rbHobbsEngine
            // 
            this.rbHobbsEngine.AutoSize = true;
            this.rbHobbsEngine.Location = new System.Drawing.Point(129, 33);
            this.rbHobbsEngine.Name = "rbHobbsEngine";
            this.rbHobbsEngine.Size = new System.Drawing.Size(106, 17);
            this.rbHobbsEngine.TabIndex = 1;
            this.rbHobbsEngine.Text = "Engines Running";
            this.rbHobbsEngine.UseVisualStyleBackColor = true;
            // 
            // rbHobbsBattery
            // 
            this.rbHobbsBattery.AutoSize = true;
            this.rbHobbsBattery.Checked = true;
            this.rbHobbsBattery.Location = new System.Drawing.Point(10, 33);
            this.rbHobbsBattery.Name = "rbHobbsBattery";
            this.rbHobbsBattery.Size = new System.Drawing.Size(91, 17);
            this.rbHobbsBattery.TabIndex = 0;
            this.rbHobbsBattery.TabStop = true;
            this.rbHobbsBattery.Text = "Battery Power";
            this.rbHobbsBattery.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.cbSPARESwitch);
            this.groupBox16.Location = new System.Drawing.Point(284, 192);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(258, 53);
            this.groupBox16.TabIndex = 16;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Switch to the right of PITOT HEAT";
            // 
            // cbSPARESwitch
            // 
            this.cbSPARESwitch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSPARESwitch.ForeColor = System.Drawing.Color.Black;
            this.cbSPARESwitch.FormattingEnabled = true;
            this.cbSPARESwitch.Items.AddRange(new object[] {
            "NONE",
            "CARB HEAT",
            "YAW DAMPER"});
            this.cbSPARESwitch.Location = new System.Drawing.Point(10, 19);
            this.cbSPARESwitch.Name = "cbSPARESwitch";
            this.cbSPARESwitch.Size = new System.Drawing.Size(182, 21);
            this.cbSPARESwitch.TabIndex = 5;
            // 
            // gbStarterOptions
            // 
            this.gbStarterOptions.Controls.Add(this.cbEFISPower);
            this.gbStarterOptions.Controls.Add(this.label65);
            this.gbStarterOptions.Controls.Add(this.cbIgniterMode);
            this.gbStarterOptions.Location = new System.Drawing.Point(13, 191);
            this.gbStarterOptions.Name = "gbStarterOptions";
            this.gbStarterOptions.Size = new System.Drawing.Size(260, 137);
            this.gbStarterOptions.TabIndex = 15;
            this.gbStarterOptions.TabStop = false;
            this.gbStarterOptions.Text = "Starter Turbo Prop/Jet Options";
            this.gbStarterOptions.Visible = false;
            // 
            // cbEFISPower
            // 
            this.cbEFISPower.AutoSize = true;
            this.cbEFISPower.Location = new System.Drawing.Point(10, 62);
            this.cbEFISPower.Name = "cbEFISPower";
            this.cbEFISPower.Size = new System.Drawing.Size(226, 17);
            this.cbEFISPower.TabIndex = 16;
            this.cbEFISPower.Text = "Turn on EFIS/EHSI Pwr with Avionics Pwr";
            this.cbEFISPower.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(7, 30);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(70, 13);
            this.label65.TabIndex = 6;
            this.label65.Text = "Igniters set to";
            // 
            // label51
            // 
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Navy;
            this.label51.Location = new System.Drawing.Point(387, 11);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(165, 19);
            this.label51.TabIndex = 2;
            this.label51.Text = "Customize ProPanel";
            this.label51.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1750, 805);
            this.ControlBox = false;
            this.Controls.Add(this.panelButtonsProPanel);
            this.Controls.Add(this.panelNetwork);
            this.Controls.Add(this.panelCalibrate);
            this.Controls.Add(this.panelButtonsAP4000);
            this.Controls.Add(this.toolStripMainMenu);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.panelStatus);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elite Hardware Interface V3";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.contextMenuStripTray.ResumeLayout(false);
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.toolStripMainMenu.ResumeLayout(false);
            this.toolStripMainMenu.PerformLayout();
            this.panelStatus.ResumeLayout(false);
            this.panelStatus.PerformLayout();
            this.panelCalibrate.ResumeLayout(false);
            this.panelCalibrate.PerformLayout();
            this.tabControlCalibration.ResumeLayout(false);
            this.tabPageRudder.ResumeLayout(false);
            this.tabPageRudder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityBrakes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityRudder)).EndInit();
            this.tabPageYoke.ResumeLayout(false);
            this.tabPageYoke.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityRoll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityPitch)).EndInit();
            this.tabPageQuadrant.ResumeLayout(false);
            this.tabPageQuadrant.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityMixture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityProp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityThrottle)).EndInit();
            this.tabPageRudderTrim.ResumeLayout(false);
            this.tabPageRudderTrim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityRudderTrim)).EndInit();
            this.tabPageTH100Throttle.ResumeLayout(false);
            this.tabPageTH100Throttle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSensitivityTH100)).EndInit();
            this.panelButtonsAP4000.ResumeLayout(false);
            this.panelButtonsAP4000.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panelNetwork.ResumeLayout(false);
            this.panelNetwork.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBoxNetworkSim.ResumeLayout(false);
            this.groupBoxNetworkSim.PerformLayout();
            this.panelButtonsProPanel.ResumeLayout(false);
            this.panelButtonsProPanel.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.gbStarterOptions.ResumeLayout(false);
            this.gbStarterOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
