/*
 * Receives UDP datagrams on a background thread and turns their contents into stored state and
 * hardware display updates. StartListening builds one instance on the wildcard address, and Start
 * launches a thread that binds a UdpClient, moving to the next port after each failed bind, then
 * calls Receive in a loop until Stop closes the socket. Each Receive pass first pushes any pending
 * one-time initialisation to open panels, then blocks for a datagram, splits it into "key:value"
 * entries and dispatches each entry by key. Several displays refresh only when one particular key
 * arrives, so entry order matters, and a SIMSTOPPED entry resets the one-time flags.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using static System.Math;

namespace LanvaLio
{
    /// <summary>
    /// Keeps the last received radio, ADF, gear, marker and autopilot LED values between datagrams
    /// so that a later trigger key can send a complete set to the hardware. The private value
    /// fields are read and written only inside Receive, which runs on the listener thread. The
    /// shared run flag is guarded by syncRoot because Stop can be called from another thread.
    /// </summary>
    public class UdpServer
    {
        /// <summary>
        /// Keys matched against the text before ':' in each received entry. string.Compare without
        /// options is case-sensitive and culture-sensitive, and a key must match the whole prefix,
        /// so "NAV1" does not match "NAV1STB". Changing a value here changes which entries are
        /// recognised, and any entry whose prefix matches no key is ignored.
        /// </summary>
        private string StringSIMStopped = "SIMSTOPPED";
        private string StringNAV1 = "NAV1";
        private string StringNAV1STB = "NAV1STB";
        private string StringNAV2 = "NAV2";
        private string StringNAV2STB = "NAV2STB";
        private string StringCOM1 = "COM1";
        private string StringCOM1STB = "COM1STB";
        private string StringCOM2 = "COM2";
        private string StringCOM2STB = "COM2STB";
        /// <summary>
        /// The 833 keys carry a six-digit frequency whose last three digits form the kHz part,
        /// while the plain COM and NAV keys carry five digits with a two-digit kHz part.
        /// </summary>
        private string StringCOM1833 = "COM1833";
        private string StringCOM1STB833 = "COM1STB833";
        private string StringCOM2833 = "COM2833";
        private string StringCOM2STB833 = "COM2STB833";
        private string StringXPNDR = "XPNDR";
        private string StringXIDENT = "XIDNT";
        private string StringADF = "ADF";
        private string StringADFSTB = "ADFSTB";
        private string StringADFPWR = "ADFPWR";
        private string StringN1OBS = "N1OBS";
        private string StringN2OBS = "N2OBS";
        private string StringHSICRS = "CRS";
        private string StringAPHDGSEL = "APHDGSEL";
        private string StringADFCRD = "ADFCRD";
        /// <summary>
        /// Distance, speed, time and in-range keys for the two NAV receivers and for the separate
        /// DME source. All of them are ignored while AP4000SwitchValues.DMESource is 2.
        /// </summary>
        private string StringNAV1DME = "YN1";
        private string StringNAV2DME = "YN2";
        private string StringDMEDME = "YND";
        private string StringNAV1NM = "DIS1";
        private string StringNAV2NM = "DIS2";
        private string StringDMENM = "DISD";
        private string StringNAV1KTS = "SPD1";
        private string StringNAV2KTS = "SPD2";
        private string StringDMEKTS = "SPDD";
        private string StringNAV1MIN = "TIM1";
        private string StringNAV2MIN = "TIM2";
        private string StringDMEMIN = "TIMD";
        private string StringDMEFREQ = "DMFR";
        private string StringELETRIM = "ELETRIM";
        private string StringPROPMIN = "PROPMIN";
        private string StringPROPMAX = "PROPMAX";
        /// <summary>
        /// Gear positions are indexed 0, 1 and 2 here and stored as LeftGear, FrontGear and
        /// RightGear. The LED update happens only on the GEAR2 entry.
        /// </summary>
        private string StringGEARLEFT = "GEAR0";
        private string StringGEARFRONT = "GEAR1";
        private string StringGEARRIGHT = "GEAR2";
        private string StringBEARNAV1 = "N1BRG";
        private string StringNAV1VALID = "N1VALID";
        private string StringBEARNAV2 = "N2BRG";
        private string StringNAV2VALID = "N2VALID";
        private string StringAPHDG = "APHDG";
        private string StringAPALT = "APALT";
        private string StringAPNAV = "APNAV";
        private string StringAPVS = "APVS";
        private string StringAPAPR = "APAPR";
        private string StringAPBCK = "APBCK";
        private string StringAPGS = "APGS";
        private string StringAPONOFF = "APMODE";
        private string StringFDONOFF = "FDMODE";
        private string StringVVISEL = "APVSSEL";
        private string StringALTSEL = "APALSEL";
        private string StringMARKER_OUT = "MKROUT";
        private string StringMARKER_MID = "MKRMID";
        private string StringMARKER_IN = "MKRIN";
        /// <summary>
        /// The GPS entry keys are routed to the opposite GPS field while AP4000Buttons.SwapGPS is
        /// set.
        /// </summary>
        private string StringGPS1ENTRY = "GPSMD0";
        private string StringGPS2ENTRY = "GPSMD1";
        /// <summary>
        /// Each key ending in _C has its own target field, so the two key sets never overwrite each
        /// other.
        /// </summary>
        private string StringESINGLE = "ESNGL";
        private string StringESINGLE_C = "ESNGL_C";
        private string StringEDBL = "EDBL";
        private string StringEDBL_C = "EDBL_C";
        private string StringERNG = "ERNG";
        private string StringERNG_C = "ERNG_C";
        private string StringEMODE = "EMODE";
        private string StringEMODE_C = "EMODE_C";
        private string StringESRC = "ESRC";
        private string StringESRC_C = "ESRC_C";
        private string StringEBRIGHT = "BRIGHT";

        /// <summary>
        /// Each of these keys maps directly to the AP4000SwitchValues field of the same name and is
        /// stored as an integer whenever the value changes.
        /// </summary>
        private string StringE5001A = "E5001A";
        private string StringE5001B = "E5001B";
        private string StringE5001C = "E5001C";
        private string StringE5001D = "E5001D";
        private string StringE5001E = "E5001E";

        private string StringE5002A = "E5002A";
        private string StringE5002B = "E5002B";
        private string StringE5002C = "E5002C";
        private string StringE5002D = "E5002D";
        private string StringE5002E = "E5002E";

        /// <summary>
        /// Heading entries are forwarded to the compass display only while AP4000CompassInfo.IsOpen
        /// is true.
        /// </summary>
        private string StringHEADING = "HDG";

        /// <summary>
        /// Power and engine keys. AVPWR gates most avionics handlers, while the battery and
        /// engine-running keys drive the hobbs meter.
        /// </summary>
        private string StringAvionicsPower = "AVPWR";
        private string StringBatteryPower = "BAPWR0";
        private string StringNumberofEngines = "ENUM";
        private string StringEngine0Running = "ERUN0";
        private string StringEngine1Running = "ERUN1";

        /// <summary>
        /// Stays 0 until an ENUM entry arrives. With a value of 0 the engine-running handlers store
        /// their flag but never start or stop the hobbs meter.
        /// </summary>
        private int NumberOfEngines;
        /// <summary>
        /// Only values of exactly 1 count as running and exactly 0 as stopped; other integers leave
        /// the hobbs state unchanged.
        /// </summary>
        private int Engine0Running;
        private int Engine1Running;

        /// <summary>
        /// Gear LED codes: 0 means the gear is up or the battery is off, 2 means the raw value was
        /// exactly 1, and 3 means any other value, such as a position partway through travel.
        /// </summary>
        private int LeftGear = 0;
        private int FrontGear = 0;
        private int RightGear = 0;

        /// <summary>
        /// Last transponder ident value received. It is passed on the next XPNDR entry, so an XIDNT
        /// that comes later in the same datagram takes effect only on the following XPNDR.
        /// </summary>
        private int XIdent;

        /// <summary>
        /// MHz and kHz halves of each radio frequency, split from the digit strings. For example,
        /// "11830" gives 118 and 30. They are written only while avionics power is 1 and are sent
        /// to the hardware only when a NAV2STB entry arrives.
        /// </summary>
        private int COM1Mhz;
        private int COM1kHz;
        private int COM1MhzSTB;
        private int COM1kHzSTB;
        private int COM1833Mhz;
        private int COM1833kHz;
        private int COM1833MhzSTB;
        private int COM1833kHzSTB;
        private int NAV1Mhz;
        private int NAV1kHz;
        private int NAV1MhzSTB;
        private int NAV1kHzSTB;

        private int COM2Mhz;
        private int COM2kHz;
        private int COM2MhzSTB;
        private int COM2kHzSTB;
        private int COM2833Mhz;
        private int COM2833kHz;
        private int COM2833MhzSTB;
        private int COM2833kHzSTB;
        private int NAV2Mhz;
        private int NAV2kHz;
        private int NAV2MhzSTB;
        private int NAV2kHzSTB;

        /// <summary>
        /// Autopilot LED states as 0 or 1. The individual mode keys only store them, and the FDMODE
        /// handler sends them all together.
        /// </summary>
        private int APLEDHDG;
        private int APLEDALT;
        private int APLEDNAV;
        private int APLEDVS;
        private int APLEDAPR;
        private int APLEDGS;
        private int APLEDBCK;
        private int APLEDAPONOFF;
        private int APLEDFDONOFF;

        /// <summary>
        /// ADF frequency split into a leading digit (H) and the remaining two digits (T), for
        /// active and standby. "345" is stored as 3 and 45.
        /// </summary>
        private int ADFH;
        private int ADFT;
        private int ADFH_STB;
        private int ADFT_STB;

        /// <summary>
        /// Marker beacon states. OUTER and MIDDLE are only stored; the MKRIN entry sends all three.
        /// </summary>
        private int OUTER;
        private int MIDDLE;
        private int INNER;

        /// <summary>
        /// Any value other than 1 sends the invalid form of the bearing: blank 0xFF bytes on the
        /// plain path and a different mode byte on the 833 path.
        /// </summary>
        private int NAV1Valid = 0;
        private int NAV2Valid = 0;

        /// <summary>
        /// First port tried. ServerStart increments the instance's port field on each failed bind,
        /// so the bound port can be higher than this value, and this static value is not updated.
        /// </summary>
        public static int ListenPort = 45020;

        /// <summary>
        /// Instance created by the most recent StartListening call; StopListening acts on this one
        /// only.
        /// </summary>
        private static UdpServer instance;
        /// <summary>
        /// Created once per instance in the constructor. A Thread can be started only once, so
        /// StartListening makes a new instance on each call rather than reusing the old one.
        /// </summary>
        private readonly Thread thread;

        /// <summary>
        /// Replaced by the result of each Split, so after the first datagram its length is the
        /// number of entries in the latest datagram, not 256.
        /// </summary>
        private string[] ReceivedDataRefs = new string[256];
        /// <summary>
        /// Starts as true and is read or written only under syncRoot. Stop sets it, and the receive
        /// loop checks it through IsStarted and IsStopped.
        /// </summary>
        private bool stopped = true;
        /// <summary>
        /// Assigned on the listener thread in ServerStart and closed by Stop from the caller's
        /// thread. Closing it makes the blocking Receive call throw, which lets the loop see the
        /// stop.
        /// </summary>
        private UdpClient client;
        private readonly object syncRoot;
        private IPAddress localIP;
        private int port;
        /// <summary>
        /// Holds the parts of the current entry. An entry without ':' gives a one-element array, so
        /// any handler that reads ValuePair[1] throws for it.
        /// </summary>
        private string[] ValuePair = new string[2];
        /// <summary>
        /// Binds on IPAddress.Any, so datagrams sent to any local interface on the chosen port are
        /// accepted.
        /// </summary>
        public static void StartListening()
        {
            instance = new UdpServer(IPAddress.Any, ListenPort);
            instance.Start();
        }

        /// <summary>
        /// Does nothing if StartListening has never run. Otherwise it asks the latest instance to
        /// stop, which is a no-op if that instance is already stopped.
        /// </summary>
        public static void StopListening()
        {
            if (instance != null)
                instance.Stop();
        }

        /// <summary>
        /// Only records the endpoint and creates the listener thread. Nothing is bound and no
        /// thread runs until Start is called.
        /// </summary>
        private UdpServer(IPAddress localIP, int port)
        {
            if (localIP == null)
                throw new ArgumentNullException("localIP");

            syncRoot = new object();
            this.localIP = localIP;
            this.port = port;

            thread = new Thread(ServerStart);
            thread.Name = "Listener";
        }

        /// <summary>
        /// Takes the lock so the listener thread sees a stop requested from another thread.
        /// </summary>
        public bool IsStopped
        {
            get
            {
                lock (syncRoot)
                {
                    return stopped;
                }
            }
        }

        /// <summary>
        /// The loop condition in ServerStart. It is the negation of IsStopped, read under the same
        /// lock.
        /// </summary>
        public bool IsStarted
        {
            get
            {
                lock (syncRoot)
                {
                    return !stopped;
                }
            }
        }

        /// <summary>
        /// Starts the thread only when the instance is stopped, so repeated calls while running
        /// have no effect. The flag is cleared before the thread starts so that the thread's first
        /// IsStarted check sees true.
        /// </summary>
        public void Start()
        {
            lock (syncRoot)
            {
                if (stopped)
                {
                    stopped = false;
                    thread.Start();
                }
            }
        }

        /// <summary>
        /// Sets the flag before closing the client, both under the lock. The Receive that is
        /// unblocked by the close then finds the loop condition false. If the client has not been
        /// bound yet, nothing is closed and the loop exits on its first check.
        /// </summary>
        public void Stop()
        {
            lock (syncRoot)
            {
                if (stopped)
                    return;
                else
                {
                    stopped = true;
                    if (client != null)
                        client.Close();
                }
            }
        }

        /// <summary>
        /// Body of the listener thread. It binds, then loops on Receive until a stop is requested,
        /// and shows any unexpected exception in a message box.
        /// </summary>
        private void ServerStart()
        {
            try
            {
                bool connected = false;
                // Retries on SocketException, typically when the port is in use, by moving to the
                // next port. There is no retry limit; once the port passes 65535 the IPEndPoint
                // constructor throws ArgumentOutOfRangeException, which reaches the outer catch.
                while (!connected)
                {
                    try
                    {
                        client = new UdpClient(new IPEndPoint(localIP, port));
                        connected = true;
                    }
                    catch (SocketException)
                    {
                        port++;
                    }
                }
                // Receive swallows its own exceptions, including the one raised when Stop closes
                // the socket, so the loop ends through these checks rather than through an
                // exception.
                while (IsStarted)
                {
                    Receive();
                    if (IsStopped)
                        break;
                }
            }
            catch (Exception ex)
            {
                // Runs on the listener thread. The message box blocks that thread until it is
                // dismissed, and Stop runs afterwards in the finally block.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Leaves the instance marked stopped whether the loop ended normally or by an
                // exception. Errors from the close are ignored.
                try { Stop(); }
                catch { }
            }
        }

        /// <summary>
        /// Handles one datagram. Before blocking, it sends each open panel's one-time setup if its
        /// flag is still clear, and the flags are cleared again by SIMSTOPPED. It then receives a
        /// datagram, splits it on '|' and ':' and dispatches each entry by key. The first group of
        /// handlers are separate if statements, so every key is tested. From ALTSEL onward they
        /// form one else-if chain, and most of that chain has no local try.
        /// </summary>
        private void Receive()
        {
            // Any exception not caught by an inner handler lands in the empty catch at the end. It
            // abandons the remaining entries of the current datagram, and the next loop pass
            // receives the next one.
            try
            {
                // The override "1" is sent once while the conditions hold, and SIMSTOPPED sends
                // "0" and clears the flag.
                if (AP4000Info.IsOpen && AP4000Info.Type == "TH-100" && AP4000ButtonValues.OVERRIDETHROTTLE && !TH100FlightControlValues.sentOveride)
                {
                    AP4000.sendOverride("1");
                    TH100FlightControlValues.sentOveride = true;
                }

                if (AP4000Info.IsOpen && !AP4000Info.SentToggles)
                {
                    AP4000.sendAllToggleSwitches();
                    AP4000Info.SentToggles = true;
                }

                if (AP4000Info.IsOpen && !AP4000Info.SentButtons)
                {
                    AP4000.setAllDefaultButtonValues();
                    AP4000Info.SentButtons = true;
                }

                // Dial initialisation waits until at least one dial value has been received as
                // nonzero from the OBS, CRS, ADF card or heading entries below. Until then the
                // flag stays clear and this check repeats on every pass.
                if (AP4000Info.IsOpen && !AP4000Dials.isInitialized)
                {
                    if (AP4000Dials.NAV1OBS != 0 || AP4000Dials.NAV2OBS != 0 || AP4000Dials.ADFCRD != 0 || AP4000Dials.HSICRS != 0 || AP4000Dials.APHDGSEL != 0)
                    {
                        AP4000.initializeDials();
                        AP4000Dials.isInitialized = true;
                    }
                }

                // Repeats the same check for the heading and course panel, sharing
                // AP4000Dials.isInitialized, so whichever panel is open first triggers the single
                // initialisation.
                if (AP4000HDGCRSInfo.IsOpen && !AP4000Dials.isInitialized)
                {
                    if (AP4000Dials.NAV1OBS != 0 || AP4000Dials.NAV2OBS != 0 || AP4000Dials.ADFCRD != 0 || AP4000Dials.HSICRS != 0 || AP4000Dials.APHDGSEL != 0)
                    {
                        AP4000.initializeDials();
                        AP4000Dials.isInitialized = true;
                    }
                }

                if (AP4000AutoPilotInfo.IsOpen && !AP4000AutoPilotInfo.sentButtons)
                {
                    AP4000.setDefaultAutoPilotButtonValues();
                    AP4000AutoPilotInfo.sentButtons = true;
                }
                if (AP4000XPNDRInfo.IsOpen && !AP4000XPNDRInfo.SentToggles)
                {
                    AP4000.sendTransponderToggleSwitches();
                    AP4000XPNDRInfo.SentToggles = true;
                }

                if (AP4000AudioPanelInfo.IsOpen && !AP4000AudioPanelInfo.SentToggles)
                {
                    AP4000.sendAudioPanelToggleSwitches();
                    AP4000AudioPanelInfo.SentToggles = true;
                }

                // Uses ProPanelInfo.SentThrottleControls as its flag, the same one checked for the
                // ProPanel below. Only one of the two sends throttle controls per session. Sending
                // waits until a PROPMAX entry has set a positive PropMax.
                if (AP4000ThrottleInfo.IsOpen && !ProPanelInfo.SentThrottleControls && ProPanelFlightControlValues.PropMax > 0)
                {
                    ProPanel.sendAllThrottleControls();
                    ProPanelInfo.SentThrottleControls = true;
                }

                if (ProPanelInfo.IsOpen)
                {
                    if (!ProPanelInfo.SentToggles)
                    {
                        ProPanel.sendAllToggleSwitches();
                        ProPanelInfo.SentToggles = true;
                    }
                    if (!ProPanelInfo.SentThrottleControls && ProPanelFlightControlValues.PropMax > 0)
                    {
                        ProPanel.sendAllThrottleControls();
                        ProPanelInfo.SentThrottleControls = true;
                    }
                }
                // Same two-step setup as above but with ProPanel3's own flags. It reads
                // ProPanelFlightControlValues.PropMax, which the PROPMAX handler sets together
                // with ProPanel3's copy.
                if (ProPanel3Info.IsOpen)
                {
                    if (!ProPanel3Info.SentToggles)
                    {
                        ProPanel3.sendAllToggleSwitches();
                        ProPanel3Info.SentToggles = true;
                    }
                    if (!ProPanel3Info.SentThrottleControls && ProPanelFlightControlValues.PropMax > 0)
                    {
                        ProPanel3.sendAllThrottleControls();
                        ProPanel3Info.SentThrottleControls = true;
                    }
                }
                // Sent once per session while the rudder is open, and undone with "PFCRUDDER=0"
                // when SIMSTOPPED arrives.
                if (RudderInfo.IsOpen && !RudderInfo.SentRudderHack)
                {
                    UDPClient.SendData("PFCRUDDER=1");
                    RudderInfo.SentRudderHack = true;
                }

                IPEndPoint clientAddress = null;
                // Blocks until a datagram arrives or the socket is closed by Stop. A close throws,
                // and the outer catch absorbs it.
                byte[] message = client.Receive(ref clientAddress);
                // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on
                // .NET Core and later. The handlers expect only ASCII keys and numbers.
                string fulldatastring = Encoding.Default.GetString(message);

                // For example, "COM1:11830|NAV1:11030" gives the two entries "COM1:11830" and
                // "NAV1:11030". A trailing '|' gives an empty last entry that matches no key.
                ReceivedDataRefs = fulldatastring.Split('|');

                foreach (string line in ReceivedDataRefs)
                {
                    ValuePair = line.Split(':');

                    // The first entry that is not SIMSTOPPED after a stop marks the simulator as
                    // running. In "Running" mode it also opens the attached devices and starts
                    // their threads. If opening throws, the flag stays false and the next entry
                    // retries.
                    if (!ApplicationStatus.FlightSimulatorRunning && string.Compare(ValuePair[0], StringSIMStopped) != 0)
                    {
                        try
                        {
                            if (ApplicationStatus.OperatingMode == "Running")
                            {
                                Elite.OpenDevicesIndex(AttachedEliteDevices.attachedDevices);
                                Elite.StartDeviceThreads();
                            }
                            ApplicationStatus.FlightSimulatorRunning = true;
                        }
                        catch { }
                    }
                    // Shutdown path, taken only once per running period because the flag is
                    // cleared first. Display clearing is split into separate try blocks, so a
                    // failure on one panel does not prevent clearing the others or resetting the
                    // flags.
                    if (string.Compare(ValuePair[0], StringSIMStopped) == 0 && ApplicationStatus.FlightSimulatorRunning)
                    {
                        try
                        {
                            ApplicationStatus.FlightSimulatorRunning = false;

                            try
                            {
                                // Avionics power is set to 0 so that the power-gated handlers
                                // ignore values until a new AVPWR entry restores it.
                                AP4000InputValues.AVIONICS_PWR = 0;
                                AP4000.clearDisplays();
                            }
                            catch { }

                            try
                            {
                                ProPanel.clearDisplays();
                                ProPanel3.clearDisplays();
                            }
                            catch { }

                            //Reset all the flags
                            ProPanelInfo.SentToggles = false;
                            ProPanelInfo.SentThrottleControls = false;

                            ProPanel3Info.SentToggles = false;
                            ProPanel3Info.SentThrottleControls = false;

                            AP4000Info.SentToggles = false;
                            AP4000Info.SentButtons = false;

                            AP4000AutoPilotInfo.sentButtons = false;

                            AP4000AudioPanelInfo.SentToggles = false;
                            AP4000XPNDRInfo.SentToggles = false;

                            // Sent only if the override was previously sent, so the panel does not
                            // get a redundant "0".
                            if (TH100FlightControlValues.sentOveride)
                            {
                                AP4000.sendOverride("0");
                                TH100FlightControlValues.sentOveride = false;
                            }

                            if (RudderInfo.SentRudderHack)
                            {
                                UDPClient.SendData("PFCRUDDER=0");
                                RudderInfo.SentRudderHack = false;
                            }

                            // Clearing this lets the next session reinitialise the dials once new
                            // nonzero dial values arrive.
                            AP4000Dials.isInitialized = false;

                            if (ApplicationStatus.OperatingMode == "Running")
                            {
                                Elite.ClearAllDisplays();
                                Elite.StopDeviceThreads();
                                Elite.CloseDevices();
                            }

                            // Leaves the foreach, so entries after SIMSTOPPED in the same datagram
                            // are not processed.
                            break;
                        }
                        catch { }
                    }

                    // Both panel classes receive the same parsed value. A positive PropMax is what
                    // releases the throttle-control sends at the top of Receive on the next pass.
                    if (string.Compare(ValuePair[0], StringPROPMAX) == 0)
                    {
                        try
                        {
                            ProPanelFlightControlValues.PropMax = double.Parse(ValuePair[1], CultureInfo.InvariantCulture);
                            ProPanel3FlightControlValues.PropMax = double.Parse(ValuePair[1], CultureInfo.InvariantCulture);
                        }
                        catch { }
                    }

                    if (string.Compare(ValuePair[0], StringPROPMIN) == 0)
                    {
                        try
                        {
                            ProPanelFlightControlValues.PropMin = double.Parse(ValuePair[1], CultureInfo.InvariantCulture);
                            ProPanel3FlightControlValues.PropMin = double.Parse(ValuePair[1], CultureInfo.InvariantCulture);
                        }
                        catch { }
                    }

                    // Battery master on either panel enables gear values. For example, 1 stores 2,
                    // 0 stores 0, and 0.5 stores 3; with both batteries off the gear stores 0
                    // whatever the value. A parse failure keeps the previous value.
                    if (string.Compare(ValuePair[0], StringGEARFRONT) == 0)
                    {
                        try
                        {
                            if (ProPanelSwitchValues.BatteryMaster == 1 || ProPanel3SwitchValues.BatteryMaster == 1)
                            {
                                if (Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture) == 1)
                                {
                                    FrontGear = 2;
                                }
                                else if (Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture) == 0)
                                {
                                    FrontGear = 0;
                                }
                                else
                                {
                                    FrontGear = 3;
                                }
                            }
                            else FrontGear = 0;
                        }
                        catch { }
                    }

                    // Same mapping as the front gear; the result is held until a GEAR2 entry sends
                    // the LEDs.
                    if (string.Compare(ValuePair[0], StringGEARLEFT) == 0)
                    {
                        try
                        {
                            if (ProPanelSwitchValues.BatteryMaster == 1 || ProPanel3SwitchValues.BatteryMaster == 1)
                            {
                                if (Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture) == 1)
                                {
                                    LeftGear = 2;
                                }
                                else if (Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture) == 0)
                                {
                                    LeftGear = 0;
                                }
                                else
                                {
                                    LeftGear = 3;
                                }
                            }
                            else LeftGear = 0;
                        }
                        catch { }
                    }

                    // Stores the right gear with the same mapping, then sends all three values at
                    // once. LeftGear and FrontGear hold whatever was received most recently, so
                    // they should come before GEAR2 in the datagram to be current.
                    if (string.Compare(ValuePair[0], StringGEARRIGHT) == 0)
                    {
                        try
                        {
                            if (ProPanelSwitchValues.BatteryMaster == 1 || ProPanel3SwitchValues.BatteryMaster == 1)
                            {
                                if (Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture) == 1)
                                {
                                    RightGear = 2;
                                }
                                else if (Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture) == 0)
                                {
                                    RightGear = 0;
                                }
                                else
                                {
                                    RightGear = 3;
                                }
                            }
                            else RightGear = 0;

                            // When both panels are open, only the ProPanel is updated.
                            if (ProPanelInfo.IsOpen)
                            {
                                ProPanel.setGearLED(LeftGear, FrontGear, RightGear);
                            }
                            else if (ProPanel3Info.IsOpen)
                            {
                                ProPanel3.setGearLED(LeftGear, FrontGear, RightGear);
                            }
                        }
                        catch { }
                    }

                    // This block has no local try. A value that is not a valid invariant-culture
                    // number throws to the outer catch and drops the rest of the datagram.
                    if (string.Compare(ValuePair[0], StringELETRIM) == 0)
                    {
                        if (ProPanel3Info.IsOpen)
                        {
                            ProPanel3.setTrimLED(ProPanel3SwitchValues.BatteryMaster == 1, double.Parse(ValuePair[1], CultureInfo.InvariantCulture));
                        }
                    }

                    if (string.Compare(ValuePair[0], StringXIDENT) == 0)
                    {
                        try
                        {
                            XIdent = int.Parse(ValuePair[1]);
                        }
                        catch { }
                    }
                    // The digits are right-aligned into four places, so a shorter string is padded
                    // with leading zeros. "1200" gives 1,2,0,0, "700" gives 0,7,0,0 and "7" gives
                    // 0,0,0,7. An empty string or one longer than four digits sends all zeros, and
                    // a non-digit character throws and skips the update.
                    if (string.Compare(ValuePair[0], StringXPNDR) == 0)
                    {
                        try
                        {
                            int power = 0;
                            int dig1 = 0;
                            int dig2 = 0;
                            int dig3 = 0;
                            int dig4 = 0;

                            if (ValuePair[1].Length == 4)
                            {
                                dig1 = int.Parse(ValuePair[1].Substring(0, 1));
                                dig2 = int.Parse(ValuePair[1].Substring(1, 1));
                                dig3 = int.Parse(ValuePair[1].Substring(2, 1));
                                dig4 = int.Parse(ValuePair[1].Substring(3, 1));
                            }
                            else if (ValuePair[1].Length == 3)
                            {
                                dig2 = int.Parse(ValuePair[1].Substring(0, 1));
                                dig3 = int.Parse(ValuePair[1].Substring(1, 1));
                                dig4 = int.Parse(ValuePair[1].Substring(2, 1));
                            }
                            else if (ValuePair[1].Length == 2)
                            {
                                dig3 = int.Parse(ValuePair[1].Substring(0, 1));
                                dig4 = int.Parse(ValuePair[1].Substring(1, 1));
                            }
                            else if (ValuePair[1].Length == 1)
                            {
                                dig4 = int.Parse(ValuePair[1].Substring(0, 1));
                            }

                            // The transponder shows as powered only when avionics power is 1 and
                            // the XPNDR dial is not 0. Otherwise the digits are still sent, with
                            // power 0.
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.XPNDRDial != 0)
                                power = 1;
                            AP4000.setTransponder(false, power, XIdent, dig1, dig2, dig3, dig4);

                        }
                        catch { }
                    }

                    // For example, "11830" gives 118 and 30. A value shorter than five characters
                    // throws in Substring, and the catch leaves the previous value. The stored
                    // value reaches the hardware only in the NAV2STB handler.
                    if (string.Compare(ValuePair[0], StringCOM1) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                            {
                                int Mhz = int.Parse(ValuePair[1].Substring(0, 3));
                                int kHz = int.Parse(ValuePair[1].Substring(3, 2));
                                COM1Mhz = Mhz;
                                COM1kHz = kHz;
                            }
                        }
                        catch { }
                    }
                    // For example, "118025" gives 118 and 25, since int.Parse drops the leading
                    // zero. The kHz part is taken from exactly three characters after the first
                    // three.
                    if (string.Compare(ValuePair[0], StringCOM1833) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                            {
                                int Mhz = int.Parse(ValuePair[1].Substring(0, 3));
                                int kHz = int.Parse(ValuePair[1].Substring(3, 3));
                                COM1833Mhz = Mhz;
                                COM1833kHz = kHz;
                            }
                        }
                        catch { }
                    }
                    // Standby counterpart of COM1 with the same five-digit split.
                    if (string.Compare(ValuePair[0], StringCOM1STB) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                            {
                                int Mhz = int.Parse(ValuePair[1].Substring(0, 3));
                                int kHz = int.Parse(ValuePair[1].Substring(3, 2));
                                COM1MhzSTB = Mhz;
                                COM1kHzSTB = kHz;
                            }
                        }
                        catch { }
                    }

                    // Standby counterpart of COM1833 with the same six-digit split.
                    if (string.Compare(ValuePair[0], StringCOM1STB833) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                            {
                                int Mhz = int.Parse(ValuePair[1].Substring(0, 3));
                                int kHz = int.Parse(ValuePair[1].Substring(3, 3));
                                COM1833MhzSTB = Mhz;
                                COM1833kHzSTB = kHz;
                            }
                        }
                        catch { }
                    }

                    // Same parsing as COM1, stored for the second radio.
                    if (string.Compare(ValuePair[0], StringCOM2) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                            {
                                int Mhz = int.Parse(ValuePair[1].Substring(0, 3));
                                int kHz = int.Parse(ValuePair[1].Substring(3, 2));
                                COM2Mhz = Mhz;
                                COM2kHz = kHz;
                            }
                        }
                        catch { }
                    }

                    // Same six-digit split as COM1833, stored for the second radio.
                    if (string.Compare(ValuePair[0], StringCOM2833) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                            {
                                int Mhz = int.Parse(ValuePair[1].Substring(0, 3));
                                int kHz = int.Parse(ValuePair[1].Substring(3, 3));
                                COM2833Mhz = Mhz;
                                COM2833kHz = kHz;
                            }
                        }
                        catch { }
                    }
                    // Standby counterpart of COM2.
                    if (string.Compare(ValuePair[0], StringCOM2STB) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                            {
                                int Mhz = int.Parse(ValuePair[1].Substring(0, 3));
                                int kHz = int.Parse(ValuePair[1].Substring(3, 2));
                                COM2MhzSTB = Mhz;
                                COM2kHzSTB = kHz;
                            }
                        }
                        catch { }
                    }

                    // Standby counterpart of COM2833.
                    if (string.Compare(ValuePair[0], StringCOM2STB833) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                            {
                                int Mhz = int.Parse(ValuePair[1].Substring(0, 3));
                                int kHz = int.Parse(ValuePair[1].Substring(3, 3));
                                COM2833MhzSTB = Mhz;
                                COM2833kHzSTB = kHz;
                            }
                        }
                        catch { }
                    }

                    // Convert.ToInt32 on a string uses the current culture. A non-integer value
                    // throws, and the previous validity is kept.
                    if (string.Compare(ValuePair[0], StringNAV1VALID) == 0)
                    {
                        try
                        {
                            NAV1Valid = Convert.ToInt32(ValuePair[1]);
                        }
                        catch { }
                    }

                    if (string.Compare(ValuePair[0], StringNAV2VALID) == 0)
                    {
                        try
                        {
                            NAV2Valid = Convert.ToInt32(ValuePair[1]);
                        }
                        catch { }
                    }


                    // Sends the NAV1 bearing only when avionics power is 1 and radio 1 is powered.
                    // The value is rounded and compared with the cached bearing or radial, so an
                    // unchanged value causes no hardware write. Which path runs depends on the 833
                    // button and the matching mode switch; other mode values send nothing.
                    if (string.Compare(ValuePair[0], StringBEARNAV1) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.ComNavRadio1Power != 0)
                            {
                                if (AP4000Buttons.COM1_833)
                                {
                                    if (AP4000SwitchValues.Nav1Mode833 == 1)
                                    {
                                        // The same string is parsed twice, once to compare and
                                        // once to store. Math.Round uses banker's rounding, so
                                        // 90.5 rounds to 90 and 91.5 to 92.
                                        if (AP4000InputValues.VOR1BRG != (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture)))
                                        {
                                            AP4000InputValues.VOR1BRG = (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture));

                                            // The bearing is split into high and low bytes. For
                                            // example, 270 (0x10E) gives keypadVal 1 and
                                            // encoderVal 14.
                                            int keypadVal = AP4000InputValues.VOR1BRG >> 8;
                                            int encoderVal = AP4000InputValues.VOR1BRG & 0xFF;
                                            int index3 = 0x04;
                                            int mode3 = 0x48;
                                            // Validity changes only the mode byte: 0x48 is used
                                            // when valid and 0x42 when not, with the same bearing
                                            // bytes in both cases.
                                            if (NAV1Valid == 1)
                                            {
                                                mode3 = 0x48;
                                                AP4000.setNav1Radial833(112, keypadVal, encoderVal, index3, mode3);
                                            }
                                            else
                                            {
                                                mode3 = 0x42;
                                                AP4000.setNav1Radial833(112, keypadVal, encoderVal, index3, mode3);
                                            }
                                        }
                                    }
                                    else if (AP4000SwitchValues.Nav1Mode833 == 2)
                                    {
                                        // Adds 180 and wraps once at 360. For example, 270 becomes
                                        // 450 and then 90, 180 becomes 360 and stays 360, and 0
                                        // becomes 180. For inputs 0 to 359 the result lies between
                                        // 1 and 360. It is cached in VOR1RAD, separately from the
                                        // bearing.
                                        int val = (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture));
                                        val += 180;
                                        if (val > 360)
                                            val -= 360;
                                        if (AP4000InputValues.VOR1RAD != val)
                                        {
                                            AP4000InputValues.VOR1RAD = val;
                                            int keypadVal = AP4000InputValues.VOR1RAD >> 8;
                                            int encoderVal = AP4000InputValues.VOR1RAD & 0xFF;
                                            int index3 = 0x04;
                                            // Same split and validity handling as the bearing path
                                            // but with mode bytes 0x88 and 0x82.
                                            int mode3 = 0x88;
                                            if (NAV1Valid == 1)
                                            {
                                                mode3 = 0x88;
                                                AP4000.setNav1Radial833(112, keypadVal, encoderVal, index3, mode3);
                                            }
                                            else
                                            {
                                                mode3 = 0x82;
                                                AP4000.setNav1Radial833(112, keypadVal, encoderVal, index3, mode3);
                                            }
                                        }
                                    }
                                }
                                else if (AP4000SwitchValues.Nav1Mode == 1)
                                {
                                    // Non-833 path, taken only when Nav1Mode is 1. It uses two
                                    // writes: first a fixed record at 64 with index byte 0x09,
                                    // then the bearing at 66.
                                    if (AP4000InputValues.VOR1BRG != (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture)))
                                    {
                                        AP4000InputValues.VOR1BRG = (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture));

                                        int keypadVal = AP4000InputValues.VOR1BRG >> 8;
                                        int encoderVal = AP4000InputValues.VOR1BRG & 0xFF;
                                        int index3 = 0x01;
                                        index3 |= 0x08;
                                        AP4000.setNav1Radial(64, 0xFF, 0xFF, 0x00, index3);
                                        // When the NAV1 signal is not valid, 0xFF is sent in place
                                        // of both bearing bytes. The cache still holds the new
                                        // bearing, so the valid form is sent only after the
                                        // bearing changes again.
                                        if (NAV1Valid == 1)
                                        {
                                            AP4000.setNav1Radial(66, keypadVal, encoderVal, 0x6C, 0x00);
                                        }
                                        else
                                        {
                                            AP4000.setNav1Radial(66, 0xFF, 0xFF, 0x6C, 0x00);
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }

                    // Mirror of the NAV1 bearing handler for radio 2. It uses NAV2Valid, the VOR2
                    // caches, ComNavRadio2Power and the COM2_833 button, with 113 in place of 112
                    // and 67 and 69 in place of 64 and 66.
                    if (string.Compare(ValuePair[0], StringBEARNAV2) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.ComNavRadio2Power != 0)
                            {
                                if (AP4000Buttons.COM2_833)
                                {
                                    if (AP4000SwitchValues.Nav2Mode833 == 1)
                                    {
                                        if (AP4000InputValues.VOR2BRG != (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture)))
                                        {
                                            AP4000InputValues.VOR2BRG = (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture));

                                            int keypadVal = AP4000InputValues.VOR2BRG >> 8;
                                            int encoderVal = AP4000InputValues.VOR2BRG & 0xFF;
                                            int index3 = 0x04;
                                            int mode3 = 0x48;
                                            if (NAV2Valid == 1)
                                            {
                                                mode3 = 0x48;
                                                AP4000.setNav2Radial833(113, keypadVal, encoderVal, index3, mode3);
                                            }
                                            else
                                            {
                                                mode3 = 0x42;
                                                AP4000.setNav2Radial833(113, keypadVal, encoderVal, index3, mode3);
                                            }
                                        }
                                    }
                                    else if (AP4000SwitchValues.Nav2Mode833 == 2)
                                    {
                                        // Same reciprocal calculation as for NAV1: add 180, then
                                        // subtract 360 if the result is above 360.
                                        int val = (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture));
                                        val += 180;
                                        if (val > 360)
                                            val -= 360;
                                        if (AP4000InputValues.VOR2RAD != val)
                                        {
                                            AP4000InputValues.VOR2RAD = val;
                                            int keypadVal = AP4000InputValues.VOR2RAD >> 8;
                                            int encoderVal = AP4000InputValues.VOR2RAD & 0xFF;
                                            int index3 = 0x04;
                                            int mode3 = 0x88;
                                            if (NAV2Valid == 1)
                                            {
                                                mode3 = 0x88;
                                                AP4000.setNav2Radial833(113, keypadVal, encoderVal, index3, mode3);
                                            }
                                            else
                                            {
                                                mode3 = 0x82;
                                                AP4000.setNav2Radial833(113, keypadVal, encoderVal, index3, mode3);
                                            }
                                        }
                                    }
                                }
                                else if (AP4000SwitchValues.Nav2Mode == 1)
                                {
                                    if (AP4000InputValues.VOR2BRG != (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture)))
                                    {
                                        AP4000InputValues.VOR2BRG = (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture));

                                        int keypadVal = AP4000InputValues.VOR2BRG >> 8;
                                        int encoderVal = AP4000InputValues.VOR2BRG & 0xFF;
                                        int index3 = 0x01;
                                        index3 |= 0x08;
                                        AP4000.setNav2Radial(67, 0xFF, 0xFF, 0x00, index3);
                                        if (NAV2Valid == 1)
                                        {
                                            AP4000.setNav2Radial(69, keypadVal, encoderVal, 0x6C, 0x00);
                                        }
                                        else
                                        {
                                            AP4000.setNav2Radial(69, 0xFF, 0xFF, 0x6C, 0x00);
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }

                    // A change in ADF power forces a full display refresh, while an unchanged
                    // value refreshes without forcing. The display is sent only while avionics
                    // power is 1, using the ADF values last stored from the ADF and ADFSTB
                    // entries.
                    if (string.Compare(ValuePair[0], StringADFPWR) == 0)
                    {
                        try
                        {
                            int adfPwr = int.Parse(ValuePair[1]);

                            bool forceRefresh = false;

                            if (AP4000InputValues.ADF_PWR != adfPwr)
                            {
                                AP4000InputValues.ADF_PWR = adfPwr;
                                forceRefresh = true;
                            }

                            //No matter what change the Switch LEDS
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                                AP4000.setADFDisplay(forceRefresh, AP4000InputValues.ADF_PWR, ADFH, ADFT, ADFH_STB, ADFT_STB);

                        }
                        catch { }
                    }
                    // For example, "345" stores 3 and 45. A string shorter than three characters
                    // throws, and the previous value is kept. The display is refreshed by the next
                    // ADFSTB or ADFPWR entry, not here.
                    if (string.Compare(ValuePair[0], StringADF) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                            {
                                int hundreds = int.Parse(ValuePair[1].Substring(0, 1));
                                int rest = int.Parse(ValuePair[1].Substring(1, 2));
                                ADFH = hundreds;
                                ADFT = rest;
                            }
                        }
                        catch { }
                    }

                    // Stores the standby ADF with the same split and then refreshes the display
                    // with both active and standby values. The refresh is skipped while the ADF
                    // dial is busy so that this entry does not overwrite a value the user is
                    // dialling.
                    if (string.Compare(ValuePair[0], StringADFSTB) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                            {
                                int hundreds = int.Parse(ValuePair[1].Substring(0, 1));
                                int rest = int.Parse(ValuePair[1].Substring(1, 2));
                                ADFH_STB = hundreds;
                                ADFT_STB = rest;

                                if (!AP4000SwitchValues.dialADFbusy)
                                    AP4000.setADFDisplay(false, AP4000InputValues.ADF_PWR, ADFH, ADFT, ADFH_STB, ADFT_STB);
                            }
                        }
                        catch { }
                    }

                    // Besides the MHz and kHz split, the whole digit string divided by 100 becomes
                    // the NAV1 DME frequency. For example, "11030" gives 110 and 30 and a
                    // frequency of 110.3.
                    if (string.Compare(ValuePair[0], StringNAV1) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                            {
                                int Mhz = int.Parse(ValuePair[1].Substring(0, 3));
                                int kHz = int.Parse(ValuePair[1].Substring(3, 2));
                                NAV1Mhz = Mhz;
                                NAV1kHz = kHz;

                                //Spoof so we get the DME Nav Values
                                AP4000InputValues.DMENAV1_FREQ = float.Parse(ValuePair[1]) / 100;
                            }
                        }
                        catch { }
                    }

                    // Standby NAV1 frequency, stored only. It reaches the hardware in the NAV2STB
                    // handler when the NAV1 mode is 0.
                    if (string.Compare(ValuePair[0], StringNAV1STB) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                            {
                                int Mhz = int.Parse(ValuePair[1].Substring(0, 3));
                                int kHz = int.Parse(ValuePair[1].Substring(3, 2));
                                NAV1MhzSTB = Mhz;
                                NAV1kHzSTB = kHz;
                            }
                        }
                        catch { }
                    }

                    // Same as the NAV1 handler for radio 2, including the frequency copy into
                    // DMENAV2_FREQ.
                    if (string.Compare(ValuePair[0], StringNAV2) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                            {
                                int Mhz = int.Parse(ValuePair[1].Substring(0, 3));
                                int kHz = int.Parse(ValuePair[1].Substring(3, 2));
                                NAV2Mhz = Mhz;
                                NAV2kHz = kHz;

                                //Spoof so we get the DME Nav Values
                                AP4000InputValues.DMENAV2_FREQ = float.Parse(ValuePair[1]) / 100;
                            }
                        }
                        catch { }
                    }

                    // Stores the NAV2 standby and then refreshes both radios from the stored
                    // fields. This entry is therefore the refresh point for every COM and NAV
                    // frequency, and values received earlier in the datagram are included.
                    if (string.Compare(ValuePair[0], StringNAV2STB) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1)
                            {
                                int Mhz = int.Parse(ValuePair[1].Substring(0, 3));
                                int kHz = int.Parse(ValuePair[1].Substring(3, 2));
                                NAV2MhzSTB = Mhz;
                                NAV2kHzSTB = kHz;

                                // Radio 1 is refreshed only while it is powered. The 833 button
                                // picks which COM pair is shown, and the NAV standby is sent only
                                // when the matching NAV mode is 0, since modes 1 and 2 show the
                                // bearing or radial instead.
                                if (AP4000SwitchValues.ComNavRadio1Power != 0)
                                {
                                    if (AP4000Buttons.COM1_833)
                                    {
                                        AP4000.setComNavRadio1ComAct833(false, COM1833Mhz, COM1833kHz);
                                        AP4000.setComNavRadio1ComStb833(false, COM1833MhzSTB, COM1833kHzSTB);
                                        AP4000.setComNavRadio1NavAct(false, NAV1Mhz, NAV1kHz);
                                        if (AP4000SwitchValues.Nav1Mode833 == 0)
                                        {
                                            AP4000.setComNavRadio1NavStb(false, NAV1MhzSTB, NAV1kHzSTB);
                                        }
                                    }
                                    else
                                    {
                                        AP4000.setComNavRadio1ComAct(false, COM1Mhz, COM1kHz);
                                        AP4000.setComNavRadio1ComStb(false, COM1MhzSTB, COM1kHzSTB);
                                        AP4000.setComNavRadio1NavAct(false, NAV1Mhz, NAV1kHz);
                                        if (AP4000SwitchValues.Nav1Mode == 0)
                                        {
                                            AP4000.setComNavRadio1NavStb(false, NAV1MhzSTB, NAV1kHzSTB);
                                        }
                                    }


                                }


                                // Same refresh for radio 2, driven by its own power switch, 833
                                // button and NAV mode.
                                if (AP4000SwitchValues.ComNavRadio2Power != 0)
                                {
                                    if (AP4000Buttons.COM2_833)
                                    {
                                        AP4000.setComNavRadio2ComAct833(false, COM2833Mhz, COM2833kHz);
                                        AP4000.setComNavRadio2ComStb833(false, COM2833MhzSTB, COM2833kHzSTB);
                                        AP4000.setComNavRadio2NavAct(false, NAV2Mhz, NAV2kHz);
                                        if (AP4000SwitchValues.Nav2Mode833 == 0)
                                        {
                                            AP4000.setComNavRadio2NavStb(false, NAV2MhzSTB, NAV2kHzSTB);
                                        }
                                    }
                                    else
                                    {
                                        AP4000.setComNavRadio2ComAct(false, COM2Mhz, COM2kHz);
                                        AP4000.setComNavRadio2ComStb(false, COM2MhzSTB, COM2kHzSTB);
                                        AP4000.setComNavRadio2NavAct(false, NAV2Mhz, NAV2kHz);
                                        if (AP4000SwitchValues.Nav2Mode == 0)
                                        {
                                            AP4000.setComNavRadio2NavStb(false, NAV2MhzSTB, NAV2kHzSTB);
                                        }
                                    }

                                }


                            }
                        }
                        catch { }
                    }

                    // All DME handlers below store values only while avionics power is 1 and
                    // DMESource is not 2. They do not refresh the DME display themselves; that
                    // happens in the DMFR handler.
                    if (string.Compare(ValuePair[0], StringNAV1DME) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.DMESource != 2)
                            {
                                AP4000InputValues.DMENAV1_InRange = int.Parse(ValuePair[1]);
                            }
                        }
                        catch { }
                    }

                    if (string.Compare(ValuePair[0], StringNAV1NM) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.DMESource != 2)
                            {
                                AP4000InputValues.DMENAV1_NM = float.Parse(ValuePair[1], CultureInfo.InvariantCulture);
                            }
                        }
                        catch { }
                    }

                    if (string.Compare(ValuePair[0], StringNAV1MIN) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.DMESource != 2)
                            {
                                // Minutes and knots are rounded to whole numbers with banker's
                                // rounding, while distances keep their fraction as float.
                                AP4000InputValues.DMENAV1_MIN = (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture));
                            }
                        }
                        catch { }
                    }

                    if (string.Compare(ValuePair[0], StringNAV1KTS) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.DMESource != 2)
                            {
                                AP4000InputValues.DMENAV1_KTS = (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture));
                            }
                        }
                        catch { }
                    }

                    // Same in-range handling as NAV1, for the second receiver.
                    if (string.Compare(ValuePair[0], StringNAV2DME) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.DMESource != 2)
                            {
                                AP4000InputValues.DMENAV2_InRange = int.Parse(ValuePair[1]);
                            }
                        }
                        catch { }
                    }

                    if (string.Compare(ValuePair[0], StringNAV2NM) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.DMESource != 2)
                            {
                                AP4000InputValues.DMENAV2_NM = float.Parse(ValuePair[1], CultureInfo.InvariantCulture);
                            }
                        }
                        catch { }
                    }

                    if (string.Compare(ValuePair[0], StringNAV2MIN) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.DMESource != 2)
                            {
                                AP4000InputValues.DMENAV2_MIN = (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture));
                            }
                        }
                        catch { }
                    }

                    if (string.Compare(ValuePair[0], StringNAV2KTS) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.DMESource != 2)
                            {
                                AP4000InputValues.DMENAV2_KTS = (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture));
                            }
                        }
                        catch { }
                    }

                    // In-range flag for the separate DME source, stored under the same power and
                    // source conditions.
                    if (string.Compare(ValuePair[0], StringDMEDME) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.DMESource != 2)
                            {
                                AP4000InputValues.DMEDME_InRange = int.Parse(ValuePair[1]);
                            }
                        }
                        catch { }
                    }

                    if (string.Compare(ValuePair[0], StringDMENM) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.DMESource != 2)
                            {
                                AP4000InputValues.DMEDME_NM = float.Parse(ValuePair[1], CultureInfo.InvariantCulture);
                            }
                        }
                        catch { }
                    }

                    if (string.Compare(ValuePair[0], StringDMEMIN) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.DMESource != 2)
                            {
                                AP4000InputValues.DMEDME_MIN = (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture));
                            }
                        }
                        catch { }
                    }

                    if (string.Compare(ValuePair[0], StringDMEKTS) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.DMESource != 2)
                            {
                                AP4000InputValues.DMEDME_KTS = (int)Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture));
                            }
                        }
                        catch { }
                    }

                    // Needs at least five characters, or Substring throws and the update is
                    // skipped. For example, "11370" sets the frequency to 113.7. The display
                    // refresh uses the current DME mode and source and is skipped while the DME
                    // dial is busy.
                    if (string.Compare(ValuePair[0], StringDMEFREQ) == 0)
                    {
                        try
                        {
                            if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.DMESource != 2 && !AP4000SwitchValues.dialDMEbusy)
                            {
                                int Mhz = int.Parse(ValuePair[1].Substring(0, 3));
                                int kHz = int.Parse(ValuePair[1].Substring(3, 2));
                                AP4000InputValues.DMEDME_FREQ = float.Parse(ValuePair[1]) / 100;
                                AP4000.updateDMEDisplay(false, AP4000SwitchValues.DMEMode, AP4000SwitchValues.DMESource);
                            }
                        }
                        catch { }
                    }

                    // Rounds the altitude to the nearest hundred, with banker's rounding at the
                    // midpoint. For example, 4550 gives 45.5, then 46, then 4600, while 4650 gives
                    // 46.5, then 46, then 4600. This block and the rest of the else-if chain have
                    // no local try, so a bad number drops the remaining entries of the datagram.
                    if (string.Compare(ValuePair[0], StringALTSEL) == 0)
                    {
                        int alt = (int)(Math.Round(Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture)) / 100) * 100);
                        // The display is updated only in altitude select mode (APSelectMode 0)
                        // when the value has changed and the preset dial is not busy. AP_ALTSEL is
                        // stored only in the else branch, so after a display update the cached
                        // value is unchanged and the next matching entry passes the change test
                        // again.
                        if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.APSelectMode == 0 && AP4000InputValues.AP_ALTSEL != alt && !AP4000SwitchValues.dialPresetbusy)
                        {
                            AP4000.setAudioPanelDisplayNumbers("ALT", alt);
                            // The VS up and down slots, by the argument order used in the APVS
                            // handler, are set to 0 here, with the feet slot at 1 and the minutes
                            // slot at 0.
                            AP4000.setAudioPanelDisplayLEDS(false, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 0, AP4000InputValues.AP_ALTCapt, 1, 0, AP4000InputValues.AP_ALTAlert);
                        }
                        else if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000InputValues.AP_ALTSEL != alt)
                            AP4000InputValues.AP_ALTSEL = alt;
                    }
                    else if (string.Compare(ValuePair[0], StringVVISEL) == 0)
                    {
                        // Rounded to a whole number. The display is updated only in vertical speed
                        // select mode (APSelectMode 1), on a change and while the preset dial is
                        // not busy; otherwise the value is cached under the same storage rule as
                        // the altitude.
                        int vvi = (int)(Math.Round(double.Parse(ValuePair[1], CultureInfo.InvariantCulture)));
                        if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000SwitchValues.APSelectMode == 1 && AP4000InputValues.AP_VVISEL != vvi && !AP4000SwitchValues.dialPresetbusy)
                        {
                            AP4000.setAudioPanelDisplayNumbers("VS", vvi);
                            // The sign picks the arrow slot: a negative value lights the VS down
                            // slot, a positive one the VS up slot, and zero lights neither. The
                            // feet and minutes slots are both 1.
                            if (vvi < 0)
                            {
                                AP4000.setAudioPanelDisplayLEDS(false, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 1, AP4000InputValues.AP_ALTCapt, 1, 1, AP4000InputValues.AP_ALTAlert);
                            }
                            else if (vvi > 0)
                            {
                                AP4000.setAudioPanelDisplayLEDS(false, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 1, 0, AP4000InputValues.AP_ALTCapt, 1, 1, AP4000InputValues.AP_ALTAlert);
                            }
                            else
                            {
                                AP4000.setAudioPanelDisplayLEDS(false, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 0, AP4000InputValues.AP_ALTCapt, 1, 1, AP4000InputValues.AP_ALTAlert);
                            }
                        }
                        else if (AP4000InputValues.AVIONICS_PWR == 1 && AP4000InputValues.AP_VVISEL != vvi)
                            AP4000InputValues.AP_VVISEL = vvi;
                    }

                    else if (string.Compare(ValuePair[0], StringAPVS) == 0)
                    {

                        // A value of 0 sends VS-engaged 0, and 1 or 2 both send 1. Other values
                        // are stored in APLEDVS but send nothing. Every other slot keeps its
                        // current AP4000InputValues setting.
                        if (AP4000InputValues.AVIONICS_PWR == 1)
                        {
                            APLEDVS = int.Parse(ValuePair[1]);

                            if (APLEDVS == 0)
                            {
                                AP4000.setAudioPanelDisplayLEDS(false, 0, AP4000InputValues.AP_ALTARM, AP4000InputValues.AP_VSUP, AP4000InputValues.AP_VSDN, AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET, AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);

                            }
                            else if (APLEDVS == 1)
                            {
                                AP4000.setAudioPanelDisplayLEDS(false, 1, AP4000InputValues.AP_ALTARM, AP4000InputValues.AP_VSUP, AP4000InputValues.AP_VSDN, AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET, AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                            }
                            else if (APLEDVS == 2)
                            {
                                AP4000.setAudioPanelDisplayLEDS(false, 1, AP4000InputValues.AP_ALTARM, AP4000InputValues.AP_VSUP, AP4000InputValues.AP_VSDN, AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET, AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                            }
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringAPALT) == 0)
                    {
                        // The received value chooses the altitude-armed slot: 0 sends 0, 1 sends 1
                        // and 2 sends 0, with the capture slot 0 each time. APLEDALT is then
                        // rewritten to 0, 0 or 1, so the autopilot ALT LED sent later is lit only
                        // after a value of 2.
                        if (AP4000InputValues.AVIONICS_PWR == 1)
                        {
                            APLEDALT = int.Parse(ValuePair[1]);

                            if (APLEDALT == 0)
                            {
                                AP4000.setAudioPanelDisplayLEDS(false, AP4000InputValues.AP_VSENG, 0, AP4000InputValues.AP_VSUP, AP4000InputValues.AP_VSDN, 0, AP4000InputValues.AP_FEET, AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                APLEDALT = 0;

                            }
                            else if (APLEDALT == 1)
                            {
                                AP4000.setAudioPanelDisplayLEDS(false, AP4000InputValues.AP_VSENG, 1, AP4000InputValues.AP_VSUP, AP4000InputValues.AP_VSDN, 0, AP4000InputValues.AP_FEET, AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                APLEDALT = 0;
                            }
                            else if (APLEDALT == 2)
                            {
                                AP4000.setAudioPanelDisplayLEDS(false, AP4000InputValues.AP_VSENG, 0, AP4000InputValues.AP_VSUP, AP4000InputValues.AP_VSDN, 0, AP4000InputValues.AP_FEET, AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                APLEDALT = 1;
                            }
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringAPBCK) == 0)
                    {
                        // BCK, HDG, NAV, GS and APR map any positive value to 1 and anything else
                        // to 0. They are stored only and reach the hardware with the next FDMODE
                        // entry.
                        if (AP4000InputValues.AVIONICS_PWR == 1)
                        {
                            if (int.Parse(ValuePair[1]) > 0)
                            {
                                APLEDBCK = 1;
                            }
                            else
                            {
                                APLEDBCK = 0;
                            }
                        }
                    }

                    else if (string.Compare(ValuePair[0], StringAPHDG) == 0)
                    {
                        if (AP4000InputValues.AVIONICS_PWR == 1)
                        {
                            if (int.Parse(ValuePair[1]) > 0)
                            {
                                APLEDHDG = 1;
                            }
                            else
                            {
                                APLEDHDG = 0;
                            }
                        }
                    }

                    else if (string.Compare(ValuePair[0], StringAPNAV) == 0)
                    {
                        if (AP4000InputValues.AVIONICS_PWR == 1)
                        {
                            if (int.Parse(ValuePair[1]) > 0)
                            {
                                APLEDNAV = 1;
                            }
                            else
                            {
                                APLEDNAV = 0;
                            }
                        }
                    }

                    else if (string.Compare(ValuePair[0], StringAPGS) == 0)
                    {
                        if (AP4000InputValues.AVIONICS_PWR == 1)
                        {
                            if (int.Parse(ValuePair[1]) > 0)
                            {
                                APLEDGS = 1;
                            }
                            else APLEDGS = 0;
                        }
                    }

                    else if (string.Compare(ValuePair[0], StringAPAPR) == 0)
                    {
                        if (AP4000InputValues.AVIONICS_PWR == 1)
                        {
                            if (int.Parse(ValuePair[1]) > 0)
                            {
                                APLEDAPR = 1;
                            }
                            else APLEDAPR = 0;
                        }
                    }

                    else if (string.Compare(ValuePair[0], StringAPONOFF) == 0)
                    {
                        // Compared with the APOn constant: a match lights the LED and sets the
                        // mode to APOn, and any other value sets APOff. The LEDs are not sent
                        // here.
                        if (AP4000InputValues.AVIONICS_PWR == 1)
                        {
                            int tmpAPONOFF = int.Parse(ValuePair[1]);


                            if (tmpAPONOFF != AP4000ButtonValues.APOn)
                            {
                                APLEDAPONOFF = 0;
                                AP4000SwitchValues.AutoPilotMode = AP4000ButtonValues.APOff;
                            }
                            else if (tmpAPONOFF == AP4000ButtonValues.APOn)
                            {
                                APLEDAPONOFF = 1;
                                AP4000SwitchValues.AutoPilotMode = AP4000ButtonValues.APOn;
                            }

                        }

                    }

                    else if (string.Compare(ValuePair[0], StringFDONOFF) == 0)
                    {
                        // Sets the flight director LED and mode the same way as the autopilot,
                        // then sends every stored autopilot LED in one call. Entries processed
                        // earlier in the datagram are included, and the send is held back while
                        // the autopilot test switch is busy.
                        if (AP4000InputValues.AVIONICS_PWR == 1)
                        {

                            int tmpFDONOFF = int.Parse(ValuePair[1]);
                            if (tmpFDONOFF != AP4000ButtonValues.FDOn)
                            {
                                APLEDFDONOFF = 0;
                                AP4000SwitchValues.FlightDirectorMode = AP4000ButtonValues.FDOff;
                            }
                            else if (tmpFDONOFF == AP4000ButtonValues.FDOn)
                            {
                                APLEDFDONOFF = 1;
                                AP4000SwitchValues.FlightDirectorMode = AP4000ButtonValues.FDOn;
                            }


                            if (!AP4000SwitchValues.switchAPTestbusy)
                            {
                                AP4000.setAutoPilotLEDS(false, 1, APLEDAPONOFF, APLEDFDONOFF, 0, APLEDBCK, APLEDAPR, APLEDALT, APLEDGS, APLEDNAV, APLEDHDG);
                            }
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringMARKER_OUT) == 0)
                    {
                        // Stored only; the MKRIN entry sends all three marker states.
                        if (AP4000InputValues.AVIONICS_PWR == 1)
                        {
                            OUTER = int.Parse(ValuePair[1]);
                            //Do Nothing, Set the global value
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringMARKER_MID) == 0)
                    {
                        if (AP4000InputValues.AVIONICS_PWR == 1)
                        {
                            MIDDLE = int.Parse(ValuePair[1]);
                            //Do Nothing, Set the global value
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringMARKER_IN) == 0)
                    {
                        // Sends OUTER and MIDDLE as last received, together with the new INNER
                        // value.
                        if (AP4000InputValues.AVIONICS_PWR == 1)
                        {
                            INNER = int.Parse(ValuePair[1]);

                            AP4000.setAudioPanelDisplayOMI(OUTER, MIDDLE, INNER);

                        }
                    }
                    else if (string.Compare(ValuePair[0], StringNumberofEngines) == 0)
                    {
                        // Read by the engine-running handlers to decide whether one or both engine
                        // flags control the hobbs meter.
                        NumberOfEngines = int.Parse(ValuePair[1]);
                    }
                    else if (string.Compare(ValuePair[0], StringAvionicsPower) == 0)
                    {
                        // Reacts only to a change. The new power state is stored before the device
                        // is reinitialised, and entries earlier in the same datagram were gated by
                        // the previous value.
                        if (AP4000InputValues.AVIONICS_PWR != int.Parse(ValuePair[1]))
                        {
                            AP4000InputValues.AVIONICS_PWR = int.Parse(ValuePair[1]);
                            AP4000.initDevice();
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringBatteryPower) == 0)
                    {
                        // Used only when the hobbs meter is set to follow the battery.
                        // HobbsIsRunning records the state so startStopHobbs is called only on a
                        // transition; values other than 0 and 1 change nothing.
                        if (ProPanel3Info.IsOpen && ProPanel3Info.HobbsStartStop == "BATTERY")
                        {
                            int BAPower = int.Parse(ValuePair[1]);
                            if (ProPanel3SwitchValues.HobbsIsRunning && BAPower == 0)
                            {
                                ProPanel3SwitchValues.HobbsIsRunning = false;
                                ProPanel3.startStopHobbs(false);
                            }
                            else if (!ProPanel3SwitchValues.HobbsIsRunning && BAPower == 1)
                            {
                                ProPanel3.startStopHobbs(true);
                                ProPanel3SwitchValues.HobbsIsRunning = true;
                            }
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringEngine0Running) == 0)
                    {
                        // With one engine, engine 0 alone starts and stops the hobbs. With more
                        // than one, it runs while either engine 0 or engine 1 reports 1 and stops
                        // only when both report 0. Engines beyond index 1 are not tracked.
                        Engine0Running = int.Parse(ValuePair[1]);
                        if (ProPanel3Info.IsOpen && ProPanel3Info.HobbsStartStop == "ENGINE")
                        {
                            if (NumberOfEngines == 1)
                            {
                                if (ProPanel3SwitchValues.HobbsIsRunning && Engine0Running == 0)
                                {
                                    ProPanel3SwitchValues.HobbsIsRunning = false;
                                    ProPanel3.startStopHobbs(false);
                                }
                                else if (!ProPanel3SwitchValues.HobbsIsRunning && Engine0Running == 1)
                                {
                                    ProPanel3.startStopHobbs(true);
                                    ProPanel3SwitchValues.HobbsIsRunning = true;
                                }
                            }
                            else if (NumberOfEngines > 1)
                            {
                                if (ProPanel3SwitchValues.HobbsIsRunning && Engine0Running == 0 && Engine1Running == 0)
                                {
                                    ProPanel3SwitchValues.HobbsIsRunning = false;
                                    ProPanel3.startStopHobbs(false);
                                }
                                else if (!ProPanel3SwitchValues.HobbsIsRunning && (Engine0Running == 1 || Engine1Running == 1))
                                {
                                    ProPanel3.startStopHobbs(true);
                                    ProPanel3SwitchValues.HobbsIsRunning = true;
                                }
                            }
                        }

                    }
                    else if (string.Compare(ValuePair[0], StringEngine1Running) == 0)
                    {
                        // Applies only when more than one engine is reported, using the same
                        // either-running rule as ERUN0.
                        Engine1Running = int.Parse(ValuePair[1]);
                        if (ProPanel3Info.IsOpen && ProPanel3Info.HobbsStartStop == "ENGINE" && NumberOfEngines > 1)
                        {
                            if (ProPanel3SwitchValues.HobbsIsRunning && Engine0Running == 0 && Engine1Running == 0)
                            {
                                ProPanel3SwitchValues.HobbsIsRunning = false;
                                ProPanel3.startStopHobbs(false);
                            }
                            else if (!ProPanel3SwitchValues.HobbsIsRunning && (Engine0Running == 1 || Engine1Running == 1))
                            {
                                ProPanel3.startStopHobbs(true);
                                ProPanel3SwitchValues.HobbsIsRunning = true;
                            }
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringGPS1ENTRY) == 0)
                    {
                        // GPS 1 entries normally set GPS1EntryMode; while SwapGPS is set they set
                        // GPS2EntryMode, and the GPS 2 handler below does the reverse.
                        if (!AP4000Buttons.SwapGPS)
                        {
                            AP4000SwitchValues.GPS1EntryMode = int.Parse(ValuePair[1]);
                        }

                        else
                        {
                            AP4000SwitchValues.GPS2EntryMode = int.Parse(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringGPS2ENTRY) == 0)
                    {
                        if (!AP4000Buttons.SwapGPS)
                        {
                            AP4000SwitchValues.GPS2EntryMode = int.Parse(ValuePair[1]);
                        }

                        else
                        {
                            AP4000SwitchValues.GPS1EntryMode = int.Parse(ValuePair[1]);
                        }

                    }
                    else if (string.Compare(ValuePair[0], StringN1OBS) == 0)
                    {
                        // The OBS, CRS, ADF card and heading-select values are stored when they
                        // change. A nonzero value in any of them is what allows the one-time dial
                        // initialisation at the top of Receive.
                        if (float.Parse(ValuePair[1], CultureInfo.InvariantCulture) != AP4000Dials.NAV1OBS)
                        {
                            AP4000Dials.NAV1OBS = float.Parse(ValuePair[1], CultureInfo.InvariantCulture);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringN2OBS) == 0)
                    {
                        if (float.Parse(ValuePair[1], CultureInfo.InvariantCulture) != AP4000Dials.NAV2OBS)
                        {
                            AP4000Dials.NAV2OBS = float.Parse(ValuePair[1], CultureInfo.InvariantCulture);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringHSICRS) == 0)
                    {
                        if (float.Parse(ValuePair[1], CultureInfo.InvariantCulture) != AP4000Dials.HSICRS)
                        {
                            AP4000Dials.HSICRS = float.Parse(ValuePair[1], CultureInfo.InvariantCulture);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringADFCRD) == 0)
                    {
                        if (float.Parse(ValuePair[1], CultureInfo.InvariantCulture) != AP4000Dials.ADFCRD)
                        {
                            AP4000Dials.ADFCRD = float.Parse(ValuePair[1], CultureInfo.InvariantCulture);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringAPHDGSEL) == 0)
                    {
                        if (float.Parse(ValuePair[1], CultureInfo.InvariantCulture) != AP4000Dials.APHDGSEL)
                        {
                            AP4000Dials.APHDGSEL = float.Parse(ValuePair[1], CultureInfo.InvariantCulture);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringESINGLE) == 0)
                    {
                        // The E display settings below are stored only when they differ from the
                        // current value. Doubles are parsed with the invariant culture and
                        // integers with Convert.ToInt32, which uses the current culture.
                        if (Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture) != AP4000SwitchValues.ESingleArrow)
                        {
                            AP4000SwitchValues.ESingleArrow = Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringESINGLE_C) == 0)
                    {
                        if (Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture) != AP4000SwitchValues.ESingleArrow_C)
                        {
                            AP4000SwitchValues.ESingleArrow_C = Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringEDBL) == 0)
                    {
                        if (Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture) != AP4000SwitchValues.EDoubleArrow)
                        {
                            AP4000SwitchValues.EDoubleArrow = Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringEDBL_C) == 0)
                    {
                        if (Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture) != AP4000SwitchValues.EDoubleArrow_C)
                        {
                            AP4000SwitchValues.EDoubleArrow_C = Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringERNG) == 0)
                    {
                        // Integer settings: a fractional value such as "2.5" makes Convert.ToInt32
                        // throw, and the outer catch ends the datagram.
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.EMapRange)
                        {
                            AP4000SwitchValues.EMapRange = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringERNG_C) == 0)
                    {
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.EMapRange_C)
                        {
                            AP4000SwitchValues.EMapRange_C = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringEMODE) == 0)
                    {
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.EHSIMode)
                        {
                            AP4000SwitchValues.EHSIMode = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringEMODE_C) == 0)
                    {
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.EHSIMode_C)
                        {
                            AP4000SwitchValues.EHSIMode_C = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringESRC) == 0)
                    {
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.EHSISrc)
                        {
                            AP4000SwitchValues.EHSISrc = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringESRC_C) == 0)
                    {
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.EHSISrc_C)
                        {
                            AP4000SwitchValues.EHSISrc_C = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringEBRIGHT) == 0)
                    {
                        if (Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture) != AP4000SwitchValues.EBrightness)
                        {
                            AP4000SwitchValues.EBrightness = Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringHEADING) == 0)
                    {
                        //Start the AP4000Compass display here
                        if (AP4000CompassInfo.IsOpen)
                        {
                            // The heading is passed through Utilitites.RoundToHalf before being
                            // sent to the compass.
                            double val = Utilitites.RoundToHalf(Convert.ToDouble(ValuePair[1], CultureInfo.InvariantCulture));
                            AP4000.setCompass(1, val);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringE5001A) == 0)
                    {
                        // The E5001 and E5002 values are stored as integers when changed; nothing
                        // in this handler sends them to the hardware.
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.E5001A)
                        {
                            AP4000SwitchValues.E5001A = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringE5001B) == 0)
                    {
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.E5001B)
                        {
                            AP4000SwitchValues.E5001B = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringE5001C) == 0)
                    {
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.E5001C)
                        {
                            AP4000SwitchValues.E5001C = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringE5001D) == 0)
                    {
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.E5001D)
                        {
                            AP4000SwitchValues.E5001D = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringE5001E) == 0)
                    {
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.E5001E)
                        {
                            AP4000SwitchValues.E5001E = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringE5002A) == 0)
                    {
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.E5002A)
                        {
                            AP4000SwitchValues.E5002A = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringE5002B) == 0)
                    {
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.E5002B)
                        {
                            AP4000SwitchValues.E5002B = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringE5002C) == 0)
                    {
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.E5002C)
                        {
                            AP4000SwitchValues.E5002C = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringE5002D) == 0)
                    {
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.E5002D)
                        {
                            AP4000SwitchValues.E5002D = Convert.ToInt32(ValuePair[1]);
                        }
                    }
                    else if (string.Compare(ValuePair[0], StringE5002E) == 0)
                    {
                        if (Convert.ToInt32(ValuePair[1]) != AP4000SwitchValues.E5002E)
                        {
                            AP4000SwitchValues.E5002E = Convert.ToInt32(ValuePair[1]);
                        }
                    }

                }
            }
            catch { }
        }
    }
}
