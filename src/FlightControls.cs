using System;
using System.Globalization;

namespace LanvaLio
{
    // Axis ids: each axis reading comes from the device as a byte pair (id, value).
    //
    //  device                         id   axis                  raw values   sent as (UDPClientFltCtrls)
    //  Pro Panel 2 / SE / Yoke        100  roll                  0-127        ProPanelSendIDs.Roll          -1..1
    //  (ProPanel.processAxis)         101  pitch                 0-127        ProPanelSendIDs.Pitch         -1..1
    //                                 102  throttle left         0-127        ProPanelSendIDs.LeftThrottle  0..1 (TURBO/JET: -1..0 below the detent = reverse)
    //                                 103  throttle right        0-127        ProPanelSendIDs.RightThrottle
    //                                 104  prop left             0-127        ProPanelSendIDs.LeftProp      PropMin..PropMax (from the simulator)
    //                                 105  prop right            0-127        ProPanelSendIDs.RightProp
    //                                 106  mixture left          0-127        ProPanelSendIDs.LeftMixture   0..1
    //                                 107  mixture right         0-127        ProPanelSendIDs.RightMixture
    //                                 108  rudder trim           0-127        ProPanelSendIDs.RudderTrim    -1..1
    //  Pro Panel 3                    102-107 as above           0-255        ProPanel3SendIDs
    //  (ProPanel3.processAxis)        108  rudder trim           0-127        ProPanel3SendIDs.RudderTrim   -1..1
    //  Rudder pedals                  100  rudder                0-127        ProPanelSendIDs.Rudder        -1..1
    //                                 101  toe brake left        0-127        ProPanelSendIDs.ToeBrakeLeft  0..1
    //                                 102  toe brake right       0-127        ProPanelSendIDs.ToeBrakeRight 0..1
    //  Power quadrants                102-107 as the Pro Panel   0-127        ProPanelSendIDs
    //  TH-100 (AP4000 stack input)    100  throttle lever        0-127        AP4000SendIDs.StringTH100THRTL THROTTLEMin..THROTTLEMax
    //
    // A throttle crossing its detent (TURBO/JET) sends ReverseLeft/ReverseRight = its ThrottleLeftMode/RightMode:
    // 1 normal, 3 reverse.

    public class Rudder
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            if (RudderInfo.Index != -1 && Elite.OpenUnit(RudderInfo.FTDIDevice, RudderInfo.Index, ref RudderInfo.ftStatus))
            {
                RudderInfo.IsOpen = true;
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            if (RudderInfo.IsOpen && Elite.CloseUnit(RudderInfo.FTDIDevice, ref RudderInfo.ftStatus))
            {
                RudderInfo.IsOpen = false;
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device
        ///</Summary>
        public static void readInput()
        {
            Elite.readInput(RudderInfo.FTDIDevice, processAxis);
        }

        private static void processAxis(int id, int value)
        {
            switch (id)
            {
                case 100:   // rudder
                    RudderCalibrateValues.Rudder = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.Rudder, ref RudderCalibration.RudderMinVal, ref RudderCalibration.RudderMaxVal))
                        Elite.sendAxis(ProPanelSendIDs.Rudder, Elite.scaleAxis(value, RudderCalibration.RudderMinVal, RudderCalibration.RudderMaxVal, RudderCalibration.RudderCenterVal, RudderCalibration.RudderReverse, RudderCalibration.configuredRudderSensitivity));
                    break;
                case 101:   // toe brake left
                    RudderCalibrateValues.ToeLeft = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.Rudder, ref RudderCalibration.BrakeLeftMinVal, ref RudderCalibration.BrakeLeftMaxVal))
                        Elite.sendAxis(ProPanelSendIDs.ToeBrakeLeft, Elite.scaleAxis(value, RudderCalibration.BrakeLeftMinVal, RudderCalibration.BrakeLeftMaxVal, -1, RudderCalibration.BrakesReverse, RudderCalibration.configuredBrakesSensitivity));
                    break;
                case 102:   // toe brake right
                    RudderCalibrateValues.ToeRight = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.Rudder, ref RudderCalibration.BrakeRightMinVal, ref RudderCalibration.BrakeRightMaxVal))
                        Elite.sendAxis(ProPanelSendIDs.ToeBrakeRight, Elite.scaleAxis(value, RudderCalibration.BrakeRightMinVal, RudderCalibration.BrakeRightMaxVal, -1, RudderCalibration.BrakesReverse, RudderCalibration.configuredBrakesSensitivity));
                    break;
            }
        }
    }

    public class AP4000Throttle
    {
        ///<Summary>
        ///This will open the usb port for this device
        ///</Summary>
        public static void OpenDevice()
        {
            if (AP4000ThrottleInfo.Index != -1 && Elite.OpenUnit(AP4000ThrottleInfo.FTDIDevice, AP4000ThrottleInfo.Index, ref AP4000ThrottleInfo.ftStatus))
            {
                AP4000ThrottleInfo.IsOpen = true;
            }
        }

        ///<Summary>
        ///This will close any opened ports
        ///</Summary>
        public static void CloseDevice()
        {
            if (AP4000ThrottleInfo.IsOpen && Elite.CloseUnit(AP4000ThrottleInfo.FTDIDevice, ref AP4000ThrottleInfo.ftStatus))
            {
                AP4000ThrottleInfo.IsOpen = false;
            }
        }

        ///<Summary>
        ///This will read the data from the input from this device: its levers are the Pro Panel's (ids 102-107)
        ///</Summary>
        public static void readInput()
        {
            Elite.readInput(AP4000ThrottleInfo.FTDIDevice, ProPanel.processAxis);
        }
    }

    public partial class ProPanel
    {
        internal static void processAxis(int id, int value)
        {
            switch (id)
            {
                case 100:   // roll
                    YokeCalibrateValues.Aileron = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.Yoke, ref ProPanelCalibration.RollMinVal, ref ProPanelCalibration.RollMaxVal))
                        ProPanelFlightControlValues.Roll = Elite.sendAxis(ProPanelSendIDs.Roll, Elite.scaleAxis(value, ProPanelCalibration.RollMinVal, ProPanelCalibration.RollMaxVal, ProPanelCalibration.RollCenterVal, ProPanelCalibration.RollReverse, ProPanelCalibration.configuredRollSensitivity));
                    break;
                case 101:   // pitch
                    YokeCalibrateValues.Elevator = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.Yoke, ref ProPanelCalibration.PitchMinVal, ref ProPanelCalibration.PitchMaxVal))
                        ProPanelFlightControlValues.Pitch = Elite.sendAxis(ProPanelSendIDs.Pitch, Elite.scaleAxis(value, ProPanelCalibration.PitchMinVal, ProPanelCalibration.PitchMaxVal, ProPanelCalibration.PitchCenterVal, ProPanelCalibration.PitchReverse, ProPanelCalibration.configuredPitchSensitivity));
                    break;
                case 102:   // throttle left
                    ThrottleCalibrateValues.ThrottleLeft = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.ThrottleQuadrant, ref ProPanelCalibration.ThrottleLeftMinVal, ref ProPanelCalibration.ThrottleLeftMaxVal))
                        ProPanelFlightControlValues.ThrottleLeft = Elite.sendAxis(ProPanelSendIDs.LeftThrottle, Elite.scaleThrottle(value, ProPanelCalibration.ThrottleLeftMinVal, ProPanelCalibration.ThrottleLeftMaxVal, ProPanelCalibration.ThrottleLeftDetent, ProPanelInfo.ThrottleType, ProPanelCalibration.ThrottleReverse, ProPanelCalibration.configuredThrottleSensitivity, ref ProPanelFlightControlValues.ThrottleLeftMode, ProPanelSendIDs.ReverseLeft));
                    break;
                case 103:   // throttle right
                    ThrottleCalibrateValues.ThrottleRight = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.ThrottleQuadrant, ref ProPanelCalibration.ThrottleRightMinVal, ref ProPanelCalibration.ThrottleRightMaxVal))
                        ProPanelFlightControlValues.ThrottleRight = Elite.sendAxis(ProPanelSendIDs.RightThrottle, Elite.scaleThrottle(value, ProPanelCalibration.ThrottleRightMinVal, ProPanelCalibration.ThrottleRightMaxVal, ProPanelCalibration.ThrottleRightDetent, ProPanelInfo.ThrottleType, ProPanelCalibration.ThrottleReverse, ProPanelCalibration.configuredThrottleSensitivity, ref ProPanelFlightControlValues.ThrottleRightMode, ProPanelSendIDs.ReverseRight));
                    break;
                case 104:   // prop left
                    ThrottleCalibrateValues.PropLeft = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.ThrottleQuadrant, ref ProPanelCalibration.PropLeftMinVal, ref ProPanelCalibration.PropLeftMaxVal))
                        ProPanelFlightControlValues.PropLeft = Elite.sendAxis(ProPanelSendIDs.LeftProp, ProPanelFlightControlValues.PropMin + (ProPanelFlightControlValues.PropMax - ProPanelFlightControlValues.PropMin) * Elite.scaleAxis(value, ProPanelCalibration.PropLeftMinVal, ProPanelCalibration.PropLeftMaxVal, -1, ProPanelCalibration.PropReverse, ProPanelCalibration.configuredPropSensitivity));
                    break;
                case 105:   // prop right
                    ThrottleCalibrateValues.PropRight = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.ThrottleQuadrant, ref ProPanelCalibration.PropRightMinVal, ref ProPanelCalibration.PropRightMaxVal))
                        ProPanelFlightControlValues.PropRight = Elite.sendAxis(ProPanelSendIDs.RightProp, ProPanelFlightControlValues.PropMin + (ProPanelFlightControlValues.PropMax - ProPanelFlightControlValues.PropMin) * Elite.scaleAxis(value, ProPanelCalibration.PropRightMinVal, ProPanelCalibration.PropRightMaxVal, -1, ProPanelCalibration.PropReverse, ProPanelCalibration.configuredPropSensitivity));
                    break;
                case 106:   // mixture left
                    ThrottleCalibrateValues.MixtureLeft = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.ThrottleQuadrant, ref ProPanelCalibration.MixtureLeftMinVal, ref ProPanelCalibration.MixtureLeftMaxVal))
                        ProPanelFlightControlValues.MixtureLeft = Elite.sendAxis(ProPanelSendIDs.LeftMixture, Elite.scaleAxis(value, ProPanelCalibration.MixtureLeftMinVal, ProPanelCalibration.MixtureLeftMaxVal, -1, ProPanelCalibration.MixtureReverse, ProPanelCalibration.configuredMixtureSensitivity));
                    break;
                case 107:   // mixture right
                    ThrottleCalibrateValues.MixtureRight = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.ThrottleQuadrant, ref ProPanelCalibration.MixtureRightMinVal, ref ProPanelCalibration.MixtureRightMaxVal))
                        ProPanelFlightControlValues.MixtureRight = Elite.sendAxis(ProPanelSendIDs.RightMixture, Elite.scaleAxis(value, ProPanelCalibration.MixtureRightMinVal, ProPanelCalibration.MixtureRightMaxVal, -1, ProPanelCalibration.MixtureReverse, ProPanelCalibration.configuredMixtureSensitivity));
                    break;
                case 108:   // rudder trim
                    RudderTrimCalibrateValues.RudderTrim = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.RudderTrim, ref ProPanelCalibration.RudderTrimMinVal, ref ProPanelCalibration.RudderTrimMaxVal))
                        ProPanelFlightControlValues.RudderTrim = Elite.sendAxis(ProPanelSendIDs.RudderTrim, Elite.scaleAxis(value, ProPanelCalibration.RudderTrimMinVal, ProPanelCalibration.RudderTrimMaxVal, ProPanelCalibration.RudderTrimCenterVal, false, ProPanelCalibration.configuredRudderTrimSensitivity));
                    break;
            }
        }
    }

    public partial class ProPanel3
    {
        internal static void processAxis(int id, int value)
        {
            switch (id)
            {
                case 102:   // throttle left
                    ThrottleCalibrateValues.ThrottleLeft = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.ThrottleQuadrant, ref ProPanel3Calibration.ThrottleLeftMinVal, ref ProPanel3Calibration.ThrottleLeftMaxVal))
                        ProPanel3FlightControlValues.ThrottleLeft = Elite.sendAxis(ProPanel3SendIDs.LeftThrottle, Elite.scaleThrottle(value, ProPanel3Calibration.ThrottleLeftMinVal, ProPanel3Calibration.ThrottleLeftMaxVal, ProPanel3Calibration.ThrottleLeftDetent, ProPanel3Info.ThrottleType, ProPanel3Calibration.ThrottleReverse, ProPanel3Calibration.configuredThrottleSensitivity, ref ProPanel3FlightControlValues.ThrottleLeftMode, ProPanel3SendIDs.ReverseLeft));
                    break;
                case 103:   // throttle right
                    ThrottleCalibrateValues.ThrottleRight = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.ThrottleQuadrant, ref ProPanel3Calibration.ThrottleRightMinVal, ref ProPanel3Calibration.ThrottleRightMaxVal))
                        ProPanel3FlightControlValues.ThrottleRight = Elite.sendAxis(ProPanel3SendIDs.RightThrottle, Elite.scaleThrottle(value, ProPanel3Calibration.ThrottleRightMinVal, ProPanel3Calibration.ThrottleRightMaxVal, ProPanel3Calibration.ThrottleRightDetent, ProPanel3Info.ThrottleType, ProPanel3Calibration.ThrottleReverse, ProPanel3Calibration.configuredThrottleSensitivity, ref ProPanel3FlightControlValues.ThrottleRightMode, ProPanel3SendIDs.ReverseRight));
                    break;
                case 104:   // prop left
                    ThrottleCalibrateValues.PropLeft = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.ThrottleQuadrant, ref ProPanel3Calibration.PropLeftMinVal, ref ProPanel3Calibration.PropLeftMaxVal))
                        ProPanel3FlightControlValues.PropLeft = Elite.sendAxis(ProPanel3SendIDs.LeftProp, ProPanel3FlightControlValues.PropMin + (ProPanel3FlightControlValues.PropMax - ProPanel3FlightControlValues.PropMin) * Elite.scaleAxis(value, ProPanel3Calibration.PropLeftMinVal, ProPanel3Calibration.PropLeftMaxVal, -1, ProPanel3Calibration.PropReverse, ProPanel3Calibration.configuredPropSensitivity));
                    break;
                case 105:   // prop right
                    ThrottleCalibrateValues.PropRight = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.ThrottleQuadrant, ref ProPanel3Calibration.PropRightMinVal, ref ProPanel3Calibration.PropRightMaxVal))
                        ProPanel3FlightControlValues.PropRight = Elite.sendAxis(ProPanel3SendIDs.RightProp, ProPanel3FlightControlValues.PropMin + (ProPanel3FlightControlValues.PropMax - ProPanel3FlightControlValues.PropMin) * Elite.scaleAxis(value, ProPanel3Calibration.PropRightMinVal, ProPanel3Calibration.PropRightMaxVal, -1, ProPanel3Calibration.PropReverse, ProPanel3Calibration.configuredPropSensitivity));
                    break;
                case 106:   // mixture left
                    ThrottleCalibrateValues.MixtureLeft = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.ThrottleQuadrant, ref ProPanel3Calibration.MixtureLeftMinVal, ref ProPanel3Calibration.MixtureLeftMaxVal))
                        ProPanel3FlightControlValues.MixtureLeft = Elite.sendAxis(ProPanel3SendIDs.LeftMixture, Elite.scaleAxis(value, ProPanel3Calibration.MixtureLeftMinVal, ProPanel3Calibration.MixtureLeftMaxVal, -1, ProPanel3Calibration.MixtureReverse, ProPanel3Calibration.configuredMixtureSensitivity));
                    break;
                case 107:   // mixture right
                    ThrottleCalibrateValues.MixtureRight = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.ThrottleQuadrant, ref ProPanel3Calibration.MixtureRightMinVal, ref ProPanel3Calibration.MixtureRightMaxVal))
                        ProPanel3FlightControlValues.MixtureRight = Elite.sendAxis(ProPanel3SendIDs.RightMixture, Elite.scaleAxis(value, ProPanel3Calibration.MixtureRightMinVal, ProPanel3Calibration.MixtureRightMaxVal, -1, ProPanel3Calibration.MixtureReverse, ProPanel3Calibration.configuredMixtureSensitivity));
                    break;
                case 108:   // rudder trim
                    RudderTrimCalibrateValues.RudderTrim = value;
                    if (Elite.calibrateAxis(value, CalibrationFlags.RudderTrim, ref ProPanel3Calibration.RudderTrimMinVal, ref ProPanel3Calibration.RudderTrimMaxVal))
                        ProPanel3FlightControlValues.RudderTrim = Elite.sendAxis(ProPanel3SendIDs.RudderTrim, Elite.scaleAxis(value, ProPanel3Calibration.RudderTrimMinVal, ProPanel3Calibration.RudderTrimMaxVal, ProPanel3Calibration.RudderTrimCenterVal, false, ProPanel3Calibration.configuredRudderTrimSensitivity));
                    break;
            }
        }
    }

    public partial class AP4000
    {
        public const int TH100ThrottleID = 100;     // id of the TH-100 throttle lever in the stack's input

        /// <summary>
        /// The TH-100 throttle lever: calibrate value, and in Running mode THROTTLEMin..THROTTLEMax to the simulator.
        /// </summary>
        internal static void processTH100Throttle(int value)
        {
            TH100CalibrateValues.Throttle = value;
            if (Elite.calibrateAxis(value, CalibrationFlags.TH100, ref TH100Calibration.ThrottleMinVal, ref TH100Calibration.ThrottleMaxVal))
                Elite.sendAxis(AP4000SendIDs.StringTH100THRTL, AP4000ButtonValues.THROTTLEMin + (AP4000ButtonValues.THROTTLEMax - AP4000ButtonValues.THROTTLEMin) * Elite.scaleAxis(value, TH100Calibration.ThrottleMinVal, TH100Calibration.ThrottleMaxVal, -1, false, TH100Calibration.configuredTH100ThrottleSensitivity));
        }
    }

    partial class Elite
    {
        /// <summary>
        /// In Config mode, once a Reset has set the device's calibration flag, widens min..max to take the
        /// reading. Returns true in Running mode, where the reading is scaled and sent.
        /// </summary>
        internal static bool calibrateAxis(int value, bool calibrating, ref float min, ref float max)
        {
            if (ApplicationStatus.OperatingMode == "Config")
            {
                if (calibrating)
                {
                    min = Math.Min(min, value);
                    max = Math.Max(max, value);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// The one scaling rule of every axis. A lever (center &lt; 0) goes min..max to 0..1; a centred axis
        /// (or a throttle with its reverse detent as center) goes min..center..max to -1..0..1. Outside the
        /// calibrated range it stays at the end. Reverse mirrors it (1 - x for a lever, -x for a centred axis);
        /// the sensitivity is the exponent of the response curve, applied to each side of the center.
        /// </summary>
        public static double scaleAxis(double value, float min, float max, float center, bool reverse, float sensitivity)
        {
            double low = center < 0 ? min : center;
            double span = value < low ? low - min : max - low;
            double x = span == 0 ? 0 : (value - low) / span;
            x = Math.Max(-1, Math.Min(1, x));
            if (reverse)
            {
                x = center < 0 ? 1 - x : -x;
            }
            return Math.Sign(x) * Math.Pow(Math.Abs(x), sensitivity);
        }

        /// <summary>
        /// A throttle: a lever for PISTON (reversed where set); for TURBO/JET centred on its detent, below which
        /// it gives reverse thrust (-1..0); crossing the detent changes the mode (1 normal, 3 reverse) and sends it.
        /// </summary>
        internal static double scaleThrottle(int value, float min, float max, float detent, string throttleType, bool reverse, float sensitivity, ref int mode, string reverseID)
        {
            bool piston = throttleType == "PISTON";
            double x = scaleAxis(value, min, max, piston ? -1 : detent, piston && reverse, sensitivity);
            int newMode = x < 0 ? 3 : 1;
            if (newMode != mode)
            {
                mode = newMode;
                UDPClientFltCtrls.SendData(reverseID + "=" + mode.ToString());
            }
            return x;
        }

        /// <summary>
        /// Sends an axis value to the simulator's flight-controls port and returns it.
        /// </summary>
        internal static double sendAxis(string id, double value)
        {
            UDPClientFltCtrls.SendData(id + "=" + value.ToString(CultureInfo.InvariantCulture));
            return value;
        }
    }
}
