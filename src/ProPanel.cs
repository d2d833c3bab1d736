using System;
using System.Globalization;

namespace LanvaLio
{
    // Pro Panel 2, Pro Panel SE and the Yoke (by ProPanelInfo.currentDescription).
    //
    // Input: (id, value) byte pairs. Ids 100 and up are axes, handed to processAxis (FlightControls.cs):
    // 100 roll, 101 pitch, 102/103 throttle left/right, 104/105 prop left/right, 106/107 mixture left/right,
    // 108 rudder trim (values 0-127).
    //
    //  id  control                  value                                    sends (UDPClient, X=1 unless given)
    //   1  battery master           0 off, 1 on                              BATM+ / BATM-
    //   2  alternator left          0/1                                      ALTR1+ / ALTR1-
    //   3  alternator right *       0/1                                      ALTR2+ / ALTR2-
    //   4  avionics master          0/1                                      AVIO+ / AVIO- (EFISPower: EFISPWR+/-, EHSIPWR=1/0)
    //   5  fuel boost pump left     0/1                                      FPMP1+ / FPMP1-
    //   6  fuel boost pump right *  0/1                                      FPMP2+ / FPMP2-
    //   7  landing lights           0/1                                      LLAND+ / LLAND-
    //   8  taxi lights              0/1                                      LTXI+ / LTXI-
    //   9  nav lights               0/1                                      LNAV+ / LNAV-
    //  10  strobe lights            0/1                                      LSTRB+, LBECN+ / LSTRB-, LBECN- (as the AP4000)
    //  11  pitot heat               0/1                                      PITOT=v, PITOT2=v
    //  12  spare switch             0/1                                      Spare "CARB HEAT": CHEAT+/-, "YAW DAMPER": YAWDMP+/-
    //  13  landing gear lever       0 up, 1 down                             LGEAR- / LGEAR+
    //  14  flaps up button          1 pressed                                FLAPS- (debounced)
    //  15  flaps down button        1 pressed                                FLAPS+ (debounced)
    //  16  parking brake            0 off, 1 set                             PBRAKE (toggle, on each change)
    //  17  fuel tank selector       0 off, 1 left, 2 both, 3 right           FTOFF / FTLFT / FTBOT / FTRGT
    //  18  magnetos left engine     0 off, 1 right, 2 left, 3 both, 4 start  MAG1OFF / MAG1RGT / MAG1LFT / MAG1BOT;
    //                                                                        start: STRTR1=1, leaving it STRTR1=0
    //                                                                        (StarterType TURBO: IGNLEFT=1 / IGNLEFT=0)
    //  19  magnetos right engine *  as 18                                    MAG2..., STRTR2 (TURBO: IGNRGHT)
    //  20  alternate static air     0/1                                      ASTA+ / ASTA-
    //  21  cross-feed from left     0/1                                      LXFED+ / LXFED-
    //  22  cross-feed from right    0/1                                      RXFED+ / RXFED-
    //  23  auto feather             0/1                                      FEATHR=v
    //  24  cowl flaps left          0 hold, 1 open, 2 close                  COWLLEFT+=1/0, COWLLEFT-=1/0
    //  25  cowl flaps right *       as 24                                    COWLRGHT+=1/0, COWLRGHT-=1/0
    //  26  yoke button left         1 pressed, 0 released                    LeftYoke "PTT": PTT=1/0 (EnablePTT),
    //                                                                        "CWS": APCWS=1/0, "AP DISC": APOFF (debounced)
    //  27  yoke button right        as 26                                    RightYoke, as 26
    //  28  elevator trim up         1 pressed, 0 released                    ElevTrimMode "PRESS": ELEVTRM+ TrimNotches times
    //                                                                        (debounced); "PRESSHOLD": ELEVTRM+=1/0
    //  29  elevator trim down       as 28                                    ELEVTRM-
    //  30  igniters left            0/1                                      IgniterMode "ARM": IGNRA1+/-, "ON": IGNRO1+/-
    //  31  igniters right *         0/1                                      IgniterMode "ARM": IGNRA2+/-, "ON": IGNRO2+/-
    //  * right engine: sends nothing when ProPanelInfo.Engines is "Single".
    //
    // Output packets (0x78, length, 0x50, 0x01, address, data..., checksum):
    //   gear LEDs  78 07 50 01 47 left front right cs   (0 off, 2 down, 3 in transit, as UdpServer gives them)
    public partial class ProPanel
    {
        /// <summary>
        /// Ids sent by sendAllToggleSwitches, in this order. Buttons 14, 15 and 26-29 are left out
        /// because they act on presses. Id 16 is left out because resending its toggle would flip
        /// the brake.
        /// </summary>
        private static int[] ToggleSwitches = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 17, 18, 19, 20, 21, 22, 23, 24, 25, 30, 31 };

        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            // Index -1 means no unit, and the && then skips OpenUnit. IsOpen is set only when
            // OpenUnit reports success.
            if (ProPanelInfo.Index != -1 && Elite.OpenUnit(ProPanelInfo.FTDIDevice, ProPanelInfo.Index, ref ProPanelInfo.ftStatus))
            {
                ProPanelInfo.IsOpen = true;
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            // IsOpen stays true if CloseUnit fails.
            if (ProPanelInfo.IsOpen && Elite.CloseUnit(ProPanelInfo.FTDIDevice, ref ProPanelInfo.ftStatus))
            {
                ProPanelInfo.IsOpen = false;
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>
        public static void readInput()
        {
            Elite.readInput(ProPanelInfo.FTDIDevice, (id, value) =>
            {
                // Ids 100 and up are axes, and everything below goes to the switch table.
                if (id >= 100)
                {
                    processAxis(id, value);
                }
                else
                {
                    processSwitch(id, value);
                }
            });
        }

        /// <summary>
        /// A switch or button of the table above: keeps its position in ProPanelSwitchValues and sends its command.
        /// </summary>
        private static void processSwitch(int index, int value)
        {
            //test if Config Mode
            if (ApplicationStatus.OperatingMode != "Config")
            {
                // Only a toggle whose stored position actually changed is sent below. Buttons do
                // their own sending in their cases.
                bool changed = false;
                switch (index)
                {
                    case 1: changed = change(ref ProPanelSwitchValues.BatteryMaster, value); break;
                    case 2: changed = change(ref ProPanelSwitchValues.AlternatorLeft, value); break;
                    case 3: changed = change(ref ProPanelSwitchValues.AlternatorRight, value); break;
                    case 4: changed = change(ref ProPanelSwitchValues.AvonicsMaster, value); break;
                    case 5: changed = change(ref ProPanelSwitchValues.FuelBoostPumpLeft, value); break;
                    case 6: changed = change(ref ProPanelSwitchValues.FuelBoostPumpRight, value); break;
                    case 7: changed = change(ref ProPanelSwitchValues.LandingLights, value); break;
                    case 8: changed = change(ref ProPanelSwitchValues.TaxiLights, value); break;
                    case 9: changed = change(ref ProPanelSwitchValues.NavLights, value); break;
                    case 10: changed = change(ref ProPanelSwitchValues.StrobeLights, value); break;
                    case 11: changed = change(ref ProPanelSwitchValues.PitotHeat, value); break;
                    case 12: changed = change(ref ProPanelSwitchValues.SpareButton, value); break;
                    case 13: changed = change(ref ProPanelSwitchValues.LandingGear, value); break;
                    case 14: pressOnce(value, ProPanelSendCommands.FlapsUp); break;
                    case 15: pressOnce(value, ProPanelSendCommands.FlapsDn); break;
                    case 16:
                        // The simulator gets a toggle, not a position, so a change in either
                        // direction sends the same command. The brake follows the lever only while
                        // both started out in the same state. That is also why id 16 is left out
                        // of ToggleSwitches.
                        if (change(ref ProPanelSwitchValues.ParkingBrake, value))
                        {
                            UDPClient.SendData(ProPanelSendCommands.ParkingBrakeToggle + "=1");
                        }
                        break;
                    case 17: changed = change(ref ProPanelSwitchValues.FuelTankSelector, value); break;
                    case 18: changed = change(ref ProPanelSwitchValues.MagnetosLeftEngine, value); break;
                    case 19: changed = change(ref ProPanelSwitchValues.MagnetosRightEngine, value); break;
                    case 20: changed = change(ref ProPanelSwitchValues.AltStaticAir, value); break;
                    case 21: changed = change(ref ProPanelSwitchValues.XFeedFromLeft, value); break;
                    case 22: changed = change(ref ProPanelSwitchValues.XFeedFromRight, value); break;
                    case 23: changed = change(ref ProPanelSwitchValues.AutoFeather, value); break;
                    // Non-short-circuit | so that both flags are always updated. With || a change
                    // to the open flag would leave the close flag stale. Moving from 1 (open) to 2
                    // (close) changes both flags, and moving from 0 to 1 changes only the open
                    // flag. Either way, one sendSwitch(24) resends both flags.
                    case 24: changed = change(ref ProPanelSwitchValues.CowlLeftOpen, value == 1 ? 1 : 0) | change(ref ProPanelSwitchValues.CowlLeftClose, value == 2 ? 1 : 0); break;
                    case 25: changed = change(ref ProPanelSwitchValues.CowlRightOpen, value == 1 ? 1 : 0) | change(ref ProPanelSwitchValues.CowlRightClose, value == 2 ? 1 : 0); break;
                    case 26: yokeButton(ProPanelButtons.LeftYoke, value); break;
                    case 27: yokeButton(ProPanelButtons.RightYoke, value); break;
                    case 28: elevatorTrim(ref ProPanelSwitchValues.ElevTrimUp, value, ProPanelSendCommandsToggle.ElevTrimUp); break;
                    case 29: elevatorTrim(ref ProPanelSwitchValues.ElevTrimDn, value, ProPanelSendCommandsToggle.ElevTrimDn); break;
                    case 30: changed = change(ref ProPanelSwitchValues.IgnitersLeft, value); break;
                    case 31: changed = change(ref ProPanelSwitchValues.IgnitersRight, value); break;
                }
                if (changed)
                {
                    sendSwitch(index);
                }
            }
        }

        /// <summary>
        /// Sends the command(s) for the present position of the toggle switch with this id.
        /// </summary>
        private static void sendSwitch(int index)
        {
            // Right-engine ids (3, 6, 19, 25, 31) send nothing unless Engines is "Multi".
            // processSwitch still stores their position, so sendAllToggleSwitches sends it once
            // Multi is set.
            bool multi = ProPanelInfo.Engines == "Multi";
            switch (index)
            {
                case 1: sendOnOff(ProPanelSwitchValues.BatteryMaster, ProPanelSendCommands.BatteryOn, ProPanelSendCommands.BatteryOff); break;
                case 2: sendOnOff(ProPanelSwitchValues.AlternatorLeft, ProPanelSendCommands.AlternatorLeftOn, ProPanelSendCommands.AlternatorLeftOff); break;
                case 3: if (multi) sendOnOff(ProPanelSwitchValues.AlternatorRight, ProPanelSendCommands.AlternatorRightOn, ProPanelSendCommands.AlternatorRightOff); break;
                case 4:
                    sendOnOff(ProPanelSwitchValues.AvonicsMaster, ProPanelSendCommands.AvionicsOn, ProPanelSendCommands.AvionicsOff);
                    if (ProPanelInfo.EFISPower)
                    {
                        sendOnOff(ProPanelSwitchValues.AvonicsMaster, ProPanelSendCommands.EFISPowerOn, ProPanelSendCommands.EFISPowerOff);
                        // The EHSI power id gets the avionics position itself, 0 or 1.
                        UDPClient.SendData(ProPanelSendIDs.CarenadoEHSIPower + "=" + ProPanelSwitchValues.AvonicsMaster);
                    }
                    break;
                case 5: sendOnOff(ProPanelSwitchValues.FuelBoostPumpLeft, ProPanelSendCommands.FuelPumpLeftOn, ProPanelSendCommands.FuelPumpLeftOff); break;
                case 6: if (multi) sendOnOff(ProPanelSwitchValues.FuelBoostPumpRight, ProPanelSendCommands.FuelPumpRightOn, ProPanelSendCommands.FuelPumpRightOff); break;
                case 7: sendOnOff(ProPanelSwitchValues.LandingLights, ProPanelSendCommands.LandingLightsOn, ProPanelSendCommands.LandingLightsOff); break;
                case 8: sendOnOff(ProPanelSwitchValues.TaxiLights, ProPanelSendCommands.TaxiLightsOn, ProPanelSendCommands.TaxiLightsOff); break;
                case 9: sendOnOff(ProPanelSwitchValues.NavLights, ProPanelSendCommands.NavLightsOn, ProPanelSendCommands.NavLightsOff); break;
                case 10:
                    sendOnOff(ProPanelSwitchValues.StrobeLights, ProPanelSendCommands.StrobeLightsOn, ProPanelSendCommands.StrobeLightsOff);
                    // The beacon follows the strobe switch.
                    sendOnOff(ProPanelSwitchValues.StrobeLights, ProPanelSendCommands.BeaconLightsOn, ProPanelSendCommands.BeaconLightsOff);
                    break;
                case 11:
                    UDPClient.SendData(ProPanelSendIDs.PitotPilot + "=" + ProPanelSwitchValues.PitotHeat);
                    UDPClient.SendData(ProPanelSendIDs.PitotCopilot + "=" + ProPanelSwitchValues.PitotHeat);
                    break;
                case 12:
                    // Any other Spare setting stores the position but sends nothing.
                    if (ProPanelButtons.Spare == "CARB HEAT")
                        sendOnOff(ProPanelSwitchValues.SpareButton, ProPanelSendCommands.CarbHeatOn, ProPanelSendCommands.CarbHeatOff);
                    else if (ProPanelButtons.Spare == "YAW DAMPER")
                        sendOnOff(ProPanelSwitchValues.SpareButton, ProPanelSendCommands.YawDamperOn, ProPanelSendCommands.YawDamperOff);
                    break;
                // Value 1 is gear down.
                case 13: sendOnOff(ProPanelSwitchValues.LandingGear, ProPanelSendCommands.LandingGearDn, ProPanelSendCommands.LandingGearUp); break;
                case 17:
                    string[] tank = { ProPanelSendCommands.FuelTankOff, ProPanelSendCommands.FuelTankLeft, ProPanelSendCommands.FuelTankBoth, ProPanelSendCommands.FuelTankRight };
                    // The selector value indexes the array directly: 0 off, 1 left, 2 both, 3
                    // right. Any other value throws IndexOutOfRangeException.
                    UDPClient.SendData(tank[ProPanelSwitchValues.FuelTankSelector] + "=1");
                    break;
                case 18:
                    string[] magLeft = { ProPanelSendCommands.MagnetoLEFTOff, ProPanelSendCommands.MagnetoLEFTRight, ProPanelSendCommands.MagnetoLEFTLeft, ProPanelSendCommands.MagnetoLEFTBoth };
                    sendMagnetos(ProPanelSwitchValues.MagnetosLeftEngine, ref ProPanelSwitchValues.EngineStarterLeft, magLeft, ProPanelSendCommandsToggle.Starter1, ProPanelSendIDs.EngineStartLeft, ProPanelInfo.StarterType);
                    break;
                case 19:
                    string[] magRight = { ProPanelSendCommands.MagnetoRIGHTOff, ProPanelSendCommands.MagnetoRIGHTRight, ProPanelSendCommands.MagnetoRIGHTLeft, ProPanelSendCommands.MagnetoRIGHTBoth };
                    if (multi) sendMagnetos(ProPanelSwitchValues.MagnetosRightEngine, ref ProPanelSwitchValues.EngineStarterRight, magRight, ProPanelSendCommandsToggle.Starter2, ProPanelSendIDs.EngineStartRight, ProPanelInfo.StarterType);
                    break;
                case 20: sendOnOff(ProPanelSwitchValues.AltStaticAir, ProPanelSendCommands.AltStatAirOn, ProPanelSendCommands.AltStatAirOff); break;
                case 21: sendOnOff(ProPanelSwitchValues.XFeedFromLeft, ProPanelSendCommands.XFeedFromLeftOn, ProPanelSendCommands.XFeedFromLeftOff); break;
                case 22: sendOnOff(ProPanelSwitchValues.XFeedFromRight, ProPanelSendCommands.XFeedFromRightOn, ProPanelSendCommands.XFeedFromRightOff); break;
                case 23: UDPClient.SendData(ProPanelSendIDs.AutoFeather + "=" + ProPanelSwitchValues.AutoFeather); break;
                case 24:
                    UDPClient.SendData(ProPanelSendCommandsToggle.CowlFlapsLeftOpen + "=" + ProPanelSwitchValues.CowlLeftOpen);
                    UDPClient.SendData(ProPanelSendCommandsToggle.CowlFlapsLeftClose + "=" + ProPanelSwitchValues.CowlLeftClose);
                    break;
                case 25:
                    if (multi)
                    {
                        UDPClient.SendData(ProPanelSendCommandsToggle.CowlFlapsRightOpen + "=" + ProPanelSwitchValues.CowlRightOpen);
                        UDPClient.SendData(ProPanelSendCommandsToggle.CowlFlapsRightClose + "=" + ProPanelSwitchValues.CowlRightClose);
                    }
                    break;
                case 30: sendIgniters(ProPanelSwitchValues.IgnitersLeft, ProPanelInfo.IgniterMode, AP4000SendCommands.IGNITER1ARMON, AP4000SendCommands.IGNITER1ARMOFF, AP4000SendCommands.IGNITER1ON, AP4000SendCommands.IGNITER1OFF); break;
                case 31: if (multi) sendIgniters(ProPanelSwitchValues.IgnitersRight, ProPanelInfo.IgniterMode, AP4000SendCommands.IGNITER2ARMON, AP4000SendCommands.IGNITER2ARMOFF, AP4000SendCommands.IGNITER2ON, AP4000SendCommands.IGNITER2OFF); break;
            }
        }

        /// <summary>
        /// Sets a switch value; true when it changed.
        /// </summary>
        internal static bool change(ref int switchValue, int value)
        {
            // Equal values return false without writing, so a position reported again sends
            // nothing.
            if (switchValue == value)
            {
                return false;
            }
            switchValue = value;
            return true;
        }

        internal static void sendOnOff(int value, string on, string off)
        {
            // Every value but 1 picks the off command. "=1" triggers whichever command was picked.
            UDPClient.SendData((value == 1 ? on : off) + "=1");
        }

        /// <summary>
        /// A button that sends its command once per press, not again until timerDebounce_Tick clears the flag.
        /// </summary>
        private static void pressOnce(int value, string command)
        {
            // debounceActive is one flag shared by both flap buttons, AP DISC and PRESS-mode trim.
            // A press on any of them blocks the others until the timer clears it. A release (0)
            // sends nothing.
            if (value == 1 && !ProPanelSwitchValues.debounceActive)
            {
                ProPanelSwitchValues.debounceActive = true;
                UDPClient.SendData(command + "=1");
            }
        }

        /// <summary>
        /// Magneto switch position; the START position (4) runs the starter (TURBO starter type: the engine start id) while held.
        /// </summary>
        internal static void sendMagnetos(int position, ref int starter, string[] magnetos, string starterCommand, string engineStartID, string starterType)
        {
            // START sets the starter flag and sends only the starter (or engine start) command,
            // with no magneto position. Any other position first releases the starter, once and
            // only if the flag is set, then sends the position. Turning from 4 to 3 gives
            // starter=0 followed by the "both" command.
            if (position == 4)
            {
                starter = 1;
                if (starterType == "TURBO")
                    UDPClient.SendData(engineStartID + "=1");
                else
                    UDPClient.SendData(starterCommand + "=1");
            }
            else
            {
                if (starter == 1)
                {
                    starter = 0;
                    if (starterType == "TURBO")
                        UDPClient.SendData(engineStartID + "=0");
                    else
                        UDPClient.SendData(starterCommand + "=0");
                }
                // Positions 0-3 index the array, and a position outside 0-4 throws
                // IndexOutOfRangeException.
                UDPClient.SendData(magnetos[position] + "=1");
            }
        }

        internal static void sendIgniters(int value, string igniterMode, string armOn, string armOff, string on, string off)
        {
            // Any mode other than "ON" uses the ARM commands.
            if (igniterMode == "ON")
                sendOnOff(value, on, off);
            else
                sendOnOff(value, armOn, armOff);
        }

        /// <summary>
        /// function is the configured LeftYoke or RightYoke text, and any text other than these
        /// three sends nothing.
        /// </summary>
        private static void yokeButton(string function, int value)
        {
            if (function == "PTT")
            {
                // EnablePTT is tested first, so while it is off the stored PTT value is not
                // updated either.
                if (ProPanelInfo.EnablePTT && change(ref ProPanelSwitchValues.PTT, value))
                    UDPClient.SendData(ProPanelSendCommandsToggle.PTT + "=" + value);
            }
            else if (function == "CWS")
            {
                if (change(ref ProPanelSwitchValues.CWS, value))
                    UDPClient.SendData(ProPanelSendCommandsToggle.CWS + "=" + value);
            }
            else if (function == "AP DISC")
            {
                pressOnce(value, AP4000SendCommands.APOFF);
            }
        }

        private static void elevatorTrim(ref int switchValue, int value, string command)
        {
            // The stored value updates before the debounce check. A press ignored while the flag
            // is set is therefore lost, not retried later. PRESSHOLD sends 1 on press and 0 on
            // release.
            if (change(ref switchValue, value))
            {
                if (ProPanelInfo.ElevTrimMode == "PRESSHOLD")
                {
                    UDPClient.SendData(command + "=" + value);
                }
                else if (value == 1 && !ProPanelSwitchValues.debounceActive)
                {
                    ProPanelSwitchValues.debounceActive = true;
                    // TrimNotches is parsed on every pass. "3" sends the command three times, "0"
                    // or a negative number sends none, and a non-numeric string throws
                    // FormatException.
                    for (int i = 0; i < int.Parse(ProPanelButtons.TrimNotches); i++)
                    {
                        UDPClient.SendData(command + "=1");
                    }
                }
            }
        }

        /// <summary>
        /// Sends the present position of every toggle switch (the Yoke has none).
        /// </summary>
        public static void sendAllToggleSwitches()
        {
            // Description3 is skipped, and every other description sends all toggle positions.
            if (ProPanelInfo.currentDescription != ProPanelInfo.Description3)
            {
                foreach (int index in ToggleSwitches)
                {
                    sendSwitch(index);
                }
            }
        }

        /// <summary>
        /// Sends the present throttle, prop and mixture values (also used for the power quadrant).
        /// </summary>
        public static void sendAllThrottleControls()
        {
            // InvariantCulture keeps '.' as the decimal separator whatever the system locale, so
            // 0.5 is sent as "0.5", never "0,5".
            UDPClientFltCtrls.SendData(ProPanelSendIDs.LeftThrottle + "=" + ProPanelFlightControlValues.ThrottleLeft.ToString(CultureInfo.InvariantCulture));
            UDPClientFltCtrls.SendData(ProPanelSendIDs.RightThrottle + "=" + ProPanelFlightControlValues.ThrottleRight.ToString(CultureInfo.InvariantCulture));
            UDPClientFltCtrls.SendData(ProPanelSendIDs.LeftProp + "=" + ProPanelFlightControlValues.PropLeft.ToString(CultureInfo.InvariantCulture));
            UDPClientFltCtrls.SendData(ProPanelSendIDs.RightProp + "=" + ProPanelFlightControlValues.PropRight.ToString(CultureInfo.InvariantCulture));
            UDPClientFltCtrls.SendData(ProPanelSendIDs.LeftMixture + "=" + ProPanelFlightControlValues.MixtureLeft.ToString(CultureInfo.InvariantCulture));
            UDPClientFltCtrls.SendData(ProPanelSendIDs.RightMixture + "=" + ProPanelFlightControlValues.MixtureRight.ToString(CultureInfo.InvariantCulture));
        }

        public static void clearDisplays()
        {
            // 0 turns each gear LED off.
            setGearLED(0, 0, 0);
        }

        public static void setGearLED(int left, int front, int right)
        {
            UInt32 byteswritten = 0;
            // Length byte 0x07 counts the bytes after it: 50 01 47, three LED values and the
            // checksum.
            byte[] OutBuffer = new byte[9];
            OutBuffer[0] = 0x78;
            OutBuffer[1] = 0x07;
            OutBuffer[2] = 0x50;
            OutBuffer[3] = 0x01;
            OutBuffer[4] = 0x47;
            OutBuffer[5] = (byte)left;
            OutBuffer[6] = (byte)front;
            OutBuffer[7] = (byte)right;
            // The checksum is taken after the data bytes are in place, while its own slot is still
            // 0.
            OutBuffer[8] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

            // Nothing is written, or queued, while the unit is not communicating.
            if (ProPanelInfo.IsCommunicating)
            {
                ProPanelInfo.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
            }
        }
    }
}
