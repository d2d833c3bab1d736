/*
 * Builds fixed-length command frames for the radio displays (COM/NAV pairs, DME and ADF) and
 * writes them over FTDI devices to the main AP4000 unit and to each standalone COM, DME or ADF
 * unit whose IsCommunicating flag is set. Most methods compare their arguments with the cached
 * fields in AP4000InputValues and skip the write unless something differs or forceupdate is set.
 * When a write goes ahead, they store the new values first and then encode them. Each frame is a
 * fixed header followed by groups, each a leading byte plus four data bytes, and ends with a byte
 * from Elite.computeChecksum. Before every write the calling thread sleeps for
 * AP4000Info.SleepValue, so a call that reaches three devices blocks for three such delays.
 * setDMEDisplayAll and the 8.33 methods take some values only from the cache, so the setters that
 * fill those fields need to run first for the frame to show current data.
 */
using System;
using FTD2XX_NET;

namespace LanvaLio
{
    public partial class AP4000
    {
        /// <summary>
        /// Sends radio 1's power state and its NAV and COM active and standby frequencies as one
        /// 31-byte frame to the main unit and to any standalone COM unit whose ComNumber is 1. Each
        /// MHz and kHz part travels as a single byte, so it must fit 0 to 255 or only its low 8
        /// bits reach the device.
        /// </summary>
        public static void setComNavRadio1All(bool forceupdate, int onoff, int freq_MHz_NAV, int freq_kHz_NAV, int freq_MHz_NAV_STB, int freq_kHz_NAV_STB, int freq_MHz_COM, int freq_kHz_COM, int freq_MHz_COM_STB, int freq_kHz_COM_STB)
        {             

            // The onoff argument is compared with AP4000SwitchValues.ComNavRadio1Power, which this
            // method reads but never writes, so while the two differ every call passes this check
            // and resends the frame.
            if (onoff != AP4000SwitchValues.ComNavRadio1Power || freq_MHz_NAV != AP4000InputValues.Nav1_MHz || freq_kHz_NAV != AP4000InputValues.Nav1_kHz || freq_MHz_NAV_STB != AP4000InputValues.Nav1_MHz_Stby || freq_kHz_NAV_STB != AP4000InputValues.Nav1_kHz_Stby || freq_MHz_COM != AP4000InputValues.Com1_MHz || freq_kHz_COM != AP4000InputValues.Com1_kHz || freq_MHz_COM_STB != AP4000InputValues.Com1_MHz_Stby || freq_kHz_COM_STB != AP4000InputValues.Com1_kHz_Stby || forceupdate)
            {

                // The cache is updated before the frame is built, so a later call with the same
                // arguments is skipped unless forceupdate is set.
                AP4000InputValues.Nav1_MHz = freq_MHz_NAV;
                AP4000InputValues.Nav1_kHz = freq_kHz_NAV;
                AP4000InputValues.Nav1_MHz_Stby = freq_MHz_NAV_STB;
                AP4000InputValues.Nav1_kHz_Stby = freq_kHz_NAV_STB;
                AP4000InputValues.Com1_MHz = freq_MHz_COM;
                AP4000InputValues.Com1_kHz = freq_kHz_COM;
                AP4000InputValues.Com1_MHz_Stby = freq_MHz_COM_STB;
                AP4000InputValues.Com1_kHz_Stby = freq_kHz_COM_STB;

                // The layout is a five-byte header, then five groups starting at indexes 5, 10,
                // 15, 20 and 25, each a leading byte followed by four data bytes, then the
                // checksum at index 30.
                byte[] OutBuffer = new byte[31];
                byte pwr_dim = 0xFF;
                byte zero_1 = 0xFF;
                byte state = 0x00;
                byte power = 0x00;
                byte zero_2 = 0xFF;
                byte zero_3 = 0xFF;
                // The (byte) casts keep only the low 8 bits in C#'s default unchecked context, so
                // a kHz part of 300 would arrive as 44 (300 - 256).
                byte f_high = (byte)freq_MHz_NAV;
                byte f_low = (byte)freq_kHz_NAV;
                byte zero_4 = 0xFF;
                byte zero_5 = 0xFF;
                byte f_high_stby = (byte)freq_MHz_NAV_STB;
                byte f_low_stby = (byte)freq_kHz_NAV_STB;
                byte zero_6 = 0xFF;
                byte zero_7 = 0x00;
                byte f_high_2 = (byte)freq_MHz_COM;
                byte f_low_2 = (byte)freq_kHz_COM;
                byte zero_8 = 0xFF;
                byte zero_9 = 0x00;
                byte f_high_stby_2 = (byte)freq_MHz_COM_STB;
                byte f_low_stby_2 = (byte)freq_kHz_COM_STB;

                UInt32 byteswritten = 0;

                // Only 0 and 1 are recognised here, so any other onoff value leaves power at its
                // initial 0x00, the same as off.
                if (onoff == 0)
                {
                    power = 0x00;
                }
                else
                {
                    if (onoff == 1)
                    {
                        power = 0x01;
                    }
                }

                // The header bytes 0x78 0x1D 0x50 0x01 0xD8 are shared by all three 31-byte radio
                // frames in this file, and only the group leaders that follow differ.
                OutBuffer[0] = 0x78;
                OutBuffer[1] = 0x1D;
                OutBuffer[2] = 0x50;
                OutBuffer[3] = 0x01;
                OutBuffer[4] = 0xD8;
                // Groups here are 0x40 with state and power, 0x41 and 0x42 with the NAV active and
                // standby pairs, and 0x4C and 0x4D with the COM active and standby pairs. 0x4C is
                // also the leader setComNavRadio1ComAct puts at index 5 of its short frame.
                OutBuffer[5] = 0x40;
                OutBuffer[6] = pwr_dim;
                OutBuffer[7] = zero_1;
                OutBuffer[8] = state;
                OutBuffer[9] = power;
                OutBuffer[10] = 0x41;
                OutBuffer[11] = zero_2;
                OutBuffer[12] = zero_3;
                OutBuffer[13] = f_high;
                OutBuffer[14] = f_low;
                OutBuffer[15] = 0x42;
                OutBuffer[16] = zero_4;
                OutBuffer[17] = zero_5;
                OutBuffer[18] = f_high_stby;
                OutBuffer[19] = f_low_stby;
                OutBuffer[20] = 0x4C;
                OutBuffer[21] = zero_6;
                OutBuffer[22] = zero_7;
                OutBuffer[23] = f_high_2;
                OutBuffer[24] = f_low_2;
                OutBuffer[25] = 0x4D;
                OutBuffer[26] = zero_8;
                OutBuffer[27] = zero_9;
                OutBuffer[28] = f_high_stby_2;
                OutBuffer[29] = f_low_stby_2;
                // The checksum is filled in last, after every other byte is set. Any byte changed
                // afterwards needs a fresh checksum, which is why the radio 2 methods recompute it
                // after rewriting leaders.
                OutBuffer[30] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                // Each destination is tested on its own, so one call can send the same frame to
                // the main unit and to one or both standalone COM units, with a sleep before each
                // write.
                if (AP4000Info.IsCommunicating)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                // A standalone COM unit takes this frame only when its ComNumber is 1. Units set
                // to 2 receive the radio 2 frames instead.
                if (AP4000COM1Info.IsCommunicating && AP4000COM1Info.ComNumber == 1)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000COM1Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                if (AP4000COM2Info.IsCommunicating && AP4000COM2Info.ComNumber == 1)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000COM2Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

            }
        }

        /// <summary>
        /// This radio 2 variant handles 8.33 kHz COM spacing. The NAV pairs go out as plain MHz and
        /// kHz bytes, while each COM frequency is packed into a 16-bit offset from 100000 (MHz
        /// times 1000 plus kHz). Both packed values share the single group led by 0x6F.
        /// </summary>
        public static void setComNavRadio2All833(bool forceupdate, int onoff, int freq_MHz_NAV, int freq_kHz_NAV, int freq_MHz_NAV_STB, int freq_kHz_NAV_STB, int freq_MHz_COM, int freq_kHz_COM, int freq_MHz_COM_STB, int freq_kHz_COM_STB)
        {
            // COM values are compared against the Com2_833 cache fields, which are separate from
            // the Com2 fields used by setComNavRadio2All. The Nav2 fields are shared with that
            // method, so calling one updates the NAV values the other compares against.
            if (onoff != AP4000SwitchValues.ComNavRadio2Power || freq_MHz_NAV != AP4000InputValues.Nav2_MHz || freq_kHz_NAV != AP4000InputValues.Nav2_kHz || freq_MHz_NAV_STB != AP4000InputValues.Nav2_MHz_Stby || freq_kHz_NAV_STB != AP4000InputValues.Nav2_kHz_Stby || freq_MHz_COM != AP4000InputValues.Com2_833_MHz || freq_kHz_COM != AP4000InputValues.Com2_833_kHz || freq_MHz_COM_STB != AP4000InputValues.Com2_833_MHz_Stby || freq_kHz_COM_STB != AP4000InputValues.Com2_833_kHz_Stby || forceupdate)
            {

                AP4000InputValues.Nav2_MHz = freq_MHz_NAV;
                AP4000InputValues.Nav2_kHz = freq_kHz_NAV;
                AP4000InputValues.Nav2_MHz_Stby = freq_MHz_NAV_STB;
                AP4000InputValues.Nav2_kHz_Stby = freq_kHz_NAV_STB;
                AP4000InputValues.Com2_833_MHz = freq_MHz_COM;
                AP4000InputValues.Com2_833_kHz = freq_kHz_COM;
                AP4000InputValues.Com2_833_MHz_Stby = freq_MHz_COM_STB;
                AP4000InputValues.Com2_833_kHz_Stby = freq_kHz_COM_STB;

                // Same 31-byte shape as the radio 1 frame, but the second group is a flag group
                // and the last group holds the two packed COM values in all four of its data
                // bytes.
                byte[] OutBuffer = new byte[31];
                byte pwr_dim = 0xFF;
                byte zero_1 = 0xFF;
                byte state = 0x00;
                byte power = 0x00;
                // The four bytes after the 0x71 leader are zero except index 13, which becomes
                // 0x04 when onoff is 1.
                byte zero_2 = 0x00;
                byte zero_3 = 0x00;
                byte zero_4 = 0x00;
                byte zero_5 = 0x00;
                byte zero_6 = 0xFF;
                byte zero_7 = 0xFF;
                // The NAV bytes are read back from the cache that was just assigned, so they equal
                // the arguments.
                byte f_high = (byte)AP4000InputValues.Nav2_MHz;
                byte f_low = (byte)AP4000InputValues.Nav2_kHz;
                byte zero_8 = 0xFF;
                byte zero_9 = 0xFF;
                byte f_high_stby = (byte)AP4000InputValues.Nav2_MHz_Stby;
                byte f_low_stby = (byte)AP4000InputValues.Nav2_kHz_Stby;
                // Worked example: 118 MHz and 0 kHz give 118*1000 + 0 - 100000 = 18000. Then 18000
                // / 256 = 70 and 18000 % 256 = 80, so the group carries 70 then 80, since 70*256 +
                // 80 = 18000. Likewise 136 MHz 975 kHz gives 36975, sent as 144 and 111.
                Int32 tmp = AP4000InputValues.Com2_833_MHz * 1000 + AP4000InputValues.Com2_833_kHz - 100000;
                Int32 int_div = tmp / 256;
                Int32 int_mod = tmp % 256;
                byte f_high_2 = (byte)int_div;
                byte f_low_2 = (byte)int_mod;
                // Standby is packed the same way, reusing int_div and int_mod. Below 100 MHz the
                // offset is negative and C# division truncates toward zero. For example, 99 MHz 0
                // kHz gives -1000, which splits into -3 and -232, and the byte casts turn those
                // into 253 and 24.
                Int32 tmp_stb = AP4000InputValues.Com2_833_MHz_Stby * 1000 + AP4000InputValues.Com2_833_kHz_Stby - 100000;
                int_div = tmp_stb / 256;
                int_mod = tmp_stb % 256;
                byte f_high_stby_2 = (byte)int_div;
                byte f_low_stby_2 = (byte)int_mod;

                UInt32 byteswritten = 0;

                // onoff 1 sets both the power byte and the 0x04 flag at index 13, while 0 or any
                // other value leaves both at zero.
                if (onoff == 0)
                {
                    power = 0x00;
                    zero_4 = 0x00;
                }
                else
                {
                    if (onoff == 1)
                    {
                        power = 0x01;
                        zero_4 = 0x04;
                    }
                }

                OutBuffer[0] = 0x78;
                OutBuffer[1] = 0x1D;
                OutBuffer[2] = 0x50;
                OutBuffer[3] = 0x01;
                OutBuffer[4] = 0xD8;
                // The main unit's leaders for radio 2 in 8.33 mode are 0x43 for state and power,
                // 0x71 for the flag group, 0x44 and 0x45 for the NAV pairs, and 0x6F for the
                // packed COM values.
                OutBuffer[5] = 0x43;
                OutBuffer[6] = pwr_dim;
                OutBuffer[7] = zero_1;
                OutBuffer[8] = state;
                OutBuffer[9] = power;
                OutBuffer[10] = 0x71;
                OutBuffer[11] = zero_2;
                OutBuffer[12] = zero_3;
                OutBuffer[13] = zero_4;
                OutBuffer[14] = zero_5;
                OutBuffer[15] = 0x44;
                OutBuffer[16] = zero_6;
                OutBuffer[17] = zero_7;
                OutBuffer[18] = f_high;
                OutBuffer[19] = f_low;
                OutBuffer[20] = 0x45;
                OutBuffer[21] = zero_8;
                OutBuffer[22] = zero_9;
                OutBuffer[23] = f_high_stby;
                OutBuffer[24] = f_low_stby;
                OutBuffer[25] = 0x6F;
                OutBuffer[26] = f_high_2;
                OutBuffer[27] = f_low_2;
                OutBuffer[28] = f_high_stby_2;
                OutBuffer[29] = f_low_stby_2;
                // This checksum covers the main-unit leaders. The blocks below change leaders and
                // recompute it before their own writes.
                OutBuffer[30] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                // The main unit gets the frame first, with its original leaders, before either COM
                // block below rewrites them in place.
                if (AP4000Info.IsCommunicating)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                // For a standalone COM unit assigned to radio 2, the leaders are rewritten in
                // place to 0x40, 0x70, 0x41, 0x42 and 0x6E. 0x40, 0x41, 0x42 and 0x6E are leaders
                // the radio 1 frames in this file use. The rewrite must stay after the main-unit
                // write, or the main unit would receive these leaders too.
                if (AP4000COM1Info.IsCommunicating && AP4000COM1Info.ComNumber == 2)
                {
                    OutBuffer[5] = 0x40;
                    OutBuffer[10] = 0x70;
                    OutBuffer[15] = 0x41;
                    OutBuffer[20] = 0x42;
                    OutBuffer[25] = 0x6E;

                    OutBuffer[30] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000COM1Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                // The rewrite and checksum are repeated here because the COM1 block may not have
                // run.
                if (AP4000COM2Info.IsCommunicating && AP4000COM2Info.ComNumber == 2)
                {
                    OutBuffer[5] = 0x40;
                    OutBuffer[10] = 0x70;
                    OutBuffer[15] = 0x41;
                    OutBuffer[20] = 0x42;
                    OutBuffer[25] = 0x6E;

                    OutBuffer[30] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000COM2Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

            }

        }


        /// <summary>
        /// Radio 2 counterpart of setComNavRadio1All, with the same byte layout and casts. The main
        /// unit gets leaders 0x43, 0x44, 0x45, 0x4E and 0x4F, and the COM frequencies go out as
        /// separate MHz and kHz bytes rather than the packed form of setComNavRadio2All833.
        /// </summary>
        public static void setComNavRadio2All(bool forceupdate, int onoff, int freq_MHz_NAV, int freq_kHz_NAV, int freq_MHz_NAV_STB, int freq_kHz_NAV_STB, int freq_MHz_COM, int freq_kHz_COM, int freq_MHz_COM_STB, int freq_kHz_COM_STB)
        {
            // As in radio 1, onoff is compared with AP4000SwitchValues.ComNavRadio2Power, which
            // this method does not write, so a mismatch there makes every call resend.
            if (onoff != AP4000SwitchValues.ComNavRadio2Power || freq_MHz_NAV != AP4000InputValues.Nav2_MHz || freq_kHz_NAV != AP4000InputValues.Nav2_kHz || freq_MHz_NAV_STB != AP4000InputValues.Nav2_MHz_Stby || freq_kHz_NAV_STB != AP4000InputValues.Nav2_kHz_Stby || freq_MHz_COM != AP4000InputValues.Com2_MHz || freq_kHz_COM != AP4000InputValues.Com2_kHz || freq_MHz_COM_STB != AP4000InputValues.Com2_MHz_Stby || freq_kHz_COM_STB != AP4000InputValues.Com2_kHz_Stby || forceupdate)
            {

                AP4000InputValues.Nav2_MHz = freq_MHz_NAV;
                AP4000InputValues.Nav2_kHz = freq_kHz_NAV;
                AP4000InputValues.Nav2_MHz_Stby = freq_MHz_NAV_STB;
                AP4000InputValues.Nav2_kHz_Stby = freq_kHz_NAV_STB;
                AP4000InputValues.Com2_MHz = freq_MHz_COM;
                AP4000InputValues.Com2_kHz = freq_kHz_COM;
                AP4000InputValues.Com2_MHz_Stby = freq_MHz_COM_STB;
                AP4000InputValues.Com2_kHz_Stby = freq_kHz_COM_STB;

                // The group contents match setComNavRadio1All: state and power, NAV active, NAV
                // standby, then COM active and standby each preceded by 0xFF and 0x00.
                byte[] OutBuffer = new byte[31];
                byte pwr_dim = 0xFF;
                byte zero_1 = 0xFF;
                byte state = 0x00;
                byte power = 0x00;
                byte zero_2 = 0xFF;
                byte zero_3 = 0xFF;
                // The (byte) casts keep only the low 8 bits of each frequency part.
                byte f_high = (byte)freq_MHz_NAV;
                byte f_low = (byte)freq_kHz_NAV;
                byte zero_4 = 0xFF;
                byte zero_5 = 0xFF;
                byte f_high_stby = (byte)freq_MHz_NAV_STB;
                byte f_low_stby = (byte)freq_kHz_NAV_STB;
                byte zero_6 = 0xFF;
                byte zero_7 = 0x00;
                byte f_high_2 = (byte)freq_MHz_COM;
                byte f_low_2 = (byte)freq_kHz_COM;
                byte zero_8 = 0xFF;
                byte zero_9 = 0x00;
                byte f_high_stby_2 = (byte)freq_MHz_COM_STB;
                byte f_low_stby_2 = (byte)freq_kHz_COM_STB;

                UInt32 byteswritten = 0;

                // Any onoff other than 0 or 1 leaves power at 0x00.
                if (onoff == 0)
                {
                    power = 0x00;
                }
                else
                {
                    if (onoff == 1)
                    {
                        power = 0x01;
                    }
                }

                OutBuffer[0] = 0x78;
                OutBuffer[1] = 0x1D;
                OutBuffer[2] = 0x50;
                OutBuffer[3] = 0x01;
                OutBuffer[4] = 0xD8;
                OutBuffer[5] = 0x43;
                OutBuffer[6] = pwr_dim;
                OutBuffer[7] = zero_1;
                OutBuffer[8] = state;
                OutBuffer[9] = power;
                OutBuffer[10] = 0x44;
                OutBuffer[11] = zero_2;
                OutBuffer[12] = zero_3;
                OutBuffer[13] = f_high;
                OutBuffer[14] = f_low;
                OutBuffer[15] = 0x45;
                OutBuffer[16] = zero_4;
                OutBuffer[17] = zero_5;
                OutBuffer[18] = f_high_stby;
                OutBuffer[19] = f_low_stby;
                OutBuffer[20] = 0x4E;
                OutBuffer[21] = zero_6;
                OutBuffer[22] = zero_7;
                OutBuffer[23] = f_high_2;
                OutBuffer[24] = f_low_2;
                OutBuffer[25] = 0x4F;
                OutBuffer[26] = zero_8;
                OutBuffer[27] = zero_9;
                OutBuffer[28] = f_high_stby_2;
                OutBuffer[29] = f_low_stby_2;
                OutBuffer[30] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                if (AP4000Info.IsCommunicating)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                // A standalone COM unit set to ComNumber 2 gets exactly the leaders of
                // setComNavRadio1All (0x40, 0x41, 0x42, 0x4C, 0x4D), so the frame it receives has
                // radio 1's shape with radio 2's data. This block must follow the main-unit write,
                // which needs the original leaders.
                if (AP4000COM1Info.IsCommunicating && AP4000COM1Info.ComNumber == 2)
                {
                    OutBuffer[5] = 0x40;
                    OutBuffer[10] = 0x41;
                    OutBuffer[15] = 0x42;
                    OutBuffer[20] = 0x4C;
                    OutBuffer[25] = 0x4D;

                    OutBuffer[30] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000COM1Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                // The rewrite is repeated here because the COM1 block may not have run.
                if (AP4000COM2Info.IsCommunicating && AP4000COM2Info.ComNumber == 2)
                {
                    OutBuffer[5] = 0x40;
                    OutBuffer[10] = 0x41;
                    OutBuffer[15] = 0x42;
                    OutBuffer[20] = 0x4C;
                    OutBuffer[25] = 0x4D;

                    OutBuffer[30] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000COM2Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

            }

        }

        /// <summary>
        /// Sends a 21-byte DME frame with three groups led by 0x49, 0x4A and 0x4B. These are the
        /// same leaders that setDMEDisplayMODE, setDMEDisplayFREQ and setDMEDisplayGST each place
        /// at index 5 of their 11-byte frames. There is no change check, and distance, range and
        /// frequency come only from the cache, so every call writes whatever those setters last
        /// stored.
        /// </summary>
        public static void setDMEDisplayAll(int onoff)
        {
            byte[] OutBuffer = new byte[21];

            Byte byte4, byte5, byte6, byte7, byte8, byte9, byte10, byte11, byte12, byte13, byte14, byte15;
            UInt32 byteswritten;

            // When off, the first group is all zero and the other two groups are all 0xFF.
            if (onoff == 0)  // no DME
            {
                byte4 = 0x00;
                byte5 = 0x00;
                byte6 = 0x00;
                byte7 = 0x00;
                byte8 = 0xFF;
                byte9 = 0xFF;
                byte10 = 0xFF;
                byte11 = 0xFF;
                byte12 = 0xFF;
                byte13 = 0xFF;
                byte14 = 0xFF;
                byte15 = 0xFF;
            }
            else    // display frequency and distance
            {

                // byte5 0x11 and byte7 0x49 equal what setDMEDisplayMODE builds for DME_MODE 1, so
                // the mode group here does not follow AP4000InputValues.DME_MODE.
                byte4 = 0x00;
                byte5 = 0x11;
                byte6 = 0x00;
                byte7 = 0x49;
                byte8 = 0xFF;
                byte9 = 0xFF;

                Int32 dist_integer = AP4000InputValues.DME_NM_High;
                Int32 dist_decimal = AP4000InputValues.DME_NM_Low;

                // Distance becomes one number, ten times the capped integer part plus the low part
                // divided by 10 with integer division. For example, high 12 and low 57 give 120 +
                // 5 = 125, sent as 0 and 125. High 150 with low 99 is capped to 99*10 + 9 = 999,
                // sent as 3 and 231.
                if (dist_integer > 99)
                {
                    dist_integer = 99;
                }

                // Any low value below 10 contributes nothing to x.
                if (dist_decimal < 10)
                {
                    dist_decimal = 0;
                }

                Int32 x = dist_integer * 10 + dist_decimal / 10;

                // Distance bytes are filled only when DME_INRANGE is exactly 1, otherwise they
                // stay 0xFF. setDMEDisplayFREQ and setDMEDisplayGST instead test InRange != 0.
                if (AP4000InputValues.DME_INRANGE == 1)
                {
                    byte8 = (Byte)(x >> 8);
                    byte9 = (Byte)(x & 0xFF);
                }

                // The frequency bytes are sent whether or not the station is in range, and the
                // casts keep only the low 8 bits.
                byte10 = (byte)AP4000InputValues.DME_MHz;
                byte11 = (byte)AP4000InputValues.DME_kHz;
                byte12 = 0xFF;
                byte13 = 0xFF;
                byte14 = 0xFF;
                byte15 = 0xFF;

            }

            // The 0x50 0x08 0x3B bytes in this header differ from the 0x50 0x01 0x29 of the ADF
            // frame, which has the same 21-byte shape.
            byteswritten = 0;
            OutBuffer[0] = 0x78;
            OutBuffer[1] = 0x13;
            OutBuffer[2] = 0x50;
            OutBuffer[3] = 0x08;
            OutBuffer[4] = 0x3B;
            OutBuffer[5] = 0x49;
            OutBuffer[6] = byte4;
            OutBuffer[7] = byte5;
            OutBuffer[8] = byte6;
            OutBuffer[9] = byte7;
            OutBuffer[10] = 0x4A;
            OutBuffer[11] = byte8;
            OutBuffer[12] = byte9;
            OutBuffer[13] = byte10;
            OutBuffer[14] = byte11;
            OutBuffer[15] = 0x4B;
            OutBuffer[16] = byte12;
            OutBuffer[17] = byte13;
            OutBuffer[18] = byte14;
            OutBuffer[19] = byte15;
            OutBuffer[20] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

            if (AP4000Info.IsCommunicating)
            {
                System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                AP4000Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
            }

            // DME frames go to the main unit and to the standalone DME unit, with no ComNumber
            // filter.
            if (AP4000DMEInfo.IsCommunicating)
            {
                System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                AP4000DMEInfo.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
            }


        }

        /// <summary>
        /// Sends a 21-byte ADF frame with three groups. The group led by 0x46 is status, 0x47
        /// carries the active frequency in its last two bytes, and 0x48 shows either the standby
        /// frequency or a timer in its last two bytes, chosen by AP4000SwitchValues.ADFDisplayMode
        /// and ADFTimerMode.
        /// </summary>
        public static void setADFDisplay(bool forceupdate, int onoff, int hundreds, int tens, int hundreds_stby, int tens_stby)
        {

            // Only the four frequency parts are compared. A change in onoff, display or timer
            // mode, BFO mode or the timer values alone does not pass this check, so such updates
            // need forceupdate to reach the device.
            if (hundreds != AP4000InputValues.ADF_FREQH || tens != AP4000InputValues.ADF_FREQT || hundreds_stby != AP4000InputValues.ADF_FREQH_Stby || tens_stby != AP4000InputValues.ADF_FREQT_Stby || forceupdate)
            {

                AP4000InputValues.ADF_FREQH = hundreds;
                AP4000InputValues.ADF_FREQT = tens;
                AP4000InputValues.ADF_FREQH_Stby = hundreds_stby;
                AP4000InputValues.ADF_FREQT_Stby = tens_stby;

                byte[] OutBuffer = new byte[21];

                Byte byte4, byte5, byte6, byte7, byte8, byte9, byte10, byte11, byte12, byte13, byte14, byte15;
                UInt32 byteswritten;

                // When off, the status group is 01 00 00 00 and every display byte is 0xFF.
                if (onoff == 0)  // no ADF
                {
                    byte4 = 0x01;
                    byte5 = 0x00;
                    byte6 = 0x00;
                    byte7 = 0x00;
                    byte8 = 0xFF;
                    byte9 = 0xFF;
                    byte10 = 0xFF;
                    byte11 = 0xFF;
                    byte12 = 0xFF;
                    byte13 = 0xFF;
                    byte14 = 0xFF;
                    byte15 = 0xFF;
                }
                else    // Display frequency
                {
                    // These defaults remain when ADFDisplayMode is neither 0 nor 1, or is 1 with a
                    // timer mode outside 0 to 2. In that case byte4 stays 0x00 and byte5 starts
                    // from 0x00 before the flags below are ORed in.
                    byte4 = 0x00;
                    byte5 = 0x00;
                    byte6 = 0x00;
                    byte7 = 0x01;
  
                    // Elapsed and countdown timers both set byte5 to 0x68, so this byte tells only
                    // the flight timer (0x58) apart from the other two.
                    if (AP4000SwitchValues.ADFDisplayMode == 0)    // Main frequency display
                    {
                        byte4 = 0x01;
                        byte5 = 0x48;
                    }
                    else if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode == 0)     // Flight timer
                    {
                        byte4 = 0x01;
                        byte5 = 0x58;
                    }
                    else if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode == 1)    // Elapsed timer
                    {
                        byte4 = 0x01;
                        byte5 = 0x68;
                    }
                    else if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode == 2)    // Countdown timer
                    {
                        byte4 = 0x01;
                        byte5 = 0x68;
                    }

                    // onoff above 1 sets bit 0x01, exactly 1 sets 0x02, and negative values set
                    // neither. Example: main display (0x48) with onoff 1 and BFO on gives 0x48 |
                    // 0x02 | 0x04 = 0x4E.
                    if (onoff > 1)
                    {
                        byte5 = (byte)(byte5 | 0x01);
                    }
                    else if (onoff == 1)
                    {
                        byte5 = (byte)(byte5 | 0x02);
                    }

                    if (AP4000SwitchValues.ADFBFOMode == 1)
                    {
                        byte5 = (byte)(byte5 | 0x04);
                    }

                    byte8 = 0xFF;
                    byte9 = 0xFF;
                    // Hundreds and tens go into the 0x47 group as single bytes, keeping only their
                    // low 8 bits.
                    byte10 = (byte)hundreds;
                    byte11 = (byte)tens;
                    byte12 = 0xFF;
                    byte13 = 0xFF;
                    byte14 = 0xFF;
                    byte15 = 0xFF;

                    // With no matching mode, the third group keeps 0xFF in all four bytes.
                    if (AP4000SwitchValues.ADFDisplayMode == 0)    // Main frequency display
                    {
                        byte12 = 0xFF;
                        byte13 = 0xFF;
                        byte14 = (byte)hundreds_stby;
                        byte15 = (byte)tens_stby;
                    }
                    else if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode == 0)     // Flight timer
                    {
                        // This is a string comparison, so any value other than exactly "HH:MM",
                        // including null, selects the minutes and seconds pair.
                        if (AP4000Info.ADFFLightTimeDisplay == "HH:MM")
                        {
                            byte12 = 0xFF;
                            byte13 = 0xFF;
                            byte14 = (byte)AP4000Timers.Flight_HR;
                            byte15 = (byte)AP4000Timers.Flight_MIN;
                        }
                        else
                        {
                            byte12 = 0xFF;
                            byte13 = 0xFF;
                            byte14 = (byte)AP4000Timers.Flight_MIN;
                            byte15 = (byte)AP4000Timers.Flight_SEC;
                        }
                    }
                    else if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode == 1)    // Elapsed timer
                    {
                        // The elapsed timer has its own format setting, separate from the flight
                        // timer's.
                        if (AP4000Info.ADFElapsedTimeDisplay == "HH:MM")
                        {
                            byte12 = 0xFF;
                            byte13 = 0xFF;
                            byte14 = (byte)AP4000Timers.Elapsed_HR;
                            byte15 = (byte)AP4000Timers.Elapsed_MIN;
                        }
                        else
                        {
                            byte12 = 0xFF;
                            byte13 = 0xFF;
                            byte14 = (byte)AP4000Timers.Elapsed_MIN;
                            byte15 = (byte)AP4000Timers.Elapsed_SEC;
                        }
                    }
                    else if (AP4000SwitchValues.ADFDisplayMode == 1 && AP4000SwitchValues.ADFTimerMode == 2)    // Countdown timer
                    {
                        // The countdown timer has no format setting and always sends minutes and
                        // seconds.
                        byte12 = 0xFF;
                        byte13 = 0xFF;
                        byte14 = (byte)AP4000Timers.CountDown_MIN;
                        byte15 = (byte)AP4000Timers.CountDown_SEC;
                    }
                }

                byteswritten = 0;
                OutBuffer[0] = 0x78;
                OutBuffer[1] = 0x13;
                OutBuffer[2] = 0x50;
                OutBuffer[3] = 0x01;
                OutBuffer[4] = 0x29;
                OutBuffer[5] = 0x46;
                OutBuffer[6] = byte4;
                OutBuffer[7] = byte5;
                OutBuffer[8] = byte6;
                OutBuffer[9] = byte7;
                OutBuffer[10] = 0x47;
                OutBuffer[11] = byte8;
                OutBuffer[12] = byte9;
                OutBuffer[13] = byte10;
                OutBuffer[14] = byte11;
                OutBuffer[15] = 0x48;
                OutBuffer[16] = byte12;
                OutBuffer[17] = byte13;
                OutBuffer[18] = byte14;
                OutBuffer[19] = byte15;
                OutBuffer[20] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                if (AP4000Info.IsCommunicating)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                // ADF frames go to the main unit and to the standalone ADF unit.
                if (AP4000ADFInfo.IsCommunicating)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000ADFInfo.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }


            }
        }

        /// <summary>
        /// Sends an 11-byte frame with only the DME mode group (leader 0x49). byte7 starts at 0x01
        /// and byte5 at 0x00, and each mode ORs in flags. NAV mode gives byte7 0x45 and byte5 0x2B
        /// for DME_RMT 0, 0x2D for DME_RMT 1, or 0x29 for other values. Desk mode gives 0x49 and
        /// 0x11, and GSPD mode gives 0x51 and 0x29.
        /// </summary>
        public static void setDMEDisplayMODE(bool forceupdate, int DME_MODE, int DME_RMT)
        {
            byte[] OutBuffer = new byte[11];
            Byte byte4, byte5, byte6, byte7;
            UInt32 byteswritten = 0;

            byte4 = 0x00;
            byte5 = 0x00;
            byte6 = 0x00;
            byte7 = 0x01;

            // An unknown DME_MODE still passes this check, caches the values and sends byte7 0x01
            // with byte5 0x00.
            if (((DME_MODE != AP4000InputValues.DME_MODE) || (DME_RMT != AP4000InputValues.DME_RMT)) || forceupdate)
            {

                AP4000InputValues.DME_MODE = DME_MODE;
                AP4000InputValues.DME_RMT = DME_RMT;

                if (DME_MODE == 0) //NAV mode
                {
                    byte7 |= 0x44;

                    if (DME_RMT == 0)   // NAV1
                    {
                        byte5 |= 0x02;
                    }
                    else if (DME_RMT == 1)  // NAV2
                    {
                        byte5 |= 0x04;
                    }

                    // These three flags are set in NAV mode whatever DME_RMT is, so only the 0x02
                    // or 0x04 bit depends on DME_RMT.
                    byte5 |= 0x01;
                    byte5 |= 0x08;
                    byte5 |= 0x20;

                }
                else if (DME_MODE == 1)  // DME Desk Mode
                {
                    byte7 |= 0x48;

                    byte5 |= 0x10;

                    byte5 |= 0x01;

                }
                else if (DME_MODE == 2)  // DME GSPD Mode
                {
                    byte7 |= 0x50;

                    byte5 |= 0x01;

                    byte5 |= 0x08;

                    byte5 |= 0x20;
                }

                // Every 11-byte frame in this file uses the header 0x78 0x09 0x50 0x01 0x79, and
                // only the leader at index 5 differs between them.
                OutBuffer[0] = 0x78;
                OutBuffer[1] = 0x09;
                OutBuffer[2] = 0x50;
                OutBuffer[3] = 0x01;
                OutBuffer[4] = 0x79;
                OutBuffer[5] = 0x49;
                OutBuffer[6] = byte4;
                OutBuffer[7] = byte5;
                OutBuffer[8] = byte6;
                OutBuffer[9] = byte7;
                OutBuffer[10] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                if (AP4000Info.IsCommunicating)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                if (AP4000DMEInfo.IsCommunicating)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000DMEInfo.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

            }
        }

        /// <summary>
        /// Sends the distance and frequency group (leader 0x4A) on its own, using the same encoding
        /// as the second group of setDMEDisplayAll.
        /// </summary>
        public static void setDMEDisplayFREQ(bool forceupdate, int freq_MHz_DME, int freq_kHz_DME, int distance_High, int distance_Low, int InRange)
        {
            // InRange takes part in the comparison but this method does not store it in
            // AP4000InputValues.DME_INRANGE. While it differs from that cached value, every call
            // resends.
            if (freq_MHz_DME != AP4000InputValues.DME_MHz || freq_kHz_DME != AP4000InputValues.DME_kHz || distance_High != AP4000InputValues.DME_NM_High || distance_Low != AP4000InputValues.DME_NM_Low || InRange != AP4000InputValues.DME_INRANGE || forceupdate)
            {

                AP4000InputValues.DME_MHz = freq_MHz_DME;
                AP4000InputValues.DME_kHz = freq_kHz_DME;
                AP4000InputValues.DME_NM_High = distance_High;
                AP4000InputValues.DME_NM_Low = distance_Low;

                byte[] OutBuffer = new byte[11];
                Byte byte4, byte5, byte6, byte7;
                UInt32 byteswritten;

                byte4 = 0xFF;
                byte5 = 0xFF;
                byte6 = 0xFF;
                byte7 = 0xFF;

         
                // The clamping happens after the raw values are cached, so the cache keeps the
                // unclamped distance and setDMEDisplayAll applies the same clamp again.
                if (distance_High > 99)
                {
                    distance_High = 99;
                }

                if (distance_Low < 10)
                {
                    distance_Low = 0;
                }

                // For example, distance_High 5 and distance_Low 42 give 50 + 4 = 54, sent as 0 and
                // 54. The capped maximum with low 99 is 999, sent as 3 and 231.
                Int32 x = distance_High * 10 + distance_Low / 10;


                // Out of range leaves both distance bytes 0xFF, while the frequency bytes below
                // are still sent.
                if (InRange != 0)
                {
                    byte4 = (Byte)(x >> 8);
                    byte5 = (Byte)(x & 0xFF);
                }

                byte6 = (byte)freq_MHz_DME;
                byte7 = (byte)freq_kHz_DME;

                byteswritten = 0;
                OutBuffer[0] = 0x78;
                OutBuffer[1] = 0x09;
                OutBuffer[2] = 0x50;
                OutBuffer[3] = 0x01;
                OutBuffer[4] = 0x79;
                OutBuffer[5] = 0x4A;
                OutBuffer[6] = byte4;
                OutBuffer[7] = byte5;
                OutBuffer[8] = byte6;
                OutBuffer[9] = byte7;
                OutBuffer[10] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                if (AP4000Info.IsCommunicating)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                if (AP4000DMEInfo.IsCommunicating)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000DMEInfo.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

            }

        }

        /// <summary>
        /// Sends the 0x4B group with knots and minutes as two 16-bit values, high byte first, using
        /// the same header and destinations as the other DME setters.
        /// </summary>
        public static void setDMEDisplayGST(bool forceupdate, int minutes, int knots, int InRange)
        {
            // As in setDMEDisplayFREQ, InRange is compared with DME_INRANGE but not written back.
            if (minutes != AP4000InputValues.DME_MIN || knots != AP4000InputValues.DME_KT || InRange != AP4000InputValues.DME_INRANGE || forceupdate)
            {

                AP4000InputValues.DME_MIN = minutes;
                AP4000InputValues.DME_KT = knots;

                byte[] OutBuffer = new byte[11];
                Byte byte4, byte5, byte6, byte7;
                UInt32 byteswritten;
                byte4 = 0xFF;
                byte5 = 0xFF;
                byte6 = 0xFF;
                byte7 = 0xFF;


                //Convert Knots
                if (knots > 999)
                {
                    // Clamped values are used only for the frame, while the cache above keeps the
                    // original arguments.
                    knots = 999;
                }

                // Dividing by 256 and taking the remainder splits the clamped value into high and
                // low bytes. For example, 250 gives 0 and 250, and 999 gives 3 and 231.
                Int32 knots_high = knots / 256;
                Int32 knots_low = knots - (knots_high * 256);


                //Convert minutes
                if (minutes > 99)
                {
                    minutes = 99;
                }

                // With minutes capped at 99, min_high is 0 for any value from 0 to 99, so min_low
                // carries the number.
                Int32 min_high = minutes / 256;
                Int32 min_low = minutes - (min_high * 256);


                // Out of range sends all four bytes as 0xFF, blanking both readings.
                if (InRange != 0)
                {
                    byte4 = (Byte)knots_high;
                    byte5 = (Byte)knots_low;
                    byte6 = (Byte)min_high;
                    byte7 = (Byte)min_low;
                }

                byteswritten = 0;
                OutBuffer[0] = 0x78;
                OutBuffer[1] = 0x09;
                OutBuffer[2] = 0x50;
                OutBuffer[3] = 0x01;
                OutBuffer[4] = 0x79;
                OutBuffer[5] = 0x4B;
                OutBuffer[6] = byte4;
                OutBuffer[7] = byte5;
                OutBuffer[8] = byte6;
                OutBuffer[9] = byte7;
                OutBuffer[10] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                if (AP4000Info.IsCommunicating)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                if (AP4000DMEInfo.IsCommunicating)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000DMEInfo.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }


            }
        }

        /// <summary>
        /// Sends radio 1's 8.33 COM group (leader 0x6E), with active and standby each packed as an
        /// offset from 100000 as in setComNavRadio2All833. Only the active values are parameters.
        /// The standby bytes come from Com1_833_MHz_Stby and Com1_833_kHz_Stby, which this method
        /// reads but does not update.
        /// </summary>
        public static void setComNavRadio1ComAct833(bool forceupdate, int freq_MHz_COM, int freq_kHz_COM)
        {
            // A change in the cached standby values alone does not pass this check and needs
            // forceupdate.
            if (freq_MHz_COM != AP4000InputValues.Com1_833_MHz || freq_kHz_COM != AP4000InputValues.Com1_833_kHz || forceupdate)
            {

                AP4000InputValues.Com1_833_MHz = freq_MHz_COM;
                AP4000InputValues.Com1_833_kHz = freq_kHz_COM;

                byte[] OutBuffer = new byte[11];
                Byte byte4, byte5, byte6, byte7;
                UInt32 byteswritten;

                // For example, 121 MHz and 500 kHz give 21500, and 21500 / 256 = 83 with remainder
                // 252, so the bytes are 83 and 252.
                Int32 tmp = AP4000InputValues.Com1_833_MHz * 1000 + AP4000InputValues.Com1_833_kHz - 100000;
                Int32 int_div = tmp / 256;
                Int32 int_mod = tmp % 256;
                byte4 = (Byte)int_div;
                byte5 = (Byte)int_mod;

                Int32 tmp_stb = AP4000InputValues.Com1_833_MHz_Stby * 1000 + AP4000InputValues.Com1_833_kHz_Stby - 100000;
                int_div = tmp_stb / 256;
                int_mod = tmp_stb % 256;
                byte6 = (Byte)int_div;
                byte7 = (Byte)int_mod;
               

                byteswritten = 0;
                OutBuffer[0] = 0x78;
                OutBuffer[1] = 0x09;
                OutBuffer[2] = 0x50;
                OutBuffer[3] = 0x01;
                OutBuffer[4] = 0x79;
                OutBuffer[5] = 0x6E;
                OutBuffer[6] = byte4;
                OutBuffer[7] = byte5;
                OutBuffer[8] = byte6;
                OutBuffer[9] = byte7;
                OutBuffer[10] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                if (AP4000Info.IsCommunicating)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                // This frame goes to standalone COM units only when their ComNumber is 1.
                if (AP4000COM1Info.IsCommunicating && AP4000COM1Info.ComNumber == 1)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000COM1Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                if (AP4000COM2Info.IsCommunicating && AP4000COM2Info.ComNumber == 1)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000COM2Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }


            }
        }

        /// <summary>
        /// Sends only radio 1's COM active frequency under leader 0x4C as plain MHz and kHz bytes,
        /// with 0xFF in the first two data bytes.
        /// </summary>
        public static void setComNavRadio1ComAct(bool forceupdate, int freq_MHz_COM, int freq_kHz_COM)
        {

            if (freq_MHz_COM != AP4000InputValues.Com1_MHz || freq_kHz_COM != AP4000InputValues.Com1_kHz || forceupdate)
            {
                // This sleep runs before any device check, so the call is delayed even when no
                // device is communicating, and again before each write below.
                System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                AP4000InputValues.Com1_MHz = freq_MHz_COM;
                AP4000InputValues.Com1_kHz = freq_kHz_COM;
                
                byte[] OutBuffer = new byte[11];
                Byte byte4, byte5, byte6, byte7;
                UInt32 byteswritten;

                byte4 = 0xFF;
                byte5 = 0xFF;
                // The casts keep only the low 8 bits of each part.
                byte6 = (byte)freq_MHz_COM;
                byte7 = (byte)freq_kHz_COM;

                byteswritten = 0;
                OutBuffer[0] = 0x78;
                OutBuffer[1] = 0x09;
                OutBuffer[2] = 0x50;
                OutBuffer[3] = 0x01;
                OutBuffer[4] = 0x79;
                OutBuffer[5] = 0x4C;
                OutBuffer[6] = byte4;
                OutBuffer[7] = byte5;
                OutBuffer[8] = byte6;
                OutBuffer[9] = byte7;
                OutBuffer[10] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                if (AP4000Info.IsCommunicating)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                if (AP4000COM1Info.IsCommunicating && AP4000COM1Info.ComNumber == 1)
                {
                	System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000COM1Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                if (AP4000COM2Info.IsCommunicating && AP4000COM2Info.ComNumber == 1)
                {
                	System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000COM2Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

            }

        }

        /// <summary>
        /// Radio 2 version of setComNavRadio1ComAct833. The main unit gets leader 0x6F, and a
        /// standalone COM unit set to ComNumber 2 gets the frame rewritten to 0x6E, the leader
        /// setComNavRadio1ComAct833 uses.
        /// </summary>
        public static void setComNavRadio2ComAct833(bool forceupdate, int freq_MHz_COM, int freq_kHz_COM)
        {
            if (freq_MHz_COM != AP4000InputValues.Com2_833_MHz || freq_kHz_COM != AP4000InputValues.Com2_833_kHz || forceupdate)
            {

                AP4000InputValues.Com2_833_MHz = freq_MHz_COM;
                AP4000InputValues.Com2_833_kHz = freq_kHz_COM;

                byte[] OutBuffer = new byte[11];
                Byte byte4, byte5, byte6, byte7;
                UInt32 byteswritten;

                Int32 tmp = AP4000InputValues.Com2_833_MHz * 1000 + AP4000InputValues.Com2_833_kHz - 100000;
                Int32 int_div = tmp / 256;
                Int32 int_mod = tmp % 256;
                byte4 = (Byte)int_div;
                byte5 = (Byte)int_mod;

                // The standby bytes come from the Com2_833 standby cache, which
                // setComNavRadio2All833 writes and this method only reads.
                Int32 tmp_stb = AP4000InputValues.Com2_833_MHz_Stby * 1000 + AP4000InputValues.Com2_833_kHz_Stby - 100000;
                int_div = tmp_stb / 256;
                int_mod = tmp_stb % 256;
                byte6 = (Byte)int_div;
                byte7 = (Byte)int_mod;

                byteswritten = 0;
                OutBuffer[0] = 0x78;
                OutBuffer[1] = 0x09;
                OutBuffer[2] = 0x50;
                OutBuffer[3] = 0x01;
                OutBuffer[4] = 0x79;
                OutBuffer[5] = 0x6F;
                OutBuffer[6] = byte4;
                OutBuffer[7] = byte5;
                OutBuffer[8] = byte6;
                OutBuffer[9] = byte7;
                OutBuffer[10] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                if (AP4000Info.IsCommunicating)
                {
                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                // The leader is rewritten only after the main-unit write, so the main unit still
                // gets 0x6F, and the checksum is recomputed for the changed byte.
                if (AP4000COM1Info.IsCommunicating && AP4000COM1Info.ComNumber == 2)
                {
                    OutBuffer[5] = 0x6E;
                    OutBuffer[10] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000COM1Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

                // The same rewrite is repeated here because the COM1 block may not have run.
                if (AP4000COM2Info.IsCommunicating && AP4000COM2Info.ComNumber == 2)
                {
                    OutBuffer[5] = 0x6E;
                    OutBuffer[10] = Elite.computeChecksum(OutBuffer, OutBuffer.Length);

                    System.Threading.Thread.Sleep(AP4000Info.SleepValue);
                    AP4000COM2Info.FTDIDevice.Write(OutBuffer, OutBuffer.Length, ref byteswritten);
                }

            }
        }
    }
}
