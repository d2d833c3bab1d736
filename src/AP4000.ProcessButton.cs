/*
 * Turns one input report from the AP4000 hardware into text commands sent over UDP, with local
 * state updates and display refreshes along the way. ProcessButton takes an index that names a
 * control group, a raw value, and a unit number that tells two identical units apart. The raw
 * value holds either packed switch bits, an exact knob-direction code, or an analog level. Nothing
 * runs while ApplicationStatus.OperatingMode is "Config". Latched switches remember their last
 * state in AP4000SwitchValues and send only on a change, so a repeated report sends nothing. The
 * second group of indexes runs only while AP4000InputValues.AVIONICS_PWR is 1.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Threading;

namespace LanvaLio
{
    public partial class AP4000
    {
        //**************************************************************************************
        public static void ProcessButton(int index, int value, int unitnumber)
        {
            // Every handler reads this copy of the raw report. No handler masks it or checks its
            // range first, so each one decodes it in its own way. Some unpack bits, some compare
            // it with exact codes, and one compares it with a threshold. The indexes below are all
            // distinct, so one call runs at most one handler.
            int theValue = value;

            //test if Config Mode
            if (ApplicationStatus.OperatingMode != "Config")
            {
                #region AP4000 Button

                // Index 20 is a bank of latched switches. BitConverter.GetBytes turns the int into
                // four bytes, so this branch accepts any int, unlike the Convert.ToByte branches
                // further down. Only bits 0 through 7 are read.
                if (index == 20)
                {
                    //convert Adrduino value to bits
                    BitArray bits = new BitArray(BitConverter.GetBytes(theValue));

                    //assign bits to corrisponding variables
                    bool bit0 = bits.Get(0); //unused
                    // On a little-endian host, bit n of the array is bit n of the int. Example: a
                    // value of 0x06 sets bit1 and bit2. With both latches at 0, one call sends the
                    // test command and then the horn-on command.
                    bool bit1 = bits.Get(1); //WL TEST
                    bool bit2 = bits.Get(2); //HORN
                    bool bit3 = bits.Get(3); //STROBE ON
                    bool bit4 = bits.Get(4); //HYD TEST ON
                    bool bit5 = bits.Get(5); //PITOT HEAT
                    bool bit6 = bits.Get(6); //NAV LIGHTS
                    bool bit7 = bits.Get(7); //unused

                    // Every switch in this bank follows the same edge pattern. The stored
                    // AP4000SwitchValues field is compared with the bit, and a command goes out
                    // only when the two differ. A report that repeats the current position
                    // therefore sends nothing.
                    if (bit1 == true)
                    {
                        // Only an off-to-on change sends. A stored value other than 0 or 1 matches
                        // neither this test nor the release test, so that switch then stays silent
                        // in both directions.
                        if (AP4000SwitchValues.WltTest == 0)
                        {
                            // The single WLTTEST command carries both states, told apart by the
                            // number after the equals sign: 1 here and 0 on release.
                            UDPClient.SendData(AP4000SendCommands.WLTTEST + "=1");
                            // The latch is written only after the send call, so the next report
                            // compares against the state that was just sent.
                            AP4000SwitchValues.WltTest = 1;
                        }
                    }
                    else if (bit1 == false)
                    {
                        // Release is acted on only while the latch says the switch is on. This
                        // keeps the =0 message from repeating on every report that arrives with
                        // the bit clear.
                        if (AP4000SwitchValues.WltTest == 1)
                        { 
                            UDPClient.SendData(AP4000SendCommands.WLTTEST + "=0");
                            AP4000SwitchValues.WltTest = 0;
                        }
                    }

                    // The horn uses two separate commands instead of one command with 1 and 0.
                    if (bit2 == true)
                    {
                        if (AP4000SwitchValues.Horn == 0)
                        {
                            UDPClient.SendData(AP4000SendCommands.HORNON + "=1");
                            AP4000SwitchValues.Horn = 1;
                        }
                    }
                    else if (bit2 == false)
                    {
                        if (AP4000SwitchValues.Horn == 1)
                        { 
                            // Turning the horn off sends HORNOFF with =1, not HORNON with =0.
                            UDPClient.SendData(AP4000SendCommands.HORNOFF + "=1");
                            AP4000SwitchValues.Horn = 0;
                        }
                    }

                    // One strobe switch drives two simulator commands: strobe and then beacon.
                    if (bit3 == true)
                    {
                        if (AP4000SwitchValues.StrobeLights == 0)
                        {
                            // Both on-commands are sent before the latch changes, so the single
                            // StrobeLights latch stands for the pair.
                            UDPClient.SendData(ProPanelSendCommands.StrobeLightsOn + "=1");
                            UDPClient.SendData(ProPanelSendCommands.BeaconLightsOn + "=1");
                            AP4000SwitchValues.StrobeLights = 1;
                        }
                    }
                    else if (bit3 == false)
                    {
                        if (AP4000SwitchValues.StrobeLights == 1)
                        {
                            // Switching off mirrors the on path with the Off commands for both
                            // lights, in the same order.
                            UDPClient.SendData(ProPanelSendCommands.StrobeLightsOff + "=1");
                            UDPClient.SendData(ProPanelSendCommands.BeaconLightsOff + "=1");
                            AP4000SwitchValues.StrobeLights = 0;
                        }
                    }

                    // Hydraulic test uses the single-command form like WLTTEST: =1 for on and =0
                    // for off.
                    if (bit4 == true)
                    {
                        if (AP4000SwitchValues.HydTest == 0)
                        {
                            UDPClient.SendData(AP4000SendCommands.HYDTEST + "=1");
                            AP4000SwitchValues.HydTest = 1;
                        }
                    }
                    else if (bit4 == false)
                    {
                        if (AP4000SwitchValues.HydTest == 1)
                        { 
                            UDPClient.SendData(AP4000SendCommands.HYDTEST + "=0");
                            AP4000SwitchValues.HydTest = 0;
                        }
                    }

                    // Pitot heat goes through ProPanelSendIDs, which carry an explicit 1 or 0.
                    // This one switch sets both the pilot and copilot entries.
                    if (bit5 == true)
                    {
                        if (AP4000SwitchValues.PitotHeat == 0)
                        {
                            // The pilot entry is sent first, then the copilot entry, and the latch
                            // is set after both.
                            UDPClient.SendData(ProPanelSendIDs.PitotPilot + "=1");
                            UDPClient.SendData(ProPanelSendIDs.PitotCopilot + "=1");
                            
                            AP4000SwitchValues.PitotHeat = 1;
                        }
                    }
                    else if (bit5 == false)
                    {
                        if (AP4000SwitchValues.PitotHeat == 1)
                        {
                            // Both sides get =0 before the latch clears, so the pair always
                            // switches together from this panel.
                            UDPClient.SendData(ProPanelSendIDs.PitotPilot + "=0");
                            UDPClient.SendData(ProPanelSendIDs.PitotCopilot + "=0");
                            
                            AP4000SwitchValues.PitotHeat = 0;
                        }
                    }

                    // Nav lights use separate On and Off commands, each sent with =1.
                    if (bit6 == true)
                    {
                        if (AP4000SwitchValues.NavLights == 0)
                        {
                            UDPClient.SendData(ProPanelSendCommands.NavLightsOn + "=1");
                            AP4000SwitchValues.NavLights = 1;
                        }
                    }
                    else if (bit6 == false)
                    {
                        if (AP4000SwitchValues.NavLights == 1)
                        {
                            UDPClient.SendData(ProPanelSendCommands.NavLightsOff + "=1");
                            AP4000SwitchValues.NavLights = 0;
                        }
                    }
                }
                else if (index == 201)
                {
                    // Index 201 is the second switch bank. It is decoded like index 20, with the
                    // same four-byte conversion and the same send-on-change latches.
                    BitArray bits = new BitArray(BitConverter.GetBytes(theValue));

                    bool bit0 = bits.Get(0); //STBY A/H
                    bool bit1 = bits.Get(1); //FUEL PUMP
                    bool bit2 = bits.Get(2); //LANDING LIGHTS
                    bool bit3 = bits.Get(3); //INVERTER
                    bool bit4 = bits.Get(4); //ENGINE START
                    bool bit5 = bits.Get(5); //AVIONICS MASTER
                    bool bit6 = bits.Get(6); //GENERATOR
                    bool bit7 = bits.Get(7);

                    // Standby attitude uses separate AP4000 ON and OFF commands, each sent with
                    // =1.
                    if (bit0 == true)
                    {
                        if (AP4000SwitchValues.StandbyAH == 0)
                        {
                            UDPClient.SendData(AP4000SendCommands.STBYAHON + "=1");
                            AP4000SwitchValues.StandbyAH = 1;
                        }
                    }
                    else if (bit0 == false)
                    {
                        if (AP4000SwitchValues.StandbyAH == 1)
                        {
                            UDPClient.SendData(AP4000SendCommands.STBYAHOFF + "=1");
                            AP4000SwitchValues.StandbyAH = 0;
                        }
                    }

                    if (bit1 == true)
                    {
                        if (AP4000SwitchValues.FuelPump == 0)
                        {
                            // The fuel pump switch turns the left and right pumps on together. The
                            // single FuelPump latch covers both, so this panel cannot set them
                            // separately.
                            UDPClient.SendData(ProPanelSendCommands.FuelPumpLeftOn + "=1");
                            UDPClient.SendData(ProPanelSendCommands.FuelPumpRightOn + "=1");
                            
                            AP4000SwitchValues.FuelPump = 1;
                        }
                    }
                    else if (bit1 == false)
                    {
                        if (AP4000SwitchValues.FuelPump == 1)
                        {
                            // On release both pumps get their Off commands, left then right,
                            // before the latch clears.
                            UDPClient.SendData(ProPanelSendCommands.FuelPumpLeftOff + "=1");
                            UDPClient.SendData(ProPanelSendCommands.FuelPumpRightOff + "=1");
                            
                            AP4000SwitchValues.FuelPump = 0;
                        }
                    }

                    if (bit2 == true)
                    {
                        if (AP4000SwitchValues.LandingLights == 0)
                        {
                            // Landing lights use one On/Off command pair with the LandingLights
                            // latch.
                            UDPClient.SendData(ProPanelSendCommands.LandingLightsOn + "=1");
                            AP4000SwitchValues.LandingLights = 1;
                        }
                    }
                    else if (bit2 == false)
                    {
                        if (AP4000SwitchValues.LandingLights == 1)
                        {
                            UDPClient.SendData(ProPanelSendCommands.LandingLightsOff + "=1");
                            AP4000SwitchValues.LandingLights = 0;
                        }
                    }

                    if (bit3 == true)
                    {
                        if (AP4000SwitchValues.Inverter == 0)
                        {
                            // Inverter uses the AP4000 ON/OFF command pair, each sent with =1.
                            UDPClient.SendData(AP4000SendCommands.INVERTERON + "=1");
                            AP4000SwitchValues.Inverter = 1;
                        }
                    }
                    else if (bit3 == false)
                    {
                        if (AP4000SwitchValues.Inverter == 1)
                        {
                            UDPClient.SendData(AP4000SendCommands.INVERTEROFF + "=1");
                            AP4000SwitchValues.Inverter = 0;
                        }
                    }

                    // This starter bit shares the EngineStarter latch with bit4 of index 121.
                    // Whichever index reports a change first sends the toggle values. The other
                    // index then finds the latch already matching and stays silent until its own
                    // bit differs from it.
                    if (bit4 == true)
                    {
                        if (AP4000SwitchValues.EngineStarter == 0)
                        {
                            // Both starter toggle IDs get 1 on engagement and 0 on release, so the
                            // two starters always move together from either index.
                            UDPClient.SendData(ProPanelSendCommandsToggle.Starter1 + "=1");
                            UDPClient.SendData(ProPanelSendCommandsToggle.Starter2 + "=1");
                            AP4000SwitchValues.EngineStarter = 1;
                        }
                    }
                    else if (bit4 == false)
                    {
                        if (AP4000SwitchValues.EngineStarter == 1)
                        {
                            UDPClient.SendData(ProPanelSendCommandsToggle.Starter1 + "=0");
                            UDPClient.SendData(ProPanelSendCommandsToggle.Starter2 + "=0");
                            AP4000SwitchValues.EngineStarter = 0;
                        }
                    }

                    // Avionics master always sends the avionics command on a change. The EFIS pair
                    // follows only when ProPanelInfo.EFISPower is true.
                    if (bit5 == true)
                    {
                        if (AP4000SwitchValues.AvionicsMaster == 0)
                        {
                            UDPClient.SendData(ProPanelSendCommands.AvionicsOn + "=1");
                            
                            // EFISPower is read at the moment of the change. If it is false then,
                            // the EFIS messages are skipped, and a later change of EFISPower does
                            // not replay them.
                            if (ProPanelInfo.EFISPower == true)
                            {
                                UDPClient.SendData(ProPanelSendCommands.EFISPowerOn + "=1");
                                // The EHSI power ID is set to 1 in step with the EFIS power
                                // command.
                                UDPClient.SendData(ProPanelSendIDs.CarenadoEHSIPower + "=1");
                            }

                            AP4000SwitchValues.AvionicsMaster = 1;
                        }
                    }
                    else if (bit5 == false)
                    {
                        if (AP4000SwitchValues.AvionicsMaster == 1)
                        {
                            // Avionics off is sent before the optional EFIS pair, the same order
                            // as on the way up.
                            UDPClient.SendData(ProPanelSendCommands.AvionicsOff + "=1");

                            if (ProPanelInfo.EFISPower == true)
                            {
                                UDPClient.SendData(ProPanelSendCommands.EFISPowerOff + "=1");
                                // The same EHSI ID is cleared with =0, but only if EFISPower is
                                // true at this moment.
                                UDPClient.SendData(ProPanelSendIDs.CarenadoEHSIPower + "=0");
                            }

                            AP4000SwitchValues.AvionicsMaster = 0;
                        }
                    }
                    
                    // The generator switch maps to both alternators, left then right, under one
                    // Generator latch.
                    if (bit6 == true)
                    {
                        if (AP4000SwitchValues.Generator == 0)
                        {
                            UDPClient.SendData(ProPanelSendCommands.AlternatorLeftOn + "=1");
                            UDPClient.SendData(ProPanelSendCommands.AlternatorRightOn + "=1");
                            
                            AP4000SwitchValues.Generator = 1;
                        }
                    }
                    else if (bit6 == false)
                    {
                        if (AP4000SwitchValues.Generator == 1)
                        {
                            UDPClient.SendData(ProPanelSendCommands.AlternatorLeftOff + "=1");
                            UDPClient.SendData(ProPanelSendCommands.AlternatorRightOff + "=1");
                            
                            AP4000SwitchValues.Generator = 0;
                        }
                    }
                }
                else if (index == 202)
                {
                    // Index 202 decodes a full byte, but only bit0, the battery master, drives
                    // anything in this bank.
                    BitArray bits = new BitArray(BitConverter.GetBytes(theValue));

                    bool bit0 = bits.Get(0); //BATTERY MASTER
                    bool bit1 = bits.Get(1);
                    bool bit2 = bits.Get(2);
                    bool bit3 = bits.Get(3);
                    bool bit4 = bits.Get(4);
                    bool bit5 = bits.Get(5);
                    bool bit6 = bits.Get(6);
                    bool bit7 = bits.Get(7);

                    if (bit0 == true)
                    {
                        if (AP4000SwitchValues.BatteryMaster == 0)
                        {
                            // Here the latch is written before the send, unlike the other banks.
                            // After a normal call the resulting state is the same.
                            AP4000SwitchValues.BatteryMaster = 1;
                            UDPClient.SendData(ProPanelSendCommands.BatteryOn + "=1");
                        }
                    }                    
                    else if (bit0 == false)
                    {
                        if (AP4000SwitchValues.BatteryMaster == 1)
                        {
                            // Release mirrors the press: the latch clears first, then BatteryOff
                            // goes out with =1.
                            AP4000SwitchValues.BatteryMaster = 0;
                            UDPClient.SendData(ProPanelSendCommands.BatteryOff + "=1");
                        }
                    }
                }
                else if (index == 33)
                {
                    #region DEC HGT, ADF & HDG

                    // The dial banks wrap the value in a one-byte array. Convert.ToByte needs
                    // theValue in 0..255 and throws OverflowException otherwise, so these branches
                    // rely on single-byte reports.
                    BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                    // Example: 0x68 sets bits 3, 5 and 6. Below, that means the MDI path, the fast
                    // step, and an increase.
                    bool bit3 = bits.Get(3); //Direction
                    bool bit5 = bits.Get(5); //FAST
                    bool bit6 = bits.Get(6); //Status Key, MDI

                    // dialStep is always replaced on both paths below; the 0 only satisfies
                    // definite assignment.
                    float dialStep = 0;

                    // bit6 chooses what the encoder edits. When set, it edits the MDI target,
                    // which is decision height or the ADF card. When clear, it edits the autopilot
                    // heading bug.
                    if (bit6)
                    {
                        // The slow MDI step is the default, and bit5 switches to the fast step for
                        // this one detent only.
                        dialStep = AP4000Dials.slowMDI;

                        if (bit5)
                        {
                            dialStep = AP4000Dials.fastMDI;
                        }

                        // Decision height is edited when AP4000Info.Type is "TH-100" or the MDI
                        // button is set to "DH PILOT". Any other setup edits the ADF card instead.
                        if (AP4000Info.Type == "TH-100" || AP4000Buttons.MDI == "DH PILOT")
                        {
                            if (bit3)
                            {
                                // Increasing has no upper bound here; DECHEIGHT grows by dialStep
                                // on every detent.
                                AP4000Dials.DECHEIGHT += dialStep;
                            }
                            else if (!bit3)
                            {
                                // Decreasing stops at zero. Example: DECHEIGHT 5 with a step of 10
                                // would give -5, so it is set to 0 instead.
                                if (AP4000Dials.DECHEIGHT - dialStep < 0)
                                {
                                    AP4000Dials.DECHEIGHT = 0;
                                }
                                else
                                {
                                    AP4000Dials.DECHEIGHT -= dialStep;
                                }
                            }

                            // InvariantCulture keeps a period as the decimal separator whatever
                            // the machine's locale. Dial values go out on UDPClientFltCtrls, not
                            // UDPClient.
                            UDPClientFltCtrls.SendData(AP4000SendIDs.StringDECHEIGHT + "=" + AP4000Dials.DECHEIGHT.ToString(CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            if (bit3)
                            {
                                // changeDial receives the already stepped value plus the MDI
                                // minimum, maximum and wrap setting. Its result becomes the stored
                                // card value, so limiting and wrapping are decided there.
                                AP4000Dials.ADFCRD = changeDial(AP4000Dials.ADFCRD + dialStep, AP4000Dials.minMDI, AP4000Dials.maxMDI, AP4000Dials.wrapMDI);
                            }
                            else if (!bit3)
                            {
                                // The decrease passes the stepped value through the same
                                // changeDial limits as the increase.
                                AP4000Dials.ADFCRD = changeDial(AP4000Dials.ADFCRD - dialStep, AP4000Dials.minMDI, AP4000Dials.maxMDI, AP4000Dials.wrapMDI);
                            }

                            // The whole new card value is sent, not the step, so the receiver is
                            // given an absolute setting each time.
                            UDPClientFltCtrls.SendData(AP4000SendIDs.StringADFCRD + "=" + AP4000Dials.ADFCRD.ToString(CultureInfo.InvariantCulture));
                        }
                    }
                    else if (!bit6)
                    {
                        // The heading path uses the same slow/fast choice, taken from the HDG step
                        // settings.
                        dialStep = AP4000Dials.slowHDG;

                        if (bit5)
                        {
                            dialStep = AP4000Dials.fastHDG;
                        }

                        if (bit3)
                        {
                            // The heading bug is stepped and then passed through changeDial with
                            // the HDG range and wrap setting before it is stored.
                            AP4000Dials.APHDGSEL = changeDial(AP4000Dials.APHDGSEL + dialStep, AP4000Dials.minHDG, AP4000Dials.maxHDG, AP4000Dials.wrapHDG);
                        }
                        else if (!bit3)
                        {
                            AP4000Dials.APHDGSEL = changeDial(AP4000Dials.APHDGSEL - dialStep, AP4000Dials.minHDG, AP4000Dials.maxHDG, AP4000Dials.wrapHDG);
                        }

                        // Heading goes out as an absolute value on the flight-control client,
                        // formatted with InvariantCulture.
                        UDPClientFltCtrls.SendData(AP4000SendIDs.StringAPHDGSEL + "=" + AP4000Dials.APHDGSEL.ToString(CultureInfo.InvariantCulture));
                    }
                    #endregion
                }
                else if (index == 34)
                {
                    #region HSI CRS & OBS1

                    // Index 34 is a second dual-purpose encoder. bit6 picks NAV1 OBS when set and
                    // HSI course when clear, with the same one-byte range requirement.
                    BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                    bool bit3 = bits.Get(3); //Direction
                    bool bit5 = bits.Get(5); //FAST
                    bool bit6 = bits.Get(6); //Status Key

                    float dialStep = 0;

                    if (bit6)
                    {
                        // NAV1 step sizes drive the OBS, and bit5 switches slow to fast.
                        dialStep = AP4000Dials.slowNAV1;

                        if (bit5)
                        {
                            dialStep = AP4000Dials.fastNAV1;
                        }

                        if (bit3)
                        {
                            // Both directions pass through changeDial with the NAV1 limits, so
                            // clamping or wrapping of the OBS happens there.
                            AP4000Dials.NAV1OBS = changeDial(AP4000Dials.NAV1OBS + dialStep, AP4000Dials.minNAV1, AP4000Dials.maxNAV1, AP4000Dials.wrapNAV1);
                        }
                        else if (!bit3)
                        {
                            AP4000Dials.NAV1OBS = changeDial(AP4000Dials.NAV1OBS - dialStep, AP4000Dials.minNAV1, AP4000Dials.maxNAV1, AP4000Dials.wrapNAV1);
                        }

                        // The stored OBS is sent in full on the flight-control client.
                        UDPClientFltCtrls.SendData(AP4000SendIDs.StringNAV1OBS + "=" + AP4000Dials.NAV1OBS.ToString(CultureInfo.InvariantCulture));
                    }
                    else if (!bit6)
                    {
                        // The course path uses the CRS step sizes and then the CRS limits in
                        // changeDial.
                        dialStep = AP4000Dials.slowCRS;

                        if (bit5)
                        {
                            dialStep = AP4000Dials.fastCRS;
                        }

                        if (bit3)
                        {
                            AP4000Dials.HSICRS = changeDial(AP4000Dials.HSICRS + dialStep, AP4000Dials.minCRS, AP4000Dials.maxCRS, AP4000Dials.wrapCRS);
                        }
                        else if (!bit3)
                        {
                            AP4000Dials.HSICRS = changeDial(AP4000Dials.HSICRS - dialStep, AP4000Dials.minCRS, AP4000Dials.maxCRS, AP4000Dials.wrapCRS);
                        }

                        // The resulting HSI course is sent as an absolute value with
                        // InvariantCulture formatting.
                        UDPClientFltCtrls.SendData(AP4000SendIDs.StringHSICRS + "=" + AP4000Dials.HSICRS.ToString(CultureInfo.InvariantCulture));
                    }
                    #endregion
                }
                else if (index == 35)
                {
                    #region BARO1

                    // Index 35 reads only the direction bit. No barometer value is kept here; each
                    // detent sends one BAROUP or BARODN command, and the receiver does the
                    // stepping.
                    BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                    bool bit3 = bits.Get(3); //Direction

                    // Set means up and clear means down, so every report on this index sends
                    // exactly one command.
                    if (bit3)
                    {
                        UDPClient.SendData(AP4000SendCommands.BAROUP + "=1");
                    }
                    else if (!bit3)
                    {
                        UDPClient.SendData(AP4000SendCommands.BARODN + "=1");
                    }
                    #endregion
                }
                else if (index == 36)
                {
                    #region OBS2

                    // Index 36 drives only the NAV2 OBS, so there is no status-key bit. bit3 gives
                    // the direction and bit5 selects the fast step.
                    BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                    bool bit3 = bits.Get(3); //Direction
                    bool bit5 = bits.Get(5); //FAST

                    // The slow NAV2 step is assigned first, so without bit5 no further assignment
                    // is needed.
                    float dialStep = AP4000Dials.slowNAV2;

                    if (bit5)
                    {
                        dialStep = AP4000Dials.fastNAV2;
                    }

                    if (bit3)
                    {
                        // The new OBS comes from changeDial with the NAV2 range and wrap setting.
                        AP4000Dials.NAV2OBS = changeDial(AP4000Dials.NAV2OBS + dialStep, AP4000Dials.minNAV2, AP4000Dials.maxNAV2, AP4000Dials.wrapNAV2);
                    }
                    else if (!bit3)
                    {
                        AP4000Dials.NAV2OBS = changeDial(AP4000Dials.NAV2OBS - dialStep, AP4000Dials.minNAV2, AP4000Dials.maxNAV2, AP4000Dials.wrapNAV2);
                    }

                    // As with the other dials, the full value is sent on the flight-control
                    // client.
                    UDPClientFltCtrls.SendData(AP4000SendIDs.StringNAV2OBS + "=" + AP4000Dials.NAV2OBS.ToString(CultureInfo.InvariantCulture));
                    #endregion
                }
                else if (index == 49)
                {
                    #region Starters

                    // Index 49 maps two starter buttons to igniter commands. What each bit does
                    // depends on the configured Aux1 and Aux2 strings. If those hold any other
                    // text, the bit is ignored and its latch is left alone.
                    BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                    // bit0 feeds the Aux1 latch and bit1 feeds the Aux2 latch. They are handled
                    // independently, so one report can change both.
                    bool bit0 = bits.Get(0); //Start 1
                    bool bit1 = bits.Get(1); //Start 2

                    if (bit0)
                    {
                        // With Aux1 set to "IGNITER 1 ON", the plain igniter ON/OFF commands are
                        // used. The "IGNITER 1 ARM" setting uses the ARM variants below.
                        if (AP4000Buttons.Aux1 == "IGNITER 1 ON" )
                        {
                            // The test is != 1 rather than == 0. Any stored value other than 1,
                            // including one never set, counts as off and lets the on command
                            // through.
                            if (AP4000SwitchValues.Aux1 != 1)
                            {
                                UDPClient.SendData(AP4000SendCommands.IGNITER1ON + "=1");
                                // Every igniter-1 change also sends the matching IGNITERC901
                                // command after the primary one.
                                UDPClient.SendData(AP4000SendCommands.IGNITERC901ON + "=1");
                                AP4000SwitchValues.Aux1 = 1;
                            }
                        }
                        else if (AP4000Buttons.Aux1 == "IGNITER 1 ARM" )
                        {
                            if (AP4000SwitchValues.Aux1 != 1)
                            {
                                // ARM mode sends the arm command plus the same secondary igniter
                                // command as the ON mode.
                                UDPClient.SendData(AP4000SendCommands.IGNITER1ARMON + "=1");
                                UDPClient.SendData(AP4000SendCommands.IGNITERC901ON + "=1");
                                AP4000SwitchValues.Aux1 = 1;
                            }
                        }
                    }
                    else if (!bit0)
                    {
                        if (AP4000Buttons.Aux1 == "IGNITER 1 ON" )
                        {
                            // Release uses != 0, so the off pair is sent once after a press and
                            // not again while the bit stays clear.
                            if (AP4000SwitchValues.Aux1 != 0)
                            {
                                UDPClient.SendData(AP4000SendCommands.IGNITER1OFF + "=1");
                                UDPClient.SendData(AP4000SendCommands.IGNITERC901OFF + "=1");
                                AP4000SwitchValues.Aux1 = 0;
                            }
                        }
                        else if (AP4000Buttons.Aux1 == "IGNITER 1 ARM")
                        {
                            if (AP4000SwitchValues.Aux1 != 0)
                            {
                                // The ARM release sends IGNITER1ARMOFF and then the secondary off
                                // command before the latch returns to 0.
                                UDPClient.SendData(AP4000SendCommands.IGNITER1ARMOFF + "=1");
                                UDPClient.SendData(AP4000SendCommands.IGNITERC901OFF + "=1");
                                AP4000SwitchValues.Aux1 = 0;
                            }
                        }
                    }

                    // Aux2 mirrors Aux1 with the igniter-2 commands and the IGNITERC902 secondary
                    // command.
                    if (bit1)
                    {
                        if (AP4000Buttons.Aux2 == "IGNITER 2 ON")
                        {
                            if (AP4000SwitchValues.Aux2 != 1)
                            {
                                UDPClient.SendData(AP4000SendCommands.IGNITER2ON + "=1");
                                UDPClient.SendData(AP4000SendCommands.IGNITERC902ON + "=1");
                                AP4000SwitchValues.Aux2 = 1;
                            }
                        }
                        else if (AP4000Buttons.Aux2 == "IGNITER 2 ARM")
                        {
                            if (AP4000SwitchValues.Aux2 != 1)
                            {
                                // With Aux2 set to "IGNITER 2 ARM", the arm command and the
                                // secondary igniter-2 command are sent once per press.
                                UDPClient.SendData(AP4000SendCommands.IGNITER2ARMON + "=1");
                                UDPClient.SendData(AP4000SendCommands.IGNITERC902ON + "=1");
                                AP4000SwitchValues.Aux2 = 1;
                            }
                        }
                    }
                    else if (!bit1)
                    {
                        if (AP4000Buttons.Aux2 == "IGNITER 2 ON")
                        {
                            if (AP4000SwitchValues.Aux2 != 0)
                            {
                                // Aux2 release follows the same != 0 rule as Aux1.
                                UDPClient.SendData(AP4000SendCommands.IGNITER2OFF + "=1");
                                UDPClient.SendData(AP4000SendCommands.IGNITERC902OFF + "=1");
                                AP4000SwitchValues.Aux2 = 0;
                            }
                        }
                        else if (AP4000Buttons.Aux2 == "IGNITER 2 ARM")
                        {
                            if (AP4000SwitchValues.Aux2 != 0)
                            {
                                UDPClient.SendData(AP4000SendCommands.IGNITER2ARMOFF + "=1");
                                UDPClient.SendData(AP4000SendCommands.IGNITERC902OFF + "=1");
                                AP4000SwitchValues.Aux2 = 0;
                            }
                        }
                    }
                    #endregion
                }
                else if (index == 121)
                {
                    #region Function Button

                    //convert Adrduino value to bits
                    BitArray bits = new BitArray(BitConverter.GetBytes(theValue));

                    //assign bits to corrisponding variables
                    bool bit0 = bits.Get(0); //FUNC FREEZE
                    // In this bank only bit0, freeze, and bit4, the starter, lead to any action.
                    bool bit1 = bits.Get(1); //unused
                    bool bit2 = bits.Get(2); //unused
                    bool bit3 = bits.Get(3); //unused
                    bool bit4 = bits.Get(4); //STARTER 1 & 2
                    bool bit5 = bits.Get(5); //unused
                    bool bit6 = bits.Get(6); //unused
                    bool bit7 = bits.Get(7); //unused

                    // Freeze has no latch. Every report that arrives with bit0 set sends FREEZE
                    // again, so how often the hardware reports decides how many commands go out.
                    if (bit0 == true)
                    {
                        UDPClient.SendData(AP4000SendCommands.FREEZE + "=1");
                    }
                    
                    // This is the same starter logic as bit4 of index 201 and writes the same
                    // EngineStarter latch. A change already latched through one index is not sent
                    // again through the other.
                    if (bit4 == true)
                    {
                        if (AP4000SwitchValues.EngineStarter == 0)
                        {
                            UDPClient.SendData(ProPanelSendCommandsToggle.Starter1 + "=1");
                            UDPClient.SendData(ProPanelSendCommandsToggle.Starter2 + "=1");
                            AP4000SwitchValues.EngineStarter = 1;
                        }
                    }
                    else if (bit4 == false)
                    {
                        if (AP4000SwitchValues.EngineStarter == 1)
                        {
                            // Release sets both starter toggles to 0 in the same order as
                            // engagement.
                            UDPClient.SendData(ProPanelSendCommandsToggle.Starter1 + "=0");
                            UDPClient.SendData(ProPanelSendCommandsToggle.Starter2 + "=0");
                            AP4000SwitchValues.EngineStarter = 0;
                        }
                    }
                    #endregion
                }
                else if (index == 122)
                {
                    //convert Adrduino value to bits
                    BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                    //assign bits to corrisponding variables
                    bool bit0 = bits.Get(0); //INSTR
                    // Index 122 is a three-way view selector with no latch.
                    bool bit1 = bits.Get(1); //MAP
                    bool bit2 = bits.Get(2); //CTRL

                    // The else-if chain gives bit0 priority over bit1, and bit1 over bit2, so at
                    // most one command goes out per report. Example: 0x06 (bits 1 and 2) sends
                    // only MAP.
                    if (bit0 == true)
                    {
                        UDPClient.SendData(AP4000SendCommands.INSTR + "=1");
                    }
                    else if (bit1 == true)
                    {
                        UDPClient.SendData(AP4000SendCommands.MAP + "=1");
                    }
                    else if (bit2 == true)
                    {
                        UDPClient.SendData(AP4000SendCommands.CTRL + "=1");
                    }
                }
                else if (index == 72) // ROTOR BRAKE
                {
                    // Index 72 is not bit-decoded; the whole raw value is compared with 200. Below
                    // 200 releases a latched brake, above 200 sets it, and exactly 200 changes
                    // nothing. Example: 150 with RotorBrake 1 sends =0, and 230 with RotorBrake 0
                    // sends =1.
                    if (theValue < 200 && AP4000SwitchValues.RotorBrake == 1)
                    {
                        // This ID form carries the state in the value, so the same ID is used with
                        // 0 and 1.
                        UDPClient.SendData(AP4000SendIDs.StringROTORBRAKE + "=0");
                        AP4000SwitchValues.RotorBrake = 0;
                    }
                    else if (theValue > 200 && AP4000SwitchValues.RotorBrake == 0)
                    {
                        UDPClient.SendData(AP4000SendIDs.StringROTORBRAKE + "=1");
                        AP4000SwitchValues.RotorBrake = 1;
                    }
                }
                else if (index == 74) // FUEL CUT OFF
                {
                    // Fuel cut-off uses the same 200 threshold with the opposite polarity. Below
                    // 200 sends the On value and latches 1; above 200 sends the Off value and
                    // latches 0. Exactly 200 does nothing.
                    if (theValue < 200 && AP4000SwitchValues.FuelCutOff == 0)
                    {
                        // The value sent is whatever AP4000ButtonValues.FUELCUTTOFFOn holds, not a
                        // literal 1.
                        UDPClient.SendData(AP4000SendIDs.StringFUELCUTOFF + "=" + AP4000ButtonValues.FUELCUTTOFFOn);
                        AP4000SwitchValues.FuelCutOff = 1;
                    }
                    else if (theValue > 200 && AP4000SwitchValues.FuelCutOff == 1)
                    {
                        // The Off value likewise comes from AP4000ButtonValues, so both ends of
                        // this switch are configured there.
                        UDPClient.SendData(AP4000SendIDs.StringFUELCUTOFF + "=" + AP4000ButtonValues.FUELCUTTOFFOff);
                        AP4000SwitchValues.FuelCutOff = 0;
                    }
                }
                #endregion///////////////////////AP4000 Button

                #region Avionics 001


                #region Avionics Power On
                // This second chain runs after the first. Its indexes do not overlap with those
                // above. While AVIONICS_PWR is anything other than 1, every index below is dropped
                // with no state change.
                if (AP4000InputValues.AVIONICS_PWR == 1)
                {                    
                    #region XP
                    // Index 22 is the transponder code knob. bit3 gives the direction, and bits 0
                    // and 1 choose which digit steps.
                    if (index == 22)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit3 = bits.Get(3); //Direction
                        bool bit1 = bits.Get(1); //100s
                        bool bit0 = bits.Get(0); //10s

                        // The direction becomes a "+" or "-" string that is compared again below.
                        // "-" is the default, so a clear bit3 means decrease.
                        String dialpoint = "-";

                        if (bit3 == true)
                        {
                            dialpoint = "+";
                        }

                        // Bits 0 and 1 select the digit. Neither set steps the ones digit, bit0
                        // alone the tens, bit1 alone the hundreds, and both the thousands.
                        // Example: 0x0A sets bits 1 and 3, so XPNDR100UP is sent.
                        if (bit0 == false && bit1 == false)
                        {
                            if (dialpoint == "+")
                            {
                                UDPClient.SendData(AP4000SendCommands.XPNDR1UP + "=1");
                            }
                            else
                            {
                                UDPClient.SendData(AP4000SendCommands.XPNDR1DN + "=1");
                            }
                        }
                        else if (bit0 == true && bit1 == false)
                        {
                            if (dialpoint == "+")
                            {
                                // Tens digit: bit0 set with bit1 clear.
                                UDPClient.SendData(AP4000SendCommands.XPNDR10UP + "=1");
                            }
                            else
                            {
                                UDPClient.SendData(AP4000SendCommands.XPNDR10DN + "=1");
                            }
                        }
                        else if (bit0 == false && bit1 == true)
                        {
                            if (dialpoint == "+")
                            {
                                // Hundreds digit: bit1 set with bit0 clear.
                                UDPClient.SendData(AP4000SendCommands.XPNDR100UP + "=1");
                            }
                            else
                            {
                                UDPClient.SendData(AP4000SendCommands.XPNDR100DN + "=1");
                            }
                        }
                        else if (bit0 == true && bit1 == true)
                        {
                            if (dialpoint == "+")
                            {
                                // All four combinations of bits 0 and 1 are covered, so every
                                // report on this index sends exactly one step command.
                                UDPClient.SendData(AP4000SendCommands.XPNDR1000UP + "=1");
                            }
                            else
                            {
                                UDPClient.SendData(AP4000SendCommands.XPNDR1000DN + "=1");
                            }
                        }
                    }
                    else if (index == 23)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit5 = bits.Get(5); //TEST
                        // Index 23 combines the transponder mode switch with the IDENT button.
                        // bit2 is part of every case below, so a report with bit2 clear sends
                        // nothing.
                        bool bit4 = bits.Get(4); //ON
                        bool bit3 = bits.Get(3); //ALT
                        bool bit2 = bits.Get(2); //IDENT
                        bool bit1 = bits.Get(1); //unused
                        bool bit0 = bits.Get(0); //unused
                        
                        // IDENT needs bits 2 and 0 together. Only a stored XPNDRIdent of 0 sends.
                        // The next such report clears the flag without sending, so repeated
                        // reports send IDENT on every other one. This test runs first, so a report
                        // with bits 0 and 2 set never changes the mode.
                        if (bit2 == true && bit0 == true)
                        {
                            if (AP4000SwitchValues.XPNDRIdent == 0)
                            {
                                UDPClient.SendData(AP4000SendCommands.XPNDRIDT + "=1");
                                AP4000SwitchValues.XPNDRIdent = 1;
                            }
                            else
                            {
                                // This path sends nothing; it only re-arms the flag so the next
                                // IDENT report sends again.
                                AP4000SwitchValues.XPNDRIdent = 0;
                            }
                        }
                        else if (bit2 == true && bit3 == false && bit4 == false && bit5 == false)
                        {
                            //SET TO OFF
                            if (AP4000SwitchValues.XPNDRDial != 0)
                            {
                                // Mode codes in XPNDRDial are 0 OFF, 1 STBY, 2 ON, 3 ALT and 4
                                // TEST. A command goes out only when the stored code differs, so
                                // holding the knob in one position sends it once.
                                UDPClient.SendData(AP4000SendCommands.XPNDROFF + "=1");
                                AP4000SwitchValues.XPNDRDial = 0;
                            }
                        }
                        else if (bit2 == true && bit3 == true && bit4 == false && bit5 == false)
                        {
                            //SET TO STBY
                            if (AP4000SwitchValues.XPNDRDial != 1)
                            {
                                // bit3 alone (with bit2) selects standby.
                                UDPClient.SendData(AP4000SendCommands.XPNDRSTBY + "=1");
                                AP4000SwitchValues.XPNDRDial = 1;
                            }
                        }
                        else if (bit2 == true && bit3 == false && bit4 == true && bit5 == false)
                        {
                            //SET TO ON
                            if (AP4000SwitchValues.XPNDRDial != 2)
                            {
                                // bit4 alone (with bit2) selects ON.
                                UDPClient.SendData(AP4000SendCommands.XPNDRON + "=1");
                                AP4000SwitchValues.XPNDRDial = 2;
                            }
                        }
                        else if (bit2 == true && bit3 == true && bit4 == true && bit5 == false)
                        {
                            //SET TO ALT
                            if (AP4000SwitchValues.XPNDRDial != 3)
                            {
                                // bits 3 and 4 together select ALT.
                                UDPClient.SendData(AP4000SendCommands.XPNDRALT + "=1");
                                AP4000SwitchValues.XPNDRDial = 3;
                            }
                        }
                        else if (bit2 == true && bit3 == false && bit4 == false && bit5 == true)
                        {
                            //SET TO TEST
                            if (AP4000SwitchValues.XPNDRDial != 4)
                            {
                                // bit5 alone selects TEST. Any combination of bit5 with bit3 or
                                // bit4 matches no case and sends nothing.
                                UDPClient.SendData(AP4000SendCommands.XPNDRTEST + "=1");
                                AP4000SwitchValues.XPNDRDial = 4;
                            }
                        }
                    }
                    #endregion

                    #region COM

                    else if (index == 29)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit3 = bits.Get(3); //ACTIVE
                    }

                    else if (index == 30)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit0 = bits.Get(0); //NAV1 Func
                        // Bits 0 to 2 choose the radio. bit2 without bit0 is COM1 and bit2 with
                        // bit0 is COM2. No bits is NAV1, bit0 alone NAV2, bit1 alone ADF, and bits
                        // 0 and 1 DME. Combinations with bit1 and bit2 together reach no branch.
                        bool bit1 = bits.Get(1); //NAV2 Func
                        bool bit2 = bits.Get(2); //COM Func
                        bool bit3 = bits.Get(3); //Direction
                        // bit4 picks which part of the frequency the encoder edits: clear edits
                        // the whole-MHz part, set edits the kHz part.
                        bool bit4 = bits.Get(4); //Status Key

                        // Same direction convention as the transponder knob: "-" unless bit3 is
                        // set.
                        String dialpoint = "-";

                        if (bit3 == true)
                        {
                            dialpoint = "+";
                        }

                        #region COMMS
                        // COM1 keeps no local frequency here; only step commands are sent.
                        // COM1_833 switches to the ...833 command variants.
                        if (bit0 == false && bit1 == false && bit2 == true)
                        {
                            if (bit4 == false) //800 off
                            {
                                if (dialpoint == "+")
                                {
                                    // COM1_833 is read on every detent, so changing the setting
                                    // takes effect at the next turn.
                                    if (AP4000Buttons.COM1_833)
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM1MHzUP833 + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM1MHzUP + "=1");
                                    }
                                }
                                else
                                {
                                    if (AP4000Buttons.COM1_833)
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM1MHzDN833 + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM1MHzDN + "=1");
                                    }
                                }
                            }
                            else if (bit4 == true) //800 on
                            {
                                // The kHz side uses the kHz command set, again with an ...833
                                // alternative chosen by the same flag.
                                if (dialpoint == "+")
                                {
                                    if (AP4000Buttons.COM1_833)
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM1kHzUP833 + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM1kHzUP + "=1");
                                    }
                                }
                                else
                                {
                                    if (AP4000Buttons.COM1_833)
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM1kHzDN833 + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM1kHzDN + "=1");
                                    }
                                }
                            }
                        }
                        else if (bit0 == true && bit1 == false && bit2 == true)
                        {
                            // COM2 mirrors COM1 with the COM2 commands and the COM2_833 flag.
                            if (bit4 == false) //800 off
                            {
                                if (dialpoint == "+")
                                {
                                    if (AP4000Buttons.COM2_833)
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM2MHzUP833 + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM2MHzUP + "=1");
                                    }
                                }
                                else
                                {
                                    if (AP4000Buttons.COM2_833)
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM2MHzDN833 + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM2MHzDN + "=1");
                                    }
                                }
                            }
                            else if (bit4 == true) //800 on
                            {
                                if (dialpoint == "+")
                                {
                                    if (AP4000Buttons.COM2_833)
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM2kHzUP833 + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM2kHzUP + "=1");
                                    }
                                }
                                else
                                {
                                    if (AP4000Buttons.COM2_833)
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM2kHzDN833 + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000SendCommands.COM2kHzDN + "=1");
                                    }
                                }
                            }
                        }
                        #endregion 
                        #region NAV

                        else if (bit0 == false && bit1 == false && bit2 == false)
                        {
                            // NAV1 chooses its command family from a NAV mode value: Nav1Mode833
                            // when COM1_833 is set, otherwise Nav1Mode. A value of 0 sends the
                            // NAV1 commands, and any other value sends the NAV1A commands.
                            if (bit4 == false) //800 off
                            {
                                if (dialpoint == "+")
                                {
                                    if (AP4000Buttons.COM1_833)
                                    {
                                        if (AP4000SwitchValues.Nav1Mode833 == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1MHzUP + "=1");
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1AMHzUP + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.Nav1Mode == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1MHzUP + "=1");
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1AMHzUP + "=1");
                                        }
                                    }
                                }
                                else
                                {
                                    if (AP4000Buttons.COM1_833)
                                    {
                                        if (AP4000SwitchValues.Nav1Mode833 == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1MHzDN + "=1");
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1AMHzDN + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.Nav1Mode == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1MHzDN + "=1");
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1AMHzDN + "=1");
                                        }
                                    }
                                }
                            }
                            else if (bit4 == true) //800 on
                            {
                                // The kHz side uses the same mode test to choose between the NAV1
                                // and NAV1A kHz commands.
                                if (dialpoint == "+")
                                {
                                    if (AP4000Buttons.COM1_833)
                                    {
                                        if (AP4000SwitchValues.Nav1Mode833 == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1kHzUP + "=1");
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1AkHzUP + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.Nav1Mode == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1kHzUP + "=1");
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1AkHzUP + "=1");
                                        }
                                    }
                                }
                                else
                                {
                                    if (AP4000Buttons.COM1_833)
                                    {
                                        if (AP4000SwitchValues.Nav1Mode833 == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1kHzDN + "=1");
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1AkHzDN + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.Nav1Mode == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1kHzDN + "=1");
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1AkHzDN + "=1");
                                        }
                                    }
                                }
                            }
                        }
                        else if (bit0 == true && bit1 == false && bit2 == false)
                        {
                            // NAV2 follows the NAV1 scheme using COM2_833, Nav2Mode833 and
                            // Nav2Mode.
                            if (bit4 == false) //800 off
                            {
                                if (dialpoint == "+")
                                {
                                    if (AP4000Buttons.COM2_833)
                                    {
                                        if (AP4000SwitchValues.Nav2Mode833 == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2MHzUP + "=1");
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2AMHzUP + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.Nav2Mode == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2MHzUP + "=1");
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2AMHzUP + "=1");
                                        }
                                    }
                                }
                                else
                                {
                                    if (AP4000Buttons.COM2_833)
                                    {
                                        if (AP4000SwitchValues.Nav2Mode833 == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2MHzDN + "=1");
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2AMHzDN + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.Nav2Mode == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2MHzDN + "=1");
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2AMHzDN + "=1");
                                        }
                                    }
                                }
                            }
                            else if (bit4 == true) //800 on
                            {
                                if (dialpoint == "+")
                                {
                                    if (AP4000Buttons.COM2_833)
                                    {
                                        if (AP4000SwitchValues.Nav2Mode833 == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2kHzUP + "=1");
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2AkHzUP + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.Nav2Mode == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2kHzUP + "=1");
                                        }
                                        else if (AP4000SwitchValues.Nav2Mode == 1)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2AkHzUP + "=1");
                                        }
                                    }
                                }
                                else
                                {
                                    if (AP4000Buttons.COM2_833)
                                    {
                                        if (AP4000SwitchValues.Nav2Mode833 == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2kHzDN + "=1");
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2AkHzDN + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.Nav2Mode == 0)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2kHzDN + "=1");
                                        }
                                        else if (AP4000SwitchValues.Nav2Mode == 1)
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2AkHzDN + "=1");
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region ADF

                        else if (bit0 == false && bit1 == true && bit2 == false)
                        {
                            // ADF is edited locally instead of by step commands. ADFDisplayMode
                            // and ADFTimerMode, cycled by index 54, decide which pair of numbers
                            // the encoder changes.
                            if (AP4000SwitchValues.ADFDisplayMode == 0)
                            {
                                // Display mode 0 edits the standby frequency. bit4 set steps the
                                // two-digit part, and clear steps the leading part.
                                if (bit4 == true) //Stby Side Small Digits
                                {
                                    if (dialpoint == "+")
                                    {
                                        AP4000InputValues.ADF_FREQT_Stby++;

                                        // The two-digit part wraps within 0..99. Example: 99 plus
                                        // one is 100, which is over 99, so it becomes 0.
                                        if (AP4000InputValues.ADF_FREQT_Stby > 99)
                                        {
                                            AP4000InputValues.ADF_FREQT_Stby = 0;
                                        }
                                    }
                                    else
                                    {
                                        AP4000InputValues.ADF_FREQT_Stby--;
                                    
                                        // Going below 0 wraps to 99.
                                        if (AP4000InputValues.ADF_FREQT_Stby < 0)
                                        {
                                            AP4000InputValues.ADF_FREQT_Stby = 99;
                                        }
                                    }
                                }
                                else if (bit4 == false) //Stby Side Large Digits
                                {
                                    if (dialpoint == "+")
                                    {
                                        AP4000InputValues.ADF_FREQH_Stby++;

                                        // The leading part wraps within 1..9, so 9 plus one
                                        // becomes 1, not 0.
                                        if (AP4000InputValues.ADF_FREQH_Stby > 9)
                                        {
                                            AP4000InputValues.ADF_FREQH_Stby = 1;
                                        }
                                    }
                                    else
                                    {
                                        AP4000InputValues.ADF_FREQH_Stby--;
                                    
                                        // Below 1 wraps to 9, so this dial never stores 0 in the
                                        // leading part.
                                        if (AP4000InputValues.ADF_FREQH_Stby < 1)
                                        {
                                            AP4000InputValues.ADF_FREQH_Stby = 9;
                                        }
                                    }
                                }
                            }
                            else if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode != 2)
                            {
                                // In display mode 1 with any timer mode but 2, the encoder edits
                                // ADF_FREQT and ADF_FREQH, the active-side pair. The ranges and
                                // wrapping are the same as for standby.
                                if (bit4 == true) //Elapsed Timer Seconds
                                {
                                    if (dialpoint == "+")
                                    {
                                        AP4000InputValues.ADF_FREQT++;

                                        // ADF_FREQT wraps 99 to 0 going up, like its standby
                                        // counterpart.
                                        if (AP4000InputValues.ADF_FREQT > 99)
                                        {
                                            AP4000InputValues.ADF_FREQT = 0;
                                        }
                                    }
                                    else
                                    {
                                        AP4000InputValues.ADF_FREQT--;
                                    
                                        if (AP4000InputValues.ADF_FREQT < 0)
                                        {
                                            AP4000InputValues.ADF_FREQT = 99;
                                        }
                                    }
                                }
                                else if (bit4 == false) //Elapsed Timer Minutes
                                {
                                    if (dialpoint == "+")
                                    {
                                        AP4000InputValues.ADF_FREQH++;

                                        if (AP4000InputValues.ADF_FREQH > 9)
                                        {
                                            // ADF_FREQH wraps 9 to 1 going up and 1 to 9 going
                                            // down.
                                            AP4000InputValues.ADF_FREQH = 1;
                                        }
                                    }
                                    else
                                    {
                                        AP4000InputValues.ADF_FREQH--;
                                    
                                        if (AP4000InputValues.ADF_FREQH < 1)
                                        {
                                            AP4000InputValues.ADF_FREQH = 9;
                                        }
                                    }
                                }
                            }
                            else if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode == 2 && AP4000Timers.CountDownRunning == false)
                            {
                                // Countdown editing happens only in timer mode 2 and only while
                                // CountDownRunning is false, so a running countdown's preset
                                // cannot be changed.
                                if (bit4 == true) //Countdown Timer Seconds
                                {
                                    if (dialpoint == "+")
                                    {
                                        AP4000Timers.CountDown_START_SEC++;

                                        // Seconds wrap upward from 59 to 0.
                                        if (AP4000Timers.CountDown_START_SEC > 59)
                                        {
                                            AP4000Timers.CountDown_START_SEC = 0;
                                        }
                                    }
                                    else
                                    {
                                        AP4000Timers.CountDown_START_SEC--;

                                        // Downward, seconds stop at 0 instead of wrapping: 0 minus
                                        // one gives -1, which is reset to 0.
                                        if (AP4000Timers.CountDown_START_SEC < 0)
                                        {
                                            AP4000Timers.CountDown_START_SEC = 0;
                                        }
                                    }
                                }
                                else if (bit4 == false) //Countdown Timer Minutes
                                {
                                    if (dialpoint == "+")
                                    {
                                        // Minutes use the same 0..59 range, wrapping upward and
                                        // stopping at 0 going down.
                                        AP4000Timers.CountDown_START_MIN++;

                                        if (AP4000Timers.CountDown_START_MIN > 59)
                                        {
                                            AP4000Timers.CountDown_START_MIN = 0;
                                        }
                                    }
                                    else
                                    {
                                        AP4000Timers.CountDown_START_MIN--;

                                        if (AP4000Timers.CountDown_START_MIN < 0)
                                        {
                                            AP4000Timers.CountDown_START_MIN = 0;
                                        }
                                    }
                                }

                                // The preset is copied into the live countdown fields on each
                                // edit, so they already hold it when index 54 sets
                                // CountDownRunning.
                                AP4000Timers.CountDown_MIN = AP4000Timers.CountDown_START_MIN;
                                AP4000Timers.CountDown_SEC = AP4000Timers.CountDown_START_SEC;
                            }

                            // dialADFbusy is raised around the display refresh and send, and it is
                            // lowered at the end of this branch on every path.
                            AP4000SwitchValues.dialADFbusy = true;

                            // The display is refreshed in every ADF case. This includes a detent
                            // that matched none of the mode tests, for example while a countdown
                            // is running.
                            setADFDisplay(true,
                                          AP4000InputValues.ADF_PWR,
                                          AP4000InputValues.ADF_FREQH, AP4000InputValues.ADF_FREQT,
                                          AP4000InputValues.ADF_FREQH_Stby, AP4000InputValues.ADF_FREQT_Stby);

                            if (AP4000SwitchValues.ADFDisplayMode == 0)
                            {
                                // The standby frequency goes out as one digit string: the leading
                                // part padded to three digits, then the two-digit part. Example: 3
                                // and 45 give "00345".
                                UDPClient.SendData(AP4000SendIDs.StringADFFREQSTB + "=" + AP4000InputValues.ADF_FREQH_Stby.ToString("D3") + AP4000InputValues.ADF_FREQT_Stby.ToString("D2"));

                            }
                            else if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode != 2)
                            {
                                // The active pair is sent only in display mode 1 outside timer
                                // mode 2. In timer mode 2 no frequency is sent and only the
                                // display changed.
                                UDPClient.SendData(AP4000SendIDs.StringADFFREQ + "=" + AP4000InputValues.ADF_FREQH.ToString("D3") + AP4000InputValues.ADF_FREQT.ToString("D2"));

                            }

                            AP4000SwitchValues.dialADFbusy = false;
                        }
                        #endregion
                        #region DME

                        else if (bit0 == true && bit1 == true && bit2 == false)
                        {
                            // DME editing happens only in DMEMode 1. In other modes this selection
                            // does nothing, not even a display refresh.
                            if (AP4000SwitchValues.DMEMode == 1)
                            {
                                if (bit4 == true) //DME kHz Side 
                                {
                                    if (dialpoint == "+")
                                    {
                                        AP4000InputValues.DME_kHz += 5;

                                        // kHz moves in steps of 5 within 0..95. Example: 95 plus 5
                                        // is 100, which is over 95, so it becomes 0.
                                        if (AP4000InputValues.DME_kHz > 95)
                                        {
                                            AP4000InputValues.DME_kHz = 0;
                                        }
                                    }
                                    else
                                    {
                                        AP4000InputValues.DME_kHz -= 5;
                                    
                                        // 0 minus 5 is -5, which wraps to 95.
                                        if (AP4000InputValues.DME_kHz < 0)
                                        {
                                            AP4000InputValues.DME_kHz = 95;
                                        }
                                    }
                                }
                                else if (bit4 == false) //DME MHz Side
                                {
                                    if (dialpoint == "+")
                                    {
                                        AP4000InputValues.DME_MHz++;

                                        // MHz wraps within 108..117: 117 plus one becomes 108, and
                                        // 108 minus one becomes 117.
                                        if (AP4000InputValues.DME_MHz > 117)
                                        {
                                            AP4000InputValues.DME_MHz = 108;
                                        }
                                    }
                                    else
                                    {
                                        AP4000InputValues.DME_MHz--;
                                    
                                        if (AP4000InputValues.DME_MHz < 108)
                                        {
                                            AP4000InputValues.DME_MHz = 117;
                                        }
                                    }
                                }

                                // dialDMEbusy stays true while the frequency is rebuilt, displayed
                                // and sent.
                                AP4000SwitchValues.dialDMEbusy = true;

                                // The stored frequency is rebuilt by formatting and parsing rather
                                // than by arithmetic. Example: MHz 110 and kHz 5 give "110.05",
                                // which InvariantCulture parses to 110.05.
                                AP4000InputValues.DMEDME_FREQ = float.Parse(AP4000InputValues.DME_MHz.ToString("D3") + "." + AP4000InputValues.DME_kHz.ToString("D2"), CultureInfo.InvariantCulture);
                                
                                // The display gets the integer parts, and the three trailing
                                // arguments are passed as 0.
                                setDMEDisplayFREQ(true,
                                                  AP4000InputValues.DME_MHz,
                                                  AP4000InputValues.DME_kHz,
                                                  0, 0, 0);

                                // The message joins the padded parts with no separator, so 110 and
                                // 5 give "11005".
                                UDPClient.SendData(AP4000SendIDs.StringDMEFREQ + "=" + AP4000InputValues.DME_MHz.ToString("D3") + AP4000InputValues.DME_kHz.ToString("D2"));

                                AP4000SwitchValues.dialDMEbusy = false;
                            }
                        }
                        #endregion
                    }
                    #endregion

                    #region Switches

                    else if (index == 31)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit0 = bits.Get(0); //COM1
                        // Index 31 reuses the radio selection in bits 0 to 2 and adds a DME-source
                        // group when bits 1 and 2 are set together. Bits 3 to 6 are the buttons
                        // for the selected group.
                        bool bit1 = bits.Get(1); //COM2
                        bool bit2 = bits.Get(2); //NAV
                        bool bit3 = bits.Get(3); //MHz
                        bool bit4 = bits.Get(4); //kHz
                        bool bit5 = bits.Get(5); //ANC
                        bool bit6 = bits.Get(6); //PWR
                        bool bit7 = bits.Get(7);

                        // All three selector bits clear means NAV1.
                        if (bit0 == false && bit1 == false && bit2 == false)
                        {
                            #region NAV1

                            // Power (bit6) is a separate if, so one report can toggle power and
                            // also run one of the bit5/bit4/bit3 actions below.
                            if (bit6 == true)
                            {
                                #region NAV1 Power

                                // Power-on calls the display routine with 1 and the stored
                                // frequencies as they are. Only after that call are the stored
                                // frequencies cleared.
                                if (AP4000SwitchValues.ComNavRadio1Power == 0)
                                {
                                    // COM1_833 selects the 833 variant of the display routine and
                                    // the Com1_833 frequency set.
                                    if (AP4000Buttons.COM1_833)
                                    {
                                        setComNavRadio1All833(true, 1,
                                                           AP4000InputValues.Nav1_MHz, AP4000InputValues.Nav1_kHz,
                                                           AP4000InputValues.Nav1_MHz_Stby, AP4000InputValues.Nav1_kHz_Stby,
                                                           AP4000InputValues.Com1_833_MHz, AP4000InputValues.Com1_833_kHz,
                                                           AP4000InputValues.Com1_833_MHz_Stby, AP4000InputValues.Com1_833_kHz_Stby);
                                    }
                                    else
                                    {
                                        setComNavRadio1All(true, 1,
                                                           AP4000InputValues.Nav1_MHz, AP4000InputValues.Nav1_kHz,
                                                           AP4000InputValues.Nav1_MHz_Stby, AP4000InputValues.Nav1_kHz_Stby,
                                                           AP4000InputValues.Com1_MHz, AP4000InputValues.Com1_kHz,
                                                           AP4000InputValues.Com1_MHz_Stby, AP4000InputValues.Com1_kHz_Stby);
                                    }

                                    AP4000SwitchValues.ComNavRadio1Power = 1;

                                    // All active, standby and saved-standby NAV1 values and both
                                    // COM1 sets read 0 after power-on, until something else writes
                                    // them.
                                    AP4000InputValues.Nav1_MHz = 0;
                                    AP4000InputValues.Nav1_kHz = 0;
                                    AP4000InputValues.Nav1_MHz_Stby = 0;
                                    AP4000InputValues.Nav1_kHz_Stby = 0;
                                    AP4000InputValues.Nav1_kHz_Stby_save = 0;

                                    AP4000InputValues.Com1_MHz = 0;
                                    AP4000InputValues.Com1_kHz = 0;
                                    AP4000InputValues.Com1_MHz_Stby = 0;
                                    AP4000InputValues.Com1_kHz_Stby = 0;

                                    AP4000InputValues.Com1_833_MHz = 0;
                                    AP4000InputValues.Com1_833_kHz = 0;
                                    AP4000InputValues.Com1_833_MHz_Stby = 0;
                                    AP4000InputValues.Com1_833_kHz_Stby = 0;
                                }
                                else
                                {
                                    //if Nav Mode is LS, set to NAV
                                    if (AP4000Buttons.COM1_833)
                                    {
                                        // Power-off first returns NAV1 to mode 0. With COM1_833,
                                        // any non-zero Nav1Mode833 (1 or 2) is reset; without it,
                                        // only a Nav1Mode of 1 is.
                                        if (AP4000SwitchValues.Nav1Mode833 != 0)
                                        {
                                            AP4000SwitchValues.Nav1Mode833 = 0;

                                            // The radial display is rewritten, and
                                            // setComNavRadio1NavStb restores the standby pair that
                                            // was saved when mode 0 was left.
                                            setNav1Radial833(112, 0, 0, 4, 0);
                                            setComNavRadio1NavStb(true, AP4000InputValues.Nav1_MHz_Stby_save, AP4000InputValues.Nav1_kHz_Stby_save);
                                            // Bearing is cleared so no reading from the other mode
                                            // remains on the display path.
                                            AP4000InputValues.VOR1BRG = 0;
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.Nav1Mode == 1)
                                        {
                                            AP4000SwitchValues.Nav1Mode = 0;

                                            // The non-833 path does the same restore with its own
                                            // setNav1Radial call.
                                            setNav1Radial(64, 255, 255, 0, 1);
                                            setComNavRadio1NavStb(true, AP4000InputValues.Nav1_MHz_Stby_save, AP4000InputValues.Nav1_kHz_Stby_save);
                                            AP4000InputValues.VOR1BRG = 0;
                                        }
                                    }

                                    if (AP4000Buttons.COM1_833)
                                    {
                                        // After the mode reset, the display routine gets 0 and the
                                        // current values, and then the power latch clears.
                                        setComNavRadio1All833(true, 0,
                                                              AP4000InputValues.Nav1_MHz, AP4000InputValues.Nav1_kHz,
                                                              AP4000InputValues.Nav1_MHz_Stby, AP4000InputValues.Nav1_kHz_Stby,
                                                              AP4000InputValues.Com1_833_MHz, AP4000InputValues.Com1_833_kHz,
                                                              AP4000InputValues.Com1_833_MHz_Stby, AP4000InputValues.Com1_833_kHz_Stby);
                                    }
                                    else
                                    {
                                        setComNavRadio1All(true, 0,
                                                              AP4000InputValues.Nav1_MHz, AP4000InputValues.Nav1_kHz,
                                                              AP4000InputValues.Nav1_MHz_Stby, AP4000InputValues.Nav1_kHz_Stby,
                                                              AP4000InputValues.Com1_MHz, AP4000InputValues.Com1_kHz,
                                                              AP4000InputValues.Com1_MHz_Stby, AP4000InputValues.Com1_kHz_Stby);
                                    }

                                    AP4000SwitchValues.ComNavRadio1Power = 0;
                                }

                                #endregion
                            }

                            // bit5, bit4 and bit3 form one else-if chain, so bit5 wins over bit4,
                            // and bit4 wins over bit3.
                            if (bit5 == true)
                            {
                                #region ANT 1

                                // The antenna button toggles NAV1 ident audio only in "REALISTIC"
                                // mode and only while NAV1 audio is selected through index 37.
                                // Otherwise the press is ignored.
                                if (AP4000Buttons.AudioMode == "REALISTIC" && AP4000SwitchValues.AUDIO_NAV1 == 1)
                                {
                                    // Each press flips IDENT_AUDIO_NAV1 and sends the new state,
                                    // so the flag and the last message always agree.
                                    if (AP4000SwitchValues.IDENT_AUDIO_NAV1 == 0)
                                    {
                                        AP4000SwitchValues.IDENT_AUDIO_NAV1 = 1;
                                        UDPClient.SendData(AP4000SendIDs.StringAUDIONAV1 + "=1");
                                    }
                                    else
                                    {
                                        AP4000SwitchValues.IDENT_AUDIO_NAV1 = 0;
                                        UDPClient.SendData(AP4000SendIDs.StringAUDIONAV1 + "=0");
                                    }
                                }
                                #endregion
                            }
                            else if (bit4 == true)
                            {
                                #region NAV 1 Swap

                                // Swap is sent on every report with bit4 set; there is no latch.
                                UDPClient.SendData(AP4000SendCommands.NAV1SWAP + "=1");
                                #endregion
                            }
                            else if (bit3 == true && AP4000SwitchValues.ComNavRadio1Power == 1)
                            {
                                #region NAV1 Switch To ILS/VOR 1 or 2

                                // Mode switching needs the radio powered, as latched by bit6. With
                                // COM1_833 the mode cycles 0, 1, 2, 0; without it, 0, 1, 0.
                                if (AP4000Buttons.COM1_833)
                                {
                                    if (AP4000SwitchValues.Nav1Mode833 == 0)
                                    {
                                        AP4000SwitchValues.Nav1Mode833 = 1;
                                        
                                        // Leaving mode 0 saves the current standby frequency so
                                        // the return to 0 can restore it. The 1-to-2 step leaves
                                        // the saved pair alone.
                                        AP4000InputValues.Nav1_kHz_Stby_save = AP4000InputValues.Nav1_kHz_Stby;
                                        AP4000InputValues.Nav1_MHz_Stby_save = AP4000InputValues.Nav1_MHz_Stby;

                                        // Bearing and radial are zeroed on each mode change in the
                                        // 833 cycle.
                                        AP4000InputValues.VOR1BRG = 0;
                                        AP4000InputValues.VOR1RAD = 0;

                                    }
                                    else if (AP4000SwitchValues.Nav1Mode833 == 1)
                                    {
                                        AP4000SwitchValues.Nav1Mode833 = 2;

                                        AP4000InputValues.VOR1BRG = 0;
                                        AP4000InputValues.VOR1RAD = 0;
                                    }
                                    else if (AP4000SwitchValues.Nav1Mode833 == 2)
                                    {
                                        AP4000SwitchValues.Nav1Mode833 = 0;

                                        // Returning to 0 rewrites the display and restores the
                                        // standby pair saved on the way out of 0.
                                        setNav1Radial833(112, 0, 0, 4, 0);
                                        setComNavRadio1NavStb(true, AP4000InputValues.Nav1_MHz_Stby_save, AP4000InputValues.Nav1_kHz_Stby_save);
                                        AP4000InputValues.VOR1BRG = 0;
                                        AP4000InputValues.VOR1RAD = 0;
                                    }
                                }
                                else
                                {
                                    if (AP4000SwitchValues.Nav1Mode == 0)
                                    {
                                        AP4000SwitchValues.Nav1Mode = 1;
                                        
                                        // The standby pair is saved here too, before Nav1Mode
                                        // becomes 1.
                                        AP4000InputValues.Nav1_kHz_Stby_save = AP4000InputValues.Nav1_kHz_Stby;
                                        AP4000InputValues.Nav1_MHz_Stby_save = AP4000InputValues.Nav1_MHz_Stby;

                                        AP4000InputValues.VOR1BRG = 0;
                                    }
                                    else if (AP4000SwitchValues.Nav1Mode == 1)
                                    {
                                        AP4000SwitchValues.Nav1Mode = 0;

                                        // Back to mode 0 without 833 uses the same restore
                                        // sequence with setNav1Radial.
                                        setNav1Radial(64, 255, 255, 0, 1);
                                        setComNavRadio1NavStb(true, AP4000InputValues.Nav1_MHz_Stby_save, AP4000InputValues.Nav1_kHz_Stby_save);
                                        AP4000InputValues.VOR1BRG = 0;
                                    }
                                }

                                #endregion
                            }

                            #endregion
                        }
                        else if (bit0 == true && bit1 == false && bit2 == false)
                        {
                            #region NAV2

                            // NAV2 (bit0 alone) repeats the NAV1 handling with the NAV2 and COM2
                            // fields and the COM2_833 flag.
                            if (bit6 == true)
                            {
                                #region NAV2 Power

                                if (AP4000SwitchValues.ComNavRadio2Power == 0)
                                {
                                    if (AP4000Buttons.COM2_833)
                                    {
                                        // As for NAV1, the display routine gets 1 and the current
                                        // values before they are cleared.
                                        setComNavRadio2All833(true, 1,
                                                                   AP4000InputValues.Nav2_MHz, AP4000InputValues.Nav2_kHz,
                                                                   AP4000InputValues.Nav2_MHz_Stby, AP4000InputValues.Nav2_kHz_Stby,
                                                                   AP4000InputValues.Com2_833_MHz, AP4000InputValues.Com2_833_kHz,
                                                                   AP4000InputValues.Com2_833_MHz_Stby, AP4000InputValues.Com2_833_kHz_Stby);
                                    }
                                    else
                                    {
                                        setComNavRadio2All(true, 1,
                                                            AP4000InputValues.Nav2_MHz, AP4000InputValues.Nav2_kHz,
                                                           AP4000InputValues.Nav2_MHz_Stby, AP4000InputValues.Nav2_kHz_Stby,
                                                           AP4000InputValues.Com2_MHz, AP4000InputValues.Com2_kHz,
                                                           AP4000InputValues.Com2_MHz_Stby, AP4000InputValues.Com2_kHz_Stby);
                                    }

                                    // The NAV2 power latch is set before the NAV2 and COM2 values
                                    // are zeroed.
                                    AP4000SwitchValues.ComNavRadio2Power = 1;

                                    AP4000InputValues.Nav2_MHz = 0;
                                    AP4000InputValues.Nav2_kHz = 0;
                                    AP4000InputValues.Nav2_MHz_Stby = 0;
                                    AP4000InputValues.Nav2_kHz_Stby = 0;
                                    AP4000InputValues.Nav2_kHz_Stby_save = 0;

                                    AP4000InputValues.Com2_MHz = 0;
                                    AP4000InputValues.Com2_kHz = 0;
                                    AP4000InputValues.Com2_MHz_Stby = 0;
                                    AP4000InputValues.Com2_kHz_Stby = 0;

                                    AP4000InputValues.Com2_833_MHz = 0;
                                    AP4000InputValues.Com2_833_kHz = 0;
                                    AP4000InputValues.Com2_833_MHz_Stby = 0;
                                    AP4000InputValues.Com2_833_kHz_Stby = 0;

                                }
                                else
                                {

                                    //if Nav Mode is LS, set to NAV
                                    if (AP4000Buttons.COM2_833)
                                    {
                                        // Power-off resets any non-zero Nav2Mode833 to 0 and
                                        // restores the saved NAV2 standby pair.
                                        if (AP4000SwitchValues.Nav2Mode833 != 0)
                                        {
                                            AP4000SwitchValues.Nav2Mode833 = 0;

                                            setNav2Radial833(113, 0, 0, 4, 0);
                                            setComNavRadio2NavStb(true, AP4000InputValues.Nav2_MHz_Stby_save, AP4000InputValues.Nav2_kHz_Stby_save);
                                            AP4000InputValues.VOR2BRG = 0;
                                        }
                                    }
                                    else
                                    {
                                        // Without COM2_833, only Nav2Mode 1 is reset before
                                        // power-off.
                                        if (AP4000SwitchValues.Nav2Mode == 1)
                                        {
                                            AP4000SwitchValues.Nav2Mode = 0;

                                            setNav2Radial(67, 255, 255, 0, 1);
                                            setComNavRadio2NavStb(true, AP4000InputValues.Nav2_MHz_Stby_save, AP4000InputValues.Nav2_kHz_Stby_save);
                                            AP4000InputValues.VOR2BRG = 0;
                                        }
                                    }

                                    if (AP4000Buttons.COM2_833)
                                    {
                                        // The display routine then gets 0, and ComNavRadio2Power
                                        // clears.
                                        setComNavRadio2All833(true, 0,
                                                              AP4000InputValues.Nav2_MHz, AP4000InputValues.Nav2_kHz,
                                                              AP4000InputValues.Nav2_MHz_Stby, AP4000InputValues.Nav2_kHz_Stby,
                                                              AP4000InputValues.Com2_833_MHz, AP4000InputValues.Com2_833_kHz,
                                                              AP4000InputValues.Com2_833_MHz_Stby, AP4000InputValues.Com2_833_kHz_Stby);
                                    }
                                    else
                                    {
                                        setComNavRadio2All(true, 0,
                                                           AP4000InputValues.Nav2_MHz, AP4000InputValues.Nav2_kHz,
                                                           AP4000InputValues.Nav2_MHz_Stby, AP4000InputValues.Nav2_kHz_Stby,
                                                           AP4000InputValues.Com2_MHz, AP4000InputValues.Com2_kHz,
                                                           AP4000InputValues.Com2_MHz_Stby, AP4000InputValues.Com2_kHz_Stby);
                                    }

                                    AP4000SwitchValues.ComNavRadio2Power = 0;
                                }

                                #endregion
                            }

                            if (bit5 == true)
                            {
                                #region ANT 2
                                // NAV2 ident audio needs "REALISTIC" mode and NAV2 audio selected,
                                // and it flips on every press.
                                if (AP4000Buttons.AudioMode == "REALISTIC" && AP4000SwitchValues.AUDIO_NAV2 == 1)
                                {
                                    if (AP4000SwitchValues.IDENT_AUDIO_NAV2 == 0)
                                    {
                                        AP4000SwitchValues.IDENT_AUDIO_NAV2 = 1;
                                        UDPClient.SendData(AP4000SendIDs.StringAUDIONAV2 + "=1");
                                    }
                                    else
                                    {
                                        AP4000SwitchValues.IDENT_AUDIO_NAV2 = 0;
                                        UDPClient.SendData(AP4000SendIDs.StringAUDIONAV2 + "=0");
                                    }
                                }
                                #endregion
                            }
                            else if (bit4 == true)
                            {
                                #region NAV 2 Swap

                                // NAV2 swap is unlatched, like NAV1 swap.
                                UDPClient.SendData(AP4000SendCommands.NAV2SWAP + "=1");
                                #endregion
                            }
                            else if (bit3 == true && AP4000SwitchValues.ComNavRadio2Power == 1)
                            {
                                #region NAV2 Switch To ILS/VOR 1 or 2

                                // The NAV2 mode cycle needs ComNavRadio2Power 1 and follows the
                                // NAV1 rules.
                                if (AP4000Buttons.COM2_833)
                                {
                                    if (AP4000SwitchValues.Nav2Mode833 == 0)
                                    {
                                        AP4000SwitchValues.Nav2Mode833 = 1;
                                        
                                        // Leaving mode 0 saves the NAV2 standby pair for the later
                                        // restore.
                                        AP4000InputValues.Nav2_kHz_Stby_save = AP4000InputValues.Nav2_kHz_Stby;
                                        AP4000InputValues.Nav2_MHz_Stby_save = AP4000InputValues.Nav2_MHz_Stby;

                                        AP4000InputValues.VOR2BRG = 0;
                                        AP4000InputValues.VOR2RAD = 0;

                                    }
                                    else if (AP4000SwitchValues.Nav2Mode833 == 1)
                                    {
                                        AP4000SwitchValues.Nav2Mode833 = 2;

                                        AP4000InputValues.VOR2BRG = 0;
                                        AP4000InputValues.VOR2RAD = 0;
                                    }
                                    else if (AP4000SwitchValues.Nav2Mode833 == 2)
                                    {
                                        AP4000SwitchValues.Nav2Mode833 = 0;

                                        // Returning to 0 restores the saved NAV2 standby pair and
                                        // clears bearing and radial.
                                        setNav2Radial833(113, 0, 0, 4, 0);
                                        setComNavRadio2NavStb(true, AP4000InputValues.Nav2_MHz_Stby_save, AP4000InputValues.Nav2_kHz_Stby_save);
                                        AP4000InputValues.VOR2BRG = 0;
                                        AP4000InputValues.VOR2RAD = 0;
                                    }
                                }
                                else
                                {
                                    if (AP4000SwitchValues.Nav2Mode == 0)
                                    {
                                        AP4000SwitchValues.Nav2Mode = 1;
                                        
                                        AP4000InputValues.Nav2_kHz_Stby_save = AP4000InputValues.Nav2_kHz_Stby;
                                        AP4000InputValues.Nav2_MHz_Stby_save = AP4000InputValues.Nav2_MHz_Stby;

                                        AP4000InputValues.VOR2BRG = 0;
                                    }
                                    else if (AP4000SwitchValues.Nav2Mode == 1)
                                    {
                                        AP4000SwitchValues.Nav2Mode = 0;

                                        // Without 833, leaving mode 1 restores the saved NAV2
                                        // standby pair through setNav2Radial and
                                        // setComNavRadio2NavStb.
                                        setNav2Radial(67, 255, 255, 0, 1);
                                        setComNavRadio2NavStb(true, AP4000InputValues.Nav2_MHz_Stby_save, AP4000InputValues.Nav2_kHz_Stby_save);
                                        AP4000InputValues.VOR2BRG = 0;
                                    }
                                }

                                #endregion
                            }
 
                            #endregion
                        }
                        else if (bit0 == false && bit1 == false && bit2 == true)
                        {
                            #region COM1

                            // COM1 (bit2 alone) reacts only to bit4, the unlatched swap button.
                            if (bit4 == true)
                            {
                                #region COM1 Swap

                                UDPClient.SendData(AP4000SendCommands.COM1SWAP + "=1");
                                #endregion
                            }
                            #endregion
                        }
                        else if (bit0 == true && bit1 == false && bit2 == true)
                        {
                            #region COM2

                            // COM2 (bits 0 and 2) likewise reacts only to its swap button.
                            if (bit4 == true)
                            {
                                #region COM2 Swap

                                UDPClient.SendData(AP4000SendCommands.COM2SWAP + "=1");
                                #endregion
                            }
                            #endregion
                        }
                        else if (bit0 == false && bit1 == true && bit2 == false)
                        {
                            #region ADF

                            // ADF (bit1 alone) handles bit3, bit4 and bit5 as a priority chain.
                            if (bit3 == true)
                            {
                                #region ADF BFO Mode Change

                                //Change Mode
                                if (AP4000SwitchValues.ADFBFOMode == 0)
                                {
                                    // BFO mode flips between 0 and 1. Any stored value other than
                                    // 0 is set to 0.
                                    AP4000SwitchValues.ADFBFOMode = 1;
                                }
                                else
                                {
                                    AP4000SwitchValues.ADFBFOMode = 0;
                                }

                                // Only the display is refreshed; no message is sent for the BFO
                                // change.
                                setADFDisplay(true,
                                              AP4000InputValues.ADF_PWR,
                                              AP4000InputValues.ADF_FREQH, AP4000InputValues.ADF_FREQT,
                                              AP4000InputValues.ADF_FREQH_Stby, AP4000InputValues.ADF_FREQT_Stby); 
                                #endregion
                            }
                            else if (bit4 == true)
                            {
                                #region ADF Swap Active With Standby

                                // Active/standby swap is a plain unlatched command.
                                UDPClient.SendData(AP4000SendCommands.ADFSWAP + "=1");
                                #endregion
                            }
                            else if (bit5 == true)
                            {
                                #region ADF Audio

                                // ADF ident audio toggles like NAV ident, in "REALISTIC" mode with
                                // ADF audio selected.
                                if (AP4000Buttons.AudioMode == "REALISTIC" && AP4000SwitchValues.AUDIO_ADF == 1)
                                {
                                    if (AP4000SwitchValues.IDENT_AUDIO_ADF == 0)
                                    {
                                        AP4000SwitchValues.IDENT_AUDIO_ADF = 1;
                                        UDPClient.SendData(AP4000SendIDs.StringAUDIOADF1 + "=1");
                                        // Thread.Sleep blocks the calling thread for SleepValue
                                        // milliseconds between the audio-ID message and the tone
                                        // command, so the two are sent in this order with a gap.
                                        Thread.Sleep(AP4000Info.SleepValue);
                                        UDPClient.SendData(AP4000SendCommands.ADFTONE + "=1");
                                    }
                                    else
                                    {
                                        AP4000SwitchValues.IDENT_AUDIO_ADF = 0;
                                        UDPClient.SendData(AP4000SendIDs.StringAUDIOADF1 + "=0");
                                        Thread.Sleep(AP4000Info.SleepValue);
                                        // Turning ident audio off sends ADFON after the same
                                        // pause.
                                        UDPClient.SendData(AP4000SendCommands.ADFON + "=1");
                                    }
                                } 
                                #endregion
                                }
                            #endregion
                        }
                        else if (bit0 == true && bit1 == true && bit2 == false)
                        {
                            #region DME

                            // DME (bits 0 and 1) acts only on bit5, the ident audio toggle.
                            if (bit5 == true)
                            {
                                #region DME Audio

                                // DME ident audio uses the same "REALISTIC" and audio-selected
                                // conditions, and it flips on every press.
                                if (AP4000Buttons.AudioMode == "REALISTIC" && AP4000SwitchValues.AUDIO_DME == 1)
                                {
                                    if (AP4000SwitchValues.IDENT_AUDIO_DME == 0)
                                    {
                                        AP4000SwitchValues.IDENT_AUDIO_DME = 1;
                                        UDPClient.SendData(AP4000SendIDs.StringAUDIODME + "=1");
                                    }
                                    else
                                    {
                                        AP4000SwitchValues.IDENT_AUDIO_DME = 0;
                                        UDPClient.SendData(AP4000SendIDs.StringAUDIODME + "=0");
                                    }
                                } 
                                #endregion
                            }
                            #endregion
                        }
                        else if (bit0 == false && bit1 == true && bit2 == true)
                        {
                            #region DME Source

                            // DME-source group (bits 1 and 2): DMEMode is not changed while
                            // DMESource is 2.
                            if (AP4000SwitchValues.DMESource != 2)
                            {
                                // bit4 sets mode 2, bit5 mode 1 and bit6 mode 0. The first bit
                                // whose target differs from the current mode wins.
                                if (bit4 == true && AP4000SwitchValues.DMEMode != 2)
                                {
                                    AP4000SwitchValues.DMEMode = 2;
                                }
                                else if (bit5 == true && AP4000SwitchValues.DMEMode != 1)
                                {
                                    AP4000SwitchValues.DMEMode = 1;
                                }
                                else if (bit6 == true && AP4000SwitchValues.DMEMode != 0)
                                {
                                    AP4000SwitchValues.DMEMode = 0;
                                }

                                // updateDMEDisplay runs whenever DMESource is not 2, even when no
                                // bit changed the mode.
                                updateDMEDisplay(true, AP4000SwitchValues.DMEMode, AP4000SwitchValues.DMESource);
                            }
                            #endregion
                        }
                    }
                    else if (index == 32)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit0 = bits.Get(0); //CS DME
                        // Index 32 selects a group with bits 0 to 2: DME, ADF or HSI. The higher
                        // bits are that group's buttons.
                        bool bit1 = bits.Get(1); //CS ADF
                        bool bit2 = bits.Get(2); //CS HSI
                        bool bit3 = bits.Get(3); //HSI SOURCE
                        bool bit4 = bits.Get(4); //DME
                        bool bit5 = bits.Get(5); //ADF
                        bool bit6 = bits.Get(6); //VOR

                        #region DME Source

                        // bit0 and bit1 with bit2 clear is the DME source selector. The chain
                        // takes the first of bit4, bit5 and bit6 whose source differs from
                        // DMESource.
                        if (bit0 == true && bit1 == true && bit2 == false)
                        {
                            if (bit4 == true && AP4000SwitchValues.DMESource != 0)
                            {
                                // Source 0 is stored and the DME display is updated with it.
                                AP4000SwitchValues.DMESource = 0;
                                updateDMEDisplay(true, AP4000SwitchValues.DMEMode, AP4000SwitchValues.DMESource);
                            }
                            else 
                            if (bit5 == true && AP4000SwitchValues.DMESource != 1)
                            {
                                // Moving from source 2 to 1 first calls setDMEDisplayAll(1).
                                // Coming from source 0, that call is skipped.
                                if (AP4000SwitchValues.DMESource == 2)
                                {
                                    setDMEDisplayAll(1);
                                }
                                AP4000SwitchValues.DMESource = 1;
                                updateDMEDisplay(true, AP4000SwitchValues.DMEMode, AP4000SwitchValues.DMESource);
                            }
                            else
                            if (bit6 == true && AP4000SwitchValues.DMESource != 2)
                            {
                                // Source 2 calls setDMEDisplayAll(0) and skips updateDMEDisplay,
                                // and index 31 stops changing DMEMode while this source holds.
                                AP4000SwitchValues.DMESource = 2;
                                setDMEDisplayAll(0);
                            }
                        }
                        #endregion

                        #region ADF Source

                        else if (bit0 == false && bit1 == true && bit2 == false)
                        {
                            // ADF group (bit1 alone): only bit6 acts, cycling ADF_PWR. From any
                            // value but 1 it goes to 1 with ADFANT, and from 1 it goes to 2 with
                            // ADFON. After the first press it alternates 1, 2, 1, 2.
                            if (bit6 == true)
                            {
                                #region ADF On/Off

                                if (AP4000InputValues.ADF_PWR != 1)
                                {
                                    // In "REALISTIC" mode, ident audio is cleared and sent as 0,
                                    // then the pause, before the antenna command.
                                    if (AP4000Buttons.AudioMode == "REALISTIC")
                                    {
                                        AP4000SwitchValues.IDENT_AUDIO_ADF = 0;
                                        UDPClient.SendData(AP4000SendIDs.StringAUDIOADF1 + "=0");
                                        Thread.Sleep(AP4000Info.SleepValue);
                                    }

                                    UDPClient.SendData(AP4000SendCommands.ADFANT + "=1");
                                    AP4000InputValues.ADF_PWR = 1;
                                }
                                else if (AP4000InputValues.ADF_PWR == 1)
                                {
                                    // From 1, the ADF goes to 2 with ADFON, without the audio
                                    // reset.
                                    UDPClient.SendData(AP4000SendCommands.ADFON + "=1");
                                    AP4000InputValues.ADF_PWR = 2;
                                }

                                // The display gets the new power value in both cases.
                                setADFDisplay(true,
                                              AP4000InputValues.ADF_PWR,
                                              AP4000InputValues.ADF_FREQH, AP4000InputValues.ADF_FREQT,
                                              AP4000InputValues.ADF_FREQH_Stby, AP4000InputValues.ADF_FREQT_Stby);
                                #endregion
                            }
                        }
                        #endregion

                        #region HSI/CDI Source

                        else if (bit0 == false && bit1 == false && bit2 == false)
                        {
                            // HSI group (no selector bits): bit3 sets HSISource to 1 and clear
                            // sets 0, each only on a change. With "CDI" priority the message is
                            // held back while CDIActive is not 0. The stored source still changes,
                            // and index 40 sends it when CDIActive returns to 0.
                            if (AP4000Buttons.HSIPriority == "CDI")
                            {
                                if (bit3 == true && AP4000SwitchValues.HSISource != 1)
                                {
                                    AP4000SwitchValues.HSISource = 1;

                                    if (AP4000SwitchValues.CDIActive == 0)
                                    {
                                        UDPClient.SendData(AP4000SendIDs.StringHSISource + "=" + AP4000SwitchValues.HSISource.ToString());
                                    }
                                }
                                else if (bit3 == false && AP4000SwitchValues.HSISource != 0)
                                {
                                    AP4000SwitchValues.HSISource = 0;

                                    if (AP4000SwitchValues.CDIActive == 0)
                                    {
                                        UDPClient.SendData(AP4000SendIDs.StringHSISource + "=" + AP4000SwitchValues.HSISource.ToString());
                                    }
                                }
                            }
                            else
                            {
                                // Without CDI priority, every source change is sent at once.
                                if (bit3 == true && AP4000SwitchValues.HSISource != 1)
                                {
                                    AP4000SwitchValues.HSISource = 1;

                                    // The stored number is sent as its text form.
                                    UDPClient.SendData(AP4000SendIDs.StringHSISource + "=" + AP4000SwitchValues.HSISource.ToString());
                                }
                                else if (bit3 == false && AP4000SwitchValues.HSISource != 0)
                                {
                                    AP4000SwitchValues.HSISource = 0;

                                    UDPClient.SendData(AP4000SendIDs.StringHSISource + "=" + AP4000SwitchValues.HSISource.ToString());
                                }
                            }
                        } 
                        #endregion
                    }
                    else if (index == 37)
                    {
                        //convert Avr value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit0 = bits.Get(0); //ADF
                        // Index 37 is the audio panel selector. Each bit is compared with its
                        // AUDIO_ field.
                        bool bit1 = bits.Get(1); //DME
                        bool bit2 = bits.Get(2); //MKR
                        bool bit3 = bits.Get(3); //NAV2
                        bool bit4 = bits.Get(4); //NAV1
                        bool bit5 = bits.Get(5); //COM2
                        bool bit6 = bits.Get(6); //COM1

                        #region ADF
                        // All seven buttons share one else-if chain, so each report handles only
                        // the first button whose bit differs from its stored state. Example: if
                        // ADF and DME both change in one report, only ADF is handled; DME is
                        // picked up on a later report while its bit still differs.
                        if (bit0 == true && AP4000SwitchValues.AUDIO_ADF == 0)
                        {
                            // In "SIMPLE" mode, selecting ADF sends the audio ID and the tone at
                            // once. In "REALISTIC" mode only the flag is set, and sound waits for
                            // the ident toggle on index 31. With any other AudioMode nothing is
                            // sent and AUDIO_ADF stays 0.
                            if (AP4000Buttons.AudioMode == "SIMPLE")
                            {
                                AP4000SwitchValues.AUDIO_ADF = 1;
                                AP4000SwitchValues.IDENT_AUDIO_ADF = 0;
                                UDPClient.SendData(AP4000SendIDs.StringAUDIOADF1 + "=1");
                                // The pause separates the audio-ID message from the tone command.
                                Thread.Sleep(AP4000Info.SleepValue);
                                UDPClient.SendData(AP4000SendCommands.ADFTONE + "=1");
                            }
                            else if (AP4000Buttons.AudioMode == "REALISTIC")
                            {
                                AP4000SwitchValues.AUDIO_ADF = 1;
                            }
                        }
                        else if (bit0 == false && AP4000SwitchValues.AUDIO_ADF == 1)
                        {
                            // Deselecting sends the off messages in every audio mode, after both
                            // flags are cleared.
                            AP4000SwitchValues.AUDIO_ADF = 0;
                            AP4000SwitchValues.IDENT_AUDIO_ADF = 0;
                            UDPClient.SendData(AP4000SendIDs.StringAUDIOADF1 + "=0");
                            Thread.Sleep(AP4000Info.SleepValue);
                            UDPClient.SendData(AP4000SendCommands.ADFON + "=1");
                        }
                        #endregion
                        #region DME
                        else if (bit1 == true && AP4000SwitchValues.AUDIO_DME == 0)
                        {
                            // DME selection follows the ADF rules without the tone command or the
                            // pause.
                            if (AP4000Buttons.AudioMode == "SIMPLE")
                            {
                                AP4000SwitchValues.AUDIO_DME = 1;
                                AP4000SwitchValues.IDENT_AUDIO_DME = 0;
                                UDPClient.SendData(AP4000SendIDs.StringAUDIODME + "=1");
                            }
                            else if (AP4000Buttons.AudioMode == "REALISTIC")
                            {
                                AP4000SwitchValues.AUDIO_DME = 1;
                            }
                        }
                        else if (bit1 == false && AP4000SwitchValues.AUDIO_DME == 1)
                        {
                            // Deselecting DME clears both flags and sends 0 in every mode.
                            AP4000SwitchValues.AUDIO_DME = 0;
                            AP4000SwitchValues.IDENT_AUDIO_DME = 0;
                            UDPClient.SendData(AP4000SendIDs.StringAUDIODME + "=0");
                        }
                        #endregion
                        #region MKR
                        else if (bit2 == true && AP4000SwitchValues.AUDIO_MKR == 0)
                        {
                            // Marker audio has no mode distinction; the message follows the button
                            // directly.
                            AP4000SwitchValues.AUDIO_MKR = 1;
                            UDPClient.SendData(AP4000SendIDs.StringAUDIOMARKER + "=1");
                        }
                        else if (bit2 == false && AP4000SwitchValues.AUDIO_MKR == 1)
                        {
                            AP4000SwitchValues.AUDIO_MKR = 0;
                            UDPClient.SendData(AP4000SendIDs.StringAUDIOMARKER + "=0");
                        }
                        #endregion
                        #region NAV2
                        else if (bit3 == true && AP4000SwitchValues.AUDIO_NAV2 == 0)
                        {
                            // NAV2 audio follows the DME pattern, and it sets the AUDIO_NAV2 flag
                            // that the index 31 ident toggle checks.
                            if (AP4000Buttons.AudioMode == "SIMPLE")
                            {
                                AP4000SwitchValues.AUDIO_NAV2 = 1;
                                AP4000SwitchValues.IDENT_AUDIO_NAV2 = 0;
                                UDPClient.SendData(AP4000SendIDs.StringAUDIONAV2 + "=1");
                            }
                            else if (AP4000Buttons.AudioMode == "REALISTIC")
                            {
                                AP4000SwitchValues.AUDIO_NAV2 = 1;
                            }
                        }
                        else if (bit3 == false && AP4000SwitchValues.AUDIO_NAV2 == 1)
                        {
                            AP4000SwitchValues.AUDIO_NAV2 = 0;
                            AP4000SwitchValues.IDENT_AUDIO_NAV2 = 0;
                            UDPClient.SendData(AP4000SendIDs.StringAUDIONAV2 + "=0");
                        }
                        #endregion
                        #region NAV1
                        else if (bit4 == true && AP4000SwitchValues.AUDIO_NAV1 == 0)
                        {
                            // NAV1 audio follows the same pattern and sets the AUDIO_NAV1 flag
                            // used by the index 31 and 401 ident paths.
                            if (AP4000Buttons.AudioMode == "SIMPLE")
                            {
                                AP4000SwitchValues.AUDIO_NAV1 = 1;
                                AP4000SwitchValues.IDENT_AUDIO_NAV1 = 0;
                                UDPClient.SendData(AP4000SendIDs.StringAUDIONAV1 + "=1");
                            }
                            else if (AP4000Buttons.AudioMode == "REALISTIC")
                            {
                                AP4000SwitchValues.AUDIO_NAV1 = 1;
                            }
                        }
                        else if (bit4 == false && AP4000SwitchValues.AUDIO_NAV1 == 1)
                        {
                            AP4000SwitchValues.AUDIO_NAV1 = 0;
                            AP4000SwitchValues.IDENT_AUDIO_NAV1 = 0;
                            UDPClient.SendData(AP4000SendIDs.StringAUDIONAV1 + "=0");
                        }
                        #endregion
                        #region COM2
                        else if (bit5 == true && AP4000SwitchValues.AUDIO_COM2 == 0)
                        {
                            // COM2 audio, like marker, just mirrors the bit.
                            AP4000SwitchValues.AUDIO_COM2 = 1;
                            UDPClient.SendData(AP4000SendIDs.StringAUDIOCOM2 + "=1");
                        }
                        else if (bit5 == false && AP4000SwitchValues.AUDIO_COM2 == 1)
                        {
                            AP4000SwitchValues.AUDIO_COM2 = 0;
                            UDPClient.SendData(AP4000SendIDs.StringAUDIOCOM2 + "=0");
                        }
                        #endregion
                        #region COM1
                        else if (bit6 == true && AP4000SwitchValues.AUDIO_COM1 == 0)
                        {
                            // COM1 audio is last in the chain, so it is handled only when no
                            // earlier button differs.
                            AP4000SwitchValues.AUDIO_COM1 = 1;
                            UDPClient.SendData(AP4000SendIDs.StringAUDIOCOM1 + "=1");
                        }
                        else if (bit6 == false && AP4000SwitchValues.AUDIO_COM1 == 1)
                        {
                            AP4000SwitchValues.AUDIO_COM1 = 0;
                            UDPClient.SendData(AP4000SendIDs.StringAUDIOCOM1 + "=0");
                        }
                        #endregion
                    }
                    #endregion

                    #region AutoPilot

                    else if (index == 38)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit0 = bits.Get(0); //AP Switch
                        // Index 38 is the autopilot mode panel.
                        bool bit1 = bits.Get(1); //BC
                        bool bit2 = bits.Get(2); //APR
                        bool bit3 = bits.Get(3); //NAV
                        bool bit4 = bits.Get(4); //HDG
                        bool bit5 = bits.Get(5); //ALT
                        bool bit6 = bits.Get(6); //FD Switch
                        
                        // bit0 (AP) is tested on its own. When set, it blocks every other bit in
                        // the same report.
                        if (bit0 == true)
                        {
                            // The AP toggle decides from AutoPilotMode, which this handler never
                            // writes. The next press acts on whatever value AutoPilotMode holds
                            // then.
                            if (AP4000SwitchValues.AutoPilotMode != AP4000ButtonValues.APOn )
                            {
                                UDPClient.SendData(AP4000SendIDs.StringAPMODE + "=" + AP4000ButtonValues.APOn);
                            }
                            else if (AP4000SwitchValues.AutoPilotMode == AP4000ButtonValues.APOn)
                            {
                                UDPClient.SendData(AP4000SendIDs.StringAPMODE + "=" + AP4000ButtonValues.APOff);
                            }
                        }
                        else
                        {
                            // The mode buttons form a priority chain from BC down to FD, and only
                            // the first set bit sends.
                            if (bit1 == true)
                            {
                                UDPClient.SendData(AP4000SendCommands.APBC + "=1");
                            }
                            else if (bit2 == true)
                            {
                                UDPClient.SendData(AP4000SendCommands.APAPR + "=1");
                            }
                            else if (bit3 == true)
                            {
                                UDPClient.SendData(AP4000SendCommands.APNAV + "=1");
                            }
                            else if (bit4 == true)
                            {
                                UDPClient.SendData(AP4000SendCommands.APHDG + "=1");
                            }
                            else if (bit5 == true)
                            {
                                UDPClient.SendData(AP4000SendCommands.APALT + "=1");
                            }
                            else if (bit6 == true)
                            {
                                // FD toggles the same way as AP, reading FlightDirectorMode
                                // without writing it.
                                if (AP4000SwitchValues.FlightDirectorMode != AP4000ButtonValues.FDOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringFDMODE + "=" + AP4000ButtonValues.FDOn);
                                }
                                else if (AP4000SwitchValues.FlightDirectorMode == AP4000ButtonValues.FDOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringFDMODE + "=" + AP4000ButtonValues.FDOff);
                                }
                            }
                        }
                    }
                    else if (index == 39)
                    {
                        // Index 39 is not bit-decoded; only the low seven bits are kept. Example:
                        // 0x85 becomes 5.
                        int roundValue = theValue & 0x7F;

                        // A value whose low seven bits are all set (0x7F) sends nothing.
                        if (roundValue != 0x7F)
                        {
                            // Below 40 sends nose up, and 40 through 126 sends nose down. Example:
                            // 5 sends APNOSEUP and 90 sends APNOSEDN.
                            if (roundValue < 40)
                            {
                                UDPClient.SendData(AP4000SendCommands.APNOSEUP + "=1");
                            }
                            else
                            {
                                UDPClient.SendData(AP4000SendCommands.APNOSEDN + "=1");
                            }
                        }
                    }
                    #endregion

                    #region GPS1

                    else if (index == 1)
                    {
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });
                        // Index 1 is the power switch of a GPS unit. unitnumber says which
                        // physical unit reported, and SwapGPS decides which simulated unit it
                        // drives.
                        bool bit0 = bits.Get(0); //PWR
                        
                        if (unitnumber == 1)
                        {
                            // Off is handled when this unit's latch is not already 0. The latch
                            // follows the physical unit (GPS1Power for unit 1) whatever SwapGPS
                            // says.
                            if (bit0 == false && AP4000SwitchValues.GPS1Power != 0)
                            {
                                // GPS "X" uses the ID form with an explicit 0 or 1. Any other GPS
                                // string is put in front of the command names, and two commands
                                // are sent.
                                if (AP4000Buttons.GPS == "X")
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000SendIDs.StringGPS1Power + "=0");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000SendIDs.StringGPS2Power + "=0");
                                    }
                                }
                                else
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        // The prefixed form sends a POWER command first, then
                                        // POWOFF, both with =1.
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1POWER + "=1");
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1POWOFF + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2POWER + "=1");
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2POWOFF + "=1");
                                    }
                                }

                                // The latch is written after either send form, so the next report
                                // with bit0 clear sends nothing.
                                AP4000SwitchValues.GPS1Power = 0;

                            }
                            else if (bit0 == true && AP4000SwitchValues.GPS1Power != 1)
                            {
                                // Power-on uses the same choice between the ID form and the
                                // prefixed form.
                                if (AP4000Buttons.GPS == "X")
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000SendIDs.StringGPS1Power + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000SendIDs.StringGPS2Power + "=1");
                                    }
                                }
                                else
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        // Power-on sends POWER and then POWON.
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1POWER + "=1");
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1POWON + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2POWER + "=1");
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2POWON + "=1");
                                    }
                                }

                                // GPS1Power becomes 1 only after the on messages have been sent.
                                AP4000SwitchValues.GPS1Power = 1;
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            // Unit 2 mirrors unit 1 with the 1 and 2 commands exchanged, and
                            // SwapGPS exchanges them back.
                            if (bit0 == false && AP4000SwitchValues.GPS2Power != 0)
                            {
                                if (AP4000Buttons.GPS == "X")
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000SendIDs.StringGPS2Power + "=0");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000SendIDs.StringGPS1Power + "=0");
                                    }
                                }
                                else
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2POWER + "=1");
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2POWOFF + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1POWER + "=1");
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1POWOFF + "=1");
                                    }
                                }

                                // Unit 2 writes GPS2Power, its own latch, whichever simulated unit
                                // received the command.
                                AP4000SwitchValues.GPS2Power = 0;

                            }
                            else if (bit0 == true && AP4000SwitchValues.GPS2Power != 1)
                            {
                                if (AP4000Buttons.GPS == "X")
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000SendIDs.StringGPS2Power + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000SendIDs.StringGPS1Power + "=1");
                                    }
                                }
                                else
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2POWER + "=1");
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2POWON + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1POWER + "=1");
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1POWON + "=1");
                                    }
                                }

                                AP4000SwitchValues.GPS2Power = 1;
                            }
                        }	
                    }

                    else if (index == 401)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit0 = bits.Get(0); //IDENT
                        // Index 401 holds GPS front-panel buttons, routed by unit and SwapGPS like
                        // index 1.
                        bool bit1 = bits.Get(1); //NAV/COM
                        bool bit2 = bits.Get(2); //CURSR
                        bool bit3 = bits.Get(3); //DIRECT
                        bool bit4 = bits.Get(4); //MENU
                        bool bit5 = bits.Get(5); //ENTER
                        bool bit6 = bits.Get(6); //CLR
                        bool bit7 = bits.Get(7);
                                               
                        if (unitnumber == 1)
                        {
                            // IDENT (bit0) is handled apart from the rest. When it is set, no
                            // other button in the report is considered, including a CLR release.
                            if (bit0 == true)
                            {
                                #region IDENT

                                // IDENT is sent only in "REALISTIC" mode and only when the NAV
                                // audio of the targeted side is selected: NAV1 for unswapped unit
                                // 1, NAV2 when swapped.
                                if (AP4000Buttons.AudioMode == "REALISTIC")
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        if (AP4000SwitchValues.AUDIO_NAV1 == 1)
                                        {
                                            UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1IDENT + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.AUDIO_NAV2 == 1)
                                        {
                                            UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2IDENT + "=1");
                                        }
                                    }
                                }				
                                #endregion
                            }
                            else
                            {
                                // The remaining buttons form a priority chain from NAV/COM down to
                                // CLR, and only the first set bit acts.
                                if (bit1 == true)
                                {
                                    #region NAV/COM
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1NAVCOM + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2NAVCOM + "=1");	
                                    }
                                    #endregion
                                }
                                else if (bit2 == true)
                                {
                                    #region CURSR
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1CURSR + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2CURSR + "=1");	
                                    }				
                                    #endregion
                                    }
                                else if (bit3 == true)
                                {
                                    #region DIRECT

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIRECT + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIRECT + "=1");
                                    }
                                    #endregion
                                }
                                else if (bit4 == true)
                                {
                                    #region MENU

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1MENU + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2MENU + "=1");
                                    }				
                                    #endregion	
                                }
                                else if (bit5 == true)
                                {
                                    #region ENTER

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1ENTER + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2ENTER + "=1");
                                    }
                                    #endregion
                                    }
                                else if (bit6 == true && AP4000SwitchValues.RealityXP_CLR == 0)
                                {
                                    #region CLR

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        // CLR is the only latched button here: =1 once on press
                                        // and =0 once on release.
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1CLR + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2CLR + "=1");
                                    }
                                        
                                    // This CLR latch is shared by both units, so a press reported
                                    // by one unit and a release reported by the other interact
                                    // through it.
                                    AP4000SwitchValues.RealityXP_CLR = 1;
                                    #endregion
                                }
                                else if (bit6 == false && AP4000SwitchValues.RealityXP_CLR == 1)
                                {
                                    #region CLR

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        // The release goes to the same prefixed command with =0,
                                        // again chosen by SwapGPS.
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1CLR + "=0");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2CLR + "=0");
                                    }
                                        
                                    AP4000SwitchValues.RealityXP_CLR = 0;
                                    #endregion
                                }
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            if (bit0 == true)
                            {
                                #region IDENT

                                // Unit 2 checks NAV2 audio when unswapped and NAV1 audio when
                                // swapped.
                                if (AP4000Buttons.AudioMode == "REALISTIC")
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        if (AP4000SwitchValues.AUDIO_NAV2 == 1)
                                        {
                                            UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2IDENT + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.AUDIO_NAV1 == 1)
                                        {
                                            UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1IDENT + "=1");
                                        }
                                    }
                                }             
                                #endregion
                            }
                            else
                            {
                                if (bit1 == true)
                                {
                                    #region NAV/COM
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        // Unit 2 sends the GPS2 variant unswapped and the GPS1
                                        // variant swapped, for every button in this chain.
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2NAVCOM + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1NAVCOM + "=1");
                                    }
                                    #endregion
                                }
                                else if (bit2 == true)
                                {
                                    #region CURSR

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2CURSR + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1CURSR + "=1");
                                    }				
                                    #endregion
                                    }
                                else if (bit3 == true)
                                {
                                    #region DIRECT
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIRECT + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIRECT + "=1");       
                                    }			
                                    #endregion	
                                }
                                else if (bit4 == true)
                                {
                                    #region MENU

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2MENU + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1MENU + "=1");
                                    }				
                                    #endregion	
                                }
                                else if (bit5 == true)
                                {
                                    #region ENTER

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2ENTER + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1ENTER + "=1");
                                    }
                                    #endregion
                                    }
                                else if (bit6 == true && AP4000SwitchValues.RealityXP_CLR == 0)
                                {
                                    #region CLR

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2CLR + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1CLR + "=1");
                                    }
                                        
                                    // Unit 2 sets the same shared CLR latch as unit 1.
                                    AP4000SwitchValues.RealityXP_CLR = 1;
                                    #endregion
                                }
                                else if (bit6 == false && AP4000SwitchValues.RealityXP_CLR == 1)
                                {
                                    #region CLR

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2CLR + "=0");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1CLR + "=0");
                                    }
                                        
                                    AP4000SwitchValues.RealityXP_CLR = 0;
                                    #endregion
                                }
                            }
                        }
                        

                    }

                    else if (index == 402)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit0 = bits.Get(0); //RNG+
                        // Index 402 holds the range and procedure buttons: a three-way priority
                        // chain with no latches.
                        bool bit1 = bits.Get(1); //RNG-
                        bool bit2 = bits.Get(2); //PROC
                        bool bit3 = bits.Get(3); //unused
                        bool bit4 = bits.Get(4); //unused
                        bool bit5 = bits.Get(5); //unused
                        bool bit6 = bits.Get(6); //unused
                        bool bit7 = bits.Get(7);

                        if (unitnumber == 1)
                        {
                            if (bit0 == true)
                            {
                                #region DIAL RNG UP

                                if (AP4000Buttons.SwapGPS == false)
                                {
                                    // Range up for unit 1 goes to GPS1 unless SwapGPS is set.
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALRNGUP + "=1");	
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALRNGUP + "=1");
                                }
                                    
                                #endregion
                            }
                            else if (bit1 == true)
                            {
                                #region DIAL RNG DOWN

                                if (AP4000Buttons.SwapGPS == false)
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALRNGDN + "=1");	
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALRNGDN + "=1");
                                }
                                    
                                #endregion
                            }
                            else if (bit2 == true)
                            {
                                #region PROC
                                if (AP4000Buttons.SwapGPS == false)
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1PROC + "=1");	
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2PROC + "=1");
                                }	
                                #endregion
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            if (bit0 == true)
                            {
                                #region DIAL RNG UP
                                if (AP4000Buttons.SwapGPS == false)
                                {
                                    // Unit 2 uses the reversed mapping, as in index 401.
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALRNGUP + "=1");
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALRNGUP + "=1");
                                }
                                    
                                #endregion
                            }
                            else if (bit1 == true)
                            {
                                #region DIAL RNG DOWN

                                if (AP4000Buttons.SwapGPS == false)
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALRNGDN + "=1");
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALRNGDN + "=1");
                                }
                                    
                                #endregion
                            }
                            else if (bit2 == true)
                            {
                                #region PROC
                                if (AP4000Buttons.SwapGPS == false)
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2PROC + "=1");
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1PROC + "=1");
                                }	
                                #endregion
                            }
                        }
                    }
                    else if (index == 40)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit0 = bits.Get(0); //PROC/VNAV
                        // Index 40 holds further GPS buttons with the same unit and swap routing.
                        bool bit1 = bits.Get(1); //FPL
                        bool bit2 = bits.Get(2); //MSG
                        bool bit3 = bits.Get(3); //OBS
                        bool bit4 = bits.Get(4); //HSI-CDI
                        bool bit5 = bits.Get(5); //NAV-COM Toggle
                        bool bit6 = bits.Get(6); //CDI/COM Toggle
                        bool bit7 = bits.Get(7);

                        if (unitnumber == 1)
                        {
                            if (bit0 == true)
                            {
                                #region PROC/VNAV

                                // bit0 depends on the configured GPS types. With the first type
                                // string below and GPSNumber 1 it sends PROC; with the second it
                                // sends VNAV. If neither matches, nothing is sent.
                                if ((AP4000GPS1Info.type == "GNS430" && AP4000GPS1Info.GPSNumber == 1) || (AP4000GPS2Info.type == "GNS430" && AP4000GPS2Info.GPSNumber == 1))
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1PROC + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2PROC + "=1");
                                    }
                                }
                                else if ((AP4000GPS1Info.type == "GNS530" && AP4000GPS1Info.GPSNumber == 1) || (AP4000GPS2Info.type == "GNS530" && AP4000GPS2Info.GPSNumber == 1))
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1VNAV + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2VNAV + "=1");
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                // The other buttons form a priority chain from FPL down to the COM
                                // toggle.
                                if (bit1 == true)
                                {
                                    #region FPL

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1FPL + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2FPL + "=1");
                                    }				
                                    #endregion
                                    }
                                else if (bit2 == true)
                                {
                                    #region MSG

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1MSG + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2MSG + "=1");
                                    }			
                                    #endregion
                                    }
                                else if (bit3 == true)
                                {
                                    #region OBS

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1OBS + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2OBS + "=1");
                                    }				
                                    #endregion
                                    }
                                else if (bit4 == true)
                                {
                                    #region HSI-CDI

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        // With "CDI" priority, each press sends the CDI command
                                        // and flips CDIActive. Flipping back to 0 also sends the
                                        // stored HSISource, which releases the value that index 32
                                        // held back.
                                        if (AP4000Buttons.HSIPriority == "CDI")
                                        {
                                            UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1CDI + "=1");

                                            if (AP4000SwitchValues.CDIActive == 0)
                                            {
                                                AP4000SwitchValues.CDIActive = 1;
                                            }
                                            else
                                            {
                                                AP4000SwitchValues.CDIActive = 0;

                                                UDPClient.SendData(AP4000SendIDs.StringHSISource + "=" + AP4000SwitchValues.HSISource.ToString());
                                            }
                                        }
                                        else
                                        #region Toggle Switch
                                        if (AP4000SwitchValues.HSISource == 0)
                                        {
                                            // Without "CDI" priority, the CDI command and the flip
                                            // happen only while HSISource is 0. With HSISource 1
                                            // the press does nothing.
                                            UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1CDI + "=1");

                                            if (AP4000SwitchValues.CDIActive == 0)
                                            {
                                                AP4000SwitchValues.CDIActive = 1;
                                            }
                                            else
                                            {
                                                AP4000SwitchValues.CDIActive = 0;
                                                UDPClient.SendData(AP4000SendIDs.StringHSISource + "=" + AP4000SwitchValues.HSISource.ToString());
                                            }
                                        }
                                        #endregion
                                    }
                                    else
                                    {
                                        // When swapped, unit 1 sends GPS2CDI only, with no
                                        // CDIActive change.
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2CDI + "=1");
                                    }
                                }
                                    #endregion
                                    #region NAV-COM Toggle
                                    else if (bit5 == true)
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        // The NAV/COM toggle has no latch and is sent on every
                                        // report with bit5 set.
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1NAVTGL + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2NAVTGL + "=1");
                                    }						
                                    }
                                    #endregion
                                    #region COM Toggle
                                else if (bit6 == true && AP4000SwitchValues.RealityXP_COM == 0)
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        // The COM toggle is latched like CLR but with its own
                                        // shared latch: =1 once on press and =0 once on release.
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1COMTGL + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2COMTGL + "=1");
                                    }
                                        
                                    AP4000SwitchValues.RealityXP_COM = 1;
                                }
                                else if (bit6 == false && AP4000SwitchValues.RealityXP_COM == 1)
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1COMTGL + "=0");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2COMTGL + "=0");
                                    }
                                        
                                    AP4000SwitchValues.RealityXP_COM = 0;
                                }
                                    #endregion
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            if (bit0 == true)
                            {
                                #region PROC/VNAV
                                // Unit 2 runs the same type test against GPSNumber 2.
                                if ((AP4000GPS1Info.type == "GNS430" && AP4000GPS1Info.GPSNumber == 2) || (AP4000GPS2Info.type == "GNS430" && AP4000GPS2Info.GPSNumber == 2))
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2PROC + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1PROC + "=1");
                                    }	
                                }
                                else if ((AP4000GPS1Info.type == "GNS530" && AP4000GPS1Info.GPSNumber == 2) || (AP4000GPS2Info.type == "GNS530" && AP4000GPS2Info.GPSNumber == 2))
                                {
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2VNAV + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1VNAV + "=1");
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                if (bit1 == true)
                                {
                                    #region FPL
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2FPL + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1FPL + "=1");
                                    }				
                                    #endregion
                                    }
                                else if (bit2 == true)
                                {
                                    #region MSG

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2MSG + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1MSG + "=1");
                                    }			
                                    #endregion
                                    }
                                else if (bit3 == true)
                                {
                                    #region OBS

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2OBS + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1OBS + "=1");
                                    }
                                        
                                    #endregion
                                    }
                                else if (bit4 == true)
                                {
                                    #region HSI-CDI

                                    // Unit 2 reverses the swap. Unswapped, it sends GPS2CDI
                                    // plainly; swapped, it runs the CDIActive steps on GPS1CDI.
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2CDI + "=1");
                                    }
                                    else
                                    {
                                        if (AP4000Buttons.HSIPriority == "CDI")
                                        {
                                            UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1CDI + "=1");

                                            if (AP4000SwitchValues.CDIActive == 0)
                                            {
                                                AP4000SwitchValues.CDIActive = 1;
                                            }
                                            else
                                            {
                                                AP4000SwitchValues.CDIActive = 0;

                                                UDPClient.SendData(AP4000SendIDs.StringHSISource + "=" + AP4000SwitchValues.HSISource.ToString());
                                            }
                                        }
                                        else
                                        #region Toggle Switch
                                        if (AP4000SwitchValues.HSISource == 0)
                                        {
                                            UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1CDI + "=1");

                                            if (AP4000SwitchValues.CDIActive == 0)
                                            {
                                                AP4000SwitchValues.CDIActive = 1;
                                            }
                                            else
                                            {
                                                AP4000SwitchValues.CDIActive = 0;
                                                UDPClient.SendData(AP4000SendIDs.StringHSISource + "=" + AP4000SwitchValues.HSISource.ToString());
                                            }
                                        }
                                        #endregion
                                    }
                                    #endregion
                                    }
                                else if (bit5 == true)
                                {
                                    #region NAV-COM Toggle
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2NAVTGL + "=1");	
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1NAVTGL + "=1");
                                    }						
                                    #endregion
                                    }
                                else if (bit6 == true && AP4000SwitchValues.RealityXP_COM == 0)
                                {
                                    #region COM Toggle
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2COMTGL + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1COMTGL + "=1");
                                    }

                                    // The COM toggle latch is the same one unit 1 uses.
                                    AP4000SwitchValues.RealityXP_COM = 1;
                                    #endregion
                                }
                                else if (bit6 == false && AP4000SwitchValues.RealityXP_COM == 1)
                                {
                                    #region COM Toggle
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2COMTGL + "=0");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1COMTGL + "=0");
                                    }

                                    AP4000SwitchValues.RealityXP_COM = 0;
                                    #endregion
                                }
                            }
                        } 
                        
                        #endregion

                    }

                    #region Knobs

                    #region Large Outer Knob
                    else if (index == 60)
                    {
                        // Index 60 is the large outer knob, and bit3 is the direction.
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit3 = bits.Get(3); //ALT, kHz, RNG+

                        if (bit3 == true)
                        {
                            // With GPS "X" or "F" the knob tunes COM or NAV kHz directly. Any
                            // other GPS string gets prefixed dial commands instead.
                            if (AP4000Buttons.GPS == "X" || AP4000Buttons.GPS == "F")
                            {
                                if (unitnumber == 1)
                                {
                                    #region Unit 1


                                    // For unswapped unit 1, GPS1EntryMode 0 tunes COM1 (the 833
                                    // variant when COM1_833 is set) and any other value tunes
                                    // NAV1. Swapped, GPS2EntryMode chooses COM2 or NAV2.
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        if (AP4000SwitchValues.GPS1EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM1_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1kHzUP833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1kHzUP + "=1");
                                            }                                            
                                        }
                                        else
                                        {
                                            // NAV kHz here always uses the NAV1 family; the
                                            // Nav1Mode fields that index 30 reads are not
                                            // consulted.
                                            UDPClient.SendData(AP4000SendCommands.NAV1kHzUP + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.GPS2EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM2_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2kHzUP833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2kHzUP + "=1");
                                            }
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2kHzUP + "=1");
                                        }
                                    }

                                    #endregion
                                }
                                else if (unitnumber == 2)
                                {
                                    #region Unit 2

                                    // Unit 2 starts from GPS2EntryMode and COM2 when unswapped and
                                    // falls to the unit-1 set when swapped.
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        if (AP4000SwitchValues.GPS2EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM2_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2kHzUP833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2kHzUP + "=1");
                                            }
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2kHzUP + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.GPS1EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM1_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1kHzUP833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1kHzUP + "=1");
                                            }
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1kHzUP + "=1");
                                        }
                                    }
                                    #endregion
                                }

                            }
                            else
                            {
                                if (unitnumber == 1)
                                {
                                    //Unit 1
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        // The prefixed dial command follows the same unit and swap
                                        // mapping as the buttons.
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALKHzUP + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALKHzUP + "=1");
                                    }
                                }
                                else if (unitnumber == 2)
                                {
                                    //Unit 2
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALKHzUP + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALKHzUP + "=1");
                                    }
                                }
                            }
                            
                        }
                        else if (bit3 == false)
                        {
                            // Counter-clockwise mirrors the branch above with the DN commands.
                            if (AP4000Buttons.GPS == "X" || AP4000Buttons.GPS == "F")
                            {
                                if (unitnumber == 1)
                                {
                                    #region Unit 1

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        if (AP4000SwitchValues.GPS1EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM1_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1kHzDN833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1kHzDN + "=1");
                                            }
                                            
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1kHzDN + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.GPS2EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM2_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2kHzDN833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2kHzDN + "=1");
                                            }
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2kHzDN + "=1");
                                        }
                                    }

                                    #endregion
                                }
                                else if (unitnumber == 2)
                                {

                                    #region Unit 2
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        if (AP4000SwitchValues.GPS2EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM2_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2kHzDN833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2kHzDN + "=1");
                                            }                                            
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2kHzDN + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.GPS1EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM1_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1kHzDN833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1kHzDN + "=1");
                                            }                                            
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1kHzDN + "=1");
                                        }
                                    }
                                    #endregion
                                }
                            }
                            else
                            {
                                if (unitnumber == 1)
                                {
                                    //Unit 1
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        // The prefixed kHz-down dial is routed by unit and swap
                                        // exactly like kHz up.
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALKHzDN + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALKHzDN + "=1");
                                    }
                                }
                                else if (unitnumber == 2)
                                {
                                    //Unit 2
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALKHzDN + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALKHzDN + "=1");
                                    }
                                }
                            }
                        }
                    }
                    #endregion 
                    #region Large Inner Knob
                    else if (index == 61)
                    {
                        // Index 61 is the large inner knob. Its routing matches index 60, but it
                        // uses the MHz commands.
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit3 = bits.Get(3); //nav MHz, APALT


                        if (bit3 == true)
                        {
                            if (AP4000Buttons.GPS == "X" || AP4000Buttons.GPS == "F")
                            {
                                if (unitnumber == 1)
                                {
                                    #region Unit 1
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        // Entry mode 0 tunes COM1 MHz, with the 833 variant when
                                        // COM1_833 is set, and any other value tunes NAV1 MHz.
                                        if (AP4000SwitchValues.GPS1EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM1_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1MHzUP833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1MHzUP + "=1");
                                            }                                            
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1MHzUP + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.GPS2EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM2_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2MHzUP833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2MHzUP + "=1");
                                            }
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2MHzUP + "=1");
                                        }
                                    }

                                    #endregion
                                }
                                else if (unitnumber == 2)
                                {
                                    #region Unit 2

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        if (AP4000SwitchValues.GPS2EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM2_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2MHzUP833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2MHzUP + "=1");
                                            }
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2MHzUP + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.GPS1EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM1_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1MHzUP833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1MHzUP + "=1");
                                            }                                            
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1MHzUP + "=1");
                                        }
                                    }
                                    #endregion
                                }
                            }
                            else
                            {
                                if (unitnumber == 1)
                                {
                                    #region Unit 1
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        // With any other GPS string the prefixed MHz dial command
                                        // is sent.
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALMHzUP + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALMHzUP + "=1");
                                    }
                                    #endregion
                                }
                                else if (unitnumber == 2)
                                {
                                    #region Unit 2
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALMHzUP + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALMHzUP + "=1");
                                    }
                                    #endregion
                                }
                            }
                            
                        }
                        else if (bit3 == false)
                        {
                            // Counter-clockwise mirrors the up branch with the MHz DN commands.
                            if (AP4000Buttons.GPS == "X" || AP4000Buttons.GPS == "F")
                            {
                                if (unitnumber == 1)
                                {
                                    #region Unit 1

                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        if (AP4000SwitchValues.GPS1EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM1_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1MHzDN833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1MHzDN + "=1");
                                            }                                            
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1MHzDN + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.GPS2EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM2_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2MHzDN833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2MHzDN + "=1");
                                            }
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2MHzDN + "=1");
                                        }
                                    }

                                    #endregion
                                }
                                else if (unitnumber == 2)
                                {

                                    #region Unit 2
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        if (AP4000SwitchValues.GPS2EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM2_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2MHzDN833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM2MHzDN + "=1");
                                            }
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV2MHzDN + "=1");
                                        }
                                    }
                                    else
                                    {
                                        if (AP4000SwitchValues.GPS1EntryMode == 0)
                                        {
                                            if (AP4000Buttons.COM1_833)
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1MHzDN833 + "=1");
                                            }
                                            else
                                            {
                                                UDPClient.SendData(AP4000SendCommands.COM1MHzDN + "=1");
                                            }                                            
                                        }
                                        else
                                        {
                                            UDPClient.SendData(AP4000SendCommands.NAV1MHzDN + "=1");
                                        }
                                    }
                                    #endregion
                                }
                            }
                            else
                            {
                                if (unitnumber == 1)
                                {
                                    #region Unit 1
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALMHzDN + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALMHzDN + "=1");
                                    }
                                    #endregion
                                }
                                else if (unitnumber == 2)
                                {
                                    #region Unit 2
                                    if (AP4000Buttons.SwapGPS == false)
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALMHzDN + "=1");
                                    }
                                    else
                                    {
                                        UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALMHzDN + "=1");
                                    }								
                                    #endregion	
                                }
                            }
                        }
                    }
                    #endregion
                    #region Small Outer Knob
                    else if (index == 62)
                    {
                        // Index 62 is the page dial: no frequency routing, only prefixed PAG
                        // up/down commands.
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit3 = bits.Get(3); //PAG


                        if (unitnumber == 1)
                        {
                            #region Unit 1

                            // Unit 1 sends GPS1 unswapped and GPS2 swapped; unit 2 reverses this.
                            if (bit3 == true)
                            {
                                if (AP4000Buttons.SwapGPS == false)
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALPAGUP + "=1");
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALPAGUP + "=1");
                                }
                            }
                            else if (bit3 == false)
                            {
                                if (AP4000Buttons.SwapGPS == false)
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALPAGDN + "=1");
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALPAGDN + "=1");
                                }
                            }
                            #endregion
                        }
                        else if (unitnumber == 2)
                        {
                            #region Unit 2

                            if (bit3 == true)
                            {
                                if (AP4000Buttons.SwapGPS == false)
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALPAGUP + "=1");
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALPAGUP + "=1");
                                }
                            }
                            else if (bit3 == false)
                            {
                                if (AP4000Buttons.SwapGPS == false)
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALPAGDN + "=1");
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALPAGDN + "=1");
                                }
                            }
                            #endregion
                        }
                    }

                    #endregion
                    #region Small Inner Knob
                    else if (index == 63)
                    {
                        // Index 63 is the chapter dial, routed like index 62.
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit3 = bits.Get(3); //CHP


                        if (unitnumber == 1)
                        {
                            #region Unit 1

                            // A set bit3 sends the chapter-up dial command and a clear bit3 the
                            // down command.
                            if (bit3 == true)
                            {
                                if (AP4000Buttons.SwapGPS == false)
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALCHAUP + "=1");
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALCHAUP + "=1");
                                }
                            }
                            else if (bit3 == false)
                            {
                                if (AP4000Buttons.SwapGPS == false)
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALCHADN + "=1");
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALCHADN + "=1");
                                }
                            }
                            #endregion
                        }
                        else if (unitnumber == 2)
                        {
                            #region Unit 2

                            if (bit3 == true)
                            {
                                if (AP4000Buttons.SwapGPS == false)
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALCHAUP + "=1");
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALCHAUP + "=1");
                                }
                            }
                            else if (bit3 == false)
                            {
                                if (AP4000Buttons.SwapGPS == false)
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS2DIALCHADN + "=1");
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000Buttons.GPS + AP4000SendCommands.GPS1DIALCHADN + "=1");
                                }
                            }
                            #endregion
                        }
                    }
                    #endregion
                    #region ADF
                    else if (index == 54)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit0 = bits.Get(0); //IDENT
                        // Index 54 holds the ADF MODE (bit1) and IDENT (bit0) buttons, and MODE
                        // takes priority.
                        bool bit1 = bits.Get(1); //MODE

                        if (bit1 == true)
                        {
                            // MODE walks the display/timer pairs (0,any) → (1,0) → (1,1) → (1,2) →
                            // (0,0). Other combinations are left unchanged.
                            if (AP4000SwitchValues.ADFDisplayMode == 0)
                            {
                                AP4000SwitchValues.ADFDisplayMode = 1;
                                AP4000SwitchValues.ADFTimerMode = 0;
                            }
                            else if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode == 0)
                            {
                                AP4000SwitchValues.ADFDisplayMode = 1;
                                AP4000SwitchValues.ADFTimerMode = 1;
                            }
                            else if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode == 1)
                            {
                                AP4000SwitchValues.ADFDisplayMode = 1;
                                AP4000SwitchValues.ADFTimerMode = 2;
                            }
                            else if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode == 2)
                            {
                                AP4000SwitchValues.ADFDisplayMode = 0;
                                AP4000SwitchValues.ADFTimerMode = 0;
                            }
                        }
                        else if (bit0 == true)
                        {
                            // IDENT in elapsed mode (display 1, timer not 2) zeroes hours, minutes
                            // and seconds.
                            if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode != 2)
                            {
                                AP4000Timers.Elapsed_HR = 0;
                                AP4000Timers.Elapsed_MIN = 0;
                                AP4000Timers.Elapsed_SEC = 0;
                            }
                            else if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode == 2 && AP4000Timers.CountDownRunning == false)
                            {
                                // Starting needs a non-zero preset: non-zero minutes, or zero
                                // minutes with non-zero seconds. An all-zero preset leaves the
                                // countdown stopped.
                                if (AP4000Timers.CountDown_START_MIN != 0)
                                {
                                    AP4000Timers.CountDownRunning = true;
                                }
                                else if (AP4000Timers.CountDown_START_MIN == 0 && AP4000Timers.CountDown_START_SEC != 0)
                                {
                                    AP4000Timers.CountDownRunning = true;
                                }
                            }
                            else if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode == 2 && AP4000Timers.CountDownRunning == true)
                            {
                                // IDENT while running stops the countdown and clears both the live
                                // and preset values, so the next start needs a new preset from
                                // index 30.
                                AP4000Timers.CountDownRunning = false;
                                AP4000Timers.CountDown_MIN = 0;
                                AP4000Timers.CountDown_START_MIN = 0;
                                AP4000Timers.CountDown_SEC = 0;
                                AP4000Timers.CountDown_START_SEC = 0;
                            }
                        }

                        // The display is refreshed after every report on this index, even one with
                        // neither bit set.
                        setADFDisplay(true,
                                      AP4000InputValues.ADF_PWR,
                                      AP4000InputValues.ADF_FREQH, AP4000InputValues.ADF_FREQT,
                                      AP4000InputValues.ADF_FREQH_Stby, AP4000InputValues.ADF_FREQT_Stby);
                    }
                    #endregion
                    #region Presets
                    else if (index == 55)
                    {
                        // Index 55 is the preset encoder. dialPresetbusy is raised before decoding
                        // and lowered at the end of both direction branches.
                        AP4000SwitchValues.dialPresetbusy = true;

                        int aggregate = 0;

                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit3 = bits.Get(3); //Direction

                        if (bit3 == true)
                        {
                            // APSelectMode 1 edits vertical speed and 0 edits altitude; bit2 of
                            // index 56 switches between them.
                            if (AP4000SwitchValues.APSelectMode == 1)
                            {
                                aggregate = AP4000InputValues.AP_VVISEL + 100;
                                // Vertical speed steps by 100 up to 3500. Example: 3450 + 100 =
                                // 3550, clamped to 3500.
                                if (aggregate > 3500)
                                {
                                    aggregate = 3500;
                                }
                                // The new value is sent and displayed, but AP_VVISEL itself is not
                                // written here. The next detent starts from whatever AP_VVISEL
                                // holds then.
                                UDPClient.SendData(AP4000SendIDs.StringVVISEL + "=" + aggregate);
                                setAudioPanelDisplayNumbers("VS", aggregate);

                                // The two flags after AP_ALTARM follow the sign: 1,0 for positive,
                                // 0,1 for negative and 0,0 for zero.
                                if (aggregate > 0)
                                {
                                    setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 1, 0,
                                                                   AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                   AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                }
                                else if (aggregate < 0)
                                {
                                    setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 1,
                                                                   AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                   AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);

                                }
                                else
						        {
                                    setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 0,
                                                                   AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                   AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
						        }
                            }
                            else if (AP4000SwitchValues.APSelectMode == 0)
                            {
                                // Altitude up has no upper limit here, and AP_ALTSEL is likewise
                                // only read.
                                aggregate = AP4000InputValues.AP_ALTSEL + 100;
                                UDPClient.SendData(AP4000SendIDs.StringALTSEL + "=" + aggregate);
                                setAudioPanelDisplayNumbers("ALT", aggregate);
                            }

                            AP4000SwitchValues.dialPresetbusy = false;
                        }
                        else if (bit3 == false)
                        {
                            if (AP4000SwitchValues.APSelectMode == 1)
                            {
                                aggregate = AP4000InputValues.AP_VVISEL - 100;
                                // Example: -3450 - 100 = -3550, clamped to -3500.
                                if (aggregate <= -3500)
                                {
                                    aggregate = -3500;
                                }
                                UDPClient.SendData(AP4000SendIDs.StringVVISEL + "=" + aggregate);
                                setAudioPanelDisplayNumbers("VS", aggregate);

                                // The same sign-to-flags rule as the upward path sets the LEDs.
                                if (aggregate > 0)
                                {
                                    setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 1, 0,
                                                                   AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                   AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                }
                                else if (aggregate < 0)
                                {
                                    setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 1,
                                                                   AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                   AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                }

                                else
                                {
                                    setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 0,
                                                                   AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                   AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                }
                            }
                            else if (AP4000SwitchValues.APSelectMode == 0)
                            {
                                aggregate = AP4000InputValues.AP_ALTSEL - 100;

                                // Altitude down stops at 0: 50 - 100 = -50 becomes 0.
                                if (aggregate <= 0)
                                {
                                    aggregate = 0;
                                }

                                UDPClient.SendData(AP4000SendIDs.StringALTSEL + "=" + aggregate);
                                setAudioPanelDisplayNumbers("ALT", aggregate);
                            }

                            AP4000SwitchValues.dialPresetbusy = false;
                        }
                    }
                    #endregion
                    #region Switches

                    else if (index == 56)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit0 = bits.Get(0); //VSENG
                        // Index 56: VS ENG and ALT ARM are momentary commands, with bit0 taking
                        // priority. bit2 is a separate latched VS/ALT selector.
                        bool bit1 = bits.Get(1); //ALTARM
                        bool bit2 = bits.Get(2); //VSAlt

                        if (bit0 == true)
                        {
                            //press button
                            UDPClient.SendData(AP4000SendCommands.APVSENG + "=1");
                        }
                        else if (bit1 == true)
                        {
                            //press button
                            UDPClient.SendData(AP4000SendCommands.APALTARM + "=1");
                        }

                        // Switching to VS shows AP_VVISEL and passes 1,1 where the encoder path
                        // passes AP_FEET and AP_MINUTES. The sign flags follow AP_VVISEL as in
                        // index 55.
                        if (bit2 == true && AP4000SwitchValues.APSelectMode == 0)
                        {
                            AP4000SwitchValues.APSelectMode = 1;

                            setAudioPanelDisplayNumbers("VS", AP4000InputValues.AP_VVISEL);

                            if (AP4000InputValues.AP_VVISEL < 0)
                            {
                                setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 1, AP4000InputValues.AP_ALTCapt, 1, 1, AP4000InputValues.AP_ALTAlert);
                            }
                            else if (AP4000InputValues.AP_VVISEL > 0)
                            {
                                setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 1, 0, AP4000InputValues.AP_ALTCapt, 1, 1, AP4000InputValues.AP_ALTAlert);
                            }
                            else
                            {
                                setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 0, AP4000InputValues.AP_ALTCapt, 1, 1, AP4000InputValues.AP_ALTAlert);
                            }
                        }
                        else if (bit2 == false && AP4000SwitchValues.APSelectMode == 1)
                        {
                            // Switching back to ALT shows AP_ALTSEL, passes 1,0 in those
                            // positions, and passes both sign flags as 0.
                            AP4000SwitchValues.APSelectMode = 0;

                            setAudioPanelDisplayNumbers("ALT", AP4000InputValues.AP_ALTSEL);
                            setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 0, AP4000InputValues.AP_ALTCapt, 1, 0, AP4000InputValues.AP_ALTAlert);
                        }
                    }
                    else if (index == 57)
                    {
                        // Index 57 is the AP LED test. switchAPTestbusy is set before the test, so
                        // it is true during the LED call on both paths.
                        AP4000SwitchValues.switchAPTestbusy = true;

                        // Any value whose low seven bits are not all set lights every LED and
                        // leaves the busy flag raised. A value with all seven set restores the
                        // pattern below and lowers the flag.
                        if ((theValue & 0x7F) != 0x7F)
                        {
                            AP4000SwitchValues.switchAPTestbusy = true;
                            setAutoPilotLEDS(true, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
                        }
                        else
                        {
                            setAutoPilotLEDS(true, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0);
                            AP4000SwitchValues.switchAPTestbusy = false;
                        }
                    }
                    #endregion
                    #endregion

                    #region EC001 & EC002


                    #region Knobs

                    #region VS/BARO

                    else if (index == 1000)
                    {
                        // Index 1000 is an encoder whose action depends on the unit's current
                        // mode, set by index 1001. Unit 1 reports exactly 0x00 for down and 0x08
                        // for up; unit 2 reports exactly 0x01 and 0x09. Any other value is
                        // ignored.
                        if (unitnumber == 1)
                        {
                            // The switch has no default, so an unset or unknown currentMode makes
                            // the detent do nothing.
                            if (theValue == 0x00)
                            {
                                //test if ADU Mode
                                switch (AP4000E5001Info.currentMode)
                                {
                                    case "HDG":
                                        UDPClient.SendData(AP4000SendCommands.APHDGDN + "=1");
                                        break;
                                    case "CRS":
                                        UDPClient.SendData(AP4000SendCommands.HSICRSDN + "=1");
                                        break;
                                    case "ALT":
                                        #region AP ALT Select
                                        // ALT down repeats the index 55 rule: minus 100, stopping
                                        // at 0.
                                        int aggregate = AP4000InputValues.AP_ALTSEL - 100;
                                        if (aggregate <= 0)
                                        {
                                            aggregate = 0;
                                        }
                                        UDPClient.SendData(AP4000SendIDs.StringALTSEL + "=" + aggregate);
                                        setAudioPanelDisplayNumbers("ALT", aggregate);
                                        #endregion
                                        break;
                                    case "V/S":
                                        #region AP VS Select
                                        // V/S down is minus 100, clamped at -3500, with the same
                                        // sign-driven LED flags as index 55.
                                        int vSelect = AP4000InputValues.AP_VVISEL - 100;
                                        if (vSelect <= -3500)
                                        {
                                            vSelect = -3500;
                                        }
                                        UDPClient.SendData(AP4000SendIDs.StringVVISEL + "=" + vSelect);
                                        setAudioPanelDisplayNumbers("VS", vSelect);

                                        if (vSelect > 0)
                                        {
                                            setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 1, 0,
                                                                           AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                           AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                        }
                                        else if (vSelect < 0)
                                        {
                                            setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 1,
                                                                           AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                           AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                        }
                                        else
                                        {
                                            setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 0,
                                                                           AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                           AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                        }
                                        #endregion
                                        break;

                                    case "BARO":
                                        // BARO sends a step command and keeps no local value.
                                        UDPClient.SendData(AP4000SendCommands.BARODN + "=1");
                                        break;
                                }
                            }
                            else if (theValue == 0x08)
                            {
                                //test if ADU Mode
                                switch (AP4000E5001Info.currentMode)
                                {
                                    case "HDG":
                                        UDPClient.SendData(AP4000SendCommands.APHDGUP + "=1");
                                        break;
                                    case "CRS":
                                        UDPClient.SendData(AP4000SendCommands.HSICRSUP + "=1");
                                        break;
                                    case "ALT":
                                        #region AP ALT Select
                                        // ALT up has no upper limit, as in index 55.
                                        int aggregate = AP4000InputValues.AP_ALTSEL + 100;
                                        UDPClient.SendData(AP4000SendIDs.StringALTSEL + "=" + aggregate);
                                        setAudioPanelDisplayNumbers("ALT", aggregate);

                                        #endregion
                                        break;
                                    case "V/S":
                                        #region AP VS Select
                                        int vSelect = AP4000InputValues.AP_VVISEL + 100;
                                        // V/S up clamps at 3500.
                                        if (vSelect > 3500)
                                        {
                                            vSelect = 3500;
                                        }
                                        UDPClient.SendData(AP4000SendIDs.StringVVISEL + "=" + vSelect);
                                        setAudioPanelDisplayNumbers("VS", vSelect);

                                        if (vSelect > 0)
                                        {
                                            setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 1, 0,
                                                                           AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                           AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                        }
                                        else if (vSelect < 0)
                                        {
                                            setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 1,
                                                                           AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                           AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                        }

                                        else
                                        {
                                            setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 0,
                                                                           AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                           AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                        }
                                        #endregion
                                        break;

                                    case "BARO":
                                        UDPClient.SendData(AP4000SendCommands.BAROUP + "=1");

                                        break;
                                }
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            // Unit 2 sends the _C variants for HDG, CRS and BARO. ALT and V/S use
                            // the same IDs and stored values as unit 1, so both units edit one
                            // shared altitude and vertical speed.
                            if (theValue == 0x01)
                            {
                                //test if ADU Mode
                                switch (AP4000E5002Info.currentMode)
                                {
                                    case "HDG":
                                        UDPClient.SendData(AP4000SendCommands.APHDGDN_C + "=1");
                                        break;
                                    case "CRS":
                                        UDPClient.SendData(AP4000SendCommands.HSICRSDN_C + "=1");
                                        break;
                                    case "ALT":
                                        #region AP ALT Select
                                        // Same altitude-down rule as unit 1, sent on the same
                                        // ALTSEL ID.
                                        int aggregate = AP4000InputValues.AP_ALTSEL - 100;
                                        if (aggregate <= 0)
                                        {
                                            aggregate = 0;
                                        }
                                        UDPClient.SendData(AP4000SendIDs.StringALTSEL + "=" + aggregate);
                                        setAudioPanelDisplayNumbers("ALT", aggregate);
                                        #endregion
                                        break;
                                    case "V/S":
                                        #region AP VS Select
                                        int vSelect = AP4000InputValues.AP_VVISEL - 100;
                                        if (vSelect <= -3500)
                                        {
                                            vSelect = -3500;
                                        }
                                        UDPClient.SendData(AP4000SendIDs.StringVVISEL + "=" + vSelect);
                                        setAudioPanelDisplayNumbers("VS", vSelect);

                                        if (vSelect > 0)
                                        {
                                            setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 1, 0,
                                                                           AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                           AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                        }
                                        else if (vSelect < 0)
                                        {
                                            setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 1,
                                                                           AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                           AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                        }
                                        else
                                        {
                                            setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 0,
                                                                           AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                           AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                        }
                                        #endregion
                                        break;

                                    case "BARO":
                                        UDPClient.SendData(AP4000SendCommands.BARODN_C + "=1");
                                        break;
                                }
                            }
                            else if (theValue == 0x09)
                            {
                                //test if ADU Mode
                                switch (AP4000E5002Info.currentMode)
                                {
                                    case "HDG":
                                        UDPClient.SendData(AP4000SendCommands.APHDGUP_C + "=1");
                                        break;
                                    case "CRS":
                                        UDPClient.SendData(AP4000SendCommands.HSICRSUP_C + "=1");
                                        break;
                                    case "ALT":
                                        #region AP ALT Select
                                        int aggregate = AP4000InputValues.AP_ALTSEL + 100;
                                        UDPClient.SendData(AP4000SendIDs.StringALTSEL + "=" + aggregate);
                                        setAudioPanelDisplayNumbers("ALT", aggregate);

                                        #endregion
                                        break;
                                    case "V/S":
                                        #region AP VS Select
                                        // Unit 2's V/S up uses the same 3500 clamp and LED flags
                                        // as unit 1.
                                        int vSelect = AP4000InputValues.AP_VVISEL + 100;
                                        if (vSelect > 3500)
                                        {
                                            vSelect = 3500;
                                        }
                                        UDPClient.SendData(AP4000SendIDs.StringVVISEL + "=" + vSelect);
                                        setAudioPanelDisplayNumbers("VS", vSelect);

                                        if (vSelect > 0)
                                        {
                                            setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 1, 0,
                                                                           AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                           AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                        }
                                        else if (vSelect < 0)
                                        {
                                            setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 1,
                                                                           AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                           AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                        }

                                        else
                                        {
                                            setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, 0, 0,
                                                                           AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET,
                                                                           AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
                                        }
                                        #endregion
                                        break;

                                    case "BARO":
                                        UDPClient.SendData(AP4000SendCommands.BAROUP_C + "=1");
                                        break;
                                }
                            }
                        }
                    }
                    #endregion VS/BARO
                    #region Mode
                    else if (index == 1001)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit1 = bits.Get(1); //HDG
                        // Index 1001 holds the mode buttons. The first set bit from HDG to BARO
                        // wins, and a report with none set keeps the current mode.
                        bool bit2 = bits.Get(2); //CRS
                        bool bit3 = bits.Get(3); //ALT
                        bool bit4 = bits.Get(4); //V/S
                        bool bit5 = bits.Get(5); //Baro

                        if (unitnumber == 1)
                        {
                            if (bit1 == true)
                            {
                                // These strings must match the case labels in index 1000 exactly,
                                // or the knob does nothing.
                                AP4000E5001Info.currentMode = "HDG";
                            }
                            else if (bit2 == true)
                            {
                                AP4000E5001Info.currentMode = "CRS";
                            }
                            else if (bit3 == true)
                            {
                                AP4000E5001Info.currentMode = "ALT";
                            }
                            else if (bit4 == true)
                            {
                                AP4000E5001Info.currentMode = "V/S";
                            }
                            else if (bit5 == true)
                            {
                                AP4000E5001Info.currentMode = "BARO";
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            // Unit 2 writes its own currentMode, so the two units keep separate
                            // modes.
                            if (bit1 == true)
                            {
                                AP4000E5002Info.currentMode = "HDG";
                            }
                            else if (bit2 == true)
                            {
                                AP4000E5002Info.currentMode = "CRS";
                            }
                            else if (bit3 == true)
                            {
                                AP4000E5002Info.currentMode = "ALT";
                            }
                            else if (bit4 == true)
                            {
                                AP4000E5002Info.currentMode = "V/S";
                            }
                            else if (bit5 == true)
                            {
                                AP4000E5002Info.currentMode = "BARO";
                            }
                        }
                    }
                    #endregion
                    #region Simple Cluster
                    else if (index == 1002)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit0 = bits.Get(0); //A
                        // Index 1002 holds five toggle buttons per unit, and the first set bit
                        // from A to E wins.
                        bool bit1 = bits.Get(1); //B
                        bool bit2 = bits.Get(2); //C
                        bool bit3 = bits.Get(3); //D
                        bool bit4 = bits.Get(4); //E

                        if (unitnumber == 1)
                        {
                            if (bit0 == true)
                            {
                                // The toggle reads E5001A without writing it. If it differs from
                                // AOn the on value is sent, otherwise the off value.
                                if (AP4000SwitchValues.E5001A != AP4000ButtonValues.AOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5001A + "=" + AP4000ButtonValues.AOn.ToString());
                                }
                                else if (AP4000SwitchValues.E5001A == AP4000ButtonValues.AOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5001A + "=" + AP4000ButtonValues.AOff.ToString());
                                }
                            }
                            else if (bit1 == true)
                            {
                                if (AP4000SwitchValues.E5001B != AP4000ButtonValues.BOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5001B + "=" + AP4000ButtonValues.BOn.ToString());
                                }
                                else if (AP4000SwitchValues.E5001B == AP4000ButtonValues.BOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5001B + "=" + AP4000ButtonValues.BOff.ToString());
                                }
                            }
                            else if (bit2 == true)
                            {
                                if (AP4000SwitchValues.E5001C != AP4000ButtonValues.COn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5001C + "=" + AP4000ButtonValues.COn.ToString());
                                }
                                else if (AP4000SwitchValues.E5001C == AP4000ButtonValues.COn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5001C + "=" + AP4000ButtonValues.COff.ToString());
                                }
                            }
                            else if (bit3 == true)
                            {
                                if (AP4000SwitchValues.E5001D != AP4000ButtonValues.DOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5001D + "=" + AP4000ButtonValues.DOn.ToString());
                                }
                                else if (AP4000SwitchValues.E5001D == AP4000ButtonValues.DOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5001D + "=" + AP4000ButtonValues.DOff.ToString());
                                }
                            }
                            else if (bit4 == true)
                            {
                                if (AP4000SwitchValues.E5001E != AP4000ButtonValues.EOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5001E + "=" + AP4000ButtonValues.EOn.ToString());
                                }
                                else if (AP4000SwitchValues.E5001E == AP4000ButtonValues.EOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5001E + "=" + AP4000ButtonValues.EOff.ToString());
                                }
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            // Unit 2 uses the E5002 fields and IDs with the same on/off values.
                            if (bit0 == true)
                            {
                                if (AP4000SwitchValues.E5002A != AP4000ButtonValues.AOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5002A + "=" + AP4000ButtonValues.AOn.ToString());
                                }
                                else if (AP4000SwitchValues.E5002A == AP4000ButtonValues.AOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5002A + "=" + AP4000ButtonValues.AOff.ToString());
                                }
                            }
                            else if (bit1 == true)
                            {
                                if (AP4000SwitchValues.E5002B != AP4000ButtonValues.BOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5002B + "=" + AP4000ButtonValues.BOn.ToString());
                                }
                                else if (AP4000SwitchValues.E5002B == AP4000ButtonValues.BOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5002B + "=" + AP4000ButtonValues.BOff.ToString());
                                }
                            }
                            else if (bit2 == true)
                            {
                                if (AP4000SwitchValues.E5002C != AP4000ButtonValues.COn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5002C + "=" + AP4000ButtonValues.COn.ToString());
                                }
                                else if (AP4000SwitchValues.E5002C == AP4000ButtonValues.COn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5002C + "=" + AP4000ButtonValues.COff.ToString());
                                }
                            }
                            else if (bit3 == true)
                            {
                                if (AP4000SwitchValues.E5002D != AP4000ButtonValues.DOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5002D + "=" + AP4000ButtonValues.DOn.ToString());
                                }
                                else if (AP4000SwitchValues.E5002D == AP4000ButtonValues.DOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5002D + "=" + AP4000ButtonValues.DOff.ToString());
                                }
                            }
                            else if (bit4 == true)
                            {
                                if (AP4000SwitchValues.E5002E != AP4000ButtonValues.EOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5002E + "=" + AP4000ButtonValues.EOn.ToString());
                                }
                                else if (AP4000SwitchValues.E5002E == AP4000ButtonValues.EOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.E5002E + "=" + AP4000ButtonValues.EOff.ToString());
                                }
                            }
                        }
                    }
                    #endregion Simple Cluster

                    #endregion Knobs

                    #endregion EC001 & EC002

                    #region GTN

                    #region Button

                    else if (index == 2000)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit0 = bits.Get(0); //Unused
                        // Index 2000 holds four momentary buttons per unit, PUSH_V, PUSH_F, HOME
                        // and DIRECT, in priority order with no latches.
                        bool bit1 = bits.Get(1); //PUSH_V
                        bool bit2 = bits.Get(2); //PUSH_F
                        bool bit3 = bits.Get(3); //HOME
                        bool bit4 = bits.Get(4); //unused
                        bool bit5 = bits.Get(5); //unused
                        bool bit6 = bits.Get(6); //DIRECT
                        bool bit7 = bits.Get(7); //unused

                        if (unitnumber == 1)
                        {
                            if (bit1 == true)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN1PUSHV + "=1");
                            }
                            else if (bit2 == true)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN1PUSHF + "=1");
                            }
                            else if (bit3 == true)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN1HOME + "=1");
                            }
                            else if (bit6 == true)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN1DIRECT + "=1");
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            // Unit 2 sends the GTN2 versions of the same four commands.
                            if (bit1 == true)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN2PUSHV + "=1");
                            }
                            else if (bit2 == true)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN2PUSHF + "=1");
                            }
                            else if (bit3 == true)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN2HOME + "=1");
                            }
                            else if (bit6 == true)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN2DIRECT + "=1");
                            }
                        }
                    }
                    #endregion Button
                    #region Large Knob

                    else if (index == 2001)
                    {
                        // Index 2001 is the volume knob. Both units use exactly 0x00 for down and
                        // 0x08 for up, unlike index 1000, where unit 2 uses 0x01 and 0x09.
                        if (unitnumber == 1)
                        {
                            if (theValue == 0x00)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN1VOLDN + "=1");
                            }
                            else if (theValue == 0x08)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN1VOLUP + "=1");
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            if (theValue == 0x00)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN2VOLDN + "=1");
                            }
                            else if (theValue == 0x08)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN2VOLUP + "=1");
                            }
                        }
                    }
                    #endregion Large Knob
                    #region Small Knob

                    else if (index == 2002)
                    {
                        // Index 2002 is the outer FMS knob with the same exact-value decoding.
                        if (unitnumber == 1)
                        {
                            if (theValue == 0x00)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN1FMSOUTDN + "=1");
                            }
                            else if (theValue == 0x08)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN1FMSOUTUP + "=1");
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            if (theValue == 0x00)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN2FMSOUTDN + "=1");
                            }
                            else if (theValue == 0x08)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN2FMSOUTUP + "=1");
                            }
                        }
                    }
                    #endregion Small Knob
                    #region Inner Knob

                    else if (index == 2003)
                    {
                        // Index 2003 is the inner FMS knob, decoded the same way.
                        if (unitnumber == 1)
                        {
                            if (theValue == 0x00)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN1FMSINDN + "=1");
                            }
                            else if (theValue == 0x08)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN1FMSINUP + "=1");
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            if (theValue == 0x00)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN2FMSINDN + "=1");
                            }
                            else if (theValue == 0x08)
                            {
                                UDPClient.SendData(AP4000SendCommands.GTN2FMSINUP + "=1");
                            }
                        }
                    }
                    #endregion Inner Knob

                    #endregion GTN

                    #region EC003 & EC004

                    #region Button

                    else if (index == 3000)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit0 = bits.Get(0); //HSI
                        // Index 3000 holds the EHSI buttons. The first set bit among HSI, ARC, NAV
                        // and RNG+ wins.
                        bool bit1 = bits.Get(1); //ARC
                        bool bit2 = bits.Get(2); //NAV
                        bool bit3 = bits.Get(3); //RNG+
                        bool bit4 = bits.Get(4); //RNG-
                        bool bit5 = bits.Get(5); //unused
                        bool bit6 = bits.Get(6); //unused
                        bool bit7 = bits.Get(7); //unused

                        if (unitnumber == 1)
                        {
                            if (bit0 == true)
                            {
                                // HSI and ARC only select. A press sends the mode only when
                                // EHSIMode differs, so pressing the active mode again sends
                                // nothing.
                                if (AP4000SwitchValues.EHSIMode != AP4000ButtonValues.HSIOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringHSIMODE + "=" + AP4000ButtonValues.HSIOn.ToString());
                                }
                            }
                            else if (bit1 == true)
                            {
                                if (AP4000SwitchValues.EHSIMode != AP4000ButtonValues.ARCOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringHSIMODE + "=" + AP4000ButtonValues.ARCOn.ToString());
                                }
                            }
                            else if (bit2 == true)
                            {
                                // NAV toggles: NAVOn when EHSISrc differs from it, otherwise
                                // NAVOff.
                                if (AP4000SwitchValues.EHSISrc != AP4000ButtonValues.NAVOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringHSISRC + "=" + AP4000ButtonValues.NAVOn.ToString());
                                }
                                else if (AP4000SwitchValues.EHSISrc == AP4000ButtonValues.NAVOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringHSISRC + "=" + AP4000ButtonValues.NAVOff.ToString());
                                }
                            }
                            else if (bit3 == true)
                            {
                                // Range up stops at 6: from 5 it sends 6, and from 6 nothing.
                                // EMapRange is read but not written.
                                if (AP4000SwitchValues.EMapRange < 6)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringRANGE + "=" + (AP4000SwitchValues.EMapRange + 1).ToString());
                                }
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            // Unit 2 uses the _C fields and IDs throughout.
                            if (bit0 == true)
                            {
                                if (AP4000SwitchValues.EHSIMode_C != AP4000ButtonValues.HSIOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringHSIMODE_C + "=" + AP4000ButtonValues.HSIOn.ToString());
                                }
                            }
                            else if (bit1 == true)
                            {
                                if (AP4000SwitchValues.EHSIMode_C != AP4000ButtonValues.ARCOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringHSIMODE_C + "=" + AP4000ButtonValues.ARCOn.ToString());
                                }
                            }
                            else if (bit2 == true)
                            {
                                if (AP4000SwitchValues.EHSISrc_C != AP4000ButtonValues.NAVOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringHSISRC_C + "=" + AP4000ButtonValues.NAVOn.ToString());
                                }
                                else if (AP4000SwitchValues.EHSISrc_C == AP4000ButtonValues.NAVOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringHSISRC_C + "=" + AP4000ButtonValues.NAVOff.ToString());
                                }
                            }
                            else if (bit3 == true)
                            {
                                if (AP4000SwitchValues.EMapRange_C < 6)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringRANGE_C + "=" + (AP4000SwitchValues.EMapRange_C + 1).ToString());
                                }
                            }
                        }
                    }
                    #endregion Button
                    #region Small Knob

                    else if (index == 3001)
                    {
                        //convert Arduino value to bits
                        BitArray bits = new BitArray(new byte[] { Convert.ToByte(theValue) });

                        //assign bits to corresponding variables
                        bool bit0 = bits.Get(0); //unused
                        // Index 3001 holds the arrow selectors, ONE/TWO and range down.
                        bool bit1 = bits.Get(1); //SA+
                        bool bit2 = bits.Get(2); //SA-
                        bool bit3 = bits.Get(3); //ONE/TWO-STD
                        bool bit4 = bits.Get(4); //RNG-
                        bool bit5 = bits.Get(5); //unused
                        bool bit6 = bits.Get(6); //unused
                        bool bit7 = bits.Get(7); //unused

                        if (unitnumber == 1)
                        {
                            if (bit1 == true)
                            {
                                // The single-arrow setting cycles 0..4: 4 sends 0, and anything
                                // else sends the stored value plus one. Example: 2 sends 3.
                                if (AP4000SwitchValues.ESingleArrow == 4)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringASGLE + "=" + 0);
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringASGLE + "=" + (AP4000SwitchValues.ESingleArrow + 1));
                                }
                            }
                            else if (bit2 == true)
                            {
                                // The double arrow uses the same 0..4 cycle.
                                if (AP4000SwitchValues.EDoubleArrow == 4)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringADBL + "=" + 0);
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringADBL + "=" + (AP4000SwitchValues.EDoubleArrow + 1));
                                }
                            }
                            else if (bit3 == true)
                            {
                                // ONE/TWO swaps between ONETWOOn and ONETWOOff. Any other EHSISrc
                                // value sends nothing.
                                if (AP4000SwitchValues.EHSISrc == AP4000ButtonValues.ONETWOOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringHSISRC + "=" + AP4000ButtonValues.ONETWOOff.ToString());
                                }
                                else if (AP4000SwitchValues.EHSISrc == AP4000ButtonValues.ONETWOOff)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringHSISRC + "=" + AP4000ButtonValues.ONETWOOn.ToString());
                                }
                            }
                            else if (bit4 == true)
                            {
                                // Range down stops at 0: from 1 it sends 0, and from 0 nothing.
                                if (AP4000SwitchValues.EMapRange > 0)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringRANGE + "=" + (AP4000SwitchValues.EMapRange - 1).ToString());
                                }
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            if (bit1 == true)
                            {
                                if (AP4000SwitchValues.ESingleArrow_C == 4)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringASGLE_C + "=" + 0);
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringASGLE_C + "=" + (AP4000SwitchValues.ESingleArrow_C + 1));
                                }
                            }
                            else if (bit2 == true)
                            {
                                if (AP4000SwitchValues.EDoubleArrow_C == 4)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringADBL_C + "=" + 0);
                                }
                                else
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringADBL_C + "=" + (AP4000SwitchValues.EDoubleArrow_C + 1));
                                }
                            }
                            else if (bit3 == true)
                            {
                                if (AP4000SwitchValues.EHSISrc_C == AP4000ButtonValues.ONETWOOn)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringHSISRC_C + "=" + AP4000ButtonValues.ONETWOOff.ToString());
                                }
                                else if (AP4000SwitchValues.EHSISrc_C == AP4000ButtonValues.ONETWOOff)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringHSISRC_C + "=" + AP4000ButtonValues.ONETWOOn.ToString());
                                }
                            }
                            else if (bit4 == true)
                            {
                                if (AP4000SwitchValues.EMapRange_C > 0)
                                {
                                    UDPClient.SendData(AP4000SendIDs.StringRANGE_C + "=" + (AP4000SwitchValues.EMapRange_C - 1).ToString());
                                }
                            }
                        }
                    }
                    #endregion Small Knob
                    #region Inner Knob

                    else if (index == 3002)
                    {
                        // Index 3002 takes brightness from the raw value divided by 63 as a float.
                        // Example: 40 / 63 ≈ 0.635. unitnumber is not consulted, so both units
                        // share one brightness.
                        double brightness = theValue / 63f;
                        // Rounded to one decimal, 0.635 becomes 0.6, and 63 gives 1.0.
                        brightness = Math.Round(brightness, 1);

                        // The value is sent only when it differs from EBrightness, which this
                        // handler reads but does not write.
                        if (AP4000SwitchValues.EBrightness != brightness)
                        {
                            UDPClient.SendData(AP4000SendIDs.StringBRT + "=" + brightness.ToString());
                        }

                    }
                    #endregion Inner Knob
                    #region Outer Knob

                    else if (index == 3003)
                    {
                        // Index 3003 is the decision-height knob. Unit 1 uses 0x00/0x08, and unit
                        // 2 uses 0x01/0x09 with the _C commands.
                        if (unitnumber == 1)
                        {
                            if (theValue == 0x00)
                            {
                                UDPClient.SendData(AP4000SendCommands.DHDN + "=1");
                            }
                            else if (theValue == 0x08)
                            {
                                UDPClient.SendData(AP4000SendCommands.DHUP + "=1");
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            if (theValue == 0x01)
                            {
                                UDPClient.SendData(AP4000SendCommands.DHDN_C + "=1");
                            }
                            else if (theValue == 0x09)
                            {
                                UDPClient.SendData(AP4000SendCommands.DHUP_C + "=1");
                            }
                        }
                    }
                    #endregion Outer Knob

                    #region Middle Knob
                    else if (index == 3004)
                    {
                        // Index 3004 is the course knob, decoded like index 3003.
                        if (unitnumber == 1)
                        {
                            if (theValue == 0x00)
                            {
                                UDPClient.SendData(AP4000SendCommands.HSICRSDN + "=1");
                            }
                            else if (theValue == 0x08)
                            {
                                UDPClient.SendData(AP4000SendCommands.HSICRSUP + "=1");
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            if (theValue == 0x01)
                            {
                                UDPClient.SendData(AP4000SendCommands.HSICRSDN_C + "=1");
                            }
                            else if (theValue == 0x09)
                            {
                                UDPClient.SendData(AP4000SendCommands.HSICRSUP_C + "=1");
                            }
                        }
                    }
                    #endregion Middle Knob

                    #region Inner Knob
                    else if (index == 3005)
                    {
                        // Index 3005 is the heading knob with the same unit-specific codes.
                        if (unitnumber == 1)
                        {
                            if (theValue == 0x00)
                            {
                                UDPClient.SendData(AP4000SendCommands.APHDGDN + "=1");
                            }
                            else if (theValue == 0x08)
                            {
                                UDPClient.SendData(AP4000SendCommands.APHDGUP + "=1");
                            }
                        }
                        else if (unitnumber == 2)
                        {
                            if (theValue == 0x01)
                            {
                                UDPClient.SendData(AP4000SendCommands.APHDGDN_C + "=1");
                            }
                            else if (theValue == 0x09)
                            {
                                UDPClient.SendData(AP4000SendCommands.APHDGUP_C + "=1");
                            }
                        }
                    }
                    #endregion Inner Knob


                    #endregion EC003 & EC004 
                }
                #endregion
            } 
            #endregion
        }
    }
}
