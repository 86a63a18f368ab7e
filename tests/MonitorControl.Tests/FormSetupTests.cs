/*
 * Tests of the setup dialog that the main form opens modally, with a fresh main form opened and
 * closed around each test. The handler does not return while the dialog is open, so WithDialog
 * starts a Windows Forms timer before clicking; the timer's Tick runs inside the dialog's message
 * loop and acts on main.form_setup once it is visible. Afterwards the tests check what OK or
 * Cancel left in main.minfo and which tab the dialog chose for the selected interface.
 */
using System;
using System.Windows.Forms;
using NUnit.Framework;

namespace MonitorControl.Tests
{
    [TestFixture]
    public class FormSetupTests
    {
        Form_Main main;

        [SetUp]
        public void Open()
        {
            main = Ui.OpenMain();
        }

        [TearDown]
        public void Close()
        {
            main.Close();
        }

        // Runs the modal dialog that the handler opens, and acts on it once it is shown.
        void WithDialog(string handler, Action<Form_Setup> act)
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires while the modal
            // dialog runs its own message loop.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // form_setup is null, or not yet shown, for the first ticks after the click.
                // Acting only once it is visible avoids touching a half-built dialog.
                if (main.form_setup != null && main.form_setup.Visible)
                {
                    // The timer is stopped before act runs, so act runs only once even if it pumps
                    // messages or closes the dialog slowly.
                    timer.Stop();
                    act(main.form_setup);
                }
            };
            timer.Start();
            Ui.Click(main, handler);
            // Ui.Click returns only after the dialog has closed, so the timer is no longer needed
            // at this point.
            timer.Dispose();
        }

        [Test] // M2
        public void Ok_HandsSerialAndNetworkValuesToMinfo_OnTheTabOfTheChosenInterface()
        {
            // Choosing interface index 1 (TCP/IP) makes the dialog open on tab 1, which the test
            // asserts after OK.
            Ui.Get<ComboBox>(main, "comboBox_connect").SelectedIndex = 1;
            int tab = -1;
            WithDialog("button_setting_Click", setup =>
            {
                tab = Ui.Get<TabControl>(setup, "tabControl1").SelectedIndex;
                Ui.Get<ComboBox>(setup, "comboBox_serialport").Text = "/dev/ttyS1";
                Ui.Get<ComboBox>(setup, "comboBox_baudrate").SelectedIndex = 4;
                Ui.Get<ComboBox>(setup, "comboBox_paritybit").SelectedIndex = 2;
                Ui.Get<TextBox>(setup, "textBox_ipaddress").Text = "127.0.0.1";
                Ui.Get<TextBox>(setup, "textBox_netmask").Text = "255.255.255.0";
                Ui.Get<NumericUpDown>(setup, "numericUpDown_tcpport").Value = 5000;
                Ui.Click(setup, "button_ok_Click");
            });

            Assert.AreEqual(1, tab);
            Assert.AreEqual("/dev/ttyS1", main.minfo.serialport);
            Assert.AreEqual(4, main.minfo.baudrate);
            // The test never sets the data bits, so 3 is the dialog's own value, passed on by OK.
            Assert.AreEqual(3, main.minfo.databit);
            Assert.AreEqual(2, main.minfo.paritybit);
            Assert.AreEqual("127.0.0.1", main.minfo.ipaddress);
            Assert.AreEqual("255.255.255.0", main.minfo.netmask);
            Assert.AreEqual(5000, main.minfo.tcpport);
            // The UDP port field is not touched here, and minfo keeps this value after OK.
            Assert.AreEqual(0x1f49, main.minfo.udpport);
        }

        [Test]
        public void Cancel_LeavesMinfo_AndSettingOpensTheDialogAgain()
        {
            Ui.Get<ComboBox>(main, "comboBox_connect").SelectedIndex = 0;
            WithDialog("button_setting_Click", setup =>
            {
                Ui.Get<TextBox>(setup, "textBox_ipaddress").Text = "127.0.0.9";
                Ui.Click(setup, "button_cancel_Click");
            });
            // Cancel drops the edited address and leaves minfo.ipaddress empty.
            Assert.AreEqual("", main.minfo.ipaddress);
            // After Cancel the form no longer holds the dialog, so the next click builds a new
            // one.
            Assert.IsNull(main.form_setup);

            bool opened = false;
            WithDialog("button_setting_Click", setup =>
            {
                opened = true;
                // With interface index 0 selected, the dialog opens on tab 0.
                Assert.AreEqual(0, Ui.Get<TabControl>(setup, "tabControl1").SelectedIndex);
                setup.Close();
            });
            Assert.IsTrue(opened);
        }

        [Test]
        public void Start_WithoutAnIpAddress_OpensSetupFirst()
        {
            bool opened = false;
            // Without an IP address, Start opens the setup dialog first, and OK with an address
            // lets the connect go on, so the button then reads "Stop".
            WithDialog("button_connect_Click", setup =>
            {
                opened = true;
                Ui.Get<TextBox>(setup, "textBox_ipaddress").Text = "127.0.0.1";
                Ui.Click(setup, "button_ok_Click");
            });
            Assert.IsTrue(opened);
            Assert.AreEqual("Stop", Ui.Get<Button>(main, "button_connect").Text);

            opened = false;
            // The second click stops the connection without opening the dialog.
            Ui.Click(main, "button_connect_Click");
            Assert.IsFalse(opened);
            Assert.AreEqual("Start", Ui.Get<Button>(main, "button_connect").Text);
        }
    }
}
