/*
 * Connects to a USB serial device through the FTD2XX_NET FTDI wrapper and turns the bytes it sends
 * into button events. OpenDevice opens the device at AP4000HDGCRSInfo.Index and configures the
 * line. readInput then drains whatever has arrived as (button id, state) byte pairs for
 * AP4000.ProcessButton. CloseDevice releases the handle. All three share the static FTDIDevice,
 * IsOpen and ftStatus fields of AP4000HDGCRSInfo, and ftStatus keeps the result of the last open,
 * setup or close call.
 */
using System;
using System.Windows.Forms;

namespace LanvaLio {
    public class AP4000HDGCRS {
        /// <summary>
        /// Each setup step runs only if the one before it returned FT_OK. The first failure shows
        /// its status in a message box and ends the chain, and any failure after OpenByIndex closes
        /// the handle again. IsOpen therefore becomes true only when every step succeeded, and an
        /// Index of -1 skips everything without a message.
        /// </summary>
        public static void OpenDevice() {
            if (AP4000HDGCRSInfo.Index != -1) {
                AP4000HDGCRSInfo.ftStatus = AP4000HDGCRSInfo.FTDIDevice.OpenByIndex((uint)AP4000HDGCRSInfo.Index);
                if (AP4000HDGCRSInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                    MessageBox.Show("Failed to open device (Error " + AP4000HDGCRSInfo.ftStatus.ToString() + ")");
                }
                else {
                    AP4000HDGCRSInfo.ftStatus = AP4000HDGCRSInfo.FTDIDevice.SetBaudRate(38400U);
                    if (AP4000HDGCRSInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                        MessageBox.Show("Failed to set baud rate (Error " + AP4000HDGCRSInfo.ftStatus.ToString() + ")");
                        AP4000HDGCRSInfo.FTDIDevice.Close();
                    }
                    else {
                        // Sets 8 data bits, 1 stop bit and no parity, which together with 38400
                        // baud has to match the device's line settings, or the pairs read later
                        // come out garbled.
                        AP4000HDGCRSInfo.ftStatus = AP4000HDGCRSInfo.FTDIDevice.SetDataCharacteristics(FTD2XX_NET.FTDI.FT_DATA_BITS.FT_BITS_8, FTD2XX_NET.FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTD2XX_NET.FTDI.FT_PARITY.FT_PARITY_NONE);
                        if (AP4000HDGCRSInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                            MessageBox.Show("Failed to set data characteristics (Error " + AP4000HDGCRSInfo.ftStatus.ToString() + ")");
                            AP4000HDGCRSInfo.FTDIDevice.Close();
                        }
                        else {
                            // Both characters are zero and both enable flags are false, so no
                            // event or error character is in use.
                            AP4000HDGCRSInfo.ftStatus = AP4000HDGCRSInfo.FTDIDevice.SetCharacters(0, false, 0, false);
                            if (AP4000HDGCRSInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                                MessageBox.Show("Failed to set characters (Error " + AP4000HDGCRSInfo.ftStatus.ToString() + ")");
                                AP4000HDGCRSInfo.FTDIDevice.Close();
                            }
                            else {
                                // Discards buffered bytes in both directions, so the first
                                // readInput sees only bytes that arrived after the open.
                                AP4000HDGCRSInfo.ftStatus = AP4000HDGCRSInfo.FTDIDevice.Purge(FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_RX | FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_TX);
                                if (AP4000HDGCRSInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                                    MessageBox.Show("Failed to purge (Error " + AP4000HDGCRSInfo.ftStatus.ToString() + ")");
                                    AP4000HDGCRSInfo.FTDIDevice.Close();
                                }
                                else {
                                    AP4000HDGCRSInfo.IsOpen = true;
                                    initDevice();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only while IsOpen is true; if Close fails, IsOpen stays true and a later call tries
        /// again.
        /// </summary>
        public static void CloseDevice() {
            if (AP4000HDGCRSInfo.IsOpen) {
                AP4000HDGCRSInfo.ftStatus = AP4000HDGCRSInfo.FTDIDevice.Close();
                if (AP4000HDGCRSInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                    MessageBox.Show("Failed to close device (Error " + AP4000HDGCRSInfo.ftStatus.ToString() + ")");
                }
                else {
                    AP4000HDGCRSInfo.IsOpen = false;
                }
            }
        }

        public static void initDevice() {
        }

        /// <summary>
        /// Reads only bytes already waiting. With 5 waiting, BytesReceived becomes 4, one Read of 4
        /// bytes follows, and ProcessButton is called for (byte0, byte1) and then (byte2, byte3);
        /// the fifth byte stays queued. With 0 or 1 byte waiting, nothing is read.
        /// </summary>
        public static void readInput() {
            uint bytesRead = 0U;
            uint BytesReceived = 0U;
            AP4000HDGCRSInfo.FTDIDevice.GetRxBytesAvailable(ref BytesReceived);
            BytesReceived -= BytesReceived % 2; // a pair's first byte waits in the device until its second arrives
            if (BytesReceived > 0U) {
                byte[] RecvValue = new byte[BytesReceived];
                AP4000HDGCRSInfo.FTDIDevice.Read(RecvValue, BytesReceived, ref bytesRead);
                int index = 0;
                while (index < bytesRead) {
                    int buttonId = RecvValue[index++];
                    // If Read returns an odd count, the last byte is taken as a button id and then
                    // dropped without a state.
                    if (index < bytesRead) {
                        int state = RecvValue[index++];
                        if (buttonId >= 0 && buttonId <= byte.MaxValue) {
                            try {
                                AP4000.ProcessButton(buttonId, state, 1);
                            } catch {}
                        }
                    }
                }
                RecvValue = null;
            }
        }
    }
}
