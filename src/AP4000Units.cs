using System;
using System.Collections;

namespace LanvaLio
{
    // The units below send their switch, button and knob changes as byte pairs (id, value), like the
    // stack. ProcessButton's ids for the E500, GTN, EFIS and GPS keys do not fit in a byte, so each
    // unit's raw ids reach ProcessButton as:
    //
    //   unit              raw id      ProcessButton id           unitnumber
    //   COM/NAV 2         n           n                          ComNumber (handshake 111,128 -> 1; 111,129 -> 2)
    //   DME               n           n                          1
    //   GPS 1 / GPS 2     41, 42      401, 402                   GPSNumber (1 / 2)
    //                     other n     n (1 PWR, 40, 60-63)
    //   E500 1 / 2        0, 1, 2     1000 + n (1000-1002)       1 / 2
    //   GTN 1 / 2         0 - 3       2000 + n (2000-2003)       1 / 2
    //   EFIS 1 / 2        0 - 5       3000 + n (3000-3005)       1 / 2
    //   Compass           (display only, sends nothing)

    /// <summary>
    /// What the units below share: their initDevice and the reading of their byte pairs.
    /// </summary>
    public class AP4000Unit
    {
        ///<Summary>
        ///This is doned when the device is first attached, agter that
        ///the setDisplay method is used for all displays
        ///</Summary>
        public static void initDevice()
        {
            // With avionics power at 0 the displays are cleared instead of filled, so a unit
            // attached while power is off stays blank.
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
        ///The ProcessButton id of a GPS unit's raw id (see the table above)
        ///</Summary>
        public static int GPSId(int id)
        {
            // Only 41 and 42 are remapped. Every other id passes through, so 40 stays 40 and 41
            // becomes 401.
            if (id == 41)
            {
                return 401;
            }
            else if (id == 42)
            {
                return 402;
            }
            return id;
        }

        ///<Summary>
        ///Reads the (id, value) byte pairs a unit sent and hands each to ProcessButton
        ///under the id it stands for, with the unit's number
        ///</Summary>
        public static void readInput(FTD2XX_NET.FTDI device, Func<int, int> processId, int unitnumber)
        {
            // Every unit except COM/NAV 2 reads through here. For example, GTN 2 sending raw id 3
            // reaches ProcessButton(2003, value, 2).
            Elite.readInput(device, (id, value) => AP4000.ProcessButton(processId(id), value, unitnumber));
        }
    }

    /// <summary>
    /// Reads its own bytes instead of using AP4000Unit.readInput because it must catch the
    /// handshake pair and adjust the audio select values.
    /// </summary>
    public class AP4000COM2
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            // IsOpen and initDevice follow only when the index is set and OpenUnit succeeds.
            if (AP4000COM2Info.Index != -1 && Elite.OpenUnit(AP4000COM2Info.FTDIDevice, AP4000COM2Info.Index, ref AP4000COM2Info.ftStatus))
            {
                AP4000COM2Info.IsOpen = true;
                AP4000Unit.initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            // IsOpen is cleared only when CloseUnit reports success, so a failed close leaves the
            // unit marked open.
            if (AP4000COM2Info.IsOpen && Elite.CloseUnit(AP4000COM2Info.FTDIDevice, ref AP4000COM2Info.ftStatus))
            {
                AP4000COM2Info.IsOpen = false;
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>	
        public static void readInput()
        {
            int i;
            int byte1;
            int byte2;
            byte[] InputData;
            UInt32 BytesRead = 0;
            UInt32 BytesReceived = 0;
            AP4000COM2Info.FTDIDevice.GetRxBytesAvailable(ref BytesReceived);
            BytesReceived -= BytesReceived % 2;//a pair's first byte waits in the device until its second arrives
            if (BytesReceived > 0)
            {
                InputData = new byte[BytesReceived];
                AP4000COM2Info.FTDIDevice.Read(InputData, BytesReceived, ref BytesRead);//read the data
                i = 0;
                // If Read returns an odd count, the lone last byte is dropped.
                while (i < BytesRead)
                {
                    byte1 = InputData[i];
                    i++;
                    if (i < BytesRead)
                    {
                        byte2 = InputData[i];
                        i++;

                        //Used to check for com 1 or com 2 and set the respective com radio boxes
                        if (!AP4000COM2Info.ComSet)
                        {
                            //Match O then 128
                            if (byte1 == 111 && byte2 == 128)
                            {
                                // Only the first handshake pair sets ComNumber. Once ComSet is
                                // true, later 111,128 or 111,129 pairs change nothing here.
                                AP4000COM2Info.ComNumber = 1;
                                AP4000COM2Info.ComSet = true;
                                if (AP4000Buttons.COM1_833 == true)
                                {
                                    // On the handshake the radio's displays are refilled from the
                                    // stored nav and com values. The 8.33 variant is picked by
                                    // COM1_833.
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
                                AP4000COM2Info.ComNumber = 2;
                                AP4000COM2Info.ComSet = true;
                                if (AP4000Buttons.COM2_833 == true)
                                {
                                    // Same refill for the second radio, picked by COM2_833.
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
                        if (AP4000COM2Info.ComNumber == 2)
                        {
                            // C# has no octal literals, so 030 and 031 are the decimal ids 30 and
                            // 31. This applies only when the unit answered as COM 2.
                            if (byte1 == 030 || byte1 == 031)
                            {
                                // byte2 came from a byte, so Convert.ToByte cannot overflow. Bit 0
                                // of the value is then forced on before it is turned back into an
                                // int.
                                BitArray bits = new BitArray(new byte[] { Convert.ToByte(byte2) });
                                bits[0] = true;
                                byte2 = Utilitites.getIntFromBitArray(bits);
                            }
                        }

                        // Handshake pairs are not consumed. They also reach ProcessButton here,
                        // with id 111.
                        if ((byte1 >= 0x00) && (byte1 <= 0xFF))
                        {
                            // An exception from one pair is swallowed so the rest of the buffer is
                            // still processed.
                            try
                            {
                                AP4000.ProcessButton(byte1, byte2, AP4000COM2Info.ComNumber);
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
    /// DME ids reach ProcessButton unchanged, always as unit 1.
    /// </summary>
    public class AP4000DME
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            if (AP4000DMEInfo.Index != -1 && Elite.OpenUnit(AP4000DMEInfo.FTDIDevice, AP4000DMEInfo.Index, ref AP4000DMEInfo.ftStatus))
            {
                AP4000DMEInfo.IsOpen = true;
                AP4000Unit.initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            if (AP4000DMEInfo.IsOpen && Elite.CloseUnit(AP4000DMEInfo.FTDIDevice, ref AP4000DMEInfo.ftStatus))
            {
                AP4000DMEInfo.IsOpen = false;
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>
        public static void readInput()
        {
            AP4000Unit.readInput(AP4000DMEInfo.FTDIDevice, id => id, 1);
        }
    }

    public class AP4000GPS1
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            if (AP4000GPS1Info.Index != -1 && Elite.OpenUnit(AP4000GPS1Info.FTDIDevice, AP4000GPS1Info.Index, ref AP4000GPS1Info.ftStatus))
            {
                // The type is read before IsOpen is set. A description equal to Description2 gives
                // "GNS530", and anything else gives "GNS430". Index must be a valid position in
                // attachedDevices.
                AP4000GPS1Info.type = AttachedEliteDevices.attachedDevices[AP4000GPS1Info.Index].Description == AP4000GPS1Info.Description2 ? "GNS530" : "GNS430";
                AP4000GPS1Info.IsOpen = true;
                AP4000Unit.initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            if (AP4000GPS1Info.IsOpen && Elite.CloseUnit(AP4000GPS1Info.FTDIDevice, ref AP4000GPS1Info.ftStatus))
            {
                AP4000GPS1Info.IsOpen = false;
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>
        public static void readInput()
        {
            // Both GPS units share GPSId. Only GPSNumber tells their pairs apart.
            AP4000Unit.readInput(AP4000GPS1Info.FTDIDevice, AP4000Unit.GPSId, AP4000GPS1Info.GPSNumber);
        }
    }

    public class AP4000GPS2
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            if (AP4000GPS2Info.Index != -1 && Elite.OpenUnit(AP4000GPS2Info.FTDIDevice, AP4000GPS2Info.Index, ref AP4000GPS2Info.ftStatus))
            {
                // Same type rule as GPS 1, using this unit's Description2.
                AP4000GPS2Info.type = AttachedEliteDevices.attachedDevices[AP4000GPS2Info.Index].Description == AP4000GPS2Info.Description2 ? "GNS530" : "GNS430";
                AP4000GPS2Info.IsOpen = true;
                AP4000Unit.initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            if (AP4000GPS2Info.IsOpen && Elite.CloseUnit(AP4000GPS2Info.FTDIDevice, ref AP4000GPS2Info.ftStatus))
            {
                AP4000GPS2Info.IsOpen = false;
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>
        public static void readInput()
        {
            AP4000Unit.readInput(AP4000GPS2Info.FTDIDevice, AP4000Unit.GPSId, AP4000GPS2Info.GPSNumber);
        }
    }

    /// <summary>
    /// Has no readInput. This unit only shows data, so there is nothing to read.
    /// </summary>
    public class AP4000Compass
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            if (AP4000CompassInfo.Index != -1 && Elite.OpenUnit(AP4000CompassInfo.FTDIDevice, AP4000CompassInfo.Index, ref AP4000CompassInfo.ftStatus))
            {
                AP4000CompassInfo.IsOpen = true;
                AP4000Unit.initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            if (AP4000CompassInfo.IsOpen && Elite.CloseUnit(AP4000CompassInfo.FTDIDevice, ref AP4000CompassInfo.ftStatus))
            {
                AP4000CompassInfo.IsOpen = false;
            }
        }
    }

    public class AP4000E5001
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            if (AP4000E5001Info.Index != -1 && Elite.OpenUnit(AP4000E5001Info.FTDIDevice, AP4000E5001Info.Index, ref AP4000E5001Info.ftStatus))
            {
                AP4000E5001Info.IsOpen = true;
                AP4000Unit.initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            if (AP4000E5001Info.IsOpen && Elite.CloseUnit(AP4000E5001Info.FTDIDevice, ref AP4000E5001Info.ftStatus))
            {
                AP4000E5001Info.IsOpen = false;
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>
        public static void readInput()
        {
            // Raw ids 0 to 2 become 1000 to 1002. E500 2 sends the same ids, so only the unit
            // number 1 or 2 separates them.
            AP4000Unit.readInput(AP4000E5001Info.FTDIDevice, id => 1000 + id, 1);
        }
    }

    public class AP4000E5002
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            if (AP4000E5002Info.Index != -1 && Elite.OpenUnit(AP4000E5002Info.FTDIDevice, AP4000E5002Info.Index, ref AP4000E5002Info.ftStatus))
            {
                AP4000E5002Info.IsOpen = true;
                AP4000Unit.initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            if (AP4000E5002Info.IsOpen && Elite.CloseUnit(AP4000E5002Info.FTDIDevice, ref AP4000E5002Info.ftStatus))
            {
                AP4000E5002Info.IsOpen = false;
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>
        public static void readInput()
        {
            // Same ids as E500 1, told apart by unit number 2.
            AP4000Unit.readInput(AP4000E5002Info.FTDIDevice, id => 1000 + id, 2);
        }
    }

    public class AP4000GTN1
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            if (AP4000GTN1Info.Index != -1 && Elite.OpenUnit(AP4000GTN1Info.FTDIDevice, AP4000GTN1Info.Index, ref AP4000GTN1Info.ftStatus))
            {
                AP4000GTN1Info.IsOpen = true;
                AP4000Unit.initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            if (AP4000GTN1Info.IsOpen && Elite.CloseUnit(AP4000GTN1Info.FTDIDevice, ref AP4000GTN1Info.ftStatus))
            {
                AP4000GTN1Info.IsOpen = false;
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>
        public static void readInput()
        {
            // Raw ids 0 to 3 become 2000 to 2003, as unit 1.
            AP4000Unit.readInput(AP4000GTN1Info.FTDIDevice, id => 2000 + id, 1);
        }
    }

    public class AP4000GTN2
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            if (AP4000GTN2Info.Index != -1 && Elite.OpenUnit(AP4000GTN2Info.FTDIDevice, AP4000GTN2Info.Index, ref AP4000GTN2Info.ftStatus))
            {
                AP4000GTN2Info.IsOpen = true;
                AP4000Unit.initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            if (AP4000GTN2Info.IsOpen && Elite.CloseUnit(AP4000GTN2Info.FTDIDevice, ref AP4000GTN2Info.ftStatus))
            {
                AP4000GTN2Info.IsOpen = false;
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>
        public static void readInput()
        {
            // Same ids as GTN 1, told apart by unit number 2.
            AP4000Unit.readInput(AP4000GTN2Info.FTDIDevice, id => 2000 + id, 2);
        }
    }

    public class AP4000EFIS1
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            if (AP4000EFIS1Info.Index != -1 && Elite.OpenUnit(AP4000EFIS1Info.FTDIDevice, AP4000EFIS1Info.Index, ref AP4000EFIS1Info.ftStatus))
            {
                AP4000EFIS1Info.IsOpen = true;
                AP4000Unit.initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            if (AP4000EFIS1Info.IsOpen && Elite.CloseUnit(AP4000EFIS1Info.FTDIDevice, ref AP4000EFIS1Info.ftStatus))
            {
                AP4000EFIS1Info.IsOpen = false;
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>
        public static void readInput()
        {
            // Raw ids 0 to 5 become 3000 to 3005, as unit 1.
            AP4000Unit.readInput(AP4000EFIS1Info.FTDIDevice, id => 3000 + id, 1);
        }
    }

    public class AP4000EFIS2
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            if (AP4000EFIS2Info.Index != -1 && Elite.OpenUnit(AP4000EFIS2Info.FTDIDevice, AP4000EFIS2Info.Index, ref AP4000EFIS2Info.ftStatus))
            {
                AP4000EFIS2Info.IsOpen = true;
                AP4000Unit.initDevice();
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            if (AP4000EFIS2Info.IsOpen && Elite.CloseUnit(AP4000EFIS2Info.FTDIDevice, ref AP4000EFIS2Info.ftStatus))
            {
                AP4000EFIS2Info.IsOpen = false;
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>
        public static void readInput()
        {
            // Same ids as EFIS 1, told apart by unit number 2.
            AP4000Unit.readInput(AP4000EFIS2Info.FTDIDevice, id => 3000 + id, 2);
        }
    }
}
