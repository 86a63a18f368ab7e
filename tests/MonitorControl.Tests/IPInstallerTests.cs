using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace MonitorControl.Tests
{
    // The test's own UdpClient and TcpListener on 127.0.0.1 play the module.
    [TestFixture]
    public class IPInstallerTests
    {
        Form_Main main;
        /// <summary>
        /// The installer that the main form opened, read from main.form_ipinstaller.
        /// </summary>
        Form_IPInstaller installer;
        ListView list;
        /// <summary>
        /// Set only by StartTcp, so TearDown stops it only when it exists.
        /// </summary>
        TcpListener listener;

        [SetUp]
        public void Open()
        {
            main = Ui.OpenMain();
            Ui.Get<ComboBox>(main, "comboBox_connect").SelectedIndex = 1;
            Ui.Click(main, "button_ipinstaller_Click");
            installer = main.form_ipinstaller;
            list = Ui.Get<ListView>(installer, "listViewEx1");
        }

        [TearDown]
        public void Close()
        {
            if (listener != null)
                listener.Stop();
            // If listening is still on, a second Update click turns it off and frees the UDP port,
            // as Stop_FreesThePort shows.
            if (Ui.Get<bool>(installer, "start_stop_status_flag"))
                Ui.Click(installer, "button_update_Click");
            main.Close();
        }

        static int FreeUdpPort()
        {
            // Binding to port 0 lets the OS pick a free port, and disposing the probe frees it
            // again before the installer binds it.
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
        }

        void Announce(string mac)
        {
            using (UdpClient module = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                byte[] data = Encoding.ASCII.GetBytes(mac);
                module.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, main.minfo.udpport));
            }
        }

        void AddByHand(int modelId, string ip)
        {
            Ui.Get<NumericUpDown>(installer, "numericUpDown_modelid").Value = modelId;
            Ui.Get<TextBox>(installer, "textBox_sample_ip").Text = ip;
            Ui.Click(installer, "button_sample_add_Click");
        }

        // TCP/IP started, one module on 127.0.0.1 listed by hand and checked
        void StartTcp()
        {
            // Port 0 takes any free port, and writing it into minfo.tcpport makes the form connect
            // to this listener.
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            main.minfo.tcpport = ((IPEndPoint)listener.LocalEndpoint).Port;
            main.minfo.ipaddress = "127.0.0.1";
            // The address is already set, so Start connects without opening the setup dialog.
            Ui.Click(main, "button_connect_Click");
            AddByHand(1, "127.0.0.1");
            // Only checked rows receive commands, as the Tcp test shows with an unchecked second
            // row.
            list.Items[0].Checked = true;
        }

        static byte[] Read(NetworkStream stream, int count)
        {
            byte[] buf = new byte[count];
            // Setting the timeout means data that never arrives raises an IOException instead of
            // hanging the test.
            stream.ReadTimeout = 5000;
            // Read can return part of the count, so the loop keeps reading until all bytes are in.
            for (int got = 0; got < count; )
                got += stream.Read(buf, got, count - got);
            return buf;
        }

        internal static byte[] Status(byte cmd, params byte[] data)
        {
            // The frame is 13 bytes with a fixed head and FE at index 11. Data starts at index 5,
            // so up to six data bytes leave the FE in place.
            byte[] frame = { 0x0D, 0xFF, 0x20, 0x01, cmd, 0, 0, 0, 0, 0, 0, 0xFE, 0 };
            Array.Copy(data, 0, frame, 5, data.Length);
            byte sum = 0;
            for (int i = 0; i < 12; i++)
                sum += frame[i];
            // The checksum at index 12 is 0x100 minus the wrapped sum of bytes 0..11, the same
            // rule as Frame in FormMainTests.
            frame[12] = (byte)(0x100 - sum);
            return frame;
        }

        [Test] // M4
        public void Update_ListsAnnouncedModules_AddListsByHand_AllChecksEveryRow()
        {
            main.minfo.udpport = FreeUdpPort();
            // The installer opens at the main form's bottom-left corner.
            Assert.AreEqual(main.getParentLocation_BottomLeft(), installer.Location);

            Ui.Click(installer, "button_update_Click");
            Announce("00-11-22-33-44-01");
            Ui.Pump(() => list.Items.Count == 1, "the announcement");
            // An announced module gets "Unknown" as its model id, the sender's address, and the
            // announced text in the last column.
            Assert.AreEqual("Unknown", list.Items[0].SubItems[1].Text);
            Assert.AreEqual("127.0.0.1", list.Items[0].SubItems[2].Text);
            Assert.AreEqual("00-11-22-33-44-01", list.Items[0].SubItems[3].Text);

            Announce("00-11-22-33-44-02");
            // A second announcement from the same address updates the existing row instead of
            // adding another.
            Ui.Pump(() => list.Items[0].SubItems[3].Text == "00-11-22-33-44-02", "the second announcement");
            Assert.AreEqual(1, list.Items.Count);

            AddByHand(7, "127.0.0.2");
            Assert.AreEqual(2, list.Items.Count);
            // A row added by hand takes the model id from the installer's numeric box.
            Assert.AreEqual("7", list.Items[1].SubItems[1].Text);

            Ui.Get<CheckBox>(installer, "checkBox_all").Checked = true;
            Assert.IsTrue(list.Items[0].Checked && list.Items[1].Checked);
            // Both getModules and getModulesCount count the two checked rows.
            Assert.AreEqual(2, installer.getModules().Count);
            Assert.AreEqual(2, installer.getModulesCount());

            // The listening thread is read from the static server field of Form_IPInstaller, then
            // from that server's thread field.
            Thread listening = Ui.Get<Thread>(Ui.Get<Server.TcpUdpServer>(typeof(Form_IPInstaller), "server"), "thread");
            installer.Close();
            Assert.IsTrue(listening.Join(2000), "closing the installer stops listening");
        }

        [Test]
        public void Stop_FreesThePort_SoUpdateListensAgain()
        {
            main.minfo.udpport = FreeUdpPort();
            Ui.Click(installer, "button_update_Click");
            // The second click stops listening, and the button reads "Update" again.
            Ui.Click(installer, "button_update_Click");
            Assert.AreEqual("Update", Ui.Get<Button>(installer, "button_update").Text);
            Announce("00-11-22-33-44-01");
            // Waits 300 ms so any announcement still being handled would have shown up. No row
            // means nothing was heard.
            Ui.Pump(300);
            Assert.AreEqual(0, list.Items.Count);

            // Starting again must bind the same UDP port, which works only if stopping released
            // it.
            Ui.Click(installer, "button_update_Click");
            Announce("00-11-22-33-44-01");
            Ui.Pump(() => list.Items.Count == 1, "the announcement after a restart");
        }

        [Test] // M5
        public void Tcp_SendsEachCommandToTheCheckedModule_OverOneKeptConnection()
        {
            StartTcp();
            AddByHand(2, "127.0.0.3"); // not checked: gets nothing

            Ui.Click(main, "powerOn_Click");
            // The first send opens the connection, so accepting it only after the click does not
            // lose the frame.
            TcpClient module = listener.AcceptTcpClient();
            NetworkStream stream = module.GetStream();
            // Power on differs from power off only at index 5 (01 instead of 00), so the checksum
            // is one lower: 73 instead of 74.
            CollectionAssert.AreEqual(new byte[] { 0x0A, 0xFF, 0x20, 0x65, 0x00, 0x01, 0x00, 0x00, 0xFE, 0x73 }, Read(stream, 10));
            stream.Write(new byte[] { 0x41, 0x43 }, 0, 2);
            // The form shows the module's two-byte answer as hex in the receive box.
            Ui.Pump(() => Ui.Get<TextBox>(main, "textBox_receive").Text.Contains("41 43"), "the acknowledgement");

            Ui.Get<NumericUpDown>(main, "Brightness_numeric").Value = 30;
            byte[] second = Read(stream, 10);
            // Index 4 carries the brightness command 17 (0x11) and index 5 carries the value 30.
            Assert.AreEqual(17, second[4]);
            Assert.AreEqual(30, second[5]);
            // No second connection is waiting, so the second frame used the same connection.
            Assert.IsFalse(listener.Pending());
            module.Close();
        }

        [Test] // M9 over TCP/IP
        public void DebugSend_SendsTheTypedBytes()
        {
            StartTcp();
            Ui.Get<TextBox>(main, "textBox_send").Text = "0A FF 20 01 11 32";
            Ui.Click(main, "button_send_Click");
            TcpClient module = listener.AcceptTcpClient();
            NetworkStream stream = module.GetStream();
            CollectionAssert.AreEqual(new byte[] { 0x0A, 0xFF, 0x20, 0x01, 0x11, 0x32 }, Read(stream, 6));
            // The typed six bytes went out alone, so the next ten bytes are exactly the power-on
            // frame.
            Ui.Click(main, "powerOn_Click"); // the next frame follows the typed bytes alone
            CollectionAssert.AreEqual(new byte[] { 0x0A, 0xFF, 0x20, 0x65, 0x00, 0x01, 0x00, 0x00, 0xFE, 0x73 }, Read(stream, 10));
            module.Close();
        }

        [Test] // one receive waits at a time: armed by a send, by an acknowledgement, or by a 09 0D packet of more than 13 bytes
        public void Tcp_ReplyBeyondTheArmedReceive_WaitsForTheNextSend()
        {
            StartTcp();
            TextBox receive = Ui.Get<TextBox>(main, "textBox_receive");
            Ui.Click(main, "powerOn_Click");
            TcpClient module = listener.AcceptTcpClient();
            NetworkStream stream = module.GetStream();
            Read(stream, 10);

            // A 09 0D packet of only four bytes is shown, but it does not arm another receive,
            // which takes more than 13 bytes.
            stream.Write(new byte[] { 0x09, 0x0D, 0x01, 0x02 }, 0, 4);
            Ui.Pump(() => receive.Text.Contains("09 0D 01 02"), "the short 09 0D packet");
            stream.Write(new byte[] { 0x01, 0x02, 0x03 }, 0, 3);
            Ui.Pump(300);
            // Nothing is waiting to receive, so these bytes stay unread for now.
            StringAssert.DoesNotContain("01 02 03", receive.Text);

            Ui.Get<NumericUpDown>(main, "Brightness_numeric").Value = 30;
            Read(stream, 10);
            // The next send arms a receive, and that receive picks up the bytes that were held
            // back.
            Ui.Pump(() => receive.Text.Contains("01 02 03"), "the reply on the next send");
            Ui.Get<NumericUpDown>(main, "Contrast_numeric").Value = 40;
            Read(stream, 10);
            stream.Write(new byte[] { 0x41, 0x43 }, 0, 2);
            // The acknowledgement itself arms the next receive.
            Ui.Pump(() => receive.Text.Contains("41 43"), "the acknowledgement");
            Ui.Get<NumericUpDown>(main, "Brightness_numeric").Value = 31;
            Read(stream, 10);
            stream.Write(new byte[] { 0x04, 0x05, 0x06 }, 0, 3);
            // This reply takes the one receive that is waiting.
            Ui.Pump(() => receive.Text.Contains("04 05 06"), "the reply");
            stream.Write(new byte[] { 0x07, 0x08, 0x09 }, 0, 3);
            Ui.Pump(300);
            // The next bytes find no receive armed until another send happens.
            StringAssert.DoesNotContain("07 08 09", receive.Text);
            module.Close();
        }

        [Test] // M7
        public void Read_ReplySetsTheControlsInReadColor()
        {
            StartTcp();
            // READ sends the status request, command 144 (0x90).
            Ui.Click(main, "Image_READ_Click");
            TcpClient module = listener.AcceptTcpClient();
            NetworkStream stream = module.GetStream();
            byte[] read = Read(stream, 10);
            Assert.AreEqual(144, read[4]);

            stream.Write(Status(144, 30, 40, 2, 1), 0, 13);
            NumericUpDown brightness = Ui.Get<NumericUpDown>(main, "Brightness_numeric");
            Ui.Pump(() => brightness.Value == 30, "the status reply");
            // Values set from a reply are marked with ReadColor.
            Assert.AreEqual(main.ReadColor, brightness.BackColor);
            Assert.AreEqual(40, Ui.Get<NumericUpDown>(main, "Contrast_numeric").Value);
            Assert.AreEqual(1, Ui.Get<ComboBox>(main, "colorTemp").SelectedIndex);
            Assert.IsTrue(Ui.Get<RadioButton>(main, "ZoomradioButton4_3").Checked);
            module.Close();
        }

        [Test]
        public void ReplyKinds_SetTheirControls()
        {
            // Feeds reply text and a source address straight into the form, with no network
            // involved. These replies carry 00 in place of a checksum, and the assertions show
            // that the controls are set anyway.
            main.set_recv_debugmsg("0D FF 20 01 80 0C 00 00 00 00 00 FE 00 ", "127.0.0.1");
            Assert.AreEqual("DISPLAY Port", Ui.Get<ComboBox>(main, "comboBox_source").Text);

            main.set_recv_debugmsg("0D FF 20 01 70 0A 14 1E 00 00 00 FE 00 ", "127.0.0.1");
            // The data bytes 0A 14 1E are 10, 20 and 30 in decimal.
            Assert.AreEqual(new decimal[] { 10, 20, 30 }, new[] {
                Ui.Get<NumericUpDown>(main, "RnumericUpDown1").Value, Ui.Get<NumericUpDown>(main, "GnumericUpDown2").Value,
                Ui.Get<NumericUpDown>(main, "BnumericUpDown3").Value });
            Assert.AreEqual(main.ReadColor, Ui.Get<NumericUpDown>(main, "BnumericUpDown3").BackColor);

            main.set_recv_debugmsg("0D FF 20 01 A0 21 2C 00 00 00 00 FE 00 ", "127.0.0.1");
            // 0x21 is 33 and 0x2C is 44.
            Assert.AreEqual(33, Ui.Get<NumericUpDown>(main, "Phase_numericUpDown").Value);
            Assert.AreEqual(44, Ui.Get<NumericUpDown>(main, "Clock_numericUpDown").Value);

            main.set_recv_debugmsg("0D FF 20 01 B0 0F 80 00 00 00 00 FE 00 ", "127.0.0.1");
            Assert.AreEqual(15, Ui.Get<NumericUpDown>(main, "Sound_numericUpDown").Value);
            Assert.IsTrue(Ui.Get<RadioButton>(main, "radioButton4").Checked);

            main.set_recv_debugmsg("0D FF 20 01 C0 03 80 00 00 00 00 FE 00 ", "127.0.0.1");
            Assert.AreEqual("French", Ui.Get<ComboBox>(main, "Languege_comboBox").Text);
            Assert.IsTrue(Ui.Get<RadioButton>(main, "KeylockON_radioButton").Checked);
            Assert.IsTrue(Ui.Get<RadioButton>(main, "ImageRotateOFF_radioButton").Checked);

            main.set_recv_debugmsg("0D FF 20 01 D0 0C 04 06 00 00 00 FE 00 ", "127.0.0.1");
            Assert.AreEqual("12 sec", Ui.Get<ComboBox>(main, "TmercomboBox").Text);
            Assert.AreEqual(2, Ui.Get<ComboBox>(main, "RotationcomboBox").SelectedIndex);
            Assert.AreEqual("50", Ui.Get<DomainUpDown>(main, "domainUpDown1").Text);
            Assert.AreEqual(Color.OrangeRed, Ui.Get<ComboBox>(main, "TmercomboBox").ForeColor);
        }

        [Test] // M8
        public void ModelSearch_AsksEveryListedModule_AndTheReplyFillsTheModelId()
        {
            StartTcp();
            // Unchecking the row still leaves it asked, because the search covers every listed
            // module.
            list.Items[0].Checked = false;
            Ui.Click(main, "button12_Click");
            TcpClient module = listener.AcceptTcpClient();
            NetworkStream stream = module.GetStream();
            byte[] ask = Read(stream, 10);
            Assert.AreEqual(0x65, ask[3]);
            // The search frame has 0x65 at index 3 and command 240 (0xF0) at index 4.
            Assert.AreEqual(240, ask[4]);

            stream.Write(Status(240, 9), 0, 13);
            // A reply to command 240 with the data byte 9 writes "9" into the row's model id
            // column.
            Ui.Pump(() => list.Items[0].SubItems[1].Text == "9", "the model id");
            module.Close();
        }
    }
}
