/*
 * Holds one set of serial and network settings as public fields, plus fixed arrays of display
 * names for sources and serial options.
 */
namespace MonitorControl
{
    public class MenuInfo
    {
        //serial
        public string serialport = "";
        /// <summary>
        /// Serial settings stored as plain ints; nothing here ties them to the name arrays below.
        /// </summary>
        public int baudrate;
        public int databit;
        public int paritybit;
        public int stopbit;
        public int flowcontrol;

        //network
        public int udpport;
        public int tcpport;
        public string ipaddress = "";
        public string netmask = "";
        public string gateway = "";
        public string macaddress = "";

        /// <summary>
        /// Readonly only fixes the array reference, so the elements can still be changed.
        /// </summary>
        public readonly string[] sourceName = new string[] { 
            "AV1", "AV2", "SVIDEO", "COMPONENT", "HDMI", 
            "DVI", "PC", "CR", "HDMI2", "HDSDI", "DISPLAY Port"
        };

        public readonly string[] baudrateName = new string[] { 
            "600", "1200", "2400", "4800", "9600", "14400",
            "19200", "28800", "38400", "56000", "57600", "115200", "128000", "256000"
        };

        public readonly string[] databitName = new string[] { 
            "5", "6", "7", "8"
        };

        public readonly string[] paritybitName = new string[] { 
            "None", "Even", "Odd", "Mark", "Space"
        };

        public readonly string[] stopbitName = new string[] { 
            "None", "1", "1.5", "2"
        };

        public readonly string[] flowcontrolName = new string[] { 
            "None", "DTR/DSR", "RTS/CTS", "XON/XOFF"
        };
    }
}
