using System;

namespace LanvaLio
{
    // PLACEHOLDER (issue 4): display writers declared so that the build is green.
    public partial class AP4000
    {
        private static void updateDisplays() { }
        public static void initDisplays() { }
        public static void clearDisplays() { }
        public static void setComNavRadio1NavAct(bool forceupdate, int freq_MHz_NAV, int freq_kHz_NAV) { }
        public static void setComNavRadio1NavStb(bool forceupdate, int freq_MHz_NAV, int freq_kHz_NAV) { }
        public static void setComNavRadio1ComStb(bool forceupdate, int freq_MHz_COM, int freq_kHz_COM) { }
        public static void setComNavRadio1ComStb833(bool forceupdate, int freq_MHz_COM, int freq_kHz_COM) { }
        public static void setComNavRadio2NavAct(bool forceupdate, int freq_MHz_NAV, int freq_kHz_NAV) { }
        public static void setComNavRadio2NavStb(bool forceupdate, int freq_MHz_NAV, int freq_kHz_NAV) { }
        public static void setComNavRadio2ComAct(bool forceupdate, int freq_MHz_COM, int freq_kHz_COM) { }
        public static void setComNavRadio2ComStb(bool forceupdate, int freq_MHz_COM, int freq_kHz_COM) { }
        public static void setComNavRadio2ComStb833(bool forceupdate, int freq_MHz_COM, int freq_kHz_COM) { }
        public static void setTransponder(bool forceupdate, int power, int ident, int dig1, int dig2, int dig3, int dig4) { }
        public static void setCompass(int onoff, double heading) { }
        public static void updateDMEDisplay(bool forceupdate, int mode, int source) { }
        public static void setAutoPilotLEDS(bool forceupdate, int onoff, int ap, int fd, int yd, int bc, int apr, int alt, int gs, int nav, int hdg) { }
        public static void setAudioPanelDisplayLEDS(bool forceupdate, int vs, int altarm, int vsup, int vsdn, int altcapt, int feet, int minutes, int altalert) { }
        public static void setAudioPanelDisplayNumbers(string mode, int value) { }
        public static void setAudioPanelDisplayOMI(int outer, int middle, int inner) { }

        /// <summary>
        /// A dial's new value kept between min and max: past an end it wraps round to the
        /// other side when wrap is set, else it stops at the end.
        /// </summary>
        public static float changeDial(float value, float min, float max, bool wrap)
        {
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
        public static void sendOverride(string value) { }
    }
}
