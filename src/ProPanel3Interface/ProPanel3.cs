using System;
using System.Globalization;

namespace LanvaLio
{
    // Pro Panel 3.
    //
    // Input: (id, value) byte pairs. Ids 100 and up are axes, handed to processAxis (FlightControls.cs):
    // 102/103 throttle left/right, 104/105 prop left/right, 106/107 mixture left/right (values 0-255), 108 rudder trim.
    //
    //  id  control                       value                                    sends (UDPClient, X=1 unless given)
    //   1  battery master                0 off, 1 on                              BATM+ / BATM-
    //   2  alternator left               0/1                                      ALTR1+ / ALTR1-
    //   3  alternator right *            0/1                                      ALTR2+ / ALTR2-
    //   4  avionics master               0/1                                      AVIO+ / AVIO- (EFISPower: EFISPWR+/-, EHSIPWR=1/0)
    //   5  fuel boost pump left          0/1                                      FPMP1+ / FPMP1-
    //   6  fuel boost pump right *       0/1                                      FPMP2+ / FPMP2-
    //   7  landing lights                0/1                                      LLAND+ / LLAND-
    //   8  taxi lights                   0/1                                      LTXI+ / LTXI-
    //   9  nav lights                    0/1                                      LNAV+ / LNAV-
    //  10  strobe lights                 0/1                                      LSTRB+, LBECN+ / LSTRB-, LBECN- (as the AP4000)
    //  11  pitot heat                    0/1                                      PITOT=v, PITOT2=v
    //  12  spare switch                  0/1                                      Spare "CARB HEAT": CHEAT+/-, "YAW DAMPER": YAWDMP+/-
    //  13  landing gear lever            0 up, 1 down                             LGEAR- / LGEAR+
    //  14  flaps up button               1 pressed                                FLAPS- (debounced)
    //  15  flaps down button             1 pressed                                FLAPS+ (debounced)
    //  16  parking brake                 0 off, 1 set                             PARKBRK=v
    //  17  fuel tank selector            0 off, 1 left, 2 both, 3 right           FTOFF / FTLFT / FTBOT / FTRGT
    //  18  magnetos left engine          0 off, 1 right, 2 left, 3 both, 4 start  MAG1OFF / MAG1RGT / MAG1LFT / MAG1BOT;
    //                                                                             start: STRTR1=1, leaving it STRTR1=0
    //                                                                             (StarterType TURBO: IGNLEFT=1 / IGNLEFT=0)
    //  19  magnetos right engine *       as 18                                    MAG2..., STRTR2 (TURBO: IGNRGHT)
    //  20  alternate static air (single) 0/1                                      ASTA+ / ASTA-
    //  21  cross-feed from left          0/1                                      LXFED+ / LXFED-
    //  22  cross-feed from right         0/1                                      RXFED+ / RXFED-
    //  23  auto feather                  0/1                                      FEATHR=v
    //  24  cowl flaps left               0 hold, 1 open, 2 close                  COWLLEFT+=1/0, COWLLEFT-=1/0
    //  25  cowl flaps right *            as 24                                    COWLRGHT+=1/0, COWLRGHT-=1/0
    //  26  PTT button                    1 pressed, 0 released                    PTT=1/0 (ProPanelInfo.EnablePTT)
    //  27  CWS button                    1 pressed, 0 released                    APCWS=1/0
    //  28  elevator trim up              1 pressed                                ELEVTRM+ TrimNotches times (debounced)
    //  29  elevator trim down            1 pressed                                ELEVTRM- TrimNotches times (debounced)
    //  30  igniters left                 0/1                                      IgniterMode "ARM": IGNRA1+/-, "ON": IGNRO1+/-
    //  31  igniters right *              0/1                                      IgniterMode "ARM": IGNRA2+/-, "ON": IGNRO2+/-
    //  32  alternate static air (twin)   0/1                                      ASTA+ / ASTA-
    //  33  fuel valve left engine        0/1                                      LENGFVAL+ / LENGFVAL-
    //  34  fuel valve right engine *     0/1                                      RENGFVAL+ / RENGFVAL-
    //  35  engine cross-feed left        0/1                                      LXFEDON / XFEDOFF
    //  36  engine cross-feed right       0/1                                      RXFEDON / XFEDOFF
    //  37  TOGA button                   1 pressed                                TOGA (debounced)
    //  * right engine: sends nothing when ProPanel3Info.Engines is "Single".
    //
    // Output packets (0x78, length, 0x50, 0x01, address, data..., checksum):
    //   gear LEDs  78 07 50 01 47 left front right cs   (0 off, 2 down, 3 in transit, as UdpServer gives them)
    //   trim LED   78 06 50 01 54 power position cs     (power 0/1; position 0..200 = elevator trim -1..1, 100 centred)
    //   hobbs      78 05 50 01 48 run cs                (run 1 keeps the meter counting: sent again every 5 s by
    //                                                   frmMain.timerHobbs_Tick while it runs; 0 stops it)
    public partial class ProPanel3
    {
        /// <summary>
        /// Ids sent by sendAllToggleSwitches, in this order. Id 16 is included because the parking
        /// brake is sent as a value, so resending it does not flip it. Buttons 14, 15, 26-29 and 37
        /// are left out.
        /// </summary>
        private static int[] ToggleSwitches = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 30, 31, 32, 33, 34, 35, 36 };
        /// <summary>
        /// The spare switch position is kept here rather than in ProPanel3SwitchValues. It starts
        /// at 0, which sends the off command.
        /// </summary>
        private static int SpareButton = 0;

        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            // Index -1 means no unit. IsOpen is set only when OpenUnit reports success.
            if (ProPanel3Info.Index != -1 && Elite.OpenUnit(ProPanel3Info.FTDIDevice, ProPanel3Info.Index, ref ProPanel3Info.ftStatus))
            {
                ProPanel3Info.IsOpen = true;
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            // IsOpen stays true if CloseUnit fails.
            if (ProPanel3Info.IsOpen && Elite.CloseUnit(ProPanel3Info.FTDIDevice, ref ProPanel3Info.ftStatus))
            {
                ProPanel3Info.IsOpen = false;
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>
        public static void readInput()
        {
            Elite.readInput(ProPanel3Info.FTDIDevice, (id, value) =>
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
        /// A switch or button of the table above: keeps its position in ProPanel3SwitchValues and sends its command.
        /// </summary>
        private static void processSwitch(int index, int value)
        {
            //test if Config Mode
            if (ApplicationStatus.OperatingMode != "Config")
            {
                // changed is set only by toggles. Buttons, PTT and CWS send in their own cases.
                bool changed = false;
                switch (index)
                {
                    case 1: changed = ProPanel.change(ref ProPanel3SwitchValues.BatteryMaster, value); break;
                    case 2: changed = ProPanel.change(ref ProPanel3SwitchValues.AlternatorLeft, value); break;
                    case 3: changed = ProPanel.change(ref ProPanel3SwitchValues.AlternatorRight, value); break;
                    case 4: changed = ProPanel.change(ref ProPanel3SwitchValues.AvonicsMaster, value); break;
                    case 5: changed = ProPanel.change(ref ProPanel3SwitchValues.FuelBoostPumpLeft, value); break;
                    case 6: changed = ProPanel.change(ref ProPanel3SwitchValues.FuelBoostPumpRight, value); break;
                    case 7: changed = ProPanel.change(ref ProPanel3SwitchValues.LandingLights, value); break;
                    case 8: changed = ProPanel.change(ref ProPanel3SwitchValues.TaxiLights, value); break;
                    case 9: changed = ProPanel.change(ref ProPanel3SwitchValues.NavLights, value); break;
                    case 10: changed = ProPanel.change(ref ProPanel3SwitchValues.StrobeLights, value); break;
                    case 11: changed = ProPanel.change(ref ProPanel3SwitchValues.PitotHeat, value); break;
                    case 12: changed = ProPanel.change(ref SpareButton, value); break;
                    case 13: changed = ProPanel.change(ref ProPanel3SwitchValues.LandingGear, value); break;
                    case 14: pressOnce(value, ProPanel3SendCommands.FlapsUp, 1); break;
                    case 15: pressOnce(value, ProPanel3SendCommands.FlapsDn, 1); break;
                    case 16: changed = ProPanel.change(ref ProPanel3SwitchValues.ParkingBrake, value); break;
                    case 17: changed = ProPanel.change(ref ProPanel3SwitchValues.FuelTankSelector, value); break;
                    case 18: changed = ProPanel.change(ref ProPanel3SwitchValues.MagnetosLeftEngine, value); break;
                    case 19: changed = ProPanel.change(ref ProPanel3SwitchValues.MagnetosRightEngine, value); break;
                    case 20: changed = ProPanel.change(ref ProPanel3SwitchValues.AltStaticAirSingle, value); break;
                    case 21: changed = ProPanel.change(ref ProPanel3SwitchValues.XFeedFromLeft, value); break;
                    case 22: changed = ProPanel.change(ref ProPanel3SwitchValues.XFeedFromRight, value); break;
                    case 23: changed = ProPanel.change(ref ProPanel3SwitchValues.AutoFeather, value); break;
                    case 24: changed = ProPanel.change(ref ProPanel3SwitchValues.CowlFlapsLeft, value); break;
                    case 25: changed = ProPanel.change(ref ProPanel3SwitchValues.CowlFlapsRight, value); break;
                    case 26:
                        // EnablePTT is tested first, so the stored PTT value is not updated while
                        // it is off.
                        if (ProPanelInfo.EnablePTT && ProPanel.change(ref ProPanel3SwitchValues.PTT, value))
                            UDPClient.SendData(ProPanelSendCommandsToggle.PTT + "=" + value);
                        break;
                    case 27:
                        if (ProPanel.change(ref ProPanel3SwitchValues.CWS, value))
                            UDPClient.SendData(ProPanelSendCommandsToggle.CWS + "=" + value);
                        break;
                    // There is no change() check here, so presses rely on the debounce flag alone.
                    // TrimNotches is parsed on every event, including releases, so a non-numeric
                    // value throws FormatException even when nothing would be sent.
                    case 28: pressOnce(value, ProPanelSendCommandsToggle.ElevTrimUp, int.Parse(ProPanel3Buttons.TrimNotches)); break;
                    case 29: pressOnce(value, ProPanelSendCommandsToggle.ElevTrimDn, int.Parse(ProPanel3Buttons.TrimNotches)); break;
                    case 30: changed = ProPanel.change(ref ProPanel3SwitchValues.IgnitersLeft, value); break;
                    case 31: changed = ProPanel.change(ref ProPanel3SwitchValues.IgnitersRight, value); break;
                    case 32: changed = ProPanel.change(ref ProPanel3SwitchValues.AltStaticAirTwin, value); break;
                    case 33: changed = ProPanel.change(ref ProPanel3SwitchValues.FuelLeftEngine, value); break;
                    case 34: changed = ProPanel.change(ref ProPanel3SwitchValues.FuelRightEngine, value); break;
                    case 35: changed = ProPanel.change(ref ProPanel3SwitchValues.FuelCrossfeedLeft, value); break;
                    case 36: changed = ProPanel.change(ref ProPanel3SwitchValues.FuelCrossfeedRight, value); break;
                    // TOGA stores the position first, so the release (0) is recorded and the next
                    // press counts as a change. The command itself still waits for the debounce
                    // flag.
                    case 37:
                        if (ProPanel.change(ref ProPanel3SwitchValues.TOGA, value))
                            pressOnce(value, ProPanel3SendCommands.TOGAToggle, 1);
                        break;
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
            // Right-engine ids (3, 6, 19, 25, 31, 34) send nothing unless Engines is "Multi".
            // Their positions are stored regardless, so sendAllToggleSwitches sends them once
            // Multi is set.
            bool multi = ProPanel3Info.Engines == "Multi";
            switch (index)
            {
                case 1: ProPanel.sendOnOff(ProPanel3SwitchValues.BatteryMaster, ProPanel3SendCommands.BatteryOn, ProPanel3SendCommands.BatteryOff); break;
                case 2: ProPanel.sendOnOff(ProPanel3SwitchValues.AlternatorLeft, ProPanel3SendCommands.AlternatorLeftOn, ProPanel3SendCommands.AlternatorLeftOff); break;
                case 3: if (multi) ProPanel.sendOnOff(ProPanel3SwitchValues.AlternatorRight, ProPanel3SendCommands.AlternatorRightOn, ProPanel3SendCommands.AlternatorRightOff); break;
                case 4:
                    ProPanel.sendOnOff(ProPanel3SwitchValues.AvonicsMaster, ProPanel3SendCommands.AvionicsOn, ProPanel3SendCommands.AvionicsOff);
                    if (ProPanel3Info.EFISPower)
                    {
                        ProPanel.sendOnOff(ProPanel3SwitchValues.AvonicsMaster, ProPanel3SendCommands.EFISPowerOn, ProPanel3SendCommands.EFISPowerOff);
                        // The EHSI power id gets the avionics position itself, 0 or 1.
                        UDPClient.SendData(ProPanel3SendIDs.CarenadoEHSIPower + "=" + ProPanel3SwitchValues.AvonicsMaster);
                    }
                    break;
                case 5: ProPanel.sendOnOff(ProPanel3SwitchValues.FuelBoostPumpLeft, ProPanel3SendCommands.FuelPumpLeftOn, ProPanel3SendCommands.FuelPumpLeftOff); break;
                case 6: if (multi) ProPanel.sendOnOff(ProPanel3SwitchValues.FuelBoostPumpRight, ProPanel3SendCommands.FuelPumpRightOn, ProPanel3SendCommands.FuelPumpRightOff); break;
                case 7: ProPanel.sendOnOff(ProPanel3SwitchValues.LandingLights, ProPanel3SendCommands.LandingLightsOn, ProPanel3SendCommands.LandingLightsOff); break;
                case 8: ProPanel.sendOnOff(ProPanel3SwitchValues.TaxiLights, ProPanel3SendCommands.TaxiLightsOn, ProPanel3SendCommands.TaxiLightsOff); break;
                case 9: ProPanel.sendOnOff(ProPanel3SwitchValues.NavLights, ProPanel3SendCommands.NavLightsOn, ProPanel3SendCommands.NavLightsOff); break;
                case 10:
                    ProPanel.sendOnOff(ProPanel3SwitchValues.StrobeLights, ProPanel3SendCommands.StrobeLightsOn, ProPanel3SendCommands.StrobeLightsOff);
                    // The beacon follows the strobe switch.
                    ProPanel.sendOnOff(ProPanel3SwitchValues.StrobeLights, ProPanel3SendCommands.BeaconLightsOn, ProPanel3SendCommands.BeaconLightsOff);
                    break;
                case 11:
                    UDPClient.SendData(ProPanel3SendIDs.PitotPilot + "=" + ProPanel3SwitchValues.PitotHeat);
                    UDPClient.SendData(ProPanel3SendIDs.PitotCopilot + "=" + ProPanel3SwitchValues.PitotHeat);
                    break;
                case 12:
                    // Any other Spare setting stores the position but sends nothing.
                    if (ProPanel3Buttons.Spare == "CARB HEAT")
                        ProPanel.sendOnOff(SpareButton, ProPanel3SendCommands.CarbHeatOn, ProPanel3SendCommands.CarbHeatOff);
                    else if (ProPanel3Buttons.Spare == "YAW DAMPER")
                        ProPanel.sendOnOff(SpareButton, ProPanel3SendCommands.YawDamperOn, ProPanel3SendCommands.YawDamperOff);
                    break;
                case 13: ProPanel.sendOnOff(ProPanel3SwitchValues.LandingGear, ProPanel3SendCommands.LandingGearDn, ProPanel3SendCommands.LandingGearUp); break;
                // Sent as the position, not a toggle, so repeating it is harmless.
                case 16: UDPClient.SendData(ProPanel3SendIDs.ParkingBrake + "=" + ProPanel3SwitchValues.ParkingBrake); break;
                case 17:
                    string[] tank = { ProPanel3SendCommands.FuelTankOff, ProPanel3SendCommands.FuelTankLeft, ProPanel3SendCommands.FuelTankBoth, ProPanel3SendCommands.FuelTankRight };
                    // The selector value indexes 0 off, 1 left, 2 both, 3 right, and any other
                    // value throws IndexOutOfRangeException.
                    UDPClient.SendData(tank[ProPanel3SwitchValues.FuelTankSelector] + "=1");
                    break;
                case 18:
                    // Positions 0-3 index this array, and 4 (start) is handled inside
                    // sendMagnetos.
                    string[] magLeft = { ProPanel3SendCommands.MagnetoLEFTOff, ProPanel3SendCommands.MagnetoLEFTRight, ProPanel3SendCommands.MagnetoLEFTLeft, ProPanel3SendCommands.MagnetoLEFTBoth };
                    ProPanel.sendMagnetos(ProPanel3SwitchValues.MagnetosLeftEngine, ref ProPanel3SwitchValues.EngineStarterLeft, magLeft, ProPanel3SendCommandsToggle.Starter1, ProPanelSendIDs.EngineStartLeft, ProPanel3Info.StarterType);
                    break;
                case 19:
                    string[] magRight = { ProPanel3SendCommands.MagnetoRIGHTOff, ProPanel3SendCommands.MagnetoRIGHTRight, ProPanel3SendCommands.MagnetoRIGHTLeft, ProPanel3SendCommands.MagnetoRIGHTBoth };
                    if (multi) ProPanel.sendMagnetos(ProPanel3SwitchValues.MagnetosRightEngine, ref ProPanel3SwitchValues.EngineStarterRight, magRight, ProPanel3SendCommandsToggle.Starter2, ProPanelSendIDs.EngineStartRight, ProPanel3Info.StarterType);
                    break;
                case 20: ProPanel.sendOnOff(ProPanel3SwitchValues.AltStaticAirSingle, ProPanel3SendCommands.AltStatAirOn, ProPanel3SendCommands.AltStatAirOff); break;
                case 21: ProPanel.sendOnOff(ProPanel3SwitchValues.XFeedFromLeft, ProPanel3SendCommands.XFeedFromLeftOn, ProPanel3SendCommands.XFeedFromLeftOff); break;
                case 22: ProPanel.sendOnOff(ProPanel3SwitchValues.XFeedFromRight, ProPanel3SendCommands.XFeedFromRightOn, ProPanel3SendCommands.XFeedFromRightOff); break;
                case 23: UDPClient.SendData(ProPanel3SendIDs.AutoFeather + "=" + ProPanel3SwitchValues.AutoFeather); break;
                case 24:
                    // The three-position lever (0 hold, 1 open, 2 close) is split into two flags
                    // here. 1 gives open=1 close=0, 2 gives open=0 close=1, and 0 gives 0/0, which
                    // stops both. Both flags are sent every time, so the previous direction is
                    // always released.
                    ProPanel3SwitchValues.CowlLeftOpen = ProPanel3SwitchValues.CowlFlapsLeft == 1 ? 1 : 0;
                    ProPanel3SwitchValues.CowlLeftClose = ProPanel3SwitchValues.CowlFlapsLeft == 2 ? 1 : 0;
                    UDPClient.SendData(ProPanel3SendCommandsToggle.CowlFlapsLeftOpen + "=" + ProPanel3SwitchValues.CowlLeftOpen);
                    UDPClient.SendData(ProPanel3SendCommandsToggle.CowlFlapsLeftClose + "=" + ProPanel3SwitchValues.CowlLeftClose);
                    break;
                case 25:
                    // The flags are updated even for a single engine, and only the sending depends
                    // on Multi.
                    ProPanel3SwitchValues.CowlRightOpen = ProPanel3SwitchValues.CowlFlapsRight == 1 ? 1 : 0;
                    ProPanel3SwitchValues.CowlRightClose = ProPanel3SwitchValues.CowlFlapsRight == 2 ? 1 : 0;
                    if (multi)
                    {
                        UDPClient.SendData(ProPanel3SendCommandsToggle.CowlFlapsRightOpen + "=" + ProPanel3SwitchValues.CowlRightOpen);
                        UDPClient.SendData(ProPanel3SendCommandsToggle.CowlFlapsRightClose + "=" + ProPanel3SwitchValues.CowlRightClose);
                    }
                    break;
                case 30: ProPanel.sendIgniters(ProPanel3SwitchValues.IgnitersLeft, ProPanel3Info.IgniterMode, AP4000SendCommands.IGNITER1ARMON, AP4000SendCommands.IGNITER1ARMOFF, AP4000SendCommands.IGNITER1ON, AP4000SendCommands.IGNITER1OFF); break;
                case 31: if (multi) ProPanel.sendIgniters(ProPanel3SwitchValues.IgnitersRight, ProPanel3Info.IgniterMode, AP4000SendCommands.IGNITER2ARMON, AP4000SendCommands.IGNITER2ARMOFF, AP4000SendCommands.IGNITER2ON, AP4000SendCommands.IGNITER2OFF); break;
                case 32: ProPanel.sendOnOff(ProPanel3SwitchValues.AltStaticAirTwin, ProPanel3SendCommands.AltStatAirOn, ProPanel3SendCommands.AltStatAirOff); break;
                case 33: ProPanel.sendOnOff(ProPanel3SwitchValues.FuelLeftEngine, ProPanel3SendCommands.FuelLeftEngineFuelOn, ProPanel3SendCommands.FuelLeftEngineFuelOff); break;
                case 34: if (multi) ProPanel.sendOnOff(ProPanel3SwitchValues.FuelRightEngine, ProPanel3SendCommands.FuelRightEngineFuelOn, ProPanel3SendCommands.FuelRightEngineFuelOff); break;
                // Ids 35 and 36 share one off command. Turning either switch off sends XFEDOFF,
                // whatever the other switch shows.
                case 35: ProPanel.sendOnOff(ProPanel3SwitchValues.FuelCrossfeedLeft, ProPanel3SendCommands.FuelLeftEngineXFeedOn, ProPanel3SendCommands.FuelXFeedOff); break;
                case 36: ProPanel.sendOnOff(ProPanel3SwitchValues.FuelCrossfeedRight, ProPanel3SendCommands.FuelRightEngineXFeedOn, ProPanel3SendCommands.FuelXFeedOff); break;
            }
        }

        /// <summary>
        /// A button that sends its command (times over) once per press, not again until timerDebounce_Tick clears the flag.
        /// </summary>
        private static void pressOnce(int value, string command, int times)
        {
            // debounceActive is shared by flaps, trim and TOGA, so a press on any of them blocks
            // the others until timerDebounce_Tick clears it. A times of 0 or less sends nothing
            // but still sets the flag.
            if (value == 1 && !ProPanel3SwitchValues.debounceActive)
            {
                ProPanel3SwitchValues.debounceActive = true;
                for (int i = 0; i < times; i++)
                {
                    UDPClient.SendData(command + "=1");
                }
            }
        }

        /// <summary>
        /// Sends the present position of every toggle switch.
        /// </summary>
        public static void sendAllToggleSwitches()
        {
            foreach (int index in ToggleSwitches)
            {
                sendSwitch(index);
            }
        }

        /// <summary>
        /// Sends the present throttle, prop and mixture values.
        /// </summary>
        public static void sendAllThrottleControls()
        {
            // InvariantCulture keeps '.' as the decimal separator whatever the system locale.
            UDPClientFltCtrls.SendData(ProPanel3SendIDs.LeftThrottle + "=" + ProPanel3FlightControlValues.ThrottleLeft.ToString(CultureInfo.InvariantCulture));
            UDPClientFltCtrls.SendData(ProPanel3SendIDs.RightThrottle + "=" + ProPanel3FlightControlValues.ThrottleRight.ToString(CultureInfo.InvariantCulture));
            UDPClientFltCtrls.SendData(ProPanel3SendIDs.LeftProp + "=" + ProPanel3FlightControlValues.PropLeft.ToString(CultureInfo.InvariantCulture));
            UDPClientFltCtrls.SendData(ProPanel3SendIDs.RightProp + "=" + ProPanel3FlightControlValues.PropRight.ToString(CultureInfo.InvariantCulture));
            UDPClientFltCtrls.SendData(ProPanel3SendIDs.LeftMixture + "=" + ProPanel3FlightControlValues.MixtureLeft.ToString(CultureInfo.InvariantCulture));
            UDPClientFltCtrls.SendData(ProPanel3SendIDs.RightMixture + "=" + ProPanel3FlightControlValues.MixtureRight.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// HobbsIsRunning is cleared before the stop packet. The header says timerHobbs_Tick
        /// resends the run packet while the meter runs, so this keeps it from restarting the meter.
        /// </summary>
        public static void clearDisplays()
        {
            setGearLED(0, 0, 0);
            // Power 0 switches the trim LED off, and the position byte is then 100.
            setTrimLED(false, 0);
            ProPanel3SwitchValues.HobbsIsRunning = false;
            startStopHobbs(false);
        }

        public static void setGearLED(int left, int front, int right)
        {
            byte[] OutBuffer = new byte[9];
            OutBuffer[0] = 0x78;
            // Length byte 0x07 counts 50 01 47, three LED values and the checksum.
            OutBuffer[1] = 0x07;
            OutBuffer[2] = 0x50;
            OutBuffer[3] = 0x01;
            OutBuffer[4] = 0x47;
            OutBuffer[5] = (byte)left;
            OutBuffer[6] = (byte)front;
            OutBuffer[7] = (byte)right;
            OutBuffer[8] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);
            write(OutBuffer);
        }

        public static void setTrimLED(bool power, double trim)
        {
            byte[] OutBuffer = new byte[8];
            OutBuffer[0] = 0x78;
            // Length byte 0x06 counts 50 01 54, power, position and the checksum.
            OutBuffer[1] = 0x06;
            OutBuffer[2] = 0x50;
            OutBuffer[3] = 0x01;
            OutBuffer[4] = 0x54;
            OutBuffer[5] = (byte)(power ? 1 : 0);
            // Trim -1..1 maps to 0..200: -1 gives 0, 0 gives 100, 0.25 gives 125 and 1 gives 200.
            // Math.Round rounds halves to even, so 0.125 gives 112.5, which becomes 112. Trim has
            // to stay within -1..1 for the result to fit 0..200.
            OutBuffer[6] = (byte)Math.Round((trim + 1) * 100);
            OutBuffer[7] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);
            write(OutBuffer);
        }

        public static void startStopHobbs(bool start)
        {
            byte[] OutBuffer = new byte[7];
            OutBuffer[0] = 0x78;
            // Length byte 0x05 counts 50 01 48, the run flag and the checksum.
            OutBuffer[1] = 0x05;
            OutBuffer[2] = 0x50;
            OutBuffer[3] = 0x01;
            OutBuffer[4] = 0x48;
            // 1 starts the meter and 0 stops it. Per the header, 1 has to be resent every 5 s to
            // keep it counting.
            OutBuffer[5] = (byte)(start ? 1 : 0);
            OutBuffer[6] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);
            write(OutBuffer);
        }

        /// <summary>
        /// All three packet builders go through here, and nothing is written or queued while the
        /// unit is not communicating.
        /// </summary>
        private static void write(byte[] OutBuffer)
        {
            UInt32 byteswritten = 0;
            if (ProPanel3Info.IsCommunicating)
            {
                ProPanel3Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
            }
        }
    }
}
