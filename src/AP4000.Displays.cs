using System;
using FTD2XX_NET;

namespace LanvaLio
{
    // Display writers of the AP4000 family. Every packet: 0x78, length, 0x50, 0x01, 0x79, address,
    // four data bytes, Elite.computeChecksum (as setNav1Radial, setComNavRadio1ComAct, setDMEDisplay...).
    //
    // address  display                 data bytes 6..9                                    units
    // 0x41     NAV1 active             0xFF, 0xFF, MHz, kHz                               stack, COM/NAV unit set to COM 1
    // 0x42     NAV1 standby            0xFF, 0xFF, MHz, kHz                               stack, COM/NAV unit set to COM 1
    // 0x4C     COM1 active             0xFF, 0xFF, MHz, kHz (setComNavRadio1ComAct)       stack, COM/NAV unit set to COM 1
    // 0x4D     COM1 standby            0xFF, 0xFF, MHz, kHz                               stack, COM/NAV unit set to COM 1
    // 0x6E     COM1 8.33 act + stby    act hi, act lo, stby hi, stby lo of                stack, COM/NAV unit set to COM 1
    //                                  MHz * 1000 + kHz - 100000 (setComNavRadio1ComAct833)
    // 0x44/45  NAV2 active/standby     as NAV1; on a COM/NAV unit set to COM 2: 0x41/0x42 stack, COM/NAV unit set to COM 2
    // 0x4E/4F  COM2 active/standby     as COM1; on a COM/NAV unit set to COM 2: 0x4C/0x4D stack, COM/NAV unit set to COM 2
    // 0x6F     COM2 8.33 act + stby    as 0x6E; on a COM/NAV unit set to COM 2: 0x6E       stack, COM/NAV unit set to COM 2
    //          (radios blank through setComNavRadio1All/2All(833) with onoff 0; ADF through setADFDisplay
    //           with onoff 0; DME through setDMEDisplayAll(0))
    // 0x50     transponder             power, ident, d1 * 10 + d2, d3 * 10 + d4;          stack, XPNDR unit
    //                                  power 0: 0, 0, 0xFF, 0xFF
    // 0x51     standby compass         onoff, 0, heading * 10 hi, lo; off: 0, 0, 0xFF, 0xFF compass unit
    // 0x52     autopilot LEDs          onoff, 0, mask hi, mask lo; off: 0, 0, 0, 0        stack, autopilot unit
    //                                  mask: AP 0x001, FD 0x002, YD 0x004, BC 0x008, APR 0x010,
    //                                  ALT 0x020, GS 0x040, NAV 0x080, HDG 0x100
    // 0x53     ALT/VS preselect LEDs   1, 0, 0, mask; blank: 0, 0, 0, 0                   stack, audio panel unit
    //                                  mask: VS ENG 0x01, ALT ARM 0x02, VS up 0x04, VS down 0x08,
    //                                  ALT CAPT 0x10, FEET 0x20, /MIN 0x40, ALT ALERT 0x80
    // 0x54     ALT/VS preselect number 1, mode (0 ALT, 1 VS), |value| hi, lo;             stack, audio panel unit
    //                                  blank: 0, 0, 0xFF, 0xFF
    // 0x55     marker lights           1, 0, 0, mask (outer 0x01, middle 0x02, inner 0x04); stack, audio panel unit
    //                                  blank: 0, 0, 0, 0
    //
    // DME (updateDMEDisplay): mode 0 (NAV) shows the DME of the NAV radio the source selects (0 NAV1,
    // 1 NAV2); modes 1 (FREQ) and 2 (GS/T) show the DME's own frequency (DMEDME_...).
    public partial class AP4000
    {
        /// <summary>
        /// Periodic refresh (timerUpdateAP4000): every display sent again, forced.
        /// </summary>
        private static void updateDisplays()
        {
            // Power value 1 repaints every display from the stored values. Any other value blanks
            // them and leaves the stored values in place, so the next repaint shows the same
            // frequencies and settings again.
            if (AP4000InputValues.AVIONICS_PWR == 1)
            {
                initDisplays();
            }
            else
            {
                clearDisplays();
            }
        }

        /// <summary>
        /// Shows every display with the values kept in AP4000InputValues (avionics power on, device opened).
        /// </summary>
        public static void initDisplays()
        {
            // The 8.33 flag picks which of the two COM value sets is shown. Both sets stay stored,
            // so switching the flag shows the other set's last values.
            if (AP4000Buttons.COM1_833)
            {
                setComNavRadio1All833(true, AP4000SwitchValues.ComNavRadio1Power, AP4000InputValues.Nav1_MHz, AP4000InputValues.Nav1_kHz, AP4000InputValues.Nav1_MHz_Stby, AP4000InputValues.Nav1_kHz_Stby,
                                      AP4000InputValues.Com1_833_MHz, AP4000InputValues.Com1_833_kHz, AP4000InputValues.Com1_833_MHz_Stby, AP4000InputValues.Com1_833_kHz_Stby);
            }
            else
            {
                setComNavRadio1All(true, AP4000SwitchValues.ComNavRadio1Power, AP4000InputValues.Nav1_MHz, AP4000InputValues.Nav1_kHz, AP4000InputValues.Nav1_MHz_Stby, AP4000InputValues.Nav1_kHz_Stby,
                                   AP4000InputValues.Com1_MHz, AP4000InputValues.Com1_kHz, AP4000InputValues.Com1_MHz_Stby, AP4000InputValues.Com1_kHz_Stby);
            }
            if (AP4000Buttons.COM2_833)
            {
                setComNavRadio2All833(true, AP4000SwitchValues.ComNavRadio2Power, AP4000InputValues.Nav2_MHz, AP4000InputValues.Nav2_kHz, AP4000InputValues.Nav2_MHz_Stby, AP4000InputValues.Nav2_kHz_Stby,
                                      AP4000InputValues.Com2_833_MHz, AP4000InputValues.Com2_833_kHz, AP4000InputValues.Com2_833_MHz_Stby, AP4000InputValues.Com2_833_kHz_Stby);
            }
            else
            {
                setComNavRadio2All(true, AP4000SwitchValues.ComNavRadio2Power, AP4000InputValues.Nav2_MHz, AP4000InputValues.Nav2_kHz, AP4000InputValues.Nav2_MHz_Stby, AP4000InputValues.Nav2_kHz_Stby,
                                   AP4000InputValues.Com2_MHz, AP4000InputValues.Com2_kHz, AP4000InputValues.Com2_MHz_Stby, AP4000InputValues.Com2_kHz_Stby);
            }

            setADFDisplay(true, AP4000InputValues.ADF_PWR, AP4000InputValues.ADF_FREQH, AP4000InputValues.ADF_FREQT, AP4000InputValues.ADF_FREQH_Stby, AP4000InputValues.ADF_FREQT_Stby);

            // DME source 2 blanks the DME. The other sources switch it on with setDMEDisplayAll(1)
            // first, then updateDMEDisplay writes the values.
            if (AP4000SwitchValues.DMESource != 2)
            {
                setDMEDisplayAll(1);
                updateDMEDisplay(true, AP4000SwitchValues.DMEMode, AP4000SwitchValues.DMESource);
            }
            else
            {
                setDMEDisplayAll(0);
            }

            // Any transponder dial position other than 0 counts as power on, standby and test
            // included.
            setTransponder(true, AP4000SwitchValues.XPNDRDial != 0 ? 1 : 0, AP4000InputValues.XPNDRIdentLED, AP4000InputValues.XPNDR1000, AP4000InputValues.XPNDR100, AP4000InputValues.XPNDR10, AP4000InputValues.XPNDR1);
            setCompass(true, AP4000InputValues.HEADINGONOFF, AP4000InputValues.HEADING);
            setAutoPilotLEDS(true, 1, AP4000InputValues.AP_APENG, AP4000InputValues.AP_FDENG, AP4000InputValues.AP_TRIM, AP4000InputValues.AP_BC, AP4000InputValues.AP_APR, AP4000InputValues.AP_ALT, AP4000InputValues.AP_GS, AP4000InputValues.AP_NAV, AP4000InputValues.AP_HDG);
            setAudioPanelDisplayLEDS(true, AP4000InputValues.AP_VSENG, AP4000InputValues.AP_ALTARM, AP4000InputValues.AP_VSUP, AP4000InputValues.AP_VSDN, AP4000InputValues.AP_ALTCapt, AP4000InputValues.AP_FEET, AP4000InputValues.AP_MINUTES, AP4000InputValues.AP_ALTAlert);
            // APSelectMode 0 shows the ALT preselect; every other value shows the VS preselect.
            if (AP4000SwitchValues.APSelectMode == 0)
            {
                setAudioPanelDisplayNumbers("ALT", AP4000InputValues.AP_ALTSEL);
            }
            else
            {
                setAudioPanelDisplayNumbers("VS", AP4000InputValues.AP_VVISEL);
            }
            setAudioPanelDisplayOMI(true, AP4000InputValues.MARKER_O, AP4000InputValues.MARKER_M, AP4000InputValues.MARKER_I);
        }

        /// <summary>
        /// Blanks every display (avionics power off, device opened without power, SIMSTOPPED); the values
        /// stay in AP4000InputValues for initDisplays.
        /// </summary>
        public static void clearDisplays()
        {
            // onoff 0 blanks the radios. The frequencies passed are stored unchanged, ready for
            // the next initDisplays.
            if (AP4000Buttons.COM1_833)
            {
                setComNavRadio1All833(true, 0, AP4000InputValues.Nav1_MHz, AP4000InputValues.Nav1_kHz, AP4000InputValues.Nav1_MHz_Stby, AP4000InputValues.Nav1_kHz_Stby,
                                      AP4000InputValues.Com1_833_MHz, AP4000InputValues.Com1_833_kHz, AP4000InputValues.Com1_833_MHz_Stby, AP4000InputValues.Com1_833_kHz_Stby);
            }
            else
            {
                setComNavRadio1All(true, 0, AP4000InputValues.Nav1_MHz, AP4000InputValues.Nav1_kHz, AP4000InputValues.Nav1_MHz_Stby, AP4000InputValues.Nav1_kHz_Stby,
                                   AP4000InputValues.Com1_MHz, AP4000InputValues.Com1_kHz, AP4000InputValues.Com1_MHz_Stby, AP4000InputValues.Com1_kHz_Stby);
            }
            if (AP4000Buttons.COM2_833)
            {
                setComNavRadio2All833(true, 0, AP4000InputValues.Nav2_MHz, AP4000InputValues.Nav2_kHz, AP4000InputValues.Nav2_MHz_Stby, AP4000InputValues.Nav2_kHz_Stby,
                                      AP4000InputValues.Com2_833_MHz, AP4000InputValues.Com2_833_kHz, AP4000InputValues.Com2_833_MHz_Stby, AP4000InputValues.Com2_833_kHz_Stby);
            }
            else
            {
                setComNavRadio2All(true, 0, AP4000InputValues.Nav2_MHz, AP4000InputValues.Nav2_kHz, AP4000InputValues.Nav2_MHz_Stby, AP4000InputValues.Nav2_kHz_Stby,
                                   AP4000InputValues.Com2_MHz, AP4000InputValues.Com2_kHz, AP4000InputValues.Com2_MHz_Stby, AP4000InputValues.Com2_kHz_Stby);
            }

            setADFDisplay(true, 0, AP4000InputValues.ADF_FREQH, AP4000InputValues.ADF_FREQT, AP4000InputValues.ADF_FREQH_Stby, AP4000InputValues.ADF_FREQT_Stby);
            setDMEDisplayAll(0);
            // setTransponder stores power 0 and ident 0 here. The next initDisplays therefore
            // shows the ident LED off, while the four code digits are kept.
            setTransponder(true, 0, 0, AP4000InputValues.XPNDR1000, AP4000InputValues.XPNDR100, AP4000InputValues.XPNDR10, AP4000InputValues.XPNDR1);
            // The compass is blanked with a raw packet rather than through setCompass. That way
            // HEADINGONOFF and HEADING keep the values that initDisplays reads when power returns.
            writeDisplay(displayPacket(0x51, 0, 0, 0xFF, 0xFF), AP4000CompassInfo.IsCommunicating, AP4000CompassInfo.FTDIDevice);
            setAutoPilotLEDS(true, 0, AP4000InputValues.AP_APENG, AP4000InputValues.AP_FDENG, AP4000InputValues.AP_TRIM, AP4000InputValues.AP_BC, AP4000InputValues.AP_APR, AP4000InputValues.AP_ALT, AP4000InputValues.AP_GS, AP4000InputValues.AP_NAV, AP4000InputValues.AP_HDG);
            // Raw writes blank the audio panel without calling the setters. The preselect LEDs,
            // the ALT/VS numbers and the marker flags therefore stay in AP4000InputValues for
            // initDisplays.
            writeAudioPanel(0x53, 0, 0, 0, 0);
            writeAudioPanel(0x54, 0, 0, 0xFF, 0xFF);
            writeAudioPanel(0x55, 0, 0, 0, 0);
        }

        public static void setComNavRadio1NavAct(bool forceupdate, int freq_MHz_NAV, int freq_kHz_NAV)
        {
            // A write happens only on a change or when forced. The store is updated before the
            // write, so the same value is not sent again unless forced.
            if (freq_MHz_NAV != AP4000InputValues.Nav1_MHz || freq_kHz_NAV != AP4000InputValues.Nav1_kHz || forceupdate)
            {
                AP4000InputValues.Nav1_MHz = freq_MHz_NAV;
                AP4000InputValues.Nav1_kHz = freq_kHz_NAV;
                // NAV1 uses the same register on the stack and on a COM/NAV unit set to COM 1.
                writeComNavRadio(1, 0x41, 0x41, 0xFF, 0xFF, freq_MHz_NAV, freq_kHz_NAV);
            }
        }

        public static void setComNavRadio1NavStb(bool forceupdate, int freq_MHz_NAV, int freq_kHz_NAV)
        {
            if (freq_MHz_NAV != AP4000InputValues.Nav1_MHz_Stby || freq_kHz_NAV != AP4000InputValues.Nav1_kHz_Stby || forceupdate)
            {
                AP4000InputValues.Nav1_MHz_Stby = freq_MHz_NAV;
                AP4000InputValues.Nav1_kHz_Stby = freq_kHz_NAV;
                writeComNavRadio(1, 0x42, 0x42, 0xFF, 0xFF, freq_MHz_NAV, freq_kHz_NAV);
            }
        }

        public static void setComNavRadio1ComStb(bool forceupdate, int freq_MHz_COM, int freq_kHz_COM)
        {
            if (freq_MHz_COM != AP4000InputValues.Com1_MHz_Stby || freq_kHz_COM != AP4000InputValues.Com1_kHz_Stby || forceupdate)
            {
                AP4000InputValues.Com1_MHz_Stby = freq_MHz_COM;
                AP4000InputValues.Com1_kHz_Stby = freq_kHz_COM;
                writeComNavRadio(1, 0x4D, 0x4D, 0xFF, 0xFF, freq_MHz_COM, freq_kHz_COM);
            }
        }

        public static void setComNavRadio1ComStb833(bool forceupdate, int freq_MHz_COM, int freq_kHz_COM)
        {
            if (freq_MHz_COM != AP4000InputValues.Com1_833_MHz_Stby || freq_kHz_COM != AP4000InputValues.Com1_833_kHz_Stby || forceupdate)
            {
                AP4000InputValues.Com1_833_MHz_Stby = freq_MHz_COM;
                AP4000InputValues.Com1_833_kHz_Stby = freq_kHz_COM;

                // 8.33 frequencies go as one 16-bit number, high byte first. 121.500 (MHz 121, kHz
                // 500) gives 121500 - 100000 = 21500, sent as 83 and 252, because 83 * 256 + 252 =
                // 21500. The active value is read from the store, so this standby setter also
                // resends the active frequency as it stands.
                Int32 tmp = AP4000InputValues.Com1_833_MHz * 1000 + AP4000InputValues.Com1_833_kHz - 100000;
                Int32 tmp_stb = AP4000InputValues.Com1_833_MHz_Stby * 1000 + AP4000InputValues.Com1_833_kHz_Stby - 100000;
                writeComNavRadio(1, 0x6E, 0x6E, tmp / 256, tmp % 256, tmp_stb / 256, tmp_stb % 256);
            }
        }

        public static void setComNavRadio2NavAct(bool forceupdate, int freq_MHz_NAV, int freq_kHz_NAV)
        {
            if (freq_MHz_NAV != AP4000InputValues.Nav2_MHz || freq_kHz_NAV != AP4000InputValues.Nav2_kHz || forceupdate)
            {
                AP4000InputValues.Nav2_MHz = freq_MHz_NAV;
                AP4000InputValues.Nav2_kHz = freq_kHz_NAV;
                // NAV2 goes to 0x44 on the stack but to 0x41 on a unit set to COM 2. As the table
                // above shows, a unit set to COM 2 takes its radio in the registers the stack uses
                // for radio 1.
                writeComNavRadio(2, 0x44, 0x41, 0xFF, 0xFF, freq_MHz_NAV, freq_kHz_NAV);
            }
        }

        public static void setComNavRadio2NavStb(bool forceupdate, int freq_MHz_NAV, int freq_kHz_NAV)
        {
            if (freq_MHz_NAV != AP4000InputValues.Nav2_MHz_Stby || freq_kHz_NAV != AP4000InputValues.Nav2_kHz_Stby || forceupdate)
            {
                AP4000InputValues.Nav2_MHz_Stby = freq_MHz_NAV;
                AP4000InputValues.Nav2_kHz_Stby = freq_kHz_NAV;
                writeComNavRadio(2, 0x45, 0x42, 0xFF, 0xFF, freq_MHz_NAV, freq_kHz_NAV);
            }
        }

        public static void setComNavRadio2ComAct(bool forceupdate, int freq_MHz_COM, int freq_kHz_COM)
        {
            if (freq_MHz_COM != AP4000InputValues.Com2_MHz || freq_kHz_COM != AP4000InputValues.Com2_kHz || forceupdate)
            {
                AP4000InputValues.Com2_MHz = freq_MHz_COM;
                AP4000InputValues.Com2_kHz = freq_kHz_COM;
                writeComNavRadio(2, 0x4E, 0x4C, 0xFF, 0xFF, freq_MHz_COM, freq_kHz_COM);
            }
        }

        public static void setComNavRadio2ComStb(bool forceupdate, int freq_MHz_COM, int freq_kHz_COM)
        {
            if (freq_MHz_COM != AP4000InputValues.Com2_MHz_Stby || freq_kHz_COM != AP4000InputValues.Com2_kHz_Stby || forceupdate)
            {
                AP4000InputValues.Com2_MHz_Stby = freq_MHz_COM;
                AP4000InputValues.Com2_kHz_Stby = freq_kHz_COM;
                writeComNavRadio(2, 0x4F, 0x4D, 0xFF, 0xFF, freq_MHz_COM, freq_kHz_COM);
            }
        }

        public static void setComNavRadio2ComStb833(bool forceupdate, int freq_MHz_COM, int freq_kHz_COM)
        {
            if (freq_MHz_COM != AP4000InputValues.Com2_833_MHz_Stby || freq_kHz_COM != AP4000InputValues.Com2_833_kHz_Stby || forceupdate)
            {
                AP4000InputValues.Com2_833_MHz_Stby = freq_MHz_COM;
                AP4000InputValues.Com2_833_kHz_Stby = freq_kHz_COM;

                Int32 tmp = AP4000InputValues.Com2_833_MHz * 1000 + AP4000InputValues.Com2_833_kHz - 100000;
                Int32 tmp_stb = AP4000InputValues.Com2_833_MHz_Stby * 1000 + AP4000InputValues.Com2_833_kHz_Stby - 100000;
                writeComNavRadio(2, 0x6F, 0x6E, tmp / 256, tmp % 256, tmp_stb / 256, tmp_stb % 256);
            }
        }

        public static void setTransponder(bool forceupdate, int power, int ident, int dig1, int dig2, int dig3, int dig4)
        {
            if (power != AP4000InputValues.XPNDRPower || ident != AP4000InputValues.XPNDRIdentLED || dig1 != AP4000InputValues.XPNDR1000 || dig2 != AP4000InputValues.XPNDR100 || dig3 != AP4000InputValues.XPNDR10 || dig4 != AP4000InputValues.XPNDR1 || forceupdate)
            {
                AP4000InputValues.XPNDRPower = power;
                AP4000InputValues.XPNDRIdentLED = ident;
                AP4000InputValues.XPNDR1000 = dig1;
                AP4000InputValues.XPNDR100 = dig2;
                AP4000InputValues.XPNDR10 = dig3;
                AP4000InputValues.XPNDR1 = dig4;

                byte[] OutBuffer = displayPacket(0x50, 0, 0, 0xFF, 0xFF);
                // Only power 1 shows digits. Any other value blanks with 0, 0, 0xFF, 0xFF, and is
                // still stored as given.
                if (power == 1)
                {
                    // Two digits go in each byte as a plain decimal number, not BCD. Code 7700
                    // sends 77 and 0; code 1234 sends 12 and 34.
                    OutBuffer = displayPacket(0x50, 1, ident, dig1 * 10 + dig2, dig3 * 10 + dig4);
                }
                writeDisplay(OutBuffer, AP4000Info.IsCommunicating, AP4000Info.FTDIDevice);
                writeDisplay(OutBuffer, AP4000XPNDRInfo.IsCommunicating, AP4000XPNDRInfo.FTDIDevice);
            }
        }

        /// <summary>
        /// The public overload goes through the change test. The forced form is kept private for
        /// initDisplays.
        /// </summary>
        public static void setCompass(int onoff, double heading)
        {
            setCompass(false, onoff, heading);
        }

        private static void setCompass(bool forceupdate, int onoff, double heading)
        {
            // This is an exact double compare, so any change in the heading, however small,
            // resends the packet.
            if (onoff != AP4000InputValues.HEADINGONOFF || heading != AP4000InputValues.HEADING || forceupdate)
            {
                AP4000InputValues.HEADINGONOFF = onoff;
                AP4000InputValues.HEADING = heading;

                // The heading goes in tenths, high byte first. 273.46 rounds to 2735, sent as 10
                // and 175 (10 * 256 + 175). Math.Round rounds exact midpoints to the even
                // neighbour by default.
                Int32 x = (Int32)Math.Round(heading * 10);
                byte[] OutBuffer = displayPacket(0x51, 0, 0, 0xFF, 0xFF);
                if (onoff == 1)
                {
                    OutBuffer = displayPacket(0x51, 1, 0, x >> 8, x & 0xFF);
                }
                writeDisplay(OutBuffer, AP4000CompassInfo.IsCommunicating, AP4000CompassInfo.FTDIDevice);
            }
        }

        /// <summary>
        /// The DME display from the values of the selected mode and source, through setDMEDisplayMODE,
        /// setDMEDisplayFREQ and setDMEDisplayGST.
        /// </summary>
        public static void updateDMEDisplay(bool forceupdate, int mode, int source)
        {
            // The values default to the DME's own readings. Only mode 0 with source 0 or 1 takes a
            // NAV radio's readings instead; source 2 keeps the DME's.
            float freq = AP4000InputValues.DMEDME_FREQ;
            float nm = AP4000InputValues.DMEDME_NM;
            float knots = AP4000InputValues.DMEDME_KTS;
            float minutes = AP4000InputValues.DMEDME_MIN;
            int inrange = AP4000InputValues.DMEDME_InRange;

            if (mode == 0 && source == 0)
            {
                freq = AP4000InputValues.DMENAV1_FREQ;
                nm = AP4000InputValues.DMENAV1_NM;
                knots = AP4000InputValues.DMENAV1_KTS;
                minutes = AP4000InputValues.DMENAV1_MIN;
                inrange = AP4000InputValues.DMENAV1_InRange;
            }
            else if (mode == 0 && source == 1)
            {
                freq = AP4000InputValues.DMENAV2_FREQ;
                nm = AP4000InputValues.DMENAV2_NM;
                knots = AP4000InputValues.DMENAV2_KTS;
                minutes = AP4000InputValues.DMENAV2_MIN;
                inrange = AP4000InputValues.DMENAV2_InRange;
            }

            // The fraction is rounded, not truncated. 113.45f keeps 0.4499969 after the
            // subtraction: times 100, truncation would give 44, while rounding gives the intended
            // 45.
            int freq_MHz = (int)freq;
            int freq_kHz = (int)Math.Round((freq - freq_MHz) * 100);
            // The distance is split the same way as the frequency: 12.3 nm gives 12 and 30.
            int distance_High = (int)nm;
            int distance_Low = (int)Math.Round((nm - distance_High) * 100);

            setDMEDisplayMODE(forceupdate, mode, source);
            setDMEDisplayFREQ(forceupdate, freq_MHz, freq_kHz, distance_High, distance_Low, inrange);
            setDMEDisplayGST(forceupdate, (int)Math.Round(minutes), (int)Math.Round(knots), inrange);
            // The in-range flag stored here is the one of the source just shown.
            AP4000InputValues.DME_INRANGE = inrange;
        }

        public static void setAutoPilotLEDS(bool forceupdate, int onoff, int ap, int fd, int yd, int bc, int apr, int alt, int gs, int nav, int hdg)
        {
            // onoff takes no part in the change test. A call that changes only onoff, with the
            // same nine flags, writes nothing unless forceupdate is set.
            if (ap != AP4000InputValues.AP_APENG || fd != AP4000InputValues.AP_FDENG || yd != AP4000InputValues.AP_TRIM || bc != AP4000InputValues.AP_BC || apr != AP4000InputValues.AP_APR || alt != AP4000InputValues.AP_ALT || gs != AP4000InputValues.AP_GS || nav != AP4000InputValues.AP_NAV || hdg != AP4000InputValues.AP_HDG || forceupdate)
            {
                AP4000InputValues.AP_APENG = ap;
                AP4000InputValues.AP_FDENG = fd;
                AP4000InputValues.AP_TRIM = yd;
                AP4000InputValues.AP_BC = bc;
                AP4000InputValues.AP_APR = apr;
                AP4000InputValues.AP_ALT = alt;
                AP4000InputValues.AP_GS = gs;
                AP4000InputValues.AP_NAV = nav;
                AP4000InputValues.AP_HDG = hdg;

                Int32 mask = 0;
                // An onoff other than 1 leaves the mask at 0, so all LEDs are dark. The nine flags
                // are still stored.
                if (onoff == 1)
                {
                    // Each flag that is non-zero sets one bit. AP and HDG on give 0x101, sent as 1
                    // and 1.
                    mask = (ap != 0 ? 0x001 : 0) | (fd != 0 ? 0x002 : 0) | (yd != 0 ? 0x004 : 0) | (bc != 0 ? 0x008 : 0) | (apr != 0 ? 0x010 : 0)
                         | (alt != 0 ? 0x020 : 0) | (gs != 0 ? 0x040 : 0) | (nav != 0 ? 0x080 : 0) | (hdg != 0 ? 0x100 : 0);
                }
                byte[] OutBuffer = displayPacket(0x52, onoff, 0, mask >> 8, mask & 0xFF);
                writeDisplay(OutBuffer, AP4000Info.IsCommunicating, AP4000Info.FTDIDevice);
                writeDisplay(OutBuffer, AP4000AutoPilotInfo.IsCommunicating, AP4000AutoPilotInfo.FTDIDevice);
            }
        }

        public static void setAudioPanelDisplayLEDS(bool forceupdate, int vs, int altarm, int vsup, int vsdn, int altcapt, int feet, int minutes, int altalert)
        {
            if (vs != AP4000InputValues.AP_VSENG || altarm != AP4000InputValues.AP_ALTARM || vsup != AP4000InputValues.AP_VSUP || vsdn != AP4000InputValues.AP_VSDN || altcapt != AP4000InputValues.AP_ALTCapt || feet != AP4000InputValues.AP_FEET || minutes != AP4000InputValues.AP_MINUTES || altalert != AP4000InputValues.AP_ALTAlert || forceupdate)
            {
                AP4000InputValues.AP_VSENG = vs;
                AP4000InputValues.AP_ALTARM = altarm;
                AP4000InputValues.AP_VSUP = vsup;
                AP4000InputValues.AP_VSDN = vsdn;
                AP4000InputValues.AP_ALTCapt = altcapt;
                AP4000InputValues.AP_FEET = feet;
                AP4000InputValues.AP_MINUTES = minutes;
                AP4000InputValues.AP_ALTAlert = altalert;

                Int32 mask = (vs != 0 ? 0x01 : 0) | (altarm != 0 ? 0x02 : 0) | (vsup != 0 ? 0x04 : 0) | (vsdn != 0 ? 0x08 : 0)
                           | (altcapt != 0 ? 0x10 : 0) | (feet != 0 ? 0x20 : 0) | (minutes != 0 ? 0x40 : 0) | (altalert != 0 ? 0x80 : 0);
                // The first data byte is always 1 here. Blanking goes through writeAudioPanel with
                // 0 instead.
                writeAudioPanel(0x53, 1, 0, 0, mask);
            }
        }

        /// <summary>
        /// The ALT/VS preselect number; its callers write it only when it changes.
        /// </summary>
        public static void setAudioPanelDisplayNumbers(string mode, int value)
        {
            // Only the exact string "VS" selects the VS store; any other string is taken as ALT.
            // There is no change test, so every call writes.
            if (mode == "VS")
            {
                AP4000InputValues.AP_VVISEL = value;
            }
            else
            {
                AP4000InputValues.AP_ALTSEL = value;
            }
            Int32 x = Math.Abs(value);
            // Only the magnitude is sent; the sign shows through the VS up and down LEDs. 3500
            // goes out as 13 and 172. The byte casts in displayPacket keep only the low 16 bits of
            // x.
            writeAudioPanel(0x54, 1, mode == "VS" ? 1 : 0, x >> 8, x & 0xFF);
        }

        public static void setAudioPanelDisplayOMI(int outer, int middle, int inner)
        {
            setAudioPanelDisplayOMI(false, outer, middle, inner);
        }

        private static void setAudioPanelDisplayOMI(bool forceupdate, int outer, int middle, int inner)
        {
            if (outer != AP4000InputValues.MARKER_O || middle != AP4000InputValues.MARKER_M || inner != AP4000InputValues.MARKER_I || forceupdate)
            {
                AP4000InputValues.MARKER_O = outer;
                AP4000InputValues.MARKER_M = middle;
                AP4000InputValues.MARKER_I = inner;
                // Outer and inner on give 0x05.
                writeAudioPanel(0x55, 1, 0, 0, (outer != 0 ? 0x01 : 0) | (middle != 0 ? 0x02 : 0) | (inner != 0 ? 0x04 : 0));
            }
        }

        /// <summary>
        /// A dial's new value kept between min and max: past an end it wraps round to the
        /// other side when wrap is set, else it stops at the end.
        /// </summary>
        public static float changeDial(float value, float min, float max, bool wrap)
        {
            // Only one span is added or taken away. A step longer than max - min can leave the
            // result outside the range. With min 0, max 360 and wrap set, 365 becomes 5 and -3
            // becomes 357. Exactly max is kept as it is.
            if (value > max)
            {
                return wrap ? value - (max - min) : max;
            }
            if (value < min)
            {
                return wrap ? value + (max - min) : min;
            }
            return value;
        }

        /// <summary>
        /// Tells the simulator to hand the throttle to the TH-100 ("1") or to take it back ("0").
        /// </summary>
        public static void sendOverride(string value)
        {
            // The value is appended after "=" exactly as given.
            UDPClient.SendData(AP4000SendIDs.StringTHROTTLEOVERRD + "=" + value);
        }

        /// <summary>
        /// b0..b3 are cast to byte, which keeps the low 8 bits. 0x1FF therefore goes as 0xFF.
        /// </summary>
        private static byte[] displayPacket(int address, int b0, int b1, int b2, int b3)
        {
            byte[] OutBuffer = new byte[11];
            OutBuffer[0] = 0x78;
            // 0x09 counts the nine bytes that follow the length byte, checksum included. It must
            // change if the packet ever grows.
            OutBuffer[1] = 0x09;
            OutBuffer[2] = 0x50;
            OutBuffer[3] = 0x01;
            OutBuffer[4] = 0x79;
            OutBuffer[5] = (byte)address;
            OutBuffer[6] = (byte)b0;
            OutBuffer[7] = (byte)b1;
            OutBuffer[8] = (byte)b2;
            OutBuffer[9] = (byte)b3;
            // The checksum is computed over all 11 bytes. OutBuffer[10] is still 0 from the new
            // array at that moment, so the checksum slot adds nothing to the sum it is about to
            // hold.
            OutBuffer[10] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);
            return OutBuffer;
        }

        private static void writeDisplay(byte[] OutBuffer, bool communicating, FTDI device)
        {
            UInt32 byteswritten = 0;
            // When the device is not communicating, nothing is written and no pause is taken.
            if (communicating)
            {
                // The pause comes before every packet. A full initDisplays therefore blocks for
                // SleepValue times the number of packets it writes.
                System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                device.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
            }
        }

        /// <summary>
        /// A COM/NAV register to the stack (address) and to the COM/NAV units set to this radio (unitaddress).
        /// </summary>
        private static void writeComNavRadio(int radio, int address, int unitaddress, int b0, int b1, int b2, int b3)
        {
            writeDisplay(displayPacket(address, b0, b1, b2, b3), AP4000Info.IsCommunicating, AP4000Info.FTDIDevice);
            byte[] OutBuffer = displayPacket(unitaddress, b0, b1, b2, b3);
            // The unit packet is built once and goes to each COM/NAV unit whose ComNumber equals
            // radio. A unit set to the other radio gets nothing; the stack always gets the packet
            // with the stack address.
            writeDisplay(OutBuffer, AP4000COM1Info.IsCommunicating && AP4000COM1Info.ComNumber == radio, AP4000COM1Info.FTDIDevice);
            writeDisplay(OutBuffer, AP4000COM2Info.IsCommunicating && AP4000COM2Info.ComNumber == radio, AP4000COM2Info.FTDIDevice);
        }

        private static void writeAudioPanel(int address, int b0, int b1, int b2, int b3)
        {
            byte[] OutBuffer = displayPacket(address, b0, b1, b2, b3);
            writeDisplay(OutBuffer, AP4000Info.IsCommunicating, AP4000Info.FTDIDevice);
            writeDisplay(OutBuffer, AP4000AudioPanelInfo.IsCommunicating, AP4000AudioPanelInfo.FTDIDevice);
        }
    }
}
