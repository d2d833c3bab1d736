/*
 * Runs a background polling thread and a ticking clock for a group of USB panels reached through
 * FTDI serial devices, and holds the open, close, init and read routines for several of those
 * panels. StartListening creates the single AP4000 instance and starts its thread. Runner loops
 * every 10 ms: it marks each open unit as communicating, then drains each one's receive buffer.
 * Each readInput splits the bytes into pairs and hands each pair to AP4000.ProcessButton.
 * timerADF_Elapsed advances the flight, elapsed and countdown counters in AP4000Timers and asks
 * setADFDisplay to redraw. StopListening sets the stop flag, waits briefly for the thread, then
 * clears every IsCommunicating flag.
 */
using System;
using System.Collections;
using System.Threading;

namespace LanvaLio
{
    /// <summary>
    /// This class can work with the Elite AP4000 for a
    /// boat anchor ADF
    /// 
    /// Flight Time goes to MM:SS at 100 and resets
    /// Elapsed Time goes to MM:SS at 100 and resets
    /// 
    /// </summary>
    public partial class AP4000
    {
        private static System.Timers.Timer BlinkTimerOMI = new System.Timers.Timer();
        private static int toggle = 0;
        /// <summary>
        /// The wav file is named by a relative path, so it is looked up from the process's current
        /// directory. It is played only when the countdown reaches zero, and any failure to play it
        /// is swallowed there.
        /// </summary>
        private static System.Media.SoundPlayer simpleSound = new System.Media.SoundPlayer("ADFTimerBeep.wav"); //timer sound

        /// <summary>
        /// Elapsed handler for timerUpdateAP4000, which StartListening enables only when
        /// AP4000Info.EnableUpdateTimer is set. Each tick redraws all displays, whatever changed.
        /// AP4000ADF.CloseDevice removes one subscription of this handler.
        /// </summary>
        internal static void timerUpdateAP4000_Elapsed(Object source, System.Timers.ElapsedEventArgs e)
        {
            updateDisplays();
        }

        /// <summary>
        /// Advances each counter by one step per tick, so the counters count seconds only if
        /// ADFTimer fires once a second. Nothing changes while AVIONICS_PWR is not 1, so all three
        /// timers freeze while avionics power is off. The update flag records whether the timer now
        /// on the ADF display changed. That keeps setADFDisplay to at most one call per tick.
        /// </summary>
        internal static void timerADF_Elapsed(Object source, System.Timers.ElapsedEventArgs e)
        {

            bool update = false;
            if (AP4000InputValues.AVIONICS_PWR == 1)
            {
                // The flight counter always advances. It is shown only when ADFDisplayMode is
                // non-zero and ADFTimerMode is 0.
                AP4000Timers.Flight_SEC++;
                // Seconds appear only in the MM:SS format, so a seconds change forces a redraw
                // only then. In HH:MM the redraw waits for a minute or hour change.
                if ((AP4000SwitchValues.ADFDisplayMode != 0) && (AP4000SwitchValues.ADFTimerMode == 0) && (AP4000Info.ADFFLightTimeDisplay == "MM:SS"))
                {
                    update = true;
                }

                // Seconds roll into minutes at 60. Example: Flight_SEC 59 becomes 60 above, is
                // reset to 0 here, and Flight_MIN goes from 4 to 5. A minute change is visible in
                // either format, so the format is not tested.
                if (AP4000Timers.Flight_SEC >= 60)
                {
                    AP4000Timers.Flight_SEC = 0;
                    AP4000Timers.Flight_MIN++;
                    if ((AP4000SwitchValues.ADFDisplayMode != 0) && (AP4000SwitchValues.ADFTimerMode == 0))
                    {
                        update = true;
                    }
                }
                // In HH:MM, minutes roll into hours at 60 and hours wrap from 99 to 0, so the
                // display runs up to 99:59 (hours and minutes). This check runs on every tick. If
                // the format becomes HH:MM while minutes are already 60 or more, the next tick
                // sets minutes to 0 and adds one hour.
                if ((AP4000Timers.Flight_MIN >= 60) && (AP4000Info.ADFFLightTimeDisplay == "HH:MM"))
                {
                    AP4000Timers.Flight_MIN = 0;
                    AP4000Timers.Flight_HR++;
                    if (AP4000Timers.Flight_HR > 99)
                    {
                        AP4000Timers.Flight_HR = 0;
                    }
                    if ((AP4000SwitchValues.ADFDisplayMode != 0) && (AP4000SwitchValues.ADFTimerMode == 0) && (AP4000Info.ADFFLightTimeDisplay == "HH:MM"))
                    {
                        update = true;
                    }
                }
                else if ((AP4000Timers.Flight_MIN >= 100) && (AP4000Info.ADFFLightTimeDisplay == "MM:SS"))
                {
                    // MM:SS has no hour field, so minutes run to 99 and then start again. Example:
                    // 99:59 is followed by seconds 60→0 and minutes 100→0, giving 00:00. No redraw
                    // is requested here, because in MM:SS the seconds step has already set update
                    // whenever this timer is shown.
                    AP4000Timers.Flight_MIN = 0;
                }


                // The elapsed counter follows the same rules as the flight counter. It is shown
                // when ADFTimerMode is 1 instead of 0.
                AP4000Timers.Elapsed_SEC++;
                if ((AP4000SwitchValues.ADFDisplayMode != 0) && (AP4000SwitchValues.ADFTimerMode == 1) && (AP4000Info.ADFElapsedTimeDisplay == "MM:SS"))
                {
                    update = true;
                }
                if (AP4000Timers.Elapsed_SEC >= 60)
                {
                    // Example: Elapsed_SEC 59 becomes 60 above, is reset to 0 here, and
                    // Elapsed_MIN goes from 0 to 1.
                    AP4000Timers.Elapsed_SEC = 0;
                    AP4000Timers.Elapsed_MIN++;
                    if ((AP4000SwitchValues.ADFDisplayMode != 0) && (AP4000SwitchValues.ADFTimerMode == 1))
                    {
                        update = true;
                    }
                }
                if ((AP4000Timers.Elapsed_MIN >= 60) && (AP4000Info.ADFElapsedTimeDisplay == "HH:MM"))
                {
                    // Same hour roll as the flight counter: minutes reset at 60 and hours wrap
                    // from 99 to 0.
                    AP4000Timers.Elapsed_MIN = 0;
                    AP4000Timers.Elapsed_HR++;
                    if (AP4000Timers.Elapsed_HR > 99)
                    {
                        AP4000Timers.Elapsed_HR = 0;
                    }
                    if ((AP4000SwitchValues.ADFDisplayMode != 0) && (AP4000SwitchValues.ADFTimerMode == 1) && (AP4000Info.ADFElapsedTimeDisplay == "HH:MM"))
                    {
                        update = true;
                    }
                }
                else if ((AP4000Timers.Elapsed_MIN >= 100) && (AP4000Info.ADFElapsedTimeDisplay == "MM:SS"))
                {
                    // Same 99:59 to 00:00 wrap as the flight counter. This reset also requests a
                    // redraw, whichever timer is on the display.
                    AP4000Timers.Elapsed_MIN = 0;
                    update = true;
                }

                // The countdown moves only while CountDownRunning is set. Each tick takes a second
                // off and borrows a minute when seconds drop below zero. Example: 2:00 gives SEC
                // -1 with MIN 2, which becomes 1:59. From 0:01 the next tick gives 0:00, which
                // stops it.
                if (AP4000Timers.CountDownRunning)
                {
                    AP4000Timers.CountDown_SEC--;
                    if ((AP4000Timers.CountDown_SEC == 0) && (AP4000Timers.CountDown_MIN == 0))
                    {
                        // At zero the countdown stops, both start values are cleared, and the
                        // optional beep plays. The display is then forced to a timer view
                        // (ADFDisplayMode non-zero) with ADFTimerMode 2. Neither the flight check
                        // (0) nor the elapsed check (1) above matches that value.
                        AP4000Timers.CountDownRunning = false;
                        AP4000Timers.CountDown_START_MIN = 0;
                        AP4000Timers.CountDown_START_SEC = 0;
                        if (AP4000Info.PlayTimerSound)
                        {
                            try
                            {
                                // SoundPlayer.Play loads and plays the file without blocking. An
                                // exception, such as the file not being found, is swallowed so the
                                // tick still finishes and the display is redrawn.
                                simpleSound.Play();
                            }
                            catch
                            {

                            }
                        }
                        AP4000SwitchValues.ADFDisplayMode = 1;
                        AP4000SwitchValues.ADFTimerMode = 2;
                    }
                    else if ((AP4000Timers.CountDown_SEC < 0) && (AP4000Timers.CountDown_MIN != 0))
                    {
                        // A minute is borrowed only while minutes remain. Example: 1:00 becomes
                        // 0:59.
                        AP4000Timers.CountDown_SEC = 59;
                        AP4000Timers.CountDown_MIN--;
                    }
                    // Each tick of a running countdown requests a redraw, whatever the display
                    // mode.
                    update = true;
                }
                if (update)
                {
                    // A single redraw covers every counter that changed this tick. The ADF power
                    // and frequency inputs are passed through unchanged.
                    setADFDisplay(true, AP4000InputValues.ADF_PWR, AP4000InputValues.ADF_FREQH, AP4000InputValues.ADF_FREQT, AP4000InputValues.ADF_FREQH_Stby, AP4000InputValues.ADF_FREQT_Stby);
                }
            }
        }

        /// <summary>
        /// Assigns the listner from this class to the 
        /// Elite AP4000 and updates all of the display values
        /// </summary>
        public static void StartListening()
        {
            // The update timer is switched on only when configured. Otherwise, redraws come only
            // from timerADF_Elapsed and the panel code.
            if (AP4000Info.EnableUpdateTimer)
            {
                timerUpdateAP4000.Enabled = true;
            }
            // A new instance replaces any earlier reference. StopListening acts only on the
            // instance held here.
            instance = new AP4000();
            instance.Start();
            // IsRunnerActive is raised after the thread has been started, so a reader that sees
            // true knows the polling loop has been launched.
            AP4000Info.IsRunnerActive = true;

        }

        /// <summary>
        /// Stops this class from listning to the Elite AP4000 USB data
        /// </summary>
        public static void StopListening()
        {
            // The update timer is switched off under the same setting that switched it on.
            if (AP4000Info.EnableUpdateTimer)
            {
                timerUpdateAP4000.Enabled = false;
            }
            // With no instance, because StartListening never ran, only the timer is affected.
            if (instance != null)
            {
                AP4000Info.IsRunnerActive = false;
                instance.Stop();
                // Runner sleeps 10 ms between passes, so the join normally returns after the
                // current pass. If a read blocks longer than one second, Join returns false and
                // the flags below are cleared anyway.
                instance.AP4000Thread.Join(1000);//the thread marks open units communicating until it ends
                // The flags are cleared only after the join, so the loop cannot set them again
                // right away from IsOpen.
                AP4000Info.IsCommunicating = false;
                AP4000ADFInfo.IsCommunicating = false;
                AP4000AudioPanelInfo.IsCommunicating = false;
                AP4000AutoPilotInfo.IsCommunicating = false;
                AP4000COM1Info.IsCommunicating = false;
                AP4000COM2Info.IsCommunicating = false;
                AP4000DMEInfo.IsCommunicating = false;
                AP4000GPS1Info.IsCommunicating = false;
                AP4000GPS2Info.IsCommunicating = false;
                AP4000HDGCRSInfo.IsCommunicating = false;
                AP4000XPNDRInfo.IsCommunicating = false;
                AP4000E5001Info.IsCommunicating = false;
                AP4000E5002Info.IsCommunicating = false;
                AP4000GTN1Info.IsCommunicating = false;
                AP4000GTN2Info.IsCommunicating = false;
                AP4000EFIS1Info.IsCommunicating = false;
                AP4000EFIS2Info.IsCommunicating = false;
                AP4000CompassInfo.IsCommunicating = false;
            }
        }

        /// <summary>
        /// Starts true, so a new instance does nothing until Start. It is read and written only
        /// under syncRoot.
        /// </summary>
        private bool stopped = true;

        /// <summary>
        /// This is the constructor.
        /// </summary>
        private AP4000()
        {
            // syncRoot must exist before any flag access, because IsStarted, Start and Stop all
            // lock on it. The thread is created here but started only by Start.
            syncRoot = new object();
            AP4000Thread = new System.Threading.Thread(Runner);
            AP4000Thread.Name = "AP4000Listener";
        }

        /// <summary>
        /// The device thread: while started, reads every open unit of the AP4000 family
        /// and marks it as communicating, so that the display writers reach it.
        /// </summary>
        private void Runner()
        {
            // As a background thread, it does not keep the process alive at exit if StopListening
            // is never called.
            Thread.CurrentThread.IsBackground = true;
            // Each pass reads the stop flag under syncRoot, so Stop takes effect when the next
            // pass begins.
            while (IsStarted)
            {
                // every open unit first: a unit's handshake (COM/NAV) already writes to the others
                AP4000Info.IsCommunicating |= AP4000Info.IsOpen;
                // The |= only raises a flag. A flag stays true after its unit closes, until
                // StopListening clears it.
                AP4000ADFInfo.IsCommunicating |= AP4000ADFInfo.IsOpen;
                AP4000AudioPanelInfo.IsCommunicating |= AP4000AudioPanelInfo.IsOpen;
                AP4000AutoPilotInfo.IsCommunicating |= AP4000AutoPilotInfo.IsOpen;
                AP4000COM1Info.IsCommunicating |= AP4000COM1Info.IsOpen;
                AP4000COM2Info.IsCommunicating |= AP4000COM2Info.IsOpen;
                AP4000DMEInfo.IsCommunicating |= AP4000DMEInfo.IsOpen;
                AP4000GPS1Info.IsCommunicating |= AP4000GPS1Info.IsOpen;
                AP4000GPS2Info.IsCommunicating |= AP4000GPS2Info.IsOpen;
                AP4000HDGCRSInfo.IsCommunicating |= AP4000HDGCRSInfo.IsOpen;
                AP4000XPNDRInfo.IsCommunicating |= AP4000XPNDRInfo.IsOpen;
                AP4000CompassInfo.IsCommunicating |= AP4000CompassInfo.IsOpen;
                AP4000E5001Info.IsCommunicating |= AP4000E5001Info.IsOpen;
                AP4000E5002Info.IsCommunicating |= AP4000E5002Info.IsOpen;
                AP4000GTN1Info.IsCommunicating |= AP4000GTN1Info.IsOpen;
                AP4000GTN2Info.IsCommunicating |= AP4000GTN2Info.IsOpen;
                AP4000EFIS1Info.IsCommunicating |= AP4000EFIS1Info.IsOpen;
                AP4000EFIS2Info.IsCommunicating |= AP4000EFIS2Info.IsOpen;
                // Units are read one after another on this thread, so a slow read delays every
                // unit after it. Only units whose OpenDevice succeeded (IsOpen true) are read.
                if (AP4000Info.IsOpen)
                {
                    readInput();
                }
                if (AP4000ADFInfo.IsOpen)
                {
                    AP4000ADF.readInput();
                }
                if (AP4000AudioPanelInfo.IsOpen)
                {
                    AP4000AudioPanel.readInput();
                }
                if (AP4000AutoPilotInfo.IsOpen)
                {
                    AP4000AutoPilot.readInput();
                }
                if (AP4000COM1Info.IsOpen)
                {
                    AP4000COM1.readInput();
                }
                if (AP4000COM2Info.IsOpen)
                {
                    AP4000COM2.readInput();
                }
                if (AP4000DMEInfo.IsOpen)
                {
                    AP4000DME.readInput();
                }
                if (AP4000GPS1Info.IsOpen)
                {
                    AP4000GPS1.readInput();
                }
                if (AP4000GPS2Info.IsOpen)
                {
                    AP4000GPS2.readInput();
                }
                if (AP4000HDGCRSInfo.IsOpen)
                {
                    AP4000HDGCRS.readInput();
                }
                if (AP4000XPNDRInfo.IsOpen)
                {
                    AP4000XPNDR.readInput();
                }
                if (AP4000E5001Info.IsOpen)
                {
                    AP4000E5001.readInput();
                }
                if (AP4000E5002Info.IsOpen)
                {
                    AP4000E5002.readInput();
                }
                if (AP4000GTN1Info.IsOpen)
                {
                    AP4000GTN1.readInput();
                }
                if (AP4000GTN2Info.IsOpen)
                {
                    AP4000GTN2.readInput();
                }
                if (AP4000EFIS1Info.IsOpen)
                {
                    AP4000EFIS1.readInput();
                }
                if (AP4000EFIS2Info.IsOpen)
                {
                    AP4000EFIS2.readInput();
                }
                // The pause keeps the loop from spinning. New input is picked up within about 10
                // ms plus the time of one pass.
                Thread.Sleep(10);
            }
        }

        ///<Summary>
        ///This will read the data from the input from the AP4000 stack
        ///</Summary>
        public static void readInput()
        {
            // Elite.readInput delivers each (id, value) pair from the main unit's device to this
            // callback. The throttle id goes to processTH100Throttle only when the unit type is
            // "TH-100". Every other pair is handled as a button on radio 1.
            Elite.readInput(AP4000Info.FTDIDevice, (id, value) =>
            {
                if (id == TH100ThrottleID && AP4000Info.Type == "TH-100")
                    processTH100Throttle(value);
                else
                    AP4000.ProcessButton(id, value, 1);
            });
        }

        /// <summary>
        /// Returns whether not this object is listening.
        /// </summary>
        public bool IsStopped
        {
            // Reading under the lock ensures a value written by Stop on another thread is seen.
            get { lock (syncRoot) { return stopped; } }
        }

        /// <summary>
        /// Returns whether or not this object is listening.
        /// </summary>
        public bool IsStarted
        {
            get { lock (syncRoot) { return !stopped; } }
        }

        /// <summary>
        /// Starts this object listening
        /// </summary>
        public void Start()
        {
            // Testing and setting the flag under one lock stops two concurrent Start calls from
            // both calling Thread.Start.
            lock (syncRoot)
            {
                if (stopped)
                {
                    stopped = false;
                    AP4000Thread.Start();
                }
            }
        }

        /// <summary>
        /// Stops this object
        /// </summary>
        public void Stop()
        {
            lock (syncRoot)
            {
                // A second Stop does nothing.
                if (stopped)
                    return;

                // Stop only sets the flag and does not wait. The thread ends after it finishes its
                // current pass, and StopListening does the waiting.
                stopped = true;
            }
        }
    }
    /// <summary>
    /// Shared state for the ADF unit. Every member is static, so the struct acts as one record for
    /// the whole program. It holds the FTDI device object, the unit's state flags and the last FTDI
    /// status.
    /// </summary>
    struct AP4000ADFInfo
    {
        public static FTD2XX_NET.FTDI FTDIDevice = new FTD2XX_NET.FTDI();

        public static string Description = "ELITE AP4000 ADF USB";
        /// <summary>
        /// -1 means no device index has been assigned, and OpenDevice then does nothing.
        /// </summary>
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;

        //FTDI stuff
        public static FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTD2XX_NET.FTDI.FT_STATUS.FT_OK;
    }
    public class AP4000ADF
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            // Setup runs in this order: open by index, 38400 baud, 8 data bits with 1 stop bit and
            // no parity, no event or error characters, then purge both buffers. Any failure shows
            // a message box, closes the handle if it was opened, and returns with IsOpen still
            // false, so Runner never reads the unit.
            if (AP4000ADFInfo.Index != -1)
            {
                //open the device at the port index
                AP4000ADFInfo.ftStatus = AP4000ADFInfo.FTDIDevice.OpenByIndex((UInt32)AP4000ADFInfo.Index);
                if (AP4000ADFInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to open device (Error " + AP4000ADFInfo.ftStatus.ToString() + ")");
                    return;
                }

                //set the baud rate
                AP4000ADFInfo.ftStatus = AP4000ADFInfo.FTDIDevice.SetBaudRate(38400);
                if (AP4000ADFInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to set baud rate (Error " + AP4000ADFInfo.ftStatus.ToString() + ")");
                    AP4000ADFInfo.FTDIDevice.Close();
                    return;
                }


                //set 8N1
                AP4000ADFInfo.ftStatus = AP4000ADFInfo.FTDIDevice.SetDataCharacteristics(FTD2XX_NET.FTDI.FT_DATA_BITS.FT_BITS_8, FTD2XX_NET.FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTD2XX_NET.FTDI.FT_PARITY.FT_PARITY_NONE);
                if (AP4000ADFInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to set data characteristics (Error " + AP4000ADFInfo.ftStatus.ToString() + ")");
                    AP4000ADFInfo.FTDIDevice.Close();
                    return;
                }

                //turn off special characters
                AP4000ADFInfo.ftStatus = AP4000ADFInfo.FTDIDevice.SetCharacters(0, false, 0, false);
                if (AP4000ADFInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to set characters (Error " + AP4000ADFInfo.ftStatus.ToString() + ")");
                    AP4000ADFInfo.FTDIDevice.Close();
                    return;
                }

                //purge any data in the buffers
                AP4000ADFInfo.ftStatus = AP4000ADFInfo.FTDIDevice.Purge(FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_RX | FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_TX);
                if (AP4000ADFInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to purge (Error " + AP4000ADFInfo.ftStatus.ToString() + ")");
                    AP4000ADFInfo.FTDIDevice.Close();
                    return;
                }
                // IsOpen is set only after every step succeeded. From Runner's next pass, this
                // unit is marked communicating and read.
                AP4000ADFInfo.IsOpen = true;
                initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            // If Close fails, the method returns with IsOpen still true and the timer handlers
            // still attached.
            if (AP4000ADFInfo.IsOpen)//make sure it is open before trying to close it
            {
                AP4000ADFInfo.ftStatus = AP4000ADFInfo.FTDIDevice.Close();
                if (AP4000ADFInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to close device (Error " + AP4000ADFInfo.ftStatus.ToString() + ")");
                    return;
                }
                // Removes one subscription of each handler from the shared timers. This stops the
                // flight and elapsed clock and the periodic full redraw, not just the ADF display.
                // A new delegate to the same static method matches the one that was added, so the
                // removal works.
                AP4000.ADFTimer.Elapsed -= new System.Timers.ElapsedEventHandler(AP4000.timerADF_Elapsed);
                AP4000.timerUpdateAP4000.Elapsed -= new System.Timers.ElapsedEventHandler(AP4000.timerUpdateAP4000_Elapsed);
                AP4000ADFInfo.IsOpen = false;
            }
        }

        ///<Summary>
        ///This is doned when the device is first attached, agter that
        ///the setDisplay method is used for all displays
        ///</Summary>
        public static void initDevice()
        {
            // With avionics power off, the displays are cleared and ADFTimer is disabled, so no
            // counter advances. Otherwise the displays are set up, all six flight and elapsed
            // counters are zeroed, and ADFTimer is enabled. Opening the ADF with power on
            // therefore restarts both clocks from 00:00. The countdown fields are left as they
            // are.
            if (AP4000InputValues.AVIONICS_PWR == 0)
            {
                AP4000.clearDisplays();
                AP4000.ADFTimer.Enabled = false;
            }
            else
            {
                AP4000.initDisplays();
                AP4000Timers.Elapsed_HR = 0;
                AP4000Timers.Elapsed_MIN = 0;
                AP4000Timers.Elapsed_SEC = 0;
                AP4000Timers.Flight_HR = 0;
                AP4000Timers.Flight_MIN = 0;
                AP4000Timers.Flight_SEC = 0;
                AP4000.ADFTimer.Enabled = true;
            }
        }

        
        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>	
        public static void readInput()
        {
            // Reads only whole pairs and treats each as an (id, value) pair for ProcessButton, on
            // radio 1. Example: 5 bytes waiting means 4 are read, giving pairs (b0,b1) and
            // (b2,b3); the fifth is left for a later pass. If Read returns fewer bytes than asked
            // and the count is odd, the inner check drops the last byte.
            int i;
            int byte1;
            int byte2;
            byte[] InputData;
            UInt32 BytesRead = 0;
            UInt32 BytesReceived = 0;
            AP4000ADFInfo.FTDIDevice.GetRxBytesAvailable(ref BytesReceived);
            BytesReceived -= BytesReceived % 2;//a pair's first byte waits in the device until its second arrives
            if (BytesReceived > 0)
            {
                InputData = new byte[BytesReceived];
                AP4000ADFInfo.FTDIDevice.Read(InputData, BytesReceived, ref BytesRead);//read the data
                i = 0;
                while (i < BytesRead)
                {
                    byte1 = InputData[i];
                    i++;
                    if (i < BytesRead)
                    {
                        byte2 = InputData[i];
                        i++;
                        if ((byte1 >= 0x00) && (byte1 <= 0xFF))
                        {
                            // An exception from ProcessButton is swallowed, so one bad pair does
                            // not stop the rest of the buffer or end the Runner thread.
                            try
                            {
                                AP4000.ProcessButton(byte1, byte2, 1);
                            }
                            catch
                            {

                            }
                        }
                    }
                }
                InputData = null;
            }
        }
    }

    /// <summary>
    /// Shared state for the audio panel unit. It has the same layout as AP4000ADFInfo plus one
    /// extra flag.
    /// </summary>
    struct AP4000AudioPanelInfo
    {
        public static FTD2XX_NET.FTDI FTDIDevice = new FTD2XX_NET.FTDI();

        public static string Description = "ELITE AP4000 Audio/Alt/VS Pre USB";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;

        //FTDI stuff
        public static FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTD2XX_NET.FTDI.FT_STATUS.FT_OK;
        public static bool SentToggles = false;
    }
    

    public class AP4000AudioPanel
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            // Uses the same setup steps and failure handling as AP4000ADF.OpenDevice, on this
            // unit's own device object.
            if (AP4000AudioPanelInfo.Index != -1)
            {
                //open the device at the port index
                AP4000AudioPanelInfo.ftStatus = AP4000AudioPanelInfo.FTDIDevice.OpenByIndex((UInt32)AP4000AudioPanelInfo.Index);
                if (AP4000AudioPanelInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to open device (Error " + AP4000AudioPanelInfo.ftStatus.ToString() + ")");
                    return;
                }

                //set the baud rate
                AP4000AudioPanelInfo.ftStatus = AP4000AudioPanelInfo.FTDIDevice.SetBaudRate(38400);
                if (AP4000AudioPanelInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to set baud rate (Error " + AP4000AudioPanelInfo.ftStatus.ToString() + ")");
                    AP4000AudioPanelInfo.FTDIDevice.Close();
                    return;
                }


                //set 8N1
                AP4000AudioPanelInfo.ftStatus = AP4000AudioPanelInfo.FTDIDevice.SetDataCharacteristics(FTD2XX_NET.FTDI.FT_DATA_BITS.FT_BITS_8, FTD2XX_NET.FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTD2XX_NET.FTDI.FT_PARITY.FT_PARITY_NONE);
                if (AP4000AudioPanelInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to set data characteristics (Error " + AP4000AudioPanelInfo.ftStatus.ToString() + ")");
                    AP4000AudioPanelInfo.FTDIDevice.Close();
                    return;
                }

                //turn off special characters
                AP4000AudioPanelInfo.ftStatus = AP4000AudioPanelInfo.FTDIDevice.SetCharacters(0, false, 0, false);
                if (AP4000AudioPanelInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to set characters (Error " + AP4000AudioPanelInfo.ftStatus.ToString() + ")");
                    AP4000AudioPanelInfo.FTDIDevice.Close();
                    return;
                }

                //purge any data in the buffers
                AP4000AudioPanelInfo.ftStatus = AP4000AudioPanelInfo.FTDIDevice.Purge(FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_RX | FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_TX);
                if (AP4000AudioPanelInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to purge (Error " + AP4000AudioPanelInfo.ftStatus.ToString() + ")");
                    AP4000AudioPanelInfo.FTDIDevice.Close();
                    return;
                }
                AP4000AudioPanelInfo.IsOpen = true;
                initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            // Unlike the ADF close, this leaves both timer handlers attached.
            if (AP4000AudioPanelInfo.IsOpen)//make sure it is open before trying to close it
            {
                AP4000AudioPanelInfo.ftStatus = AP4000AudioPanelInfo.FTDIDevice.Close();
                if (AP4000AudioPanelInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to close device (Error " + AP4000AudioPanelInfo.ftStatus.ToString() + ")");
                    return;
                }
                AP4000AudioPanelInfo.IsOpen = false;
            }
        }


        ///<Summary>
        ///This is doned when the device is first attached, agter that
        ///the setDisplay method is used for all displays
        ///</Summary>
        public static void initDevice()
        {
            // Unlike the ADF init, this neither touches ADFTimer nor resets the counters. It only
            // clears or sets up the displays, depending on avionics power.
            if (AP4000InputValues.AVIONICS_PWR == 0)
            {
                AP4000.clearDisplays();
            }
            else
            {
                AP4000.initDisplays();
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>	
        public static void readInput()
        {
            // Uses the same even-count pairing as the ADF reader. Every pair goes to ProcessButton
            // as radio 1, and exceptions are swallowed.
            int i;
            int byte1;
            int byte2;
            byte[] InputData;
            UInt32 BytesRead = 0;
            UInt32 BytesReceived = 0;
            AP4000AudioPanelInfo.FTDIDevice.GetRxBytesAvailable(ref BytesReceived);
            BytesReceived -= BytesReceived % 2;//a pair's first byte waits in the device until its second arrives
            if (BytesReceived > 0)
            {
                InputData = new byte[BytesReceived];
                AP4000AudioPanelInfo.FTDIDevice.Read(InputData, BytesReceived, ref BytesRead);//read the data
                i = 0;
                while (i < BytesRead)
                {
                    byte1 = InputData[i];
                    i++;
                    if (i < BytesRead)
                    {
                        byte2 = InputData[i];
                        i++;
                        if ((byte1 >= 0x00) && (byte1 <= 0xFF))
                        {
                            try
                            {
                                AP4000.ProcessButton(byte1, byte2, 1);
                            }
                            catch
                            {

                            }
                        }
                    }
                }
                InputData = null;
            }
        }
    }

    /// <summary>
    /// Shared state for the autopilot unit. It has the same layout as AP4000ADFInfo plus one extra
    /// flag.
    /// </summary>
    struct AP4000AutoPilotInfo
    {
        public static FTD2XX_NET.FTDI FTDIDevice = new FTD2XX_NET.FTDI();

        public static string Description = "ELITE AP4000 Autopilot USB";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;

        //FTDI stuff
        public static FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTD2XX_NET.FTDI.FT_STATUS.FT_OK;
        public static bool sentButtons = false;
    }
    public class AP4000AutoPilot
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            // Uses the same setup steps and failure handling as AP4000ADF.OpenDevice.
            if (AP4000AutoPilotInfo.Index != -1)
            {
                //open the device at the port index
                AP4000AutoPilotInfo.ftStatus = AP4000AutoPilotInfo.FTDIDevice.OpenByIndex((UInt32)AP4000AutoPilotInfo.Index);
                if (AP4000AutoPilotInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to open device (Error " + AP4000AutoPilotInfo.ftStatus.ToString() + ")");
                    return;
                }

                //set the baud rate
                AP4000AutoPilotInfo.ftStatus = AP4000AutoPilotInfo.FTDIDevice.SetBaudRate(38400);
                if (AP4000AutoPilotInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to set baud rate (Error " + AP4000AutoPilotInfo.ftStatus.ToString() + ")");
                    AP4000AutoPilotInfo.FTDIDevice.Close();
                    return;
                }


                //set 8N1
                AP4000AutoPilotInfo.ftStatus = AP4000AutoPilotInfo.FTDIDevice.SetDataCharacteristics(FTD2XX_NET.FTDI.FT_DATA_BITS.FT_BITS_8, FTD2XX_NET.FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTD2XX_NET.FTDI.FT_PARITY.FT_PARITY_NONE);
                if (AP4000AutoPilotInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to set data characteristics (Error " + AP4000AutoPilotInfo.ftStatus.ToString() + ")");
                    AP4000AutoPilotInfo.FTDIDevice.Close();
                    return;
                }

                //turn off special characters
                AP4000AutoPilotInfo.ftStatus = AP4000AutoPilotInfo.FTDIDevice.SetCharacters(0, false, 0, false);
                if (AP4000AutoPilotInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to set characters (Error " + AP4000AutoPilotInfo.ftStatus.ToString() + ")");
                    AP4000AutoPilotInfo.FTDIDevice.Close();
                    return;
                }

                //purge any data in the buffers
                AP4000AutoPilotInfo.ftStatus = AP4000AutoPilotInfo.FTDIDevice.Purge(FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_RX | FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_TX);
                if (AP4000AutoPilotInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to purge (Error " + AP4000AutoPilotInfo.ftStatus.ToString() + ")");
                    AP4000AutoPilotInfo.FTDIDevice.Close();
                    return;
                }
                AP4000AutoPilotInfo.IsOpen = true;
                initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            // Closes only the port, with no timer changes. On failure, IsOpen stays true.
            if (AP4000AutoPilotInfo.IsOpen)//make sure it is open before trying to close it
            {
                AP4000AutoPilotInfo.ftStatus = AP4000AutoPilotInfo.FTDIDevice.Close();
                if (AP4000AutoPilotInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to close device (Error " + AP4000AutoPilotInfo.ftStatus.ToString() + ")");
                    return;
                }
                AP4000AutoPilotInfo.IsOpen = false;
            }
        }

        ///<Summary>
        ///This is doned when the device is first attached, agter that
        ///the setDisplay method is used for all displays
        ///</Summary>
        public static void initDevice()
        {
            // Clears or sets up the displays depending on avionics power. The timers are not
            // touched.
            if (AP4000InputValues.AVIONICS_PWR == 0)
            {
                AP4000.clearDisplays();
            }
            else
            {
                AP4000.initDisplays();
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>	
        public static void readInput()
        {
            // Uses the same even-count pairing as the ADF reader. Every pair goes to ProcessButton
            // as radio 1.
            int i;
            int byte1;
            int byte2;
            byte[] InputData;
            UInt32 BytesRead = 0;
            UInt32 BytesReceived = 0;
            AP4000AutoPilotInfo.FTDIDevice.GetRxBytesAvailable(ref BytesReceived);
            BytesReceived -= BytesReceived % 2;//a pair's first byte waits in the device until its second arrives
            if (BytesReceived > 0)
            {
                InputData = new byte[BytesReceived];
                AP4000AutoPilotInfo.FTDIDevice.Read(InputData, BytesReceived, ref BytesRead);//read the data
                i = 0;
                while (i < BytesRead)
                {
                    byte1 = InputData[i];
                    i++;
                    if (i < BytesRead)
                    {
                        byte2 = InputData[i];
                        i++;
                        if ((byte1 >= 0x00) && (byte1 <= 0xFF))
                        {
                            try
                            {
                                AP4000.ProcessButton(byte1, byte2, 1);
                            }
                            catch
                            {

                            }
                        }
                    }
                }
                InputData = null;
            }
        }
    }

    /// <summary>
    /// Shared state for the first COM/NAV unit. ComNumber starts at 1 and ComSet stays false until
    /// the unit sends one of the pairs that readInput uses to identify it.
    /// </summary>
    struct AP4000COM1Info
    {
        public static FTD2XX_NET.FTDI FTDIDevice = new FTD2XX_NET.FTDI();

        public static string Description = "ELITE AP4000 COM/NAV USB";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;

        //FTDI stuff
        public static FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTD2XX_NET.FTDI.FT_STATUS.FT_OK;
        public static int ComNumber = 1;
        public static bool ComSet = false;
    }

    public class AP4000COM1
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            // Uses the same setup steps and failure handling as AP4000ADF.OpenDevice.
            if (AP4000COM1Info.Index != -1)
            {
                //open the device at the port index
                AP4000COM1Info.ftStatus = AP4000COM1Info.FTDIDevice.OpenByIndex((UInt32)AP4000COM1Info.Index);
                if (AP4000COM1Info.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to open device (Error " + AP4000COM1Info.ftStatus.ToString() + ")");
                    return;
                }

                //set the baud rate
                AP4000COM1Info.ftStatus = AP4000COM1Info.FTDIDevice.SetBaudRate(38400);
                if (AP4000COM1Info.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to set baud rate (Error " + AP4000COM1Info.ftStatus.ToString() + ")");
                    AP4000COM1Info.FTDIDevice.Close();
                    return;
                }


                //set 8N1
                AP4000COM1Info.ftStatus = AP4000COM1Info.FTDIDevice.SetDataCharacteristics(FTD2XX_NET.FTDI.FT_DATA_BITS.FT_BITS_8, FTD2XX_NET.FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTD2XX_NET.FTDI.FT_PARITY.FT_PARITY_NONE);
                if (AP4000COM1Info.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to set data characteristics (Error " + AP4000COM1Info.ftStatus.ToString() + ")");
                    AP4000COM1Info.FTDIDevice.Close();
                    return;
                }

                //turn off special characters
                AP4000COM1Info.ftStatus = AP4000COM1Info.FTDIDevice.SetCharacters(0, false, 0, false);
                if (AP4000COM1Info.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to set characters (Error " + AP4000COM1Info.ftStatus.ToString() + ")");
                    AP4000COM1Info.FTDIDevice.Close();
                    return;
                }

                //purge any data in the buffers
                AP4000COM1Info.ftStatus = AP4000COM1Info.FTDIDevice.Purge(FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_RX | FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_TX);
                if (AP4000COM1Info.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to purge (Error " + AP4000COM1Info.ftStatus.ToString() + ")");
                    AP4000COM1Info.FTDIDevice.Close();
                    return;
                }
                AP4000COM1Info.IsOpen = true;
                initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            // Closes only the port. On failure, IsOpen stays true.
            if (AP4000COM1Info.IsOpen)//make sure it is open before trying to close it
            {
                AP4000COM1Info.ftStatus = AP4000COM1Info.FTDIDevice.Close();
                if (AP4000COM1Info.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK)
                {
                    System.Windows.Forms.MessageBox.Show("Failed to close device (Error " + AP4000COM1Info.ftStatus.ToString() + ")");
                    return;
                }
                AP4000COM1Info.IsOpen = false;
            }
        }

        ///<Summary>
        ///This is doned when the device is first attached, agter that
        ///the setDisplay method is used for all displays
        ///</Summary>
        public static void initDevice()
        {
            // Clears or sets up the displays depending on avionics power.
            if (AP4000InputValues.AVIONICS_PWR == 0)
            {
                AP4000.clearDisplays();
            }
            else
            {
                AP4000.initDisplays();
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>	
        public static void readInput()
        {
            // Until ComSet is true, every pair is checked for an identifying pair. The first match
            // fixes ComNumber and redraws that radio from its stored nav and com frequencies. The
            // 8.33 drawing is used when COM1_833 or COM2_833 is set. The identifying pair is then
            // passed to ProcessButton like any other pair.
            int i;
            int byte1;
            int byte2;
            byte[] InputData;
            UInt32 BytesRead = 0;
            UInt32 BytesReceived = 0;
            AP4000COM1Info.FTDIDevice.GetRxBytesAvailable(ref BytesReceived);
            BytesReceived -= BytesReceived % 2;//a pair's first byte waits in the device until its second arrives
            if (BytesReceived > 0)
            {
                InputData = new byte[BytesReceived];
                AP4000COM1Info.FTDIDevice.Read(InputData, BytesReceived, ref BytesRead);//read the data
                i = 0;
                while (i < BytesRead)
                {
                    byte1 = InputData[i];
                    i++;
                    if (i < BytesRead)
                    {
                        byte2 = InputData[i];
                        i++;

                        //Used to check for com 1 or com 2 and set the respective com radio boxes
                        if (!AP4000COM1Info.ComSet)
                        {
                            //Match O then 128
                            if (byte1 == 111 && byte2 == 128)
                            {
                                // The pair (111, 128) makes this unit radio 1. Setting ComSet ends
                                // the checks, so a later (111, 129) does not switch it.
                                AP4000COM1Info.ComNumber = 1;
                                AP4000COM1Info.ComSet = true;
                                if (AP4000Buttons.COM1_833 == true)
                                {
                                    AP4000.setComNavRadio1All833(true, 1, AP4000InputValues.Nav1_MHz, AP4000InputValues.Nav1_kHz, AP4000InputValues.Nav1_MHz_Stby, AP4000InputValues.Nav1_kHz_Stby
                                        , AP4000InputValues.Com1_833_MHz, AP4000InputValues.Com1_833_kHz, AP4000InputValues.Com1_833_MHz_Stby, AP4000InputValues.Com1_833_kHz_Stby);
                                }
                                else
                                {
                                    AP4000.setComNavRadio1All(true, 1, AP4000InputValues.Nav1_MHz, AP4000InputValues.Nav1_kHz, AP4000InputValues.Nav1_MHz_Stby, AP4000InputValues.Nav1_kHz_Stby
                                        , AP4000InputValues.Com1_MHz, AP4000InputValues.Com1_kHz, AP4000InputValues.Com1_MHz_Stby, AP4000InputValues.Com1_kHz_Stby);
                                }
                            }
                            //Match O then 129
                            else if (byte1 == 111 && byte2 == 129)
                            {
                                // The pair (111, 129) makes this unit radio 2, drawn from the Nav2
                                // and Com2 values.
                                AP4000COM1Info.ComNumber = 2;
                                AP4000COM1Info.ComSet = true;
                                if (AP4000Buttons.COM2_833 == true)
                                {
                                    AP4000.setComNavRadio2All833(true, 1, AP4000InputValues.Nav2_MHz, AP4000InputValues.Nav2_kHz, AP4000InputValues.Nav2_MHz_Stby, AP4000InputValues.Nav2_kHz_Stby
                                        , AP4000InputValues.Com2_833_MHz, AP4000InputValues.Com2_833_kHz, AP4000InputValues.Com2_833_MHz_Stby, AP4000InputValues.Com2_833_kHz_Stby);
                                }
                                else
                                {
                                    AP4000.setComNavRadio2All(true, 1, AP4000InputValues.Nav2_MHz, AP4000InputValues.Nav2_kHz, AP4000InputValues.Nav2_MHz_Stby, AP4000InputValues.Nav2_kHz_Stby
                                        , AP4000InputValues.Com2_MHz, AP4000InputValues.Com2_kHz, AP4000InputValues.Com2_MHz_Stby, AP4000InputValues.Com2_kHz_Stby);
                                }
                            }
                        }

                        //Sets the clickable buttons for Audio Sel 1 and Audio Sel 2 separately
                        if (AP4000COM1Info.ComNumber == 2)
                        {
                            // 030 is decimal 30, since C# has no octal literals. For radio 2,
                            // values arriving with id 30 or 31 get their lowest bit forced on.
                            // BitArray places the byte's least significant bit at index 0.
                            // Example: 0x04 has only index 2 set, and bits[0] adds index 0.
                            if (byte1 == 030 || byte1 == 031)
                            {
                                BitArray bits = new BitArray(new byte[] { Convert.ToByte(byte2) });
                                bits[0] = true;
                                byte2 = Utilitites.getIntFromBitArray(bits);
                            }
                        }

                        if ((byte1 >= 0x00) && (byte1 <= 0xFF))
                        {
                            try
                            {
                                // ComNumber is passed as the radio number, so the same ids act on
                                // radio 1 or radio 2 depending on how the unit identified itself.
                                // Before identification it is 1.
                                AP4000.ProcessButton(byte1, byte2, AP4000COM1Info.ComNumber);
                            }
                            catch
                            {
                                
                            }
                        }

                    }
                }
                InputData = null;
            }
        }
    }

    /// <summary>
    /// Shared state for the second COM/NAV unit. The fields match AP4000COM1Info, including the
    /// Description text, but ComNumber starts at 2.
    /// </summary>
    struct AP4000COM2Info
    {
        public static FTD2XX_NET.FTDI FTDIDevice = new FTD2XX_NET.FTDI();

        public static string Description = "ELITE AP4000 COM/NAV USB";
        public static int Index = -1;
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;

        //FTDI stuff
        public static FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTD2XX_NET.FTDI.FT_STATUS.FT_OK;
        public static int ComNumber = 2;
        public static bool ComSet = false;
    }
}
