/*
 * Declares the enumerations for serial and network settings, power and input sources, on-screen
 * language and transparency, all nested in Constant and numbered from 0 in declaration order.
 */
namespace MonitorControl
{
    public class Constant
    {
        // IDXnn_ : nn is the value, the index of MenuInfo's name arrays and of the combo boxes

        public enum baudrateEnum
        {
            /// <summary>
            /// The label after the index is not the value. IDX04_9600 casts to 4, so a rate in bits
            /// per second has to come from the label, not from a cast.
            /// </summary>
            IDX00_600, IDX01_1200, IDX02_2400, IDX03_4800, IDX04_9600, IDX05_14400, IDX06_19200,
            IDX07_28800, IDX08_38400, IDX09_56000, IDX10_57600, IDX11_115200, IDX12_128000, IDX13_256000
        }

        public enum databitEnum
        {
            IDX00_5, IDX01_6, IDX02_7, IDX03_8
        }

        public enum paritybitEnum
        {
            IDX00_None, IDX01_Even, IDX02_Odd, IDX03_Mark, IDX04_Space
        }

        public enum stopbitEnum
        {
            IDX00_NONE, IDX01_1, IDX02_1_5, IDX03_2
        }

        public enum flowcontrolEnum
        {
            IDX00_NONE, IDX01_DTR_DSR, IDX02_RTS_CTS, IDX03_XON_XOFF
        }

        public enum interfaceEnum
        {
            IDX00_SERIAL, IDX01_TCPIP
        }

        public enum PowerSourceEnum
        {
            IDX00_OFF, IDX01_ON, IDX02_VGA, IDX03_DVI, IDX04_HDMI, IDX05_DP, IDX06_LEFT, IDX07_RIGHT,
            IDX08_VIDEO1, IDX09_VIDEO2, IDX10_VIDEO3, IDX11_VIDEO4, IDX12_USBCTYPE
        }

        public enum inputEnum
        {
            /// <summary>
            /// Input numbering differs from PowerSourceEnum, where VGA is 2 and HDMI is 4, so the
            /// two enums cannot be cast into each other.
            /// </summary>
            IDX00_VGA, IDX01_HDMI, IDX02_DVI, IDX03_DISPLAYPORT
        }

        public enum languageEnum
        {
            IDX00_English, IDX01_Russian, IDX02_DEUTSCH, IDX03_FRENCH, IDX04_Nederlands,
            IDX05_Italian, IDX06_SPANISH, IDX07_Portuguese, IDX08_Polish, IDX09_Chinese
        }

        public enum TransparencyIndex
        {
            /// <summary>
            /// Each label is the index times 100 / 12 with the fraction dropped: IDX05 gives 41.67,
            /// shown as 41, and IDX12 gives 100.
            /// </summary>
            IDX00_0, IDX01_8, IDX02_16, IDX03_25, IDX04_33, IDX05_41, IDX06_50,
            IDX07_58, IDX08_66, IDX09_75, IDX10_83, IDX11_91, IDX12_100
        }
    }
}
