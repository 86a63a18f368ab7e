/*
 * Tests of the main form that open a fresh Form_Main through Ui.OpenMain and reach its private
 * controls, handlers and send queue by reflection, with TearDown closing whichever form main holds
 * last. Most tests first reset the persisted "SetLastSelect" through Settings, so the form opens
 * on interface index 0 whatever an earlier run saved. Frame appends the checksum to a nine-byte
 * hex header, so expected send-box text can be written without working sums by hand. The serial
 * reply test runs over a socat pty pair from Ui.Cable, opening one end in the form's SerialPort
 * and writing or reading the other end as a file.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;

namespace MonitorControl.Tests
{
    [TestFixture]
    public class FormMainTests
    {
        /// <summary>
        /// The form under test. Tests that reopen the form reassign this field, so TearDown only
        /// sees the most recent instance.
        /// </summary>
        Form_Main main;

        [TearDown]
        public void Close()
        {
            // A shown form is disposed by Close, so this guard skips forms a test already closed
            // itself, as the serial reply test does in its finally block.
            if (main != null && !main.IsDisposed)
                main.Close();
        }

        static ApplicationSettingsBase Settings()
        {
            // Gets the Settings type by name from the Form_Main assembly and reads its static
            // Default property. Indexing the result with a setting name reads or writes that
            // setting.
            Type type = typeof(Form_Main).Assembly.GetType("MonitorControl.Properties.Settings");
            return (ApplicationSettingsBase)type.GetProperty("Default").GetValue(null, null);
        }

        static string Frame(string head9)
        {
            // Adding into a byte wraps modulo 256, and the checksum is 0x100 minus that sum, so
            // all ten bytes add to 0 mod 256. For "0A FF 20 05 00 01 00 00 FE" the sum is 557,
            // which is 0x2D mod 256, and 0x100 - 0x2D gives D3, the last byte asserted for power
            // on.
            byte sum = 0;
            foreach (string s in head9.Split(' '))
                sum += Convert.ToByte(s, 16);
            return string.Format("{0} {1:X2}", head9, (byte)(0x100 - sum));
        }

        [Test] // M1
        public void Start_ShowsTitle_AndBringsBackTheInterfaceSavedOnClose()
        {
            // Index 0 is the interface the form must show on start. Without this reset, a value
            // saved by an earlier run would decide the first assertion.
            Settings()["SetLastSelect"] = 0;
            main = Ui.OpenMain();
            Assert.AreEqual("MonitorControl (Ver.2.02.08) ", main.Text);
            ComboBox connect = Ui.Get<ComboBox>(main, "comboBox_connect");
            Assert.AreEqual(0, connect.SelectedIndex);

            connect.SelectedIndex = 1;
            main.Close();
            // Reload throws away in-memory values and reads the stored ones again, so the next
            // assertion checks what closing the form actually saved.
            Settings().Reload();
            Assert.AreEqual(1, Settings()["SetLastSelect"]);

            main = Ui.OpenMain();
            // Reopening restores the saved index 1, which shows as "TCP/IP".
            Assert.AreEqual("TCP/IP", Ui.Get<ComboBox>(main, "comboBox_connect").Text);
        }

        [Test] // M6
        public void Commands_PutTheirFrameInTheSendBox_ForTheChosenModelId()
        {
            Settings()["SetLastSelect"] = 0;
            main = Ui.OpenMain();
            // The model id becomes the fourth byte of every frame below, 05 here.
            Ui.Get<NumericUpDown>(main, "numericUpDown_modelid").Value = 5;
            TextBox send = Ui.Get<TextBox>(main, "textBox_send");

            Ui.Click(main, "powerOn_Click");
            Assert.AreEqual("0A FF 20 05 00 01 00 00 FE D3", send.Text);

            Ui.Get<ComboBox>(main, "comboBox_source").SelectedIndex = 2; // SVIDEO: source 4
            Assert.AreEqual(Frame("0A FF 20 05 00 04 00 00 FE"), send.Text);

            Ui.Get<NumericUpDown>(main, "Brightness_numeric").Value = 70;
            // 70 is 0x46 and lands after the command byte 11.
            Assert.AreEqual(Frame("0A FF 20 05 11 46 00 00 FE"), send.Text);

            Ui.Get<DomainUpDown>(main, "domainUpDown1").SelectedIndex = 12; // transparency 100: index 12
            // Index 12 is sent as the value 0C.
            Assert.AreEqual(Frame("0A FF 20 05 53 0C 00 00 FE"), send.Text);
        }

        [Test] // M3
        public void Serial_QueuesEachCommandAsItsFrame_AndDropsTheQueueWhileThePortIsClosed()
        {
            Settings()["SetLastSelect"] = 0;
            main = Ui.OpenMain();
            // The form's private send queue, holding each frame as a byte[].
            ArrayList pq = Ui.Get<ArrayList>(main, "pq");
            Assert.AreEqual(0, pq.Count);

            Ui.Click(main, "powerOff_Click");
            Assert.AreEqual(1, main.pqueue_count());
            // The stored frame is raw bytes with its checksum included: 0A+FF+20+65+FE adds to
            // 652, which is 0x8C mod 256, so the last byte is 0x100 - 0x8C = 0x74.
            CollectionAssert.AreEqual(new byte[] { 0x0A, 0xFF, 0x20, 0x65, 0x00, 0x00, 0x00, 0x00, 0xFE, 0x74 }, (byte[])pq[0]);
            // Queuing a frame starts timer1, and its ticks drain the queue.
            Assert.IsTrue(Ui.Get<Timer>(main, "timer1").Enabled);

            Ui.Click(main, "timer1_Tick"); // serial_send: the port is not open
            // While the port is closed, the tick empties the queue rather than keeping the frame
            // for later.
            Assert.AreEqual(0, main.pqueue_count());
            Ui.Click(main, "timer1_Tick");
            // A tick that finds the queue empty stops the timer.
            Assert.IsFalse(Ui.Get<Timer>(main, "timer1").Enabled);

            // With an IP address set, Start goes straight to opening the port instead of showing
            // the setup dialog first, as FormSetupTests checks.
            main.minfo.ipaddress = "127.0.0.1";
            main.minfo.serialport = "/dev/no-such-port";
            Ui.Click(main, "button_connect_Click"); // the port cannot open
            // When the port fails to open, the button keeps "Start" instead of switching to
            // "Stop".
            Assert.AreEqual("Start", Ui.Get<Button>(main, "button_connect").Text);
        }

        [Test] // M3, M7: a status reply read from the serial port (a socat pty pair), and pq pop's write
        public void Serial_ReplyIsShownAlone_AndSetsEveryControl_AndPqPopWritesTheFrame()
        {
            Settings()["SetLastSelect"] = 0;
            main = Ui.OpenMain();
            // A unique temp folder keeps this run's pty links A and B apart from other runs.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Process socat = Ui.Cable(dir);
            try
            {
                SerialPort port = Ui.Get<SerialPort>(main, "serialPort1");
                port.PortName = dir + "/A";
                port.Open(); // Mono's SerialPort has no ReceivedBytesThreshold: serial_open cannot
                using (FileStream far = new FileStream(dir + "/B", FileMode.Open, FileAccess.Write))
                    far.Write(IPInstallerTests.Status(144, 30, 40, 2, 1), 0, 13);
                // Waits until all 13 bytes can be read, so the handler reads the whole reply in
                // one call.
                Ui.Pump(() => port.BytesToRead == 13, "the reply");

                // The receive handler is invoked directly, with the form as sender and empty event
                // args.
                Ui.Click(main, "serial_remote_receive");
                // The reply is shown as hex ending in a newline. Status(144, 30, 40, 2, 1) gives
                // 0D FF 20 01 90 1E 28 02 01 00 00 FE plus its checksum, because 144 is 0x90, 30
                // is 0x1E and 40 is 0x28.
                StringAssert.EndsWith(Frame("0D FF 20 01 90 1E 28 02 01 00 00 FE") + Environment.NewLine, Ui.Get<TextBox>(main, "textBox_receive").Text);
                Assert.AreEqual(30, Ui.Get<NumericUpDown>(main, "Brightness_numeric").Value);
                Assert.AreEqual(40, Ui.Get<NumericUpDown>(main, "Contrast_numeric").Value);
                Assert.AreEqual(1, Ui.Get<ComboBox>(main, "colorTemp").SelectedIndex);
                Assert.IsTrue(Ui.Get<RadioButton>(main, "ZoomradioButton4_3").Checked);

                // Setting the controls from the reply already queued frames, so the power-off
                // frame is not at the head of the queue.
                Ui.Click(main, "powerOff_Click"); // queued behind the writes that the reply's values made
                int queued = main.pqueue_count();
                byte[] first = (byte[])Ui.Get<ArrayList>(main, "pq")[0];
                Ui.Click(main, "button1_Click"); // pq pop: writes the first queued frame
                byte[] frame = new byte[10];
                using (FileStream far = new FileStream(dir + "/B", FileMode.Open, FileAccess.Read))
                    for (int got = 0; got < 10; )
                        got += far.Read(frame, got, 10 - got);
                CollectionAssert.AreEqual(first, frame);
                Assert.AreEqual(queued - 1, main.pqueue_count());
            }
            finally
            {
                // The finally block closes the form and kills socat even when an assertion fails.
                // Closing first means the form stops holding its end before the pty pair goes
                // away.
                main.Close();
                socat.Kill();
                socat.WaitForExit();
            }
        }

        [Test] // M9
        public void DebugMode_ShowsTheSendPanel_AndSendQueuesTheTypedHex()
        {
            Settings()["SetLastSelect"] = 0;
            main = Ui.OpenMain();
            SplitContainer split = Ui.Get<SplitContainer>(main, "splitContainer1");
            // The send panel starts hidden, with Panel1 collapsed.
            Assert.IsTrue(split.Panel1Collapsed);

            Ui.Click(main, "debugModeToolStripMenuItem1_Click");
            Assert.IsFalse(split.Panel1Collapsed);

            Ui.Get<TextBox>(main, "textBox_send").Text = "0A FF 20 01 11 32";
            Ui.Click(main, "button_send_Click");
            // Typed hex is queued byte for byte: six bytes, with no checksum added and no padding
            // to a full frame.
            CollectionAssert.AreEqual(new byte[] { 0x0A, 0xFF, 0x20, 0x01, 0x11, 0x32 }, (byte[])Ui.Get<ArrayList>(main, "pq")[0]);

            Ui.Click(main, "debugModeOffToolStripMenuItem_Click");
            Assert.IsTrue(split.Panel1Collapsed);
        }

        [Test] // M10
        public void ModelId_Wraps_AndClearsTheReadColours()
        {
            // SetLastSelect is not reset here, because the model id control does not depend on it.
            main = Ui.OpenMain();
            NumericUpDown id = Ui.Get<NumericUpDown>(main, "numericUpDown_modelid");
            NumericUpDown brightness = Ui.Get<NumericUpDown>(main, "Brightness_numeric");
            // Marks brightness as a value read from the monitor, so the next step can show that a
            // model id change clears the mark.
            brightness.BackColor = main.ReadColor;

            id.Value = -1;
            // Below the range 0..101 the value wraps to the top, and the change resets the read
            // colour to white.
            Assert.AreEqual(101, id.Value);
            Assert.AreEqual(Color.White.ToArgb(), brightness.BackColor.ToArgb());

            id.Value = 102;
            // Above 101 the value wraps to 0.
            Assert.AreEqual(0, id.Value);
        }
    }
}
