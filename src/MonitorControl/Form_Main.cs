/*
 * Drives a display over a serial port or TCP by turning control changes into 10-byte command
 * frames and turning replies back into control values. Changing a settings control builds a frame
 * into the shared pbuf and writes it as hex into textBox_send, and protocol_send parses that text
 * back into bytes and routes it. In serial mode frames are copied into the mutex-guarded pq list
 * and timer1 writes one per tick. In TCP mode tcp_protocol_sender opens or reuses a
 * ConnectionThread socket for each module supplied by form_ipinstaller. Replies from either path
 * end in protocol_parse, which fills the controls and tints them with ReadColor, while local
 * changes tint with SendColor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Net;

namespace MonitorControl
{
    public partial class Form_Main : Form
    {
        // 생성자
        public Form_Main()
        {
            // All control wiring, including every change handler below, is attached here;
            // Form1_Load runs afterwards and fills in the starting values.
            InitializeComponent();
        }

        #region 변수

        // 설정정보
        public MenuInfo minfo;

        // 설정폼
        public Form_Setup form_setup = null;

        // IP설치폼
        public Form_IPInstaller form_ipinstaller = null;

        // ModuleData
        public List<ModuleData> modules;

        #endregion

        /// <summary>
        /// Background tint for a control whose value was last changed locally and sent; the change
        /// handlers apply it while building their frame.
        /// </summary>
        public Color SendColor = Color.White;
        /// <summary>
        /// Background tint for a control whose value came from a device reply; protocol_parse
        /// applies it after assigning the value, so it overrides the SendColor that the value's own
        /// change handler has just set.
        /// </summary>
        public Color ReadColor = Color.Orange;

        /// <summary>
        /// Mirrors the Start/Stop state shown on button_connect; start_stop_button reads it to
        /// decide whether the next click connects or disconnects, and only start_stop_status writes
        /// it.
        /// </summary>
        private bool start_stop_status_flag = false;

        #region Function

        // 실행이벤트
        /// <summary>
        /// 실행이벤트
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Settings start from fixed defaults here: 115200 baud, 8 data bits, no parity, one
            // stop bit, no flow control, UDP 8009 and TCP 9729. setup_parameter_wr later replaces
            // them with the values chosen in the setup form.
            this.minfo = new MenuInfo();

            minfo.baudrate = (int)Constant.baudrateEnum.IDX11_115200;
            minfo.databit = (int)Constant.databitEnum.IDX03_8;
            minfo.paritybit = (int)Constant.paritybitEnum.IDX00_None;
            minfo.stopbit = (int)Constant.stopbitEnum.IDX01_1;
            minfo.flowcontrol = (int)Constant.flowcontrolEnum.IDX00_NONE;
            minfo.udpport = 8009;
            minfo.tcpport = 9729;

            // Replaced on each TCP send by tcp_protocol_sender with the list that form_ipinstaller
            // returns.
            modules = new List<ModuleData>();

            // Item order must match Constant.interfaceEnum, because the handlers compare
            // SelectedIndex with IDX00_SERIAL and IDX01_TCPIP.
            this.comboBox_connect.Items.Clear();
            this.comboBox_connect.Items.Add("SERIAL");
            this.comboBox_connect.Items.Add("TCP/IP");

            // Restores the interface saved in Form_Main_FormClosing. Setting a saved index of 0 or
            // 1 raises comboBox_connect_SelectedIndexChanged, which shows or hides the TCP-only
            // buttons and resets the Start/Stop state.
            this.comboBox_connect.SelectedIndex = MonitorControl.Properties.Settings.Default.SetLastSelect;

            // Seeds the send box with one hex byte: 11 formats as "0B " and Trim leaves "0B".
            int dataLength = 11;

            string temp = string.Format("{0:X2} ", dataLength);

            this.textBox_send.Text = temp.Trim();

            Console.WriteLine("[Main] Protocol Ready : [{0}]", temp.Trim());

            Text = string.Format("MonitorControl ({0}) ", "Ver.2.02.08");
            // setDefault assigns control values, and each change raises a handler that builds and
            // sends a frame. In serial mode these frames land in pq and start timer1, which is why
            // the timer is stopped and the queue cleared further down, before anything is written.
            setDefault();

            // The raw send/receive pane starts hidden; the Debug Mode menu items toggle it and
            // keep exactly one of the two items enabled.
            splitContainer1.Panel1Collapsed = true;
            splitContainer1.Panel1.Hide();
            debugModeToolStripMenuItem1.Enabled = true;
            debugModeOffToolStripMenuItem.Enabled = false;

            // The range −1..102 lets numericUpDown_modelid_ValueChanged detect a step past either
            // end and wrap it, so the usable ids are 0..101; 101 is the starting id.
            numericUpDown_modelid.Minimum = -1;
            numericUpDown_modelid.Maximum = 102;
            numericUpDown_modelid.Value = 101;
            // Selects the first of the 13 transparency steps; moving from no selection to index 0
            // raises domainUpDown1_SelectedItemChanged, which also moves TransparancytrackBar.
            domainUpDown1.SelectedIndex = 0;
            label1.Visible = false;
            // source_protocol_temp_make and protocol_parse case 128 both work by index into this
            // list, indexes 0..10, so selecting index 4 below needs at least five names.
            for (int i = 0; i < minfo.sourceName.Length; i++)
            {
                comboBox_source.Items.Add(minfo.sourceName[i]);
            }
            comboBox_source.SelectedIndex = 4;

            // Keeps the content, send and receive groups disabled until a link is started.
            start_stop_status(false);

            Console.WriteLine("Main >> serialport={0}, baudrate={1}, databit={2}, paritybit={3}, stopbit={4}, flowcontrol={5}, udpport={6}, tcpport={7}",
            minfo.serialport, minfo.baudrate, minfo.databit, minfo.paritybit, minfo.stopbit, minfo.flowcontrol, minfo.udpport, minfo.tcpport);

            // Checking the box raises its handler, which docks form_ipinstaller only if that
            // window exists; at load it is still null, so this only sets the mode.
            checkBox_ipinstaller_attach.Checked = true;

            textBox_receive.ScrollBars = ScrollBars.Vertical;

            // The designer interval of 50 ms is replaced with 100 ms by protocol_send before each
            // serial send.
            this.timer1.Enabled = false;

            // Drops the frames queued by the change handlers raised above.
            pqueue_clear();

            // 시리얼포트 상태 초기화
            serial_remote_disconnect();

        }

        /// <summary>
        /// Switches the UI between stopped and started. Started enables the send, receive and
        /// content groups, locks the setup button and the interface choice, and clears the receive
        /// log; stopped does the reverse. The flag is stored last, so callers can pass the result
        /// of a connect attempt straight in.
        /// </summary>
        private void start_stop_status(bool flag)
        {
            if (flag == false)
            {
                button_connect.Text = "Start";
                button_connect.BackColor = Color.LightBlue;
                groupBox_send.Enabled = false;
                groupBox_receive.Enabled = false;
                groupBox_content.Enabled = false;
                button_setting.Enabled = true;
                comboBox_connect.Enabled = true;
            }
            else
            {

                button_connect.Text = "Stop";
                button_connect.BackColor = Color.Orange;
                groupBox_send.Enabled = true;
                groupBox_receive.Enabled = true;
                groupBox_content.Enabled = true;
                button_setting.Enabled = false;
                comboBox_connect.Enabled = false;
                textBox_receive.Text = "";
            }

            start_stop_status_flag = flag;
        }

        /// <summary>
        /// setup 설정갱신
        /// </summary>
        /// <returns>setup 설정 만드는 함수</returns>
        /// 

        public void setup_parameter_wr(string _serialport, Int32 _baudrate, Int32 _databit, Int32 _paritybit, Int32 _stopbit, Int32 _flowcontrol,
                                        string _ipaddress, string _netmask, string _gateway, string _macaddress,
                                        Int32 _udpport, Int32 _tcpport)
        {

            // Stores the link settings field by field and then logs them. The integer fields are
            // indexes into the MenuInfo name arrays and the Constant enums, not raw values, so a
            // baud rate of 11 means the IDX11 entry.
            this.minfo.serialport = _serialport;
            this.minfo.baudrate = _baudrate;
            this.minfo.databit = _databit;
            this.minfo.paritybit = _paritybit;
            this.minfo.stopbit = _stopbit;
            this.minfo.flowcontrol = _flowcontrol;
            //
            this.minfo.ipaddress = _ipaddress;
            this.minfo.netmask = _netmask;
            this.minfo.gateway = _gateway;
            this.minfo.macaddress = _macaddress;
            //
            this.minfo.udpport = _udpport;
            this.minfo.tcpport = _tcpport;

            print_parameter("WR", this.minfo.serialport, this.minfo.baudrate, this.minfo.databit, this.minfo.paritybit, this.minfo.stopbit, this.minfo.flowcontrol,
                                  this.minfo.ipaddress, this.minfo.netmask, this.minfo.gateway, this.minfo.macaddress,
                                  this.minfo.udpport, this.minfo.tcpport);
        }

        /// <summary>
        /// setup 설정갱신
        /// </summary>
        /// <returns>setup 설정 만드는 함수</returns>
        /// 

        private void print_parameter(string str, string _serialport, Int32 _baudrate, Int32 _databit, Int32 _paritybit, Int32 _stopbit, Int32 _flowcontrol,
                                        string _ipaddress, string _netmask, string _gateway, string _macaddress,
                                        Int32 _udpport, Int32 _tcpport)
        {
            // Each index must be within its name array; otherwise the lookup throws
            // IndexOutOfRangeException before the remaining lines print.
            Console.WriteLine("[Main] ==============[Setting.{0}]==============", str);
            Console.WriteLine("[Main] serialport  \t: [{0}]", _serialport);
            Console.WriteLine("[Main] baudrate  \t: [{0}]", minfo.baudrateName[_baudrate]);
            Console.WriteLine("[Main] databit  \t: [{0}]", minfo.databitName[_databit]);
            Console.WriteLine("[Main] paritybit  \t: [{0}]", minfo.paritybitName[_paritybit]);
            Console.WriteLine("[Main] stopbit  \t: [{0}]", minfo.stopbitName[_stopbit]);
            Console.WriteLine("[Main] flowcontrol  \t: [{0}]", minfo.flowcontrolName[_flowcontrol]);
            Console.WriteLine("[Main] -------------------------------------");
            Console.WriteLine("[Main] ipaddress  \t: [{0}]", _ipaddress);
            Console.WriteLine("[Main] netmask  \t: [{0}]", _netmask);
            Console.WriteLine("[Main] gateway  \t: [{0}]", _gateway);
            Console.WriteLine("[Main] macaddress  \t: [{0}]", _macaddress);
            Console.WriteLine("[Main] -------------------------------------");
            Console.WriteLine("[Main] udpport  \t: [{0}]", _udpport);
            Console.WriteLine("[Main] tcpport  \t: [{0}]", _tcpport);
            Console.WriteLine("[Main] =====================================");
        }

        /// <summary>
        /// protocol queue pop
        /// </summary>
        /// <returns></returns>
        public bool pqueue_pop()
        {
            // Removes the head frame under pq_mutex. Callers check pqueue_count first, because
            // RemoveAt(0) on an empty ArrayList throws ArgumentOutOfRangeException.
            pq_mutex.WaitOne();
            pq.RemoveAt(0);
            pq_mutex.ReleaseMutex();

            return true;
        }

        /// <summary>
        /// protocol queue push
        /// </summary>
        /// <returns></returns>
        public bool pqueue_push(byte[] sendbuf)
        {
            // Appends at the tail, so frames leave in the order protocol_Push added them.
            pq_mutex.WaitOne();
            pq.Add(sendbuf);
            pq_mutex.ReleaseMutex();

            return true;
        }

        /// <summary>
        /// protocol queue count
        /// </summary>
        /// <returns></returns>
        public int pqueue_count()
        {
            // Reads Count without taking pq_mutex. Every caller shown here runs on the UI thread,
            // since timer1 is a Windows Forms timer.
            return pq.Count;
        }

        /// <summary>
        /// protocol queue clear
        /// </summary>
        /// <returns></returns>
        public bool pqueue_clear()
        {
            // Empties the queue; once the count is zero, the next timer1 tick turns the timer off.
            pq_mutex.WaitOne();
            pq.Clear();
            pq_mutex.ReleaseMutex();

            return true;
        }

        /// <summary>
        /// 시리얼포트 닫기
        /// </summary>
        /// <returns></returns>
        private void serial_close()
        {
            // Any exception from Close is logged and swallowed, so serial_remote_disconnect still
            // reports success.
            try
            {
                serialPort1.Close();
            }

            // catch exceptions..
            catch (Exception e)
            {
                Console.WriteLine("[Main] " + "Error. {0}\r\n{1}", e.Message, e.StackTrace);
            }
        }


        /// <summary>
        /// 시리얼포트 열기
        /// </summary>
        /// <returns></returns>
        private void serial_open(string serialport, Int32 baudrate, Int32 databit, Int32 paritybit, Int32 stopbit, Int32 flowcontrol)
        {
            try
            {
                // Settings are applied only while the port is closed, because SerialPort refuses a
                // PortName change on an open port. An already open port is left as it is, and the
                // call succeeds.
                if (false == is_serial_open())
                {
                    Console.WriteLine("========= serial_open() =========");

                    serialPort1.PortName = serialport;
                    Console.WriteLine("\r\n\r\nPortName = {0}", serialport);

                    // baudrate is an enum index, not a rate: IDX11_115200 sets 115200, and any
                    // index outside the table falls back to 115200.
                    switch ((Constant.baudrateEnum)baudrate)
                    {
                        case Constant.baudrateEnum.IDX00_600:
                            serialPort1.BaudRate = 600;
                            break;
                        case Constant.baudrateEnum.IDX01_1200:
                            serialPort1.BaudRate = 1200;
                            break;
                        case Constant.baudrateEnum.IDX02_2400:
                            serialPort1.BaudRate = 2400;
                            break;
                        case Constant.baudrateEnum.IDX03_4800:
                            serialPort1.BaudRate = 4800;
                            break;
                        case Constant.baudrateEnum.IDX04_9600:
                            serialPort1.BaudRate = 9600;
                            break;
                        case Constant.baudrateEnum.IDX05_14400:
                            serialPort1.BaudRate = 14400;
                            break;
                        case Constant.baudrateEnum.IDX06_19200:
                            serialPort1.BaudRate = 19200;
                            break;
                        case Constant.baudrateEnum.IDX07_28800:
                            serialPort1.BaudRate = 28800;
                            break;
                        case Constant.baudrateEnum.IDX08_38400:
                            serialPort1.BaudRate = 38400;
                            break;
                        case Constant.baudrateEnum.IDX09_56000:
                            serialPort1.BaudRate = 56000;
                            break;
                        case Constant.baudrateEnum.IDX10_57600:
                            serialPort1.BaudRate = 57600;
                            break;
                        case Constant.baudrateEnum.IDX11_115200:
                            serialPort1.BaudRate = 115200;
                            break;
                        case Constant.baudrateEnum.IDX12_128000:
                            serialPort1.BaudRate = 128000;
                            break;
                        case Constant.baudrateEnum.IDX13_256000:
                            serialPort1.BaudRate = 256000;
                            break;
                        default:
                            serialPort1.BaudRate = 115200;
                            break;
                    }

                    Console.WriteLine("BaudRate = {0}", serialPort1.BaudRate);

                    // Data bits use the same index mapping and default to 8.
                    switch ((Constant.databitEnum)databit)
                    {
                        case Constant.databitEnum.IDX00_5:
                            serialPort1.DataBits = 5;
                            break;
                        case Constant.databitEnum.IDX01_6:
                            serialPort1.DataBits = 6;
                            break;
                        case Constant.databitEnum.IDX02_7:
                            serialPort1.DataBits = 7;
                            break;
                        case Constant.databitEnum.IDX03_8:
                            serialPort1.DataBits = 8;
                            break;
                        default:
                            serialPort1.DataBits = 8;
                            break;
                    }

                    Console.WriteLine("DataBits = {0}", serialPort1.DataBits);

                    // Parity indexes 0..4 map to None, Even, Odd, Mark and Space; any other value
                    // gives None.
                    switch ((Constant.paritybitEnum)paritybit)
                    {
                        case Constant.paritybitEnum.IDX00_None:
                            serialPort1.Parity = Parity.None;
                            Console.WriteLine("Parity = {0}", "None");
                            break;
                        case Constant.paritybitEnum.IDX01_Even:
                            serialPort1.Parity = Parity.Even;
                            Console.WriteLine("Parity = {0}", "Even");
                            break;
                        case Constant.paritybitEnum.IDX02_Odd:
                            serialPort1.Parity = Parity.Odd;
                            Console.WriteLine("Parity = {0}", "Odd");
                            break;
                        case Constant.paritybitEnum.IDX03_Mark:
                            serialPort1.Parity = Parity.Mark;
                            Console.WriteLine("Parity = {0}", "Mark");
                            break;
                        case Constant.paritybitEnum.IDX04_Space:
                            serialPort1.Parity = Parity.Space;
                            Console.WriteLine("Parity = {0}", "Space");
                            break;
                        default:
                            serialPort1.Parity = Parity.None;
                            Console.WriteLine("Parity = {0}", "None");
                            break;
                    }


                    // Stop-bit indexes 0..3. Assigning StopBits.None makes SerialPort throw
                    // ArgumentOutOfRangeException, which the catch below rethrows, so choosing it
                    // makes the connect fail.
                    switch ((Constant.stopbitEnum)stopbit)
                    {
                        case Constant.stopbitEnum.IDX00_NONE:
                            serialPort1.StopBits = StopBits.None;
                            Console.WriteLine("StopBits = {0}", "None");
                            break;
                        case Constant.stopbitEnum.IDX01_1:
                            serialPort1.StopBits = StopBits.One;
                            Console.WriteLine("StopBits = {0}", "1");
                            break;
                        case Constant.stopbitEnum.IDX02_1_5:
                            serialPort1.StopBits = StopBits.OnePointFive;
                            Console.WriteLine("StopBits = {0}", "1.5");
                            break;
                        case Constant.stopbitEnum.IDX03_2:
                            serialPort1.StopBits = StopBits.Two;
                            Console.WriteLine("StopBits = {0}", "2");
                            break;
                        default:
                            serialPort1.StopBits = StopBits.One;
                            Console.WriteLine("StopBits = {0}", "1");
                            break;
                    }

                    // ReadTimeout limits how long a Read in serial_remote_receive waits, here 1200
                    // ms. A threshold of 1 makes DataReceived fire as soon as any byte arrives.
                    serialPort1.ReadTimeout = 1200;
                    Console.WriteLine("ReadTimeout = {0}", serialPort1.ReadTimeout);
                    serialPort1.ReceivedBytesThreshold = 1;
                    Console.WriteLine("ReceivedBytesThreshold = {0}", serialPort1.ReceivedBytesThreshold);
                    serialPort1.NewLine = "\r\n";
                    // Only RTS/CTS and XON/XOFF are mapped; any other index, IDX00_NONE included,
                    // gives Handshake.None.
                    switch ((Constant.flowcontrolEnum)flowcontrol)
                    {
                        case Constant.flowcontrolEnum.IDX02_RTS_CTS:
                            serialPort1.Handshake = Handshake.RequestToSend;
                            break;
                        case Constant.flowcontrolEnum.IDX03_XON_XOFF:
                            serialPort1.Handshake = Handshake.XOnXOff;
                            break;
                        default:
                            serialPort1.Handshake = Handshake.None;
                            break;
                    }
                    Console.WriteLine("Handshake = {0}\r\n\r\n", serialPort1.Handshake);

                    // Open throws for a missing or busy port; the catch logs and rethrows, so
                    // serial_remote_connect returns false.
                    serialPort1.Open();    // 시리얼 포트 열기
                    // Removing the handler before adding it keeps the subscription count unchanged
                    // across repeated opens, so one DataReceived event schedules one read rather
                    // than several.
                    serialPort1.DataReceived -= new SerialDataReceivedEventHandler(serialPort1_DataReceived);
                    serialPort1.DataReceived += new SerialDataReceivedEventHandler(serialPort1_DataReceived);

                    if (true == serialPort1.IsOpen)
                    {
                        Console.WriteLine("[Main] serial_open() - OK");
                    }
                }
            }
            // catch exceptions..
            catch (Exception e)
            {
                Console.WriteLine("[Main] " + "Error. {0}\r\n{1}", e.Message, e.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// 시리얼포트 상태 체크
        /// </summary>
        /// <returns></returns>
        private bool is_serial_open()
        {
            return serialPort1.IsOpen;
        }

        /// <summary>
        /// 시리얼 정보로 연결 만들기
        /// </summary>
        /// <returns></returns>
        private bool serial_remote_connect()
        {
            try
            {
                // Opens the port with the stored minfo settings. The result is true only if
                // serial_open did not throw, and start_stop_button passes it straight to
                // start_stop_status.
                serial_open(minfo.serialport, minfo.baudrate, minfo.databit, minfo.paritybit, minfo.stopbit, minfo.flowcontrol);
                Console.WriteLine("[Main] serial_remote_connect() - OK");
                return true;
            }
            // catch exceptions..
            catch (Exception e)
            {
                Console.WriteLine("[Main] " + "Error. {0}\r\n{1}", e.Message, e.StackTrace);
            }
            Console.WriteLine("[Main] serial_remote_connect() - Fail");
            return false;
        }

        /// <summary>
        /// 시리얼 연결 끊기
        /// </summary>
        /// <returns></returns>
        private bool serial_remote_disconnect()
        {
            try
            {
                // Closing only an open port lets this run safely at load and on form close when no
                // port was opened.
                if (true == is_serial_open())
                {
                    serial_close();
                }
                Console.WriteLine("[Main] serial_remote_disconnect() - OK");
                return true;
            }
            // catch exceptions..
            catch (Exception e)
            {
                Console.WriteLine("[Main] " + "Error. {0}\r\n{1}", e.Message, e.StackTrace);
            }
            Console.WriteLine("[Main] serial_remote_disconnect() - Fail");
            return false;
        }

        /// <summary>
        /// 시리얼 데이터 수신 콜백처리
        /// </summary>
        /// <returns></returns>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on a SerialPort worker thread. BeginInvoke queues the read onto the UI thread,
            // where it can touch the text boxes and pbuf without racing the handlers that also use
            // pbuf.
            if (true == is_serial_open())
            {
                try
                {
                    this.BeginInvoke(new EventHandler(serial_remote_receive));
                }
                // catch exceptions..
                catch (Exception jue)
                {
                    Console.WriteLine("[Main] " + "Error. {0}\r\n{1}", jue.Message, jue.StackTrace);
                }
            }
        }


        /// <summary>
        /// 시리얼 데이터 수신 처리
        /// </summary>
        /// <returns></returns>
        private void serial_remote_receive(object s, EventArgs e)
        {
            // A port closed between the event and this queued call is skipped.
            if (false == is_serial_open())
                return;

            int feedback_len = 0;
            int recv_offset = 0;

            // pbuf is shared with frame building. Clearing it first means bytes past this read are
            // zero in the copy handed to protocol_parse, which reads up to offset 8 for some
            // commands.
            Array.Clear(pbuf, 0, pbuf.Length);

            // Read returns whatever is buffered, up to 5120 bytes, so a reply split across two
            // DataReceived events is parsed as two separate pieces. With nothing buffered, Read
            // waits up to ReadTimeout and then throws TimeoutException.
            pbuf_len = serialPort1.Read(pbuf, feedback_len, pbuf.Length);
            feedback_len = recv_offset + pbuf_len;

            string val = "";
            // Each byte becomes two hex digits and a space: 13 and 255 give "0D FF ", and Trim
            // drops the last space for display.
            for (int i = 0; i < pbuf_len; i++)
            {
                val += string.Format("{0:X2} ", pbuf[i]);
            }

            this.textBox_receive.AppendText(val.Trim() + Environment.NewLine);
            textBox_receive.SelectionStart = textBox_receive.Text.Length;
            textBox_receive.ScrollToCaret();

            Console.WriteLine("[Main] Protocol Ready : [{0}]", val.Trim());

            // Parses a copy, so writes through the ref parameter in protocol_parse cannot change
            // pbuf.
            byte[] rbuf = (byte[])pbuf.Clone();
            if (protocol_parse(ref rbuf, pbuf_len, null))
            {
                Console.WriteLine("[MSOffice] Protocol Ready : ");
            }
        }

        /// <summary>
        /// protocol parse
        /// </summary>
        /// <returns></returns>
        public bool protocol_parse(ref byte[] buf, int buf_len, String ipaddr)
        {
            // Replies are recognised by 13 at offset 0 and 255 at offset 1; offset 4 selects the
            // command and data starts at offset 5. Assigning to a control raises its change
            // handler, which sends the new value back as a frame whenever it differs from the old
            // one.
            const byte HEADER = 255;
            const int HEADERTYPE = 4;
            const int HEADER_DATA = 5;

            // Frames with any other first byte are not parsed: 0 returns false, and any other
            // value falls through to true.
            if ((buf[0] == 13) && (buf[1] == HEADER))
            {
                switch (buf[HEADERTYPE])
                {
                    // Source report: data 2..12 selects source index 0..10 (index = data − 2), so
                    // 6 selects index 4. Other values leave the selection unchanged but still
                    // recolour the box.
                    case 128:
                        {
                            if (buf[HEADER_DATA] == 2)
                            {
                                comboBox_source.SelectedIndex = 0;
                            }
                            else if (buf[HEADER_DATA] == 3)
                            {
                                comboBox_source.SelectedIndex = 1;
                            }
                            else if (buf[HEADER_DATA] == 4)
                            {
                                comboBox_source.SelectedIndex = 2;
                            }
                            else if (buf[HEADER_DATA] == 5)
                            {
                                comboBox_source.SelectedIndex = 3;
                            }
                            else if (buf[HEADER_DATA] == 6)
                            {
                                comboBox_source.SelectedIndex = 4;
                            }
                            else if (buf[HEADER_DATA] == 7)
                            {
                                comboBox_source.SelectedIndex = 5;
                            }
                            else if (buf[HEADER_DATA] == 8)
                            {
                                comboBox_source.SelectedIndex = 6;
                            }
                            else if (buf[HEADER_DATA] == 9)
                            {
                                comboBox_source.SelectedIndex = 7;
                            }
                            else if (buf[HEADER_DATA] == 10)
                            {
                                comboBox_source.SelectedIndex = 8;
                            }
                            else if (buf[HEADER_DATA] == 11)
                            {
                                comboBox_source.SelectedIndex = 9;
                            }
                            else if (buf[HEADER_DATA] == 12)
                            {
                                comboBox_source.SelectedIndex = 10;
                            }

                            // ForeColor marks the value as read. The source change handler sets
                            // only BackColor, so the two markers don't overwrite each other.
                            comboBox_source.ForeColor = Color.OrangeRed;

                            break;
                        }
                    // Picture report with four data bytes: brightness, contrast, colour
                    // temperature and zoom. Brightness_numeric and Contrast_numeric keep the
                    // NumericUpDown default range 0..100, so a byte above 100 throws
                    // ArgumentOutOfRangeException.
                    case 144:
                        {
                            // The value is assigned before the colour, because ValueChanged sets
                            // SendColor; setting ReadColor afterwards leaves the control marked as
                            // read.
                            Brightness_numeric.Value = buf[HEADER_DATA];
                            Brightness_numeric.BackColor = ReadColor;

                            Contrast_numeric.Value = buf[HEADER_DATA + 1];
                            Contrast_numeric.BackColor = ReadColor;

                            // Reverses colorTemp_SelectedIndexChanged: 0 selects index 3 (User
                            // Setting) and n selects n − 1, so 2 selects Normal. A byte above 4
                            // gives an index past the four items and throws.
                            if (buf[HEADER_DATA + 2] == 0)
                            {
                                colorTemp.SelectedIndex = 3;
                            }
                            else
                            {
                                colorTemp.SelectedIndex = buf[HEADER_DATA + 2] - 1;
                            }

                            colorTemp.ForeColor = Color.OrangeRed;

                            // 0 checks 16:9 and anything else checks 4:3; either change raises the
                            // 16:9 handler, which sends the zoom frame.
                            if (buf[HEADER_DATA + 3] == 0)
                            {
                                ZoomradioButton16_9.Checked = true;
                                ZoomradioButton16_9.BackColor = ReadColor;
                            }
                            else
                            {
                                ZoomradioButton4_3.Checked = true;
                                ZoomradioButton4_3.BackColor = ReadColor;
                            }

                            break;
                        }
                    // User colour report with R, G and B in three bytes; each box accepts 0..255,
                    // so any byte fits.
                    case 112:
                        {
                            RnumericUpDown1.Value = buf[HEADER_DATA];
                            GnumericUpDown2.Value = buf[HEADER_DATA + 1];
                            BnumericUpDown3.Value = buf[HEADER_DATA + 2];
                            RnumericUpDown1.BackColor = ReadColor;
                            GnumericUpDown2.BackColor = ReadColor;
                            BnumericUpDown3.BackColor = ReadColor;

                            break;
                        }
                    // Phase, then clock; both boxes have the default 0..100 range.
                    case 160:
                        {
                            Phase_numericUpDown.Value = buf[HEADER_DATA];
                            Phase_numericUpDown.BackColor = ReadColor;

                            Clock_numericUpDown.Value = buf[HEADER_DATA + 1];
                            Clock_numericUpDown.BackColor = ReadColor;
                            break;
                        }
                    // Volume, then mute, where 0 checks the OFF button and anything else checks
                    // ON.
                    case 176:
                        {
                            Sound_numericUpDown.Value = buf[HEADER_DATA];
                            Sound_numericUpDown.BackColor = ReadColor;

                            if (buf[HEADER_DATA + 1] == 0)
                            {
                                radioButton3.Checked = true;
                                radioButton3.BackColor = ReadColor;
                            }
                            else
                            {
                                radioButton4.Checked = true;
                                radioButton4.BackColor = ReadColor;
                            }
                            break;
                        }
                    // The language byte is used directly as an index into ten items, so 10 or more
                    // throws ArgumentOutOfRangeException. Key lock and image rotation follow, each
                    // 0 for OFF.
                    case 192:
                        {
                            Languege_comboBox.SelectedIndex = buf[HEADER_DATA];
                            Languege_comboBox.ForeColor = Color.OrangeRed;

                            if (buf[HEADER_DATA + 1] == 0)
                            {
                                KeylockOFF_radioButton.Checked = true;

                                KeylockOFF_radioButton.BackColor = ReadColor;
                            }
                            else
                            {
                                KeylockON_radioButton.Checked = true;
                                KeylockON_radioButton.BackColor = ReadColor;
                            }
                            if (buf[HEADER_DATA + 2] == 0)
                            {
                                ImageRotateOFF_radioButton.Checked = true;
                                ImageRotateOFF_radioButton.BackColor = ReadColor;
                            }
                            else
                            {
                                ImageRotateON_radioButton.Checked = true;
                                ImageRotateON_radioButton.BackColor = ReadColor;
                            }
                            break;
                        }
                    // OSD report. Timer seconds 3, 6 or 12 map to indexes 0..2, and rotation codes
                    // 0, 3, 4, 2 map to indexes 0..3, the reverse of
                    // RotationcomboBox_SelectedIndexChanged. Transparency is an index 0..12 into
                    // domainUpDown1. An unlisted timer or rotation code keeps the current
                    // selection.
                    case 208:
                        {
                            if (buf[HEADER_DATA] == 3)
                            {
                                TmercomboBox.SelectedIndex = 0;
                            }
                            else if (buf[HEADER_DATA] == 6)
                            {
                                TmercomboBox.SelectedIndex = 1;
                            }
                            else if (buf[HEADER_DATA] == 12)
                            {
                                TmercomboBox.SelectedIndex = 2;
                            }
                            TmercomboBox.ForeColor = Color.OrangeRed;

                            if (buf[HEADER_DATA + 1] == 0)
                            {
                                RotationcomboBox.SelectedIndex = 0;
                            }
                            else if (buf[HEADER_DATA + 1] == 3)
                            {
                                RotationcomboBox.SelectedIndex = 1;
                            }
                            else if (buf[HEADER_DATA + 1] == 4)
                            {
                                RotationcomboBox.SelectedIndex = 2;
                            }
                            else if (buf[HEADER_DATA + 1] == 2)
                            {
                                RotationcomboBox.SelectedIndex = 3;
                            }
                            RotationcomboBox.ForeColor = Color.OrangeRed;

                            // A transparency byte above 12 is past the last item, and DomainUpDown
                            // throws ArgumentOutOfRangeException.
                            domainUpDown1.SelectedIndex = buf[HEADER_DATA + 2];
                            domainUpDown1.BackColor = ReadColor;
                            break;
                        }
                    // Model search reply: hands the sender's address and the id byte to the IP
                    // installer form. ipaddr is null on the serial path.
                    case 240:
                        {
                            form_ipinstaller.setID(ipaddr, buf[HEADER_DATA]);
                            Console.WriteLine("MSOffice model_ID :{0}", model_ID);
                            break;
                        }
                    // Unknown commands under a valid header return false.
                    default:
                        return false;
                }
            }
            else if (buf[0] == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Two's-complement checksum: sums the first len bytes in a wrapping byte, then 0xFF − sum
        /// + 1 gives the value that brings the total to 0 mod 256. Worked example: bytes 10, 255,
        /// 32, 101, 17, 50, 0, 0, 254 sum to 719, which wraps to 207; 255 − 207 = 48, plus 1 gives
        /// 49, and 207 + 49 = 256 wraps to 0.
        /// </summary>
        public byte checksum(ref byte[] buf, int len)
        {
            byte tot_bytes = 0;

            for (int i = 0; i < len; i++)
                tot_bytes += buf[i];

            tot_bytes = (byte)(0xff - tot_bytes);
            tot_bytes++;

            return tot_bytes;
        }

        /// <summary>
        /// Logs buf_len bytes as hex; a length past the end of the buffer throws inside the try and
        /// is only logged.
        /// </summary>
        private void bytes_print(string str, byte[] buf, int buf_len)
        {
            try
            {
                Console.WriteLine("2.{0}, buf_len = {1}", str, buf_len);

                string temp = " ";
                for (int i = 0; i < buf_len; i++)
                {
                    temp += string.Format("{0:X2} ", buf[i]);
                }
                Console.WriteLine("{0}.bytes_print() >> {1}", str, temp);
            }
            // catch exceptions..
            catch (Exception e)
            {
                Console.WriteLine("[Main] Error. {0}\r\n{1}\r\n", e.Message, e.StackTrace);
            }
        }

        /// <summary>
        /// Opens the setup dialog modally, on the tab for the current interface, and only while
        /// form_setup is null.
        /// </summary>
        private void button_setting_Click(object sender, EventArgs e)
        {
            if (null == form_setup)
            {
                form_setup = new Form_Setup(this);
                form_setup.setTabSelect(comboBox_connect.SelectedIndex);
                form_setup.ShowDialog();
            }
        }

        private void button_connect_Click(object sender, EventArgs e)
        {
            // With no IP address stored and no setup form created yet, the setup dialog opens
            // first. The check applies in both interfaces, and ShowDialog blocks, so
            // start_stop_button runs only after the dialog closes.
            if (minfo.ipaddress == "" && null == form_setup)
            {
                form_setup = new Form_Setup(this);
                form_setup.setTabSelect(comboBox_connect.SelectedIndex);
                form_setup.ShowDialog();
            }
            start_stop_button();
        }

        private void start_stop_button()
        {
            // Serial: Start opens the port, and the UI shows started only if that succeeded; Stop
            // closes the port and returns to stopped.
            if (this.comboBox_connect.SelectedIndex == (int)Constant.interfaceEnum.IDX00_SERIAL)	// Serial
            {
                if (false == start_stop_status_flag)
                {
                    start_stop_status(serial_remote_connect());
                }
                else
                {
                    serial_remote_disconnect();
                    start_stop_status(false);
                }
            }
            else if (this.comboBox_connect.SelectedIndex == (int)Constant.interfaceEnum.IDX01_TCPIP)	// TCP/IP
            {
                // TCP: only the UI state flips. No socket is opened here; connections are made on
                // the first send by tcp_protocol_sender.
                if (false == start_stop_status_flag)
                {
                    start_stop_status(true);
                }
                else
                {
                    start_stop_status(false);
                }
            }
        }

        private void comboBox_connect_SelectedIndexChanged(object sender, EventArgs e)
        {

            // The IP installer, its Attach box and the model search button apply only to TCP, so
            // they are hidden for serial. Any change of interface resets to stopped; the box is
            // disabled while started, so a started link never has its interface switched.
            if (this.comboBox_connect.SelectedIndex == (int)Constant.interfaceEnum.IDX01_TCPIP)
            {
                button_ipinstaller.Visible = true;
                checkBox_ipinstaller_attach.Visible = true;
                button12.Visible = true;
            }
            else if (this.comboBox_connect.SelectedIndex == (int)Constant.interfaceEnum.IDX00_SERIAL)
            {
                button_ipinstaller.Visible = false;
                checkBox_ipinstaller_attach.Visible = false;
                button12.Visible = false;
            }
            start_stop_status(false);
        }

        private void button_ipinstaller_Click(object sender, EventArgs e)
        {
            // Creates the installer window once and reuses it; later clicks only bring it to the
            // front.
            if (null == form_ipinstaller)
            {
                form_ipinstaller = new Form_IPInstaller(this);
                form_ipinstaller.Show();
            }
            form_ipinstaller.Focus();
        }
        public void set_target_ipaddress(string[] ips, int ip_count)
        {

        }

        #endregion//Function

        #region TCP 지우기용 
        /// <summary>
        /// Handles the Thread Creation, Starting and End
        /// </summary>
        public class ConnectionThread : Form
        {
            /// <summary>
            /// the client connection
            /// </summary>
            /// 
            public Socket socket;

            /// <summary>
            /// Target address and TCP port, set by tcp_protocol_sender before HandleConnection
            /// runs.
            /// </summary>
            public string ipaddr { get; set; }
            public int port { get; set; }

            /// <summary>
            /// Owning form, used to pass received hex text back through set_recv_debugmsg.
            /// </summary>
            private Form_Main form_parent;

            private int send_cnt { get; set; }
            private int recv_cnt { get; set; }

            private int exec_cnt = 0;
            /// <summary>
            /// Holds 1 while a BeginReceive is outstanding. SetupRecieveCallback swaps in 1 and
            /// starts a receive only if the old value was 0; OnReceive resets it after data
            /// arrives.
            /// </summary>
            private int recv_pending = 0;

            /// <summary>
            /// Fixed 5120-byte buffers. setSendBuf copies into sendBuf, so a frame longer than 5120
            /// bytes throws in Array.Copy.
            /// </summary>
            private byte[] sendBuf = new byte[5120];
            private byte[] recvBuf = new byte[5120];

            public ConnectionThread()
            {
            }

            public ConnectionThread(Form_Main form)
            {
                form_parent = form;
            }

            /// <summary>
            /// Stores the next frame. The actual send happens in SetupSendCallback, either after
            /// connecting or straight away when the socket is already connected.
            /// </summary>
            public void setSendBuf(byte[] buf, int buf_cnt)
            {
                Array.Copy(buf, sendBuf, buf_cnt);
                send_cnt = buf_cnt;
            }

            /// <summary>
            /// Runs on a thread-pool thread. IPAddress.Parse throws FormatException for a malformed
            /// address, which is logged and ends the attempt without connecting.
            /// </summary>
            public void HandleConnection(Object state)
            {
                try
                {
                    IPAddress ipadd = IPAddress.Parse(ipaddr);
                    IPEndPoint remoteEP = new IPEndPoint(ipadd, port);
                    Console.WriteLine("[Main] ######## ({0}) HandleConnection : ip={1}, port={2}", socket.Handle, ipaddr, port);

                    // Non-blocking mode plus BeginConnect returns at once; OnConnect runs when the
                    // connect completes.
                    socket.Blocking = false;
                    socket.BeginConnect(remoteEP, new AsyncCallback(OnConnect), socket);
                }
                catch (Exception e)
                {
                    Console.WriteLine("[Main] " + "Error : {0}\r\n{1}", e.Message, e.StackTrace);
                }
            }

            /// <summary>
            /// If the socket connected, the stored frame is sent and one receive is armed;
            /// otherwise the outcome is only logged.
            /// </summary>
            private void OnConnect(IAsyncResult ar)
            {

                try
                {
                    Socket socket = (Socket)ar.AsyncState;
                    Console.WriteLine("[Main] ({0}) OnConnect()", socket.Handle);

                    if (socket.Connected)
                    {
                        SetupSendCallback(socket);
                        SetupRecieveCallback(socket);
                    }
                    else
                    {
                        Console.WriteLine("[Main] ({0}) Unusual error during connect !!!", socket.Handle);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("[Main] " + "Error : {0}\r\n{1}", e.Message, e.StackTrace);
                }
            }

            /// <summary>
            /// Sends send_cnt bytes from sendBuf, so setSendBuf must run first, or the previously
            /// stored frame goes out again.
            /// </summary>
            public void SetupSendCallback(Socket sock)
            {
                try
                {
                    socket.BeginSend(sendBuf, 0, send_cnt, 0, new AsyncCallback(OnSend), sock);
                }
                catch (Exception e)
                {
                    Console.WriteLine("[Main] {0}", string.Format("Error. Setup Send Callback failed! : {0}\r\n{1}", e.Message, e.StackTrace));
                }
            }

            public void SetupRecieveCallback(Socket sock)
            {
                try
                {
                    // Exchange makes check-and-set a single atomic step, so a send on one thread
                    // and OnReceive on another cannot both start a receive into the same recvBuf.
                    if (Interlocked.Exchange(ref recv_pending, 1) == 0)
                        sock.BeginReceive(recvBuf, 0, recvBuf.Length, 0, new AsyncCallback(OnReceive), sock);
                }
                catch (Exception e)
                {
                    Console.WriteLine("[Main] {0}", string.Format("Error. Setup Recieve Callback failed! : {0}\r\n{1}", e.Message, e.StackTrace));
                }
            }

            /// <summary>
            /// Completes the send and logs. Nothing is closed here; the socket stays open so
            /// tcp_protocol_sender can reuse it.
            /// </summary>
            private void OnSend(IAsyncResult ar)
            {
                try
                {
                    Socket client = (Socket)ar.AsyncState;
                    Console.WriteLine("[Main] ({0}) OnSend()", socket.Handle);
                    client.EndSend(ar);
                }
                catch (Exception e)
                {
                    Console.WriteLine("[Main] " + "Error : {0}\r\n{1}", e.Message, e.StackTrace);
                }

                Console.WriteLine("[MSOFfice] : 소켓 닫기");
            }

            /// <summary>
            /// Completes a receive on a thread-pool thread. A positive count is logged as hex and
            /// handed to the form; zero means the peer closed, so the socket is shut down and
            /// closed.
            /// </summary>
            private void OnReceive(IAsyncResult ar)
            {
                try
                {
                    Socket client = (Socket)ar.AsyncState;
                    Console.WriteLine("[Main] ({0}) OnReceive()", socket.Handle);

                    recv_cnt = client.EndReceive(ar);

                    if (recv_cnt > 0)
                    {
                        // Builds hex text with a trailing space, which RecvInfoUpdate relies on
                        // when it drops the last token after splitting.
                        string ss = string.Empty;

                        for (int i = 0; i < recv_cnt; i++)
                        {
                            ss += string.Format("{0:X2} ", recvBuf[i]);
                        }
                        Console.WriteLine("[Main] ({0}) Receive >> {1}", socket.Handle, ss);

                        form_parent.set_recv_debugmsg(ss, ipaddr);
                        // Cleared after set_recv_debugmsg returns; that call uses Invoke and waits
                        // for the UI thread to finish parsing.
                        recv_pending = 0;

                        // Another receive is armed only for replies starting 0x41 0x43, or 0x09
                        // 0x0D with more than 13 bytes. After any other reply, the next receive is
                        // armed by the next send from tcp_protocol_sender.
                        if (client != null && client.Connected && recvBuf[0] == 0x41 && recvBuf[1] == 0x43)
                        {
                            #region Ping ack
                            Console.WriteLine("[XXXXXX MSOffice XXXXXXX] Receive ack");
                            SetupRecieveCallback(client);
                            #endregion
                        }
                        else if (client != null && client.Connected && recvBuf[0] == 0x09 && recvBuf[1] == 0x0d && recv_cnt > 13)
                        {
                            #region Ping ack Packet
                            SetupRecieveCallback(client);
                            #endregion
                        }
                    }
                    else
                    {
                        // Zero bytes received means the remote end closed the connection.
                        Console.WriteLine("Client {0}, disconnected", client.RemoteEndPoint);
                        client.Shutdown(SocketShutdown.Both);
                        client.Close();
                    }
                }
                catch (ObjectDisposedException)
                {
                }
                catch (Exception e)
                {
                    Console.WriteLine("[Main] " + "Error : {0}\r\n{1}", e.Message, e.StackTrace);
                }
            }
        }

        /// <summary>
        /// Signature that Invoke uses to pass the message and the address into RecvInfoUpdate.
        /// </summary>
        private delegate void RecvInfoDelegate(object param, object Ipaddr);

        #endregion

        /// <summary>
        /// Seconds since startDateTime with up to two decimals. The "#.##" pattern drops a leading
        /// zero, so 0.1234 s prints as ".12" and 1.5 s as "1.5".
        /// </summary>
        private static string MeasureRunTime(DateTime startDateTime)
        {
            DateTime endDateTime = DateTime.Now;

            return endDateTime.Subtract(startDateTime).TotalSeconds.ToString("#.##");
        }

        /// <summary>
        /// Appears only in the log line of protocol_parse's model search case.
        /// </summary>
        private Int32 model_ID = -1;
        Hashtable model_IPID = new Hashtable();
        /// <summary>
        /// Rebuilt with 255 slots on each TCP send; slot i is filled only for modules that need a
        /// new connection.
        /// </summary>
        private static ManualResetEvent[] resetEvents;
        /// <summary>
        /// True only during button12_Click; it makes the frame's id byte 101 and makes
        /// tcp_protocol_sender use every module.
        /// </summary>
        private bool model_Search = false;

        /// <summary>
        /// Length of the last frame built or the last bytes read into pbuf; the frame builders set
        /// it to 10.
        /// </summary>
        private int pbuf_len = 0;
        /// <summary>
        /// Shared 5120-byte buffer. Frame builders write outgoing frames here, protocol_send
        /// refills it from the send box, and serial_remote_receive reads replies into it; all of
        /// these run on the UI thread.
        /// </summary>
        private byte[] pbuf = new byte[5120];
        private string target_ipaddress = string.Empty;

        /// <summary>
        /// Set by each protocol_send and measured in serial_send, so the logged time includes the
        /// time a frame waited in pq.
        /// </summary>
        DateTime startDateTime = new DateTime();

        /// <summary>
        /// Serial send queue of byte[] frames, each an exact-length copy; pq_mutex guards push, pop
        /// and clear.
        /// </summary>
        ArrayList pq = new ArrayList();
        Mutex pq_mutex = new Mutex();

        /// <summary>
        /// Copies the first buf_len bytes into a new array of exactly that size, so later reuse of
        /// pbuf cannot change a queued frame. A length of 0 or less queues nothing and returns
        /// false.
        /// </summary>
        private bool protocol_Push(byte[] buf, int buf_len)
        {
            try
            {
                if (buf_len > 0)
                {

                    {
                        byte[] newbuf = new byte[buf_len];
                        Array.Clear(newbuf, 0, newbuf.Length);
                        Array.Copy(buf, 0, newbuf, 0, buf_len); // protocol frame size
                        if (pqueue_push(newbuf))
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    Console.WriteLine("protocol_Push() : buf_len={0}", buf_len);
                }
            }
            // catch exceptions..
            catch (Exception e)
            {
                Console.WriteLine("[Main] " + "Error. {0}\r\n{1}", e.Message, e.StackTrace);
            }

            return false;
        }

        /// <summary>
        /// Sends what the send box shows, not the pbuf that was built: the text is split on single
        /// spaces and each token is parsed as hex back into pbuf. A token that is not hex,
        /// including the empty token a double space produces, throws, and the catch logs it with
        /// nothing sent.
        /// </summary>
        private void protocol_send()
        {
            try
            {
                startDateTime = DateTime.Now;

                int len = 0;
                string sendstr = textBox_send.Text;
                string[] strArray = sendstr.Split(' ');

                Array.Clear(pbuf, 0, pbuf.Length);

                len = 0;
                foreach (string s in strArray)
                {

                    // "0A" becomes 10; more than 5120 tokens would run past pbuf and throw into
                    // the catch.
                    byte sendbyte = Convert.ToByte(s, 16);

                    pbuf[len++] = sendbyte;
                }

                Console.WriteLine(">>> len={0}", len);

                {
                    {
                        // TCP sends at once to each module; serial only queues the frame and
                        // leaves the writing to timer1.
                        if (this.comboBox_connect.SelectedIndex == (int)Constant.interfaceEnum.IDX01_TCPIP)	// TCP/IP
                        {
                            string str = "";
                            for (int i = 0; i < len; i++)
                            {
                                str += string.Format("{0:X2} ", pbuf[i]);
                            }
                            str = str.Trim();

                            Console.WriteLine("[Main] tcp_sender Write >> [{0}]", str);

                            if (false == tcp_protocol_sender(pbuf, len))
                            {
                                Console.WriteLine("[Main] tcp_sender - Fail !!!");
                            }
                        }
                        else if (this.comboBox_connect.SelectedIndex == (int)Constant.interfaceEnum.IDX00_SERIAL)	// Serial
                        {
                            // Restarts the 100 ms pacing timer before queueing, so frames from
                            // several quick changes go out one per tick.
                            timer1.Interval = 100;	// Serial rate.... 
                            timer1.Enabled = true;

                            if (false == serial_protocol_sender(pbuf, len))
                            {
                                Console.WriteLine("[Main] serial_sender - Fail !!!");
                            }
                        }
                    }
                }
            }
            // catch exceptions..
            catch (Exception e)
            {
                Console.WriteLine("[Main] " + "Error : {0}\r\n{1}", e.Message, e.StackTrace);
            }
        }

        /// <summary>
        /// Each tick writes at most one frame; the tick that finds the queue empty turns the timer
        /// off until protocol_send enables it again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Console.WriteLine("[Main] Timer Tick, \t pqueue_count = {0}", pqueue_count());
            if (pqueue_count() > 0)
            {
                serial_send();
            }
            else
            {
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the head frame and then removes it. With the port closed the whole queue is
        /// dropped, so frames never wait for a later reconnect.
        /// </summary>
        private void serial_send()
        {
            try
            {
                if (true == is_serial_open())
                {
                    byte[] sendbuf = (byte[])(pq[0]);

                    // The write length comes from the low four bits of the first byte, not from
                    // the array length. A built frame starts with 10 (0x0A) and writes 10 bytes, a
                    // typed first byte 0x1B gives 11, and 0x10 gives 0. If Write throws, the pop
                    // is skipped and the frame stays at the head.
                    Int32 len = ((sendbuf[0] & 0x0f));

                    string str = "";
                    for (int i = 0; i < len; i++)
                    {
                        str = str + string.Format("{0:X2} ", sendbuf[i]);
                    }
                    str = str.Trim();

                    Console.WriteLine("[Main] Serial Write >> [{0}]", str);
                    Console.WriteLine("[Main] Serial Write >> [{0} {1}]", len, sendbuf.Length);

                    serialPort1.Write(sendbuf, 0, len);

                    if (pqueue_count() > 0)
                    {
                        pqueue_pop();
                    }
                    Console.WriteLine("보내는데 걸린시간 [seconds] = {0}", MeasureRunTime(startDateTime));
                }
                else
                {
                    Console.WriteLine("[Main] Error. serial_send() : Serial Not Open !! \r\n");
                    pqueue_clear();
                }
            }
            // catch exceptions..
            catch (Exception e)
            {
                Console.WriteLine("[Setup] Error. {0}\r\n{1}", e.Message, e.StackTrace);
            }
        }

        /// <summary>
        /// Runs on the UI thread through set_recv_debugmsg. Appends the hex text, then turns it
        /// back into bytes for protocol_parse. Splitting "0D FF 20 " gives four tokens, the last
        /// one empty, so the array holds three bytes and the loop stops before the empty token.
        /// </summary>
        private void RecvInfoUpdate(object param, object Ipaddr)
        {
            try
            {
                textBox_receive.AppendText((string)param + "\n");
                textBox_receive.SelectionStart = textBox_receive.Text.Length;
                textBox_receive.ScrollToCaret();

                string sendstr = (String)param;
                string[] strArray = sendstr.Split(' ');
                int i = 0;

                // An empty message splits into one token and gives a zero-length array.
                // protocol_parse then throws IndexOutOfRangeException on buf[0], which is caught
                // and logged here.
                byte[] pBuf= new byte[strArray.Length - 1];
                Console.WriteLine("[MSOffice] hexValuesSplit {0}", strArray.Length);

                foreach (string s in strArray)
                {
                    if (strArray.Length - 1 == i)
                    {
                        break;
                    }
                    byte sendbyte = Convert.ToByte(s, 16);
                    pBuf[i] = sendbyte;
                    i++;
                }

                // Passes the sender's address along, so a model search reply can be matched to it.
                protocol_parse(ref pBuf, pBuf.Length, (String)Ipaddr);
            }
            // catch exceptions..
            catch (Exception e)
            {
                Console.WriteLine("[Setup] Error. {0}\r\n{1}", e.Message, e.StackTrace);
            }
        }
        /// <summary>
        /// Called from socket callbacks on pool threads; Invoke blocks the caller until
        /// RecvInfoUpdate finishes on the UI thread.
        /// </summary>
        public void set_recv_debugmsg(string msg, string Ipaddr)
        {
            RecvInfoDelegate info_delegate = new RecvInfoDelegate(RecvInfoUpdate);
            object[] param = { msg, Ipaddr };
            this.Invoke(info_delegate, param);
        }

        /// <summary>
        /// Hidden diagnostic: logs each hex token in the send box as a number and as a character,
        /// so "41" logs 65 and the character with code 65.
        /// </summary>
        private void button_conv_test_Click(object sender, EventArgs e)
        {
            string sendstr = textBox_send.Text;
            string[] strArray = sendstr.Split(' ');

            foreach (string s in strArray)
            {
                byte sendbyte = Convert.ToByte(s, 16);

                string a = char.ConvertFromUtf32(sendbyte);
                char b = (char)sendbyte;

                Console.WriteLine("[Main] hexadecimal value = {0}, int value = {1}, char value = {2} or {3}",
                            s, sendbyte, a, b);
            }
        }

        /// <summary>
        /// Checking the box snaps an existing installer window to the main form's bottom-left
        /// corner; unchecking it leaves the window where it is.
        /// </summary>
        private void checkBox_ipinstaller_attach_CheckedChanged(object sender, EventArgs e)
        {
            if (true == this.checkBox_ipinstaller_attach.Checked)
            {
                if (null != this.form_ipinstaller)
                {
                    this.form_ipinstaller.Location = this.getParentLocation_BottomLeft();
                }
            }
        }

        /// <summary>
        /// Drops pending serial frames, closes the port, and saves the interface index that
        /// Form1_Load restores.
        /// </summary>
        private void Form_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            pqueue_clear();
            serial_remote_disconnect();

            // settings..
            MonitorControl.Properties.Settings.Default.SetLastSelect = comboBox_connect.SelectedIndex;
            MonitorControl.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// While attached, the installer window follows the main form on every move.
        /// </summary>
        private void Form_Main_LocationChanged(object sender, EventArgs e)
        {
            if (true == this.checkBox_ipinstaller_attach.Checked)
            {
                if (null != this.form_ipinstaller)
                {
                    this.form_ipinstaller.Location = this.getParentLocation_BottomLeft();
                }
            }
        }


        /// <summary>
        /// Bottom-left corner in screen coordinates: same X, with Y plus the form's outer height. A
        /// form at (100, 50) with a height of 534 gives (100, 584).
        /// </summary>
        public Point getParentLocation_BottomLeft()
        {
            Point loc = this.Location;
            return new Point(loc.X, loc.Y + this.Size.Height);
        }

        /// <summary>
        /// Hidden manual step: writes and removes the head frame like serial_send and uses the same
        /// low-four-bit length, but does not check the port or touch the timer.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Console.WriteLine("pqueue_count() = {0}", pqueue_count());
            if (pqueue_count() > 0)
            {
                byte[] sendbuf = (byte[])(pq[0]);
                Int32 len = ((sendbuf[0] & 0x0f));

                serialPort1.Write(sendbuf, 0, len);
                Console.WriteLine("1.len = {0}", len);
                string str = "";
                for (int i = 0; i < len; i++)
                {
                    str = str + string.Format("{0:X2} ", sendbuf[i]);
                }
                str = str.Trim();

                Console.WriteLine("[Main] serial sended >> [{0}]", str);

                if (pqueue_count() > 0)
                {
                    pqueue_pop();
                }
            }
            Console.WriteLine("pqueue_count() = {0}", pqueue_count());
        }

        #region Main Ui
        /// <summary>
        /// Power_OFF makes source_protocol_temp_make build the off frame instead of the selected
        /// source. It is cleared after sending, so a later source change sends the source again.
        /// </summary>
        private void powerOff_Click(object sender, EventArgs e)
        {
            Power_OFF = true;
            source_protocol_temp_make();
            protocol_send();
            Power_OFF = false;
        }

        /// <summary>
        /// Same flow as powerOff_Click, using Power_ON.
        /// </summary>
        private void powerOn_Click(object sender, EventArgs e)
        {
            Power_ON = true;
            source_protocol_temp_make();
            protocol_send();
            Power_ON = false;

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void trackBar2_Scroll(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The contrast box drives the rest: it moves the track bar, builds command 18 with the
        /// value and sends it. A track bar drag reaches here only on mouse release, through
        /// Contrast_trackBar_MouseUp.
        /// </summary>
        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            Contrast_trackBar.Value = (int)Contrast_numeric.Value;
            byte protocol_cmd = 18;
            pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Contrast_trackBar.Value);
            Contrast_numeric.BackColor = SendColor;
            protocol_send();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void Bright_trackBar_Scroll(object sender, EventArgs e)
        {

        }

        bool Bright_trackbar_update = false;

        /// <summary>
        /// Brightness version, using command 17. Setting Value to the number it already holds
        /// raises no event, so nothing is sent twice.
        /// </summary>
        private void Brightness_numeric_ValueChanged(object sender, EventArgs e)
        {
            Bright_trackBar.Value = (int)Brightness_numeric.Value;
            byte protocol_cmd = 17;
            pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Bright_trackBar.Value);
            Brightness_numeric.BackColor = SendColor;
            protocol_send();
        }

        /// <summary>
        /// Colour temperature: indexes 0..2 send 1..3 and User Setting sends 0, the mapping that
        /// protocol_parse case 144 reverses. Only User Setting shows the RGB group.
        /// </summary>
        private void colorTemp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboSender = (ComboBox)sender;
            byte protocol_cmd = 19;
            comboSender.BackColor = SendColor;
            switch (comboSender.SelectedIndex)
            {
                case 0:
                    {
                        UsersettingGroup.Visible = false;
                        byte colotTemp = 1;
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, colotTemp);
                        protocol_send();
                        break;
                    }
                case 1:
                    {
                        UsersettingGroup.Visible = false;
                        byte colotTemp = 2;
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, colotTemp);
                        protocol_send();
                        break;
                    }
                case 2:
                    {
                        UsersettingGroup.Visible = false;
                        byte colotTemp = 3;
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, colotTemp);
                        protocol_send();
                        break;
                    }
                case 3:
                    {
                        UsersettingGroup.Visible = true;
                        byte colotTemp = 0;
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, colotTemp);
                        protocol_send();
                        break;
                    }
                // No selection (−1) hides the group and sends nothing.
                default:
                    {
                        UsersettingGroup.Visible = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// Puts the controls in a known starting state. Most assignments raise a change handler
        /// that builds and sends a frame; in serial mode Form1_Load afterwards discards those
        /// frames from the queue.
        /// </summary>
        private void setDefault()
        {
            //default brigtness = 50
            Bright_trackBar.Value = 50;
            //default contrast = 50
            Contrast_trackBar.Value = 50;
            // The track bars are set first, so the numeric handlers that copy into them find the
            // same value already there.
            Brightness_numeric.Value = 50;
            Contrast_numeric.Value = 50;
            RnumericUpDown1.Value = 255;
            GnumericUpDown2.Value = 255;
            BnumericUpDown3.Value = 255;
            colorTemp.SelectedIndex = 1;
            ZoomradioButton16_9.Checked = true;
            PhaseTrack.Value = 50;
            Phase_numericUpDown.Value = 50;
            ClockTrack.Value = 50;
            Clock_numericUpDown.Value = 50;
            radioButton3.Checked = true;
            // Input_comboBox is hidden, but its handler still builds and sends command 65 when the
            // index changes.
            Input_comboBox.SelectedIndex = 0;
            Languege_comboBox.SelectedIndex = 0;
            KeylockOFF_radioButton.Checked = true;
            ImageRotateOFF_radioButton.Checked = true;
            TmercomboBox.SelectedIndex = 0;
            RotationcomboBox.SelectedIndex = 0;
        }
        #endregion
        /// <summary>
        /// Shows the raw send/receive pane and swaps which menu item is enabled.
        /// </summary>
        private void debugModeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.Panel1.Show();
            debugModeToolStripMenuItem1.Enabled = false;
            debugModeOffToolStripMenuItem.Enabled = true;
        }

        private void debugModeOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            splitContainer1.Panel1Collapsed = true;
            splitContainer1.Panel1.Hide();
            debugModeOffToolStripMenuItem.Enabled = false;
            debugModeToolStripMenuItem1.Enabled = true;
        }

        private void versionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Monitor Control 2.02.08");
        }

        /// <summary>
        /// Read request for the source: command 128 with data 128 while READ_FLAG is set, so a
        /// request addressed to id 101 goes only to the first TCP module. The reply is handled by
        /// protocol_parse case 128.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            READ_FLAG = true;
            pbuf_len = protocol_make_source_temp(true, 128, ref pbuf, 128);
            protocol_send();
            READ_FLAG = false;
        }

        /// <summary>
        /// Same read pattern with command 144, answered by protocol_parse case 144.
        /// </summary>
        private void Image_READ_Click(object sender, EventArgs e)
        {
            READ_FLAG = true;
            pbuf_len = protocol_make_source_temp(true, 144, ref pbuf, 128);
            protocol_send();
            READ_FLAG = false;
        }

        /// <summary>
        /// Read with command 160, answered by protocol_parse case 160.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            READ_FLAG = true;
            pbuf_len = protocol_make_source_temp(true, 160, ref pbuf, 128);
            protocol_send();
            READ_FLAG = false;
        }

        /// <summary>
        /// Read with command 176, answered by protocol_parse case 176.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            READ_FLAG = true;
            pbuf_len = protocol_make_source_temp(true, 176, ref pbuf, 128);
            protocol_send();
            READ_FLAG = false;
        }

        /// <summary>
        /// Read with command 192, answered by protocol_parse case 192.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            READ_FLAG = true;
            pbuf_len = protocol_make_source_temp(true, 192, ref pbuf, 128);
            protocol_send();
            READ_FLAG = false;
        }

        /// <summary>
        /// Attached only to the 16:9 button. Checking 16:9 sends 0x80; checking 4:3 unchecks 16:9
        /// and raises this with Checked false, which sends 0x00. Both buttons are recoloured as
        /// sent.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            byte protocol_cmd = 20;
            RadioButton radioSender = (RadioButton)sender;
            radioSender.BackColor = SendColor;
            ZoomradioButton4_3.BackColor = SendColor;
            if (radioSender.Checked == true)
            {
                byte zoom = 0x80;
                pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, zoom);
            }
            else
            {
                byte zoom = 0x00;
                pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, zoom);
            }
            protocol_send();
        }

        /// <summary>
        /// Auto Adjust: command 33 with data 0x80.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            byte protocol_cmd = 33;
            byte data = 0x80;
            pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, data);
            protocol_send();
        }

        /// <summary>
        /// Auto Color: command 36 with data 0x80.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            byte protocol_cmd = 36;
            byte data = 0x80;
            pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, data);
            protocol_send();
        }

        private void PhaseTrack_Scroll(object sender, EventArgs e)
        {

        }

        private void ClockTrack_Scroll(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Phase: moves PhaseTrack to the box value (both ranges are 0..100) and sends command 34.
        /// </summary>
        private void Phase_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            PhaseTrack.Value = (int)Phase_numericUpDown.Value;
            Phase_numericUpDown.BackColor = SendColor;
            byte protocol_cmd = 34;
            pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)PhaseTrack.Value);
            protocol_send();
        }

        /// <summary>
        /// Clock: moves ClockTrack to the box value and sends command 35.
        /// </summary>
        private void Clock_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            ClockTrack.Value = (int)Clock_numericUpDown.Value;
            Clock_numericUpDown.BackColor = SendColor;
            byte protocol_cmd = 35;
            pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)ClockTrack.Value);
            protocol_send();
        }

        private void Sound_trackBar_Scroll(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Volume: moves Sound_trackBar to the box value and sends command 49.
        /// </summary>
        private void Sound_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Sound_trackBar.Value = (int)Sound_numericUpDown.Value;
            Sound_numericUpDown.BackColor = SendColor;
            byte protocol_cmd = 49;
            pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Sound_trackBar.Value);
            protocol_send();
        }

        /// <summary>
        /// Mute handler, attached only to the ON button: checking ON sends 0x80, and choosing OFF
        /// unchecks ON and sends 0x00.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            byte protocol_cmd = 50;
            RadioButton radioSender = (RadioButton)sender;
            radioSender.BackColor = SendColor;
            radioButton3.BackColor = SendColor;
            if (radioSender.Checked == true)
            {
                byte mute = 0x80;
                pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, mute);
            }
            else
            {
                byte mute = 0x00;
                pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, mute);
            }
            protocol_send();
        }

        /// <summary>
        /// Input selection: indexes 0..3 map to Constant.inputEnum. With no selection no frame is
        /// built, and protocol_send sends whatever the send box still holds.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboSender = (ComboBox)sender;
            byte protocol_cmd = 65;
            switch (comboSender.SelectedIndex)
            {
                case 0:
                    pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (int)Constant.inputEnum.IDX00_VGA);
                    break;

                case 1:
                    pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (int)Constant.inputEnum.IDX01_HDMI);
                    break;
                case 2:
                    pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (int)Constant.inputEnum.IDX02_DVI);
                    break;
                case 3:
                    pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (int)Constant.inputEnum.IDX03_DISPLAYPORT);
                    break;
            }
            protocol_send();
        }

        /// <summary>
        /// Language: each index 0..9 maps to the Constant.languageEnum entry with the same number,
        /// so the items must stay in that order.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboSender = (ComboBox)sender;
            comboSender.BackColor = SendColor;
            byte protocol_cmd = 66;
            switch (comboSender.SelectedIndex)
            {
                case 0:
                    pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (int)Constant.languageEnum.IDX00_English);
                    break;
                case 3:
                    pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (int)Constant.languageEnum.IDX03_FRENCH);
                    break;
                case 6:
                    pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (int)Constant.languageEnum.IDX06_SPANISH);
                    break;
                case 2:
                    pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (int)Constant.languageEnum.IDX02_DEUTSCH);
                    break;
                case 4:
                    pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (int)Constant.languageEnum.IDX04_Nederlands);
                    break;
                case 5:
                    pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (int)Constant.languageEnum.IDX05_Italian);
                    break;
                case 7:
                    pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (int)Constant.languageEnum.IDX07_Portuguese);
                    break;
                case 8:
                    pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (int)Constant.languageEnum.IDX08_Polish);
                    break;
                case 9:
                    pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (int)Constant.languageEnum.IDX09_Chinese);
                    break;
                case 1:
                    pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (int)Constant.languageEnum.IDX01_Russian);
                    break;
            }
            protocol_send();
        }

        /// <summary>
        /// Key lock handler on the ON button: checking ON sends 0x80, and choosing OFF unchecks ON
        /// and sends 0x00.
        /// </summary>
        private void KeylockON_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            byte protocol_cmd = 67;
            RadioButton radioSender = (RadioButton)sender;
            radioSender.BackColor = SendColor;
            KeylockOFF_radioButton.BackColor = SendColor;
            if (radioSender.Checked == true)
            {
                byte keylock = 0x80;
                pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, keylock);
            }
            else
            {
                byte keylock = 0x00;
                pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, keylock);
            }
            protocol_send();
        }

        /// <summary>
        /// Image rotation uses the same ON/OFF pattern, with command 68.
        /// </summary>
        private void ImageRotateON_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            byte protocol_cmd = 68;
            RadioButton radioSender = (RadioButton)sender;
            ImageRotateOFF_radioButton.BackColor = SendColor;
            ImageRotateON_radioButton.BackColor = SendColor;
            if (radioSender.Checked == true)
            {
                byte rotate = 0x80;
                pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, rotate);
            }
            else
            {
                byte rotate = 0x00;
                pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, rotate);
            }
            protocol_send();
        }

        /// <summary>
        /// Releasing the mouse copies the track bar into the box, and the box's ValueChanged sends
        /// the frame. Positions passed during a drag are never sent, because the Scroll handlers
        /// are empty.
        /// </summary>
        private void Bright_trackBar_MouseUp(object sender, MouseEventArgs e)
        {
            Bright_trackbar_update = true;
            Brightness_numeric.Value = Bright_trackBar.Value;

        }

        /// <summary>
        /// Releasing the phase slider sends through Phase_numericUpDown_ValueChanged.
        /// </summary>
        private void PhaseTrack_MouseUp(object sender, MouseEventArgs e)
        {
            Phase_numericUpDown.Value = PhaseTrack.Value;
        }

        /// <summary>
        /// Releasing the clock slider sends through Clock_numericUpDown_ValueChanged.
        /// </summary>
        private void ClockTrack_MouseUp(object sender, MouseEventArgs e)
        {
            Clock_numericUpDown.Value = ClockTrack.Value;
        }

        /// <summary>
        /// Releasing the volume slider sends through Sound_numericUpDown_ValueChanged.
        /// </summary>
        private void Sound_trackBar_MouseUp(object sender, MouseEventArgs e)
        {
            Sound_numericUpDown.Value = Sound_trackBar.Value;
        }

        /// <summary>
        /// Releasing the contrast slider sends through numericUpDown2_ValueChanged.
        /// </summary>
        private void Contrast_trackBar_MouseUp(object sender, MouseEventArgs e)
        {
            Contrast_numeric.Value = Contrast_trackBar.Value;
        }

        private void label25_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// OSD read with command 208, answered by protocol_parse case 208.
        /// </summary>
        private void OSDReadbutton_Click(object sender, EventArgs e)
        {
            READ_FLAG = true;
            pbuf_len = protocol_make_source_temp(true, 208, ref pbuf, 128);
            protocol_send();
            READ_FLAG = false;
        }
        /// <summary>
        /// OSD timer: indexes 0..2 send 3, 6 and 12 with command 81.
        /// </summary>
        private void TmercomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboSender = (ComboBox)sender;
            comboSender.BackColor = SendColor;
            byte protocol_cmd = 81;
            switch (comboSender.SelectedIndex)
            {
                case 0:
                    {
                        byte time = 3;
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, time);
                        break;
                    }
                case 1:
                    {
                        byte time = 6;
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, time);
                        break;
                    }
                case 2:
                    {
                        byte time = 12;
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, time);
                        break;
                    }
            }

            protocol_send();
        }

        /// <summary>
        /// Rotation: indexes 0..3 send codes 0, 3, 4 and 2 with command 82; protocol_parse case 208
        /// maps them back.
        /// </summary>
        private void RotationcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboSender = (ComboBox)sender;
            byte protocol_cmd = 82;
            comboSender.BackColor = SendColor;
            switch (comboSender.SelectedIndex)
            {
                case 0:
                    {
                        byte rotation = 0;
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, rotation);
                        break;
                    }
                case 1:
                    {
                        byte rotation = 3;
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, rotation);
                        break;
                    }
                case 2:
                    {
                        byte rotation = 4;
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, rotation);
                        break;
                    }
                case 3:
                    {
                        byte rotation = 2;
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, rotation);
                        break;
                    }
            }

            protocol_send();
        }

        /// <summary>
        /// The track bar's 0..12 and domainUpDown1's 13 items share indexes. Setting the index here
        /// raises domainUpDown1_SelectedItemChanged, which does the sending.
        /// </summary>
        private void TransparancytrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            domainUpDown1.SelectedIndex = TransparancytrackBar.Value;
        }

        /// <summary>
        /// The hidden box sends the raw track bar index with command 83.
        /// </summary>
        private void TransparancynumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            byte protocol_cmd = 83;
            pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)TransparancytrackBar.Value);
            protocol_send();
        }

        /// <summary>
        /// Transparency: keeps the track bar in step with the chosen step, then sends that step's
        /// TransparencyIndex entry with command 83; for example index 6 sends IDX06_50.
        /// </summary>
        private void domainUpDown1_SelectedItemChanged(object sender, EventArgs e)
        {
            TransparancytrackBar.Value = domainUpDown1.SelectedIndex;
            domainUpDown1.BackColor = SendColor;
            byte protocol_cmd = 83;
            switch (domainUpDown1.SelectedIndex)
            {
                case 0:
                    {
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Constant.TransparencyIndex.IDX00_0);
                        break;
                    }
                case 1:
                    {
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Constant.TransparencyIndex.IDX01_8);
                        break;
                    }
                case 2:
                    {
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Constant.TransparencyIndex.IDX02_16);
                        break;
                    }
                case 3:
                    {
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Constant.TransparencyIndex.IDX03_25);
                        break;
                    }
                case 4:
                    {
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Constant.TransparencyIndex.IDX04_33);
                        break;
                    }
                case 5:
                    {
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Constant.TransparencyIndex.IDX05_41);
                        break;
                    }
                case 6:
                    {
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Constant.TransparencyIndex.IDX06_50);
                        break;
                    }
                case 7:
                    {
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Constant.TransparencyIndex.IDX07_58);
                        break;
                    }
                case 8:
                    {
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Constant.TransparencyIndex.IDX08_66);
                        break;
                    }
                case 9:
                    {
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Constant.TransparencyIndex.IDX09_75);
                        break;
                    }
                case 10:
                    {
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Constant.TransparencyIndex.IDX10_83);
                        break;
                    }
                case 11:
                    {
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Constant.TransparencyIndex.IDX11_91);
                        break;
                    }
                case 12:
                    {
                        pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)Constant.TransparencyIndex.IDX12_100);
                        break;
                    }
            }
            protocol_send();
        }



        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// User RGB read with command 112. READ_FLAG is not set, so the request goes to every TCP
        /// module.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            pbuf_len = protocol_make_source_temp(true, 112, ref pbuf, 128);
            protocol_send();
        }

        /// <summary>
        /// R, G and B each send their 0..255 value, with commands 21, 22 and 23 respectively.
        /// </summary>
        private void RnumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            RnumericUpDown1.BackColor = SendColor;
            byte protocol_cmd = 21;
            pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)RnumericUpDown1.Value);
            protocol_send();
        }

        private void GnumericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            GnumericUpDown2.BackColor = SendColor;
            byte protocol_cmd = 22;
            pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)GnumericUpDown2.Value);
            protocol_send();
        }

        private void BnumericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            BnumericUpDown3.BackColor = SendColor;
            byte protocol_cmd = 23;
            pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, (byte)BnumericUpDown3.Value);
            protocol_send();
        }

        /// <summary>
        /// Model search: setting model_Search around the build and the send makes the id byte 101
        /// and sends to every module from getAllModules. Replies reach protocol_parse case 240.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            byte protocol_cmd = 240;
            model_Search = true;
            pbuf_len = protocol_make_source_temp(true, protocol_cmd, ref pbuf, 240);
            protocol_send();
            model_Search = false;

        }

        /// <summary>
        /// Wraps the id: −1 becomes 101 and 102 becomes 0, so stepping down from 0 lands on 101 and
        /// stepping up from 101 lands on 0. Each wrap assignment raises this handler again, and
        /// that second call falls through. Changing the id also resets every read or sent colour
        /// marker on the tabs.
        /// </summary>
        private void numericUpDown_modelid_ValueChanged(object sender, EventArgs e)
        {
            label1.Visible = false;
            if (numericUpDown_modelid.Value == numericUpDown_modelid.Minimum)
            {
                numericUpDown_modelid.Value = numericUpDown_modelid.Maximum - 1;
            }
            else if (numericUpDown_modelid.Value == numericUpDown_modelid.Maximum)
            {
                numericUpDown_modelid.Value = numericUpDown_modelid.Minimum + 1;
            }
            else if (numericUpDown_modelid.Value == numericUpDown_modelid.Maximum - 1)
            {
                label1.Visible = false;
            }
            comboBox_source.BackColor = SendColor;

            Console.WriteLine("[Main] numericUpDown_modelid_ValueChanged : [{0}]", tabPage1.Controls.Count);
            GetAllControlsUsingRecursive(this.tabControl1);
        }
        #region//backcoloer white
        /// <summary>
        /// Walks the control tree depth-first. RadioButton, NumericUpDown and DomainUpDown get a
        /// white background, and ComboBox gets the default text colour. Types are matched by exact
        /// full name, so a subclass such as NumbericUPDownEx is not recoloured, though its children
        /// are still visited.
        /// </summary>
        private static Control[] GetAllControlsUsingRecursive(Control containerControl)
        {
            List<Control> controlList = new List<Control>();
            foreach (Control ctrl in containerControl.Controls)
            {
                if (ctrl.GetType().ToString().Equals("System.Windows.Forms.RadioButton") ||
                    ctrl.GetType().ToString().Equals("System.Windows.Forms.NumericUpDown") ||
                    ctrl.GetType().ToString().Equals("System.Windows.Forms.DomainUpDown"))
                {
                    ctrl.BackColor = Color.White;
                    controlList.Add(ctrl);
                }
                else if (ctrl.GetType().ToString().Equals("System.Windows.Forms.ComboBox"))
                {
                    ctrl.ForeColor = SystemColors.WindowText;
                    controlList.Add(ctrl);
                }

                if (ctrl.Controls.Count > 0)
                    controlList.AddRange(GetAllControlsUsingRecursive(ctrl));
            }
            return controlList.ToArray();
        }
        #endregion
        /// <summary>
        /// Builds the source frame from the current selection, or from the power flags, sends it,
        /// and marks the box as sent.
        /// </summary>
        private void comboBox_source_SelectedIndexChanged(object sender, EventArgs e)
        {
            source_protocol_temp_make();
            comboBox_source.BackColor = SendColor;
            protocol_send();
        }

        /// <summary>
        /// Command 0 carries either power or source. Power_OFF takes priority over Power_ON;
        /// otherwise source indexes 0..10 map to the PowerSourceEnum entries IDX02 to IDX12. With
        /// no valid index a message box appears and no frame is built.
        /// </summary>
        private void source_protocol_temp_make()
        {
            if (Power_OFF == true)
            {
                pbuf_len = protocol_make_source_temp(true, 0, ref pbuf, (int)Constant.PowerSourceEnum.IDX00_OFF);
            }
            else if (Power_ON == true)
            {
                pbuf_len = protocol_make_source_temp(true, 0, ref pbuf, (int)Constant.PowerSourceEnum.IDX01_ON);
            }
            else
            {
                if (comboBox_source.SelectedIndex == 0)
                {
                    pbuf_len = protocol_make_source_temp(true, 0, ref pbuf, (int)Constant.PowerSourceEnum.IDX02_VGA);
                }
                else if (comboBox_source.SelectedIndex == 1)
                {
                    pbuf_len = protocol_make_source_temp(true, 0, ref pbuf, (int)Constant.PowerSourceEnum.IDX03_DVI);
                }
                else if (comboBox_source.SelectedIndex == 2)
                {
                    pbuf_len = protocol_make_source_temp(true, 0, ref pbuf, (int)Constant.PowerSourceEnum.IDX04_HDMI);
                }
                else if (comboBox_source.SelectedIndex == 3)
                {
                    pbuf_len = protocol_make_source_temp(true, 0, ref pbuf, (int)Constant.PowerSourceEnum.IDX05_DP);
                }
                else if (comboBox_source.SelectedIndex == 4)
                {
                    pbuf_len = protocol_make_source_temp(true, 0, ref pbuf, (int)Constant.PowerSourceEnum.IDX06_LEFT);
                }
                else if (comboBox_source.SelectedIndex == 5)
                {
                    pbuf_len = protocol_make_source_temp(true, 0, ref pbuf, (int)Constant.PowerSourceEnum.IDX07_RIGHT);
                }
                else if (comboBox_source.SelectedIndex == 6)
                {
                    pbuf_len = protocol_make_source_temp(true, 0, ref pbuf, (int)Constant.PowerSourceEnum.IDX08_VIDEO1);
                }
                else if (comboBox_source.SelectedIndex == 7)
                {
                    pbuf_len = protocol_make_source_temp(true, 0, ref pbuf, (int)Constant.PowerSourceEnum.IDX09_VIDEO2);
                }
                else if (comboBox_source.SelectedIndex == 8)
                {
                    pbuf_len = protocol_make_source_temp(true, 0, ref pbuf, (int)Constant.PowerSourceEnum.IDX10_VIDEO3);
                }
                else if (comboBox_source.SelectedIndex == 9)
                {
                    pbuf_len = protocol_make_source_temp(true, 0, ref pbuf, (int)Constant.PowerSourceEnum.IDX11_VIDEO4);
                }
                else if (comboBox_source.SelectedIndex == 10)
                {
                    pbuf_len = protocol_make_source_temp(true, 0, ref pbuf, (int)Constant.PowerSourceEnum.IDX12_USBCTYPE);
                }
                else
                    MessageBox.Show("source invalid !!!");
            }
        }
        /// <summary>
        /// Set only while powerOn_Click or powerOff_Click runs.
        /// </summary>
        private bool Power_ON = false;
        private bool Power_OFF = false;

        /// <summary>
        /// Set only around a read request; it makes tcp_protocol_sender stop after the first module
        /// when the id byte is 101.
        /// </summary>
        public bool READ_FLAG = false;
        /// <summary>
        /// Builds a 10-byte frame into pbuf: header bytes 10, 255 and 32, the model id, the
        /// command, one data byte, two zero bytes, 0xFE and a checksum. Byte 0 doubles as the
        /// length, so the checksum covers bytes 0..8 and lands in byte 9. The frame is also written
        /// as hex into textBox_send, which protocol_send reads back.
        /// </summary>
        private int protocol_make_source_temp(bool dbg, int _cmd, ref byte[] pbuf, byte _data)
        {
            int len = 0;
            string des = string.Empty;
            try
            {
                //header
                pbuf[0] = 10;
                pbuf[1] = 255;
                pbuf[2] = 32;
                //id
                if (model_Search == true)
                {
                    // A model search always addresses id 101.
                    pbuf[3] = 101;
                }
                else
                {
                    // The id box's wrap handler keeps the value within 0..101 by the time this
                    // runs, so the byte cast fits.
                    pbuf[3] = (byte)numericUpDown_modelid.Value;
                }
                //command
                pbuf[4] = (byte)_cmd;
                //WRITEDATA
                pbuf[5] = _data;
                //temp
                pbuf[6] = 0;
                pbuf[7] = 0;

                pbuf[8] = 0xfe;
                //dummy
                pbuf[9] = 0xFF;

                // len is 10, so the checksum sums bytes 0..8; the 0xFF written into byte 9 just
                // before has no effect on that sum.
                len = pbuf[0];
                pbuf[9] = checksum(ref pbuf, len - 1);

                for (int i = 0; i < len; i++)
                {
                    des += string.Format("{0:X2} ", pbuf[i]);
                }
                this.textBox_send.Text = des.Trim();
                Console.WriteLine("[Main] Protocol Ready : [{0}]", des.Trim());
            }
            // catch exceptions..
            catch (Exception e)
            {
                Console.WriteLine("[Main] " + "Error. {0}\r\n{1}", e.Message, e.StackTrace);
            }
            // Returns 10, or 0 if an exception was caught before len was set.
            return len;
        }

        /// <summary>
        /// Sends whatever the send box holds, so a hand-edited frame goes out exactly as typed.
        /// </summary>
        private void button_send_Click(object sender, EventArgs e)
        {
            protocol_send();
        }

        #region Send.
        /// <summary>
        /// Picks targets from the IP installer: every module during a model search, otherwise the
        /// list from getModules. A module without a connection gets a new ConnectionThread and
        /// socket, registered with the installer by IP, which connects on a pool thread and sends
        /// once connected. A connected module sends at once and re-arms its receive. Returns true
        /// whenever the list was non-empty, whatever happens per module.
        /// </summary>
        private bool tcp_protocol_sender(byte[] buf, int buf_len)
        {
            if (model_Search == true)
            {
                modules = form_ipinstaller.getAllModules();
            }
            else
            {
                modules = form_ipinstaller.getModules();
            }
            if (modules != null && modules.Count > 0)
            {
                resetEvents = new ManualResetEvent[0xFF];

                for (int i = 0; i < modules.Count; i++)
                {
                    ModuleData module = modules[i];
                    string id = module.ID;
                    string ip = module.IP;

                    if (false == module.ishaveConnetThread(id))
                    {
                        ConnectionThread newconnection = new ConnectionThread(this);
                        newconnection.socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        form_ipinstaller.setHashIp_thread(ip, newconnection);
                        newconnection.port = minfo.tcpport;
                        newconnection.ipaddr = ip;
                        Console.WriteLine("###########[MSOffice]############  pbuf_len[{0}]", pbuf_len);
                        // Each connection gets its own copy of the frame, so the shared pbuf can
                        // be rebuilt before the pooled connect finishes.
                        newconnection.setSendBuf(buf, buf_len);

                        resetEvents[i] = new ManualResetEvent(false);
                        Console.WriteLine("###########[MSOffice]############  newconnection.HandleConnection 11111111 ");
                        ThreadPool.QueueUserWorkItem(new WaitCallback(newconnection.HandleConnection), i);
                        Console.WriteLine("###########[MSOffice]############  newconnection.HandleConnection 222222222222 ");
                    }
                    else
                    {
                        ConnectionThread newconnection = module.m_connetThread;
                        Console.WriteLine("&&&&&&&&&&&&[MSOffice]&&&&&&&&&&&&&&&&&&&&  pbuf_len[{0}]", pbuf_len);
                        newconnection.setSendBuf(buf, buf_len);
                        // A known module whose socket is not connected is only logged here, and no
                        // new connection is made for it.
                        if (newconnection.socket.Connected)
                        {
                            {
                                newconnection.SetupSendCallback(newconnection.socket);
                                newconnection.SetupRecieveCallback(newconnection.socket);
                                Console.WriteLine("&&&&&&&&&&&&[MSOffice]111111111111111111");
                            }
                        }
                        else
                        {
                            Console.WriteLine("&&&&&&&&&&&&[MSOffice]&&&&&&&&&&&&&&&&&&&&  SetupSendCallback");
                        }
                    }

                    // With READ_FLAG set and an id byte of 101, the loop stops after the first
                    // module, so the read request is sent to one module only.
                    if (READ_FLAG == true)
                    {
                        if (pbuf[3] == 101)
                        {
                            Console.WriteLine("&&&&&&&&&&&&[MSOffice]11 READ_FLAG {0}", READ_FLAG);
                            break;
                        }
                    }

                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Serial sending only queues the frame; timer1 writes it on a later tick.
        /// </summary>
        private bool serial_protocol_sender(byte[] buf, int buf_len)
        {
            if (protocol_Push(buf, buf_len))
            {
                Console.WriteLine("[Main] protocol_Push() OK !!!   : pqueue_count = {0}", pqueue_count());
                return true;
            }
            return false;
        }
        #endregion
    }
}
