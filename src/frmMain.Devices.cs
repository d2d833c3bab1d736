using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using System.Reflection.Emit;

using FTD2XX_NET;
using FTDI = FTD2XX_NET.FTDI;

using System.Security.Principal;
using Microsoft.Win32;
using System.Net;

using System.Net.Sockets;

namespace LanvaLio
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Marks each listed device " - OPEN" when the matching Info object reports IsOpen.
        /// Matching is by substring of the list text, and the first matching branch in each chain
        /// decides.
        /// </summary>
        public void updateStatusDisplay()
        {
            string sTemp = "";
            for (int i = 0; i < lbDevicesConnected.Items.Count; ++i)
            {
                sTemp = lbDevicesConnected.Items[i].ToString();
                // The suffix is stripped first so the method can run repeatedly without stacking "
                // - OPEN". A device that has been closed loses the marker.
                sTemp = sTemp.Replace(" - OPEN", "");
                lbDevicesConnected.Items[i] = sTemp;

                // IndexOf is an ordinal, case-sensitive substring test here. A description that is
                // contained in another device's description would also match that device's item.
                if (sTemp.IndexOf(RudderInfo.Description) > -1)
                {
                    if (RudderInfo.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(ProPanelInfo.Description1) > -1 || sTemp.IndexOf(ProPanelInfo.Description2) > -1 || sTemp.IndexOf(ProPanelInfo.Description3) > -1)
                {
                    if (ProPanelInfo.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                // This starts a second, separate chain rather than continuing the rudder/Pro Panel
                // one. An item is tested against both chains. Because each branch assigns sTemp
                // plus the suffix, a double match still yields a single suffix.
                if (sTemp.IndexOf(AP4000ThrottleInfo.Description1) > -1 || sTemp.IndexOf(AP4000ThrottleInfo.Description2) > -1 || sTemp.IndexOf(AP4000ThrottleInfo.Description3) > -1)
                {
                    if (AP4000ThrottleInfo.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(ProPanel3Info.Description) > -1)
                {
                    if (ProPanel3Info.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000Info.Description1) > -1 || sTemp.IndexOf(AP4000Info.Description2) > -1 || sTemp.IndexOf(AP4000Info.Description3) > -1 || sTemp.IndexOf(AP4000Info.Description4) > -1)
                {
                    if (AP4000Info.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000ADFInfo.Description) > -1)
                {
                    if (AP4000ADFInfo.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000AudioPanelInfo.Description) > -1)
                {
                    if (AP4000AudioPanelInfo.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }

                }
                else if (sTemp.IndexOf(AP4000AutoPilotInfo.Description) > -1)
                {
                    if (AP4000AutoPilotInfo.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000COM1Info.Description) > -1)
                {
                    if (AP4000COM1Info.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000COM2Info.Description) > -1)
                {
                    if (AP4000COM2Info.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000DMEInfo.Description) > -1)
                {
                    if (AP4000DMEInfo.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000GPS1Info.Description1) > -1 || sTemp.IndexOf(AP4000GPS1Info.Description2) > -1)
                {
                    if (AP4000GPS1Info.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000GPS2Info.Description1) > -1 || sTemp.IndexOf(AP4000GPS2Info.Description2) > -1)
                {
                    if (AP4000GPS2Info.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000HDGCRSInfo.Description) > -1)
                {
                    if (AP4000HDGCRSInfo.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000XPNDRInfo.Description) > -1)
                {
                    if (AP4000XPNDRInfo.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000CompassInfo.Description) > -1)
                {
                    if (AP4000CompassInfo.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000E5001Info.Description) > -1)
                {
                    if (AP4000E5001Info.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000E5002Info.Description) > -1)
                {
                    if (AP4000E5002Info.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000GTN1Info.Description) > -1)
                {
                    if (AP4000GTN1Info.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000GTN2Info.Description) > -1)
                {
                    if (AP4000GTN2Info.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000EFIS1Info.Description) > -1)
                {
                    if (AP4000EFIS1Info.IsOpen == true)
                    {
                        lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                    }
                }
                else if (sTemp.IndexOf(AP4000EFIS2Info.Description) > -1 && AP4000EFIS2Info.IsOpen == true)
                {
                    lbDevicesConnected.Items[i] = sTemp + " - OPEN";
                }
            }
        }

        /// <summary>
        /// Does nothing when the argument is false. The parameter shares the method's name.
        /// </summary>
        private void StartUp(bool StartUp)
        {
            if (StartUp)
            {
                // The calibration timer is stopped before the stored settings and calibration are
                // restored and the running-mode timers are enabled.
                if (timerCalibrate.Enabled == true)
                {
                    timerCalibrate.Enabled = false;
                }

                RestoreSettings();
                RestoreCalibration();
                timerDebounce.Enabled = true;
                timerHobbs.Enabled = true;
                ApplicationStatus.OperatingMode = "Running";
                WindowState = FormWindowState.Minimized;
                // The button debug window opens only when AP4000Info.DebugWindow is set. A new
                // window is created on each call.
                if (AP4000Info.DebugWindow == true)
                {
                    EliteAP4000ButtonWindow frmAP4000Button = new EliteAP4000ButtonWindow();
                    frmAP4000Button.Show();
                }
            }
        }

        /// <summary>
        /// Returns false when any attached device lacks calibration, and shows one warning that
        /// lists them all. A device counts as attached when its Index is not -1, as set by
        /// getDevices.
        /// </summary>
        private bool checkCalibrationStatus()
        {
            bool _NothingNeedsCalibration = true;
            bool _RunApplication = true;
            string _sTemp = "";

            if (ProPanelInfo.Index != -1 && CalibrationFlags.Yoke == false)
            {
                _RunApplication = false;
                // _NothingNeedsCalibration only decides whether a ", " separator is needed. Any
                // entry after the first is prefixed with a comma.
                if (_NothingNeedsCalibration == true)
                {
                    _sTemp += "YOKE";
                }
                else
                {
                    _sTemp += ", YOKE";
                }
                _NothingNeedsCalibration = false;
            }

            // The yoke alone (Description3) has no rudder trim or throttle quadrant, so it is
            // excluded from these two checks.
            if (ProPanelInfo.Index != -1 && ProPanelInfo.currentDescription != ProPanelInfo.Description3 && CalibrationFlags.RudderTrim == false)
            {
                _RunApplication = false;
                if (_NothingNeedsCalibration == true)
                {
                    _sTemp += "RUDDER TRIM";
                }
                else
                {
                    _sTemp += ", RUDDER TRIM";
                }
                _NothingNeedsCalibration = false;
            }

            // A Pro Panel and a Pro Panel 3 can both be attached, so "RUDDER TRIM" and "THROTTLE
            // QUADRANT" can appear more than once in the message.
            if (ProPanel3Info.Index != -1 && CalibrationFlags.RudderTrim == false)
            {
                _RunApplication = false;
                if (_NothingNeedsCalibration == true)
                {
                    _sTemp += "RUDDER TRIM";
                }
                else
                {
                    _sTemp += ", RUDDER TRIM";
                }
                _NothingNeedsCalibration = false;
            }

            if (ProPanelInfo.Index != -1 && ProPanelInfo.currentDescription != ProPanelInfo.Description3 && CalibrationFlags.ThrottleQuadrant == false)
            {
                _RunApplication = false;

                if (_NothingNeedsCalibration == true)
                {
                    _sTemp += "THROTTLE QUADRANT";
                }
                else
                {
                    _sTemp += ", THROTTLE QUADRANT";
                }
                _NothingNeedsCalibration = false;
            }

            if (ProPanel3Info.Index != -1 && CalibrationFlags.ThrottleQuadrant == false)
            {
                _RunApplication = false;

                if (_NothingNeedsCalibration == true)
                {
                    _sTemp += "THROTTLE QUADRANT";
                }
                else
                {
                    _sTemp += ", THROTTLE QUADRANT";
                }
                _NothingNeedsCalibration = false;
            }

            // The quadrant shares CalibrationFlags.ThrottleQuadrant with the Pro Panel throttles.
            // One calibration flag covers all of them.
            if (AP4000ThrottleInfo.Index != -1 && CalibrationFlags.ThrottleQuadrant == false)
            {
                _RunApplication = false;

                if (_NothingNeedsCalibration == true)
                {
                    _sTemp += "THROTTLE QUADRANT";
                }
                else
                {
                    _sTemp += ", THROTTLE QUADRANT";
                }
                _NothingNeedsCalibration = false;
            }

            if (RudderInfo.Index != -1 && CalibrationFlags.Rudder == false)
            {
                _RunApplication = false;
                if (_NothingNeedsCalibration == true)
                {
                    _sTemp += "RUDDER";
                }
                else
                {
                    _sTemp += ", RUDDER";
                }
                _NothingNeedsCalibration = false;
            }

            if (AP4000Info.Index != -1 && ( AP4000Info.Type == "TH-100" && CalibrationFlags.TH100 == false) )
            {
                _RunApplication = false;
                if (_NothingNeedsCalibration == true)
                {
                    _sTemp += "TH100 THROTTLE";
                }
                else
                {
                    _sTemp += ", TH100 THROTTLE";
                }
                _NothingNeedsCalibration = false;
            }

            // _sTemp is non-empty exactly when _RunApplication is false, so the warning and the
            // return value always agree.
            if (_sTemp.Length > 0)
            {
                MessageBox.Show("The following device(s) need calibration: " + _sTemp, "Elite HW Interface", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return _RunApplication;
        }

        /// <summary>
        /// Only the UDP listener is stopped here. NetworkActive is cleared afterwards so the flag
        /// does not report false while the listener is still running.
        /// </summary>
        private void ShutDownNetwork()
        {
            UdpServer.StopListening();

            ApplicationStatus.NetworkActive = false;
        }

        /// <summary>
        /// Starts the UDP listener, then three senders. The main and flight-control senders go to
        /// the same address on different ports, and the mission sender uses its own address and
        /// port.
        /// </summary>
        private void StartUpNetwork()
        {
            UdpServer.ListenPort = ListenPort;
            UdpServer.StartListening();

            // IPAddress.Parse throws on a null or malformed address string. By that point the
            // listener is already running, and NetworkActive stays false because the last line is
            // never reached.
            UDPClient.ipAddress = IPAddress.Parse(SendIPAddress);
            UDPClient.portNo = SendPort;
            UDPClient.StartClient();

            UDPClientMission.ipAddress = IPAddress.Parse(SendIPAddressMission);
            UDPClientMission.portNo = SendPortMission;
            UDPClientMission.StartClient();

            UDPClientFltCtrls.ipAddress = IPAddress.Parse(SendIPAddress);
            UDPClientFltCtrls.portNo = SendPortFltCtrls;
            UDPClientFltCtrls.StartClient();


            // The flag is set only after every client has started without throwing.
            ApplicationStatus.NetworkActive = true;
        }

        /// <summary>
        /// Rebuilds the connected-device list and returns the total number of attached devices. The
        /// label count and the returned total are different numbers: non-ELITE entries and entries
        /// that match no branch are included in the total but never listed. A device is only
        /// assigned when its Index is still -1, so each Index must be reset to -1 before a rescan.
        /// A value left over from an earlier scan keeps that device out of the list and out of the
        /// count.
        /// </summary>
        public int getDevices()
        {
            lbDevicesConnected.Items.Clear();
            int _deviceTotal = 0;
            int _copyCount = 0;

            _deviceTotal = Elite.getAttachedDevices(out AttachedEliteDevices.attachedDevices);
            if (_deviceTotal > 0)
            {
                for (int i = 0; i < AttachedEliteDevices.attachedDevices.Count(); ++i)
                {
                    // An exception on one entry, such as a null Description, skips only that
                    // entry. The scan continues with the next index.
                    try
                    {
                        // Only entries whose description starts with "ELITE" (case-sensitive) are
                        // considered. The length test keeps Substring(0, 5) from throwing on
                        // shorter descriptions. Any name loaded from the INI file must keep this
                        // prefix, or the device is skipped.
                        if (AttachedEliteDevices.attachedDevices[i].Description.Length > 4 && AttachedEliteDevices.attachedDevices[i].Description.Substring(0, 5) == "ELITE")
                        {
                            if (AttachedEliteDevices.attachedDevices[i].Description == RudderInfo.Description && RudderInfo.Index == -1)
                            {
                                _copyCount++;
                                RudderInfo.Index = i;
                                // The list text is "Description (index)". updateStatusDisplay
                                // finds devices by substring within this text, so the description
                                // must stay at the start of the item.
                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if ((AttachedEliteDevices.attachedDevices[i].Description == ProPanelInfo.Description1 && AP4000ThrottleInfo.Index == -1 && ProPanelInfo.Index == -1) ||
                                     (AttachedEliteDevices.attachedDevices[i].Description == ProPanelInfo.Description2 && AP4000ThrottleInfo.Index == -1 && ProPanelInfo.Index == -1) ||
                                     (AttachedEliteDevices.attachedDevices[i].Description == ProPanelInfo.Description3 && ProPanelInfo.Index == -1))
                            {
                                // The yoke (Description3) is accepted even when a power quadrant
                                // is already held. Pro Panel 2 and SE are not. currentDescription
                                // records which of the three matched, and the calibration check
                                // relies on it to tell the yoke apart.
                                _copyCount++;
                                ProPanelInfo.Index = i;

                                if (AttachedEliteDevices.attachedDevices[i].Description == ProPanelInfo.Description1)
                                {
                                    ProPanelInfo.currentDescription = ProPanelInfo.Description1;
                                }
                                else if (AttachedEliteDevices.attachedDevices[i].Description == ProPanelInfo.Description2)
                                {
                                    ProPanelInfo.currentDescription = ProPanelInfo.Description2;
                                }
                                else if (AttachedEliteDevices.attachedDevices[i].Description == ProPanelInfo.Description3)
                                {
                                    ProPanelInfo.currentDescription = ProPanelInfo.Description3;
                                }

                                // If neither radio button is checked, ThrottleType keeps whatever
                                // value it already had.
                                if (rbTurboProp.Checked == true)
                                {
                                    ProPanelInfo.ThrottleType = "TURBO";
                                }
                                else if (rbPiston.Checked == true)
                                {
                                    ProPanelInfo.ThrottleType = "PISTON";
                                }

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == ProPanel3Info.Description && ProPanel3Info.Index == -1 && AP4000ThrottleInfo.Index == -1)
                            {
                                // Unlike the Pro Panel branch, this does not look at
                                // ProPanelInfo.Index. A Pro Panel and a Pro Panel 3 can therefore
                                // both be claimed in one scan.
                                _copyCount++;
                                ProPanel3Info.currentDescription = ProPanel3Info.Description;
                                ProPanel3Info.Index = i;

                                if (rbTurboProp.Checked == true)
                                {
                                    ProPanel3Info.ThrottleType = "TURBO";
                                }
                                else if (rbPiston.Checked == true)
                                {
                                    ProPanel3Info.ThrottleType = "PISTON";
                                }

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if ((AttachedEliteDevices.attachedDevices[i].Description == AP4000Info.Description1 || AttachedEliteDevices.attachedDevices[i].Description == AP4000Info.Description2 || AttachedEliteDevices.attachedDevices[i].Description == AP4000Info.Description3 || AttachedEliteDevices.attachedDevices[i].Description == AP4000Info.Description4) && AP4000Info.Index == -1)
                            {
                                _copyCount++;
                                AP4000Info.Index = i;

                                if (AttachedEliteDevices.attachedDevices[i].Description == AP4000Info.Description1)
                                {
                                    AP4000Info.Type = "AP4000";
                                }
                                else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000Info.Description2)
                                {
                                    AP4000Info.Type = "AP3000";
                                }
                                else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000Info.Description3)
                                {
                                    // The calibration check asks for TH100 calibration only when
                                    // Type is exactly "TH-100". That value comes only from a
                                    // Description3 match.
                                    AP4000Info.Type = "TH-100";
                                }
                                else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000Info.Description4)
                                {
                                    AP4000Info.Type = "AP2000";
                                }

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000ThrottleInfo.Description1 || AttachedEliteDevices.attachedDevices[i].Description == AP4000ThrottleInfo.Description2 || AttachedEliteDevices.attachedDevices[i].Description == AP4000ThrottleInfo.Description3)
                            {
                                // A power quadrant is accepted only when no Pro Panel has been
                                // claimed, or when the Pro Panel that was claimed is the yoke. The
                                // Pro Panel 2/SE and Pro Panel 3 branches likewise refuse once a
                                // quadrant is held. Whichever of the two appears first in the
                                // attached list wins, and the other is left unlisted.
                                bool _runTest = false;
                                if (ProPanelInfo.Index == -1 && ProPanel3Info.Index == -1)
                                {
                                    _runTest = true;
                                }
                                else if(ProPanelInfo.Index != -1 && ProPanelInfo.currentDescription == ProPanelInfo.Description3)
                                {
                                    _runTest = true;
                                }
                                else
                                {
                                    _runTest = false;
                                }

                                if (_runTest)
                                {
                                    _copyCount++;
                                    AP4000ThrottleInfo.Index = i;

                                    // This writes ProPanelInfo.ThrottleType, not a field of
                                    // AP4000ThrottleInfo. The yoke branch above also sets
                                    // ThrottleType, from the radio buttons. When both a yoke and a
                                    // quadrant are attached, whichever is enumerated later decides
                                    // the final value.
                                    if (AttachedEliteDevices.attachedDevices[i].Description == AP4000ThrottleInfo.Description1)
                                    {
                                        ProPanelInfo.ThrottleType = "PISTON";
                                    }
                                    else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000ThrottleInfo.Description2)
                                    {
                                        ProPanelInfo.ThrottleType = "PISTON";
                                    }
                                    else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000ThrottleInfo.Description3)
                                    {
                                        ProPanelInfo.ThrottleType = "TURBO";
                                    }

                                    lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                                }
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000ADFInfo.Description && AP4000ADFInfo.Index == -1)
                            {
                                _copyCount++;
                                AP4000ADFInfo.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000AudioPanelInfo.Description && AP4000AudioPanelInfo.Index == -1)
                            {
                                _copyCount++;
                                AP4000AudioPanelInfo.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000AutoPilotInfo.Description && AP4000AutoPilotInfo.Index == -1)
                            {
                                _copyCount++;
                                AP4000AutoPilotInfo.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000DMEInfo.Description && AP4000DMEInfo.Index == -1)
                            {
                                _copyCount++;
                                AP4000DMEInfo.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if ((AttachedEliteDevices.attachedDevices[i].Description == AP4000GPS1Info.Description1 || AttachedEliteDevices.attachedDevices[i].Description == AP4000GPS1Info.Description2) && AP4000GPS1Info.Index == -1)
                            {
                                _copyCount++;
                                AP4000GPS1Info.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if ((AttachedEliteDevices.attachedDevices[i].Description == AP4000GPS2Info.Description1 || AttachedEliteDevices.attachedDevices[i].Description == AP4000GPS2Info.Description2) && AP4000GPS2Info.Index == -1 && AP4000GPS1Info.Index != -1)
                            {
                                // The second unit of a pair shares the first unit's description
                                // and is taken only after the first is set. For example, two
                                // COM/NAV units at positions 3 and 7 give COM1 Index 3 and COM2
                                // Index 7. A third is ignored because both Index values are then
                                // set. The same rule holds for GPS, E500, GTN and EFIS.
                                _copyCount++;
                                AP4000GPS2Info.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000HDGCRSInfo.Description && AP4000HDGCRSInfo.Index == -1)
                            {
                                _copyCount++;
                                AP4000HDGCRSInfo.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000XPNDRInfo.Description && AP4000XPNDRInfo.Index == -1)
                            {
                                _copyCount++;
                                AP4000XPNDRInfo.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000COM1Info.Description && AP4000COM1Info.Index == -1)
                            {
                                _copyCount++;
                                AP4000COM1Info.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000COM2Info.Description && AP4000COM2Info.Index == -1 && AP4000COM1Info.Index != -1)
                            {
                                _copyCount++;
                                AP4000COM2Info.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000CompassInfo.Description && AP4000CompassInfo.Index == -1)
                            {
                                _copyCount++;
                                AP4000CompassInfo.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000E5001Info.Description && AP4000E5001Info.Index == -1)
                            {
                                _copyCount++;
                                AP4000E5001Info.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000E5002Info.Description && AP4000E5002Info.Index == -1 && AP4000E5001Info.Index != -1)
                            {
                                _copyCount++;
                                AP4000E5002Info.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000GTN1Info.Description && AP4000GTN1Info.Index == -1)
                            {
                                _copyCount++;
                                AP4000GTN1Info.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000GTN2Info.Description && AP4000GTN2Info.Index == -1 && AP4000GTN1Info.Index != -1)
                            {
                                _copyCount++;
                                AP4000GTN2Info.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000EFIS1Info.Description && AP4000EFIS1Info.Index == -1)
                            {
                                _copyCount++;
                                AP4000EFIS1Info.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                            else if (AttachedEliteDevices.attachedDevices[i].Description == AP4000EFIS2Info.Description && AP4000EFIS2Info.Index == -1 && AP4000EFIS1Info.Index != -1)
                            {
                                _copyCount++;
                                AP4000EFIS2Info.Index = i;

                                lbDevicesConnected.Items.Add(AttachedEliteDevices.attachedDevices[i].Description + " (" + i.ToString() + ")");
                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }

            // This shows the number of devices actually claimed, not _deviceTotal.
            lAttached.Text = "Connected Elite Devices (" + _copyCount.ToString() + ")";
            return _deviceTotal;
        }

        /// <summary>
        /// Loads the description strings that getDevices compares exactly and updateStatusDisplay
        /// searches for as substrings. A null from ReadIni means the key is absent, and the
        /// built-in name is used instead.
        /// </summary>
        private void LoadDeviceNames()
        {
            // If any read throws, loading stops at that point. Every later description keeps its
            // previous value.
            try
            {
                if (IniFiles.ReadIni("DeviceNames", "ProPanel2") != null)
                {
                    ProPanelInfo.Description1 = IniFiles.ReadIni("DeviceNames", "ProPanel2");
                }
                else
                {
                    ProPanelInfo.Description1 = "ELITE Pro Panel 2 USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "ProPanelSE") != null)
                {
                    ProPanelInfo.Description2 = IniFiles.ReadIni("DeviceNames", "ProPanelSE");
                }
                else
                {
                    ProPanelInfo.Description2 = "ELITE Pro Panel SE USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "ProPanel3") != null)
                {
                    ProPanel3Info.Description = IniFiles.ReadIni("DeviceNames", "ProPanel3");
                }
                else
                {
                    ProPanel3Info.Description = "ELITE Pro Panel 3 USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "Yoke") != null)
                {
                    ProPanelInfo.Description3 = IniFiles.ReadIni("DeviceNames", "Yoke");
                }
                else
                {
                    ProPanelInfo.Description3 = "ELITE Yoke USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "RudderPedals") != null)
                {
                    RudderInfo.Description = IniFiles.ReadIni("DeviceNames", "RudderPedals");
                }
                else
                {
                    RudderInfo.Description = "ELITE Rudder Pedals USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000Stack") != null)
                {
                    AP4000Info.Description1 = IniFiles.ReadIni("DeviceNames", "AP4000Stack");
                }
                else
                {
                    AP4000Info.Description1 = "ELITE AP4000 USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP3000Stack") != null)
                {
                    AP4000Info.Description2 = IniFiles.ReadIni("DeviceNames", "AP3000Stack");
                }
                else
                {
                    AP4000Info.Description2 = "ELITE AP3000 USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000StackTH100") != null)
                {
                    AP4000Info.Description3 = IniFiles.ReadIni("DeviceNames", "AP4000StackTH100");
                }
                else
                {
                    // An AP4000 matched by this name is given Type "TH-100". That Type triggers
                    // the TH100 throttle calibration check.
                    AP4000Info.Description3 = "ELITE iGate TH-100 Avionics";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP2000Stack") != null)
                {
                    AP4000Info.Description4 = IniFiles.ReadIni("DeviceNames", "AP2000Stack");
                }
                else
                {
                    AP4000Info.Description4 = "ELITE AP2000 USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "PowerMEL") != null)
                {
                    AP4000ThrottleInfo.Description1 = IniFiles.ReadIni("DeviceNames", "PowerMEL");
                }
                else
                {
                    AP4000ThrottleInfo.Description1 = "ELITE Twin Power Quadrant USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "PowerSEL") != null)
                {
                    AP4000ThrottleInfo.Description2 = IniFiles.ReadIni("DeviceNames", "PowerSEL");
                }
                else
                {
                    AP4000ThrottleInfo.Description2 = "ELITE Single Power Quadrant USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "PowerKing") != null)
                {
                    AP4000ThrottleInfo.Description3 = IniFiles.ReadIni("DeviceNames", "PowerKing");
                }
                else
                {
                    AP4000ThrottleInfo.Description3 = "ELITE King Air Power Quadrant USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000GNS430") != null)
                {
                    // Both units of a pair take the same name. This is what lets getDevices tell
                    // them apart by order of discovery alone.
                    AP4000GPS1Info.Description1 = IniFiles.ReadIni("DeviceNames", "AP4000GNS430");
                    AP4000GPS2Info.Description1 = IniFiles.ReadIni("DeviceNames", "AP4000GNS430");
                }
                else
                {
                    AP4000GPS1Info.Description1 = "ELITE AP4000 GNS430 USB";
                    AP4000GPS2Info.Description1 = "ELITE AP4000 GNS430 USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000GNS530") != null)
                {
                    AP4000GPS1Info.Description2 = IniFiles.ReadIni("DeviceNames", "AP4000GNS530");
                    AP4000GPS2Info.Description2 = IniFiles.ReadIni("DeviceNames", "AP4000GNS530");
                }
                else
                {
                    AP4000GPS1Info.Description2 = "ELITE AP4000 GNS530 USB";
                    AP4000GPS2Info.Description2 = "ELITE AP4000 GNS530 USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000ADF") != null)
                {
                    AP4000ADFInfo.Description = IniFiles.ReadIni("DeviceNames", "AP4000ADF");
                }
                else
                {
                    AP4000ADFInfo.Description = "ELITE AP4000 ADF USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000XPNDR") != null)
                {
                    AP4000XPNDRInfo.Description = IniFiles.ReadIni("DeviceNames", "AP4000XPNDR");
                }
                else
                {
                    AP4000XPNDRInfo.Description = "ELITE AP4000 Transponder USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000DME") != null)
                {
                    AP4000DMEInfo.Description = IniFiles.ReadIni("DeviceNames", "AP4000DME");
                }
                else
                {
                    AP4000DMEInfo.Description = "ELITE AP4000 DME USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000AutoPilot") != null)
                {
                    AP4000AutoPilotInfo.Description = IniFiles.ReadIni("DeviceNames", "AP4000AutoPilot");
                }
                else
                {
                    AP4000AutoPilotInfo.Description = "ELITE AP4000 Autopilot USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000Audio") != null)
                {
                    AP4000AudioPanelInfo.Description = IniFiles.ReadIni("DeviceNames", "AP4000Audio");
                }
                else
                {
                    AP4000AudioPanelInfo.Description = "ELITE AP4000 Audio/Alt/VS Pre USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000COMNAV") != null)
                {
                    AP4000COM1Info.Description = IniFiles.ReadIni("DeviceNames", "AP4000COMNAV");
                    AP4000COM2Info.Description = IniFiles.ReadIni("DeviceNames", "AP4000COMNAV");
                }
                else
                {
                    AP4000COM1Info.Description = "ELITE AP4000 COM/NAV USB";
                    AP4000COM2Info.Description = "ELITE AP4000 COM/NAV USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000HDGCRS") != null)
                {
                    AP4000HDGCRSInfo.Description = IniFiles.ReadIni("DeviceNames", "AP4000HDGCRS");
                }
                else
                {
                    AP4000HDGCRSInfo.Description = "ELITE AP4000 HDG/Course USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000COMPASS") != null)
                {
                    AP4000CompassInfo.Description = IniFiles.ReadIni("DeviceNames", "AP4000COMPASS");
                }
                else
                {
                    AP4000CompassInfo.Description = "ELITE Stby Compass Display USB";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000E500") != null)
                {
                    AP4000E5001Info.Description = IniFiles.ReadIni("DeviceNames", "AP4000E500");
                    AP4000E5002Info.Description = IniFiles.ReadIni("DeviceNames", "AP4000E500");
                }
                else
                {
                    AP4000E5001Info.Description = "ELITE AP4000 E500";
                    AP4000E5002Info.Description = "ELITE AP4000 E500";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000GTN") != null)
                {
                    AP4000GTN1Info.Description = IniFiles.ReadIni("DeviceNames", "AP4000GTN");
                    AP4000GTN2Info.Description = IniFiles.ReadIni("DeviceNames", "AP4000GTN");
                }
                else
                {
                    AP4000GTN1Info.Description = "ELITE AP4000 GTN";
                    AP4000GTN2Info.Description = "ELITE AP4000 GTN";
                }

                if (IniFiles.ReadIni("DeviceNames", "AP4000EFIS") != null)
                {
                    AP4000EFIS1Info.Description = IniFiles.ReadIni("DeviceNames", "AP4000EFIS");
                    AP4000EFIS2Info.Description = IniFiles.ReadIni("DeviceNames", "AP4000EFIS");
                }
                else
                {
                    AP4000EFIS1Info.Description = "ELITE AP4000 EFIS I2C";
                    AP4000EFIS2Info.Description = "ELITE AP4000 EFIS I2C";
                }
            }
            catch
            {

            }
        }
    }
}
