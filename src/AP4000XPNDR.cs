/*
 * Drives a second USB serial device over FTDI, keeping its connection state in the static fields
 * of AP4000XPNDRInfo. OpenDevice configures the link at 38400 baud 8N1 and, once it is open, calls
 * initDevice to set up the displays according to avionics power. readInput splits incoming bytes
 * into (button id, state) pairs for AP4000.ProcessButton. Calls go OpenDevice, then any number of
 * readInput polls, then CloseDevice, all through the one FTDIDevice instance.
 */
using System;

namespace LanvaLio {
    /// <summary>
    /// A struct that holds only static fields, so every caller shares one copy of this device's
    /// state and no instance is ever created.
    /// </summary>
    internal struct AP4000XPNDRInfo {
        /// <summary>
        /// The single wrapper object used by OpenDevice, CloseDevice and readInput, so this struct
        /// tracks one handle.
        /// </summary>
        public static FTD2XX_NET.FTDI FTDIDevice = new FTD2XX_NET.FTDI();
        public static string Description = "ELITE AP4000 Transponder USB";
        /// <summary>
        /// -1 means no index has been assigned, and OpenDevice then does nothing. Any other value
        /// is cast to uint for OpenByIndex, so it has to be a non-negative device index.
        /// </summary>
        public static int Index = -1;
        /// <summary>
        /// True only between a fully successful OpenDevice and a successful CloseDevice.
        /// </summary>
        public static bool IsOpen = false;
        public static bool IsCommunicating = false;
        /// <summary>
        /// Status of the last open, setup or close call; readInput leaves it unchanged.
        /// </summary>
        public static FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTD2XX_NET.FTDI.FT_STATUS.FT_OK;
        public static bool SentToggles = false;
    }

    public class AP4000XPNDR {
        /// <summary>
        /// Same guarded chain: each step needs FT_OK from the previous one. On failure the status
        /// goes to a message box, and a device that was already opened is closed again, so IsOpen
        /// stays false.
        /// </summary>
        public static void OpenDevice() {
            if (AP4000XPNDRInfo.Index != -1) {
                AP4000XPNDRInfo.ftStatus = AP4000XPNDRInfo.FTDIDevice.OpenByIndex((uint)AP4000XPNDRInfo.Index);
                if (AP4000XPNDRInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                    System.Windows.Forms.MessageBox.Show("Failed to open device (Error " + AP4000XPNDRInfo.ftStatus.ToString() + ")");
                }
                else {
                    AP4000XPNDRInfo.ftStatus = AP4000XPNDRInfo.FTDIDevice.SetBaudRate(38400U);
                    if (AP4000XPNDRInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                        System.Windows.Forms.MessageBox.Show("Failed to set baud rate (Error " + AP4000XPNDRInfo.ftStatus.ToString() + ")");
                        AP4000XPNDRInfo.FTDIDevice.Close();
                    }
                    else {
                        AP4000XPNDRInfo.ftStatus = AP4000XPNDRInfo.FTDIDevice.SetDataCharacteristics(FTD2XX_NET.FTDI.FT_DATA_BITS.FT_BITS_8, FTD2XX_NET.FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTD2XX_NET.FTDI.FT_PARITY.FT_PARITY_NONE);
                        if (AP4000XPNDRInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                            System.Windows.Forms.MessageBox.Show("Failed to set data characteristics (Error " + AP4000XPNDRInfo.ftStatus.ToString() + ")");
                            AP4000XPNDRInfo.FTDIDevice.Close();
                        }
                        else {
                            AP4000XPNDRInfo.ftStatus = AP4000XPNDRInfo.FTDIDevice.SetCharacters(0, false, 0, false);
                            if (AP4000XPNDRInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                                System.Windows.Forms.MessageBox.Show("Failed to set characters (Error " + AP4000XPNDRInfo.ftStatus.ToString() + ")");
                                AP4000XPNDRInfo.FTDIDevice.Close();
                            }
                            else {
                                // Clears both buffers so stale bytes from before the open are not
                                // paired and passed to ProcessButton on the first poll.
                                AP4000XPNDRInfo.ftStatus = AP4000XPNDRInfo.FTDIDevice.Purge(FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_RX | FTD2XX_NET.FTDI.FT_PURGE.FT_PURGE_TX);
                                if (AP4000XPNDRInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                                    System.Windows.Forms.MessageBox.Show("Failed to purge (Error " + AP4000XPNDRInfo.ftStatus.ToString() + ")");
                                    AP4000XPNDRInfo.FTDIDevice.Close();
                                }
                                else {
                                    // IsOpen is already true when initDevice and the display calls
                                    // it makes run.
                                    AP4000XPNDRInfo.IsOpen = true;
                                    initDevice();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If Close fails, IsOpen stays true, so calling this again retries the close.
        /// </summary>
        public static void CloseDevice() {
            if (AP4000XPNDRInfo.IsOpen) {
                AP4000XPNDRInfo.ftStatus = AP4000XPNDRInfo.FTDIDevice.Close();
                if (AP4000XPNDRInfo.ftStatus != FTD2XX_NET.FTDI.FT_STATUS.FT_OK) {
                    System.Windows.Forms.MessageBox.Show("Failed to close device (Error " + AP4000XPNDRInfo.ftStatus.ToString() + ")");
                }
                else {
                    AP4000XPNDRInfo.IsOpen = false;
                }
            }
        }

        /// <summary>
        /// An AVIONICS_PWR value of exactly 0 leads to clearDisplays; any other value, negative
        /// included, leads to initDisplays.
        /// </summary>
        public static void initDevice() {
            if (AP4000InputValues.AVIONICS_PWR == 0) {
                AP4000.clearDisplays();
            }
            else {
                AP4000.initDisplays();
            }
        }

        /// <summary>
        /// Reads the even number of bytes already waiting and walks them in pairs: the byte at an
        /// even offset is the button id and the next one is its state. With 7 waiting, 6 are read,
        /// ProcessButton is called three times, and the seventh byte stays queued.
        /// </summary>
        public static void readInput() {
            uint bytesRead = 0U;
            uint BytesReceived = 0U;
            AP4000XPNDRInfo.FTDIDevice.GetRxBytesAvailable(ref BytesReceived);
            BytesReceived -= BytesReceived % 2; // a pair's first byte waits in the device until its second arrives
            if (BytesReceived > 0U) {
                byte[] RecvValue = new byte[BytesReceived];
                AP4000XPNDRInfo.FTDIDevice.Read(RecvValue, BytesReceived, ref bytesRead);
                int index = 0;
                while (index < bytesRead) {
                    int buttonId = RecvValue[index++];
                    // Covers a Read that returns an odd count; the unpaired last byte is dropped.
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
