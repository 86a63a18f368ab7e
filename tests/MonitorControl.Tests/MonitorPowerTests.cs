/*
 * Tests of the tray app's port thread and its configuration dialog, both working on registry
 * values under the key in ComKey. SetUp makes a fresh temp folder and stores it as InstallPath.
 * The port thread then reads schedule.xml from that folder (Schedule writes it), and it writes the
 * open or close string to the configured port depending on whether the current time is inside the
 * schedule window. PortThreadWrites links the steps in order: new cable, schedule, start, read the
 * far end, stop, remove the cable. At builds schedule times relative to the app's own clock.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace MonitorControl.Tests
{
    // The COM cable: a socat pty pair, with stubs/ptyshim.so in LD_PRELOAD for the run.
    [TestFixture]
    public class MonitorPowerTests
    {
        const string ComKey = "Software\\ZalnoDorMonitorPowerCOM";
        string dir;
        /// <summary>
        /// Captured when the fixture is built, so each PortThread run can hand back the working
        /// folder it changed.
        /// </summary>
        string cwd = Environment.CurrentDirectory;

        [SetUp]
        public void InstallPath()
        {
            dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The trailing slash makes InstallPath a folder prefix for files such as schedule.xml.
            Registry.CurrentUser.CreateSubKey("SOFTWARE\\ZalnoDor").SetValue("InstallPath", dir + "/");
        }

        // runs PortThread on a new cable until its far end has received count bytes
        string PortThreadWrites(string opening, string closing, int count)
        {
            Process socat = Ui.Cable(dir);
            // The schedule is written before the thread starts, so its first round already sees
            // the window.
            Schedule(opening, closing);
            Thread port = StartPortThread();
            string got = FarEndGets(count);
            StopPortThread(port);
            Pull(socat);
            // The assertion comes after the cleanup, so socat is killed and the thread stopped
            // even when nothing arrived.
            Assert.IsNotNull(got, "nothing reached the far end of the cable");
            return got;
        }

        static Thread StartPortThread()
        {
            // The flag must be true before start, because StopPortThread ends the thread by
            // clearing it.
            NotifyIconMon.bThreadWork = true;
            Thread port = new Thread(NotifyIconMon.PortThread);
            port.Start();
            return port;
        }

        // ends PortThread, and gives back the working folder that it sets to InstallPath
        void StopPortThread(Thread port)
        {
            NotifyIconMon.bThreadWork = false;
            Assert.IsTrue(port.Join(5000), "bThreadWork = false ends PortThread");
            Environment.CurrentDirectory = cwd;
        }

        // the first count bytes at the far end of the cable, or null when they don't come within 10 s
        string FarEndGets(int count)
        {
            byte[] got = new byte[count];
            using (FileStream far = new FileStream(dir + "/B", FileMode.Open, FileAccess.Read))
            {
                // Reading happens on a separate thread so the wait can be capped with Join;
                // FileStream.Read would otherwise block without limit.
                Thread reader = new Thread(() => { for (int n = 0; n < count; ) n += far.Read(got, n, count - n); });
                reader.Start();
                return reader.Join(10000) ? System.Text.Encoding.ASCII.GetString(got) : null;
            }
        }

        void Schedule(string opening, string closing)
        {
            File.WriteAllText(dir + "/schedule.xml",
                string.Format("<schedule opening_time=\"{0}\" closing_time=\"{1}\"/>", opening, closing));
        }

        void Pull(Process socat)
        {
            socat.Kill();
            socat.WaitForExit();
            File.Delete(dir + "/A");
            File.Delete(dir + "/B");
        }

        static string At(TimeSpan fromNow)
        {
            // Adding a day keeps negative offsets positive before the days are dropped. At 00:30,
            // -1 h gives -00:30 + 1 day = 23:30, so "23:30:00".
            TimeSpan t = BelnoRix.Util.CurrentTime.TimeOfDay + fromNow + TimeSpan.FromDays(1);
            return new TimeSpan(t.Hours, t.Minutes, t.Seconds).ToString();
        }

        static string TrayText()
        {
            return Ui.Get<NotifyIcon>(typeof(NotifyIconMon), "notifyIconMon").Text;
        }

        [Test] // P3
        public void PortThread_WritesTheOpenStringInsideTheWindow_AndTheCloseStringOutside()
        {
            RegistryKey com = Registry.CurrentUser.CreateSubKey(ComKey);
            com.SetValue("ComPort", dir + "/A");
            // The delay is stored as a DWord, and the 16- and 27-byte reads below see more than
            // one round within the 10 s wait.
            com.SetValue("DelayInSec", 50, RegistryValueKind.DWord);
            com.SetValue("OpenString", "POWR1   ");
            com.SetValue("CloseString", "POWR0   ");
            // 13 is appended as a carriage return, the "\r" in the expected strings.
            com.SetValue("Terminator", 13, RegistryValueKind.DWord);
            com.SetValue("TerminatorEnable", "True");

            string closing = At(TimeSpan.FromHours(1));
            // The time now is inside the window from an hour ago to an hour ahead, so the open
            // string plus terminator, 9 bytes, is written.
            Assert.AreEqual("POWR1   \r", PortThreadWrites(At(TimeSpan.FromHours(-1)), closing, 9));
            StringAssert.EndsWith("Open, Close At:" + closing, TrayText());

            string opening = At(TimeSpan.FromHours(1));
            // An opening time an hour ahead puts now outside the window, so the close string is
            // written.
            Assert.AreEqual("POWR0   \r", PortThreadWrites(opening, At(TimeSpan.FromHours(2)), 9));
            StringAssert.EndsWith("Close, Open At:" + opening, TrayText());

            com.SetValue("TerminatorEnable", "False");
            // Without the terminator each round writes 8 bytes, so 16 bytes show two rounds back
            // to back.
            Assert.AreEqual("POWR0   POWR0   ", PortThreadWrites(opening, At(TimeSpan.FromHours(2)), 16));

            com.SetValue("TerminatorEnable", "True");
            com.DeleteValue("OpenString");
            com.DeleteValue("CloseString"); // the built-in strings, each round with one terminator
            // With both strings deleted, the thread falls back to its own close string, which
            // matches "POWR0   "; 27 bytes cover three rounds.
            Assert.AreEqual("POWR0   \rPOWR0   \rPOWR0   \r", PortThreadWrites(opening, At(TimeSpan.FromHours(2)), 27));
        }

        [Test] // P3
        public void PortThread_WritesAgainOnceTheCableIsBack_AfterAWriteFailed()
        {
            RegistryKey com = Registry.CurrentUser.CreateSubKey(ComKey);
            com.SetValue("ComPort", dir + "/A");
            com.SetValue("DelayInSec", 50, RegistryValueKind.DWord);
            // A 1 MiB string fills the pty buffer, so Write blocks until the far end reads more.
            com.SetValue("OpenString", new string('x', 1 << 20)); // more than the cable holds: Write waits on the far end
            com.SetValue("TerminatorEnable", "False");
            Schedule(At(TimeSpan.FromHours(-1)), At(TimeSpan.FromHours(1)));
            Process socat = Ui.Cable(dir);
            Thread port = StartPortThread();
            // One byte at the far end shows that the blocked Write has started.
            Assert.AreEqual("x", FarEndGets(1));
            // Changing the string while Write is blocked shows that a later round reads the
            // registry again.
            com.SetValue("OpenString", "POWR1   ");
            // Killing socat removes the other end, so the waiting Write fails.
            Pull(socat); // the waiting Write fails
            socat = Ui.Cable(dir);
            // On the new cable the next round writes the new string, so the thread went on after
            // the failure.
            string got = FarEndGets(8);
            StopPortThread(port);
            Pull(socat);
            Assert.AreEqual("POWR1   ", got);
        }

        [Test] // P2
        public void Configurate_SavesItsFieldsInTheRegistry_AndLoadsThemBack()
        {
            // Deleting the key first means the second dialog loads only what the first one saved.
            Registry.CurrentUser.DeleteSubKeyTree(ComKey, false);
            frmConfigurate first = new frmConfigurate();
            first.Show();
            Ui.Get<TextBox>(first, "txtComPort").Text = dir + "/A";
            Ui.Get<TextBox>(first, "txtBuad").Text = "19200";
            Ui.Get<TextBox>(first, "txtOpenString").Text = "ON";
            Ui.Get<TextBox>(first, "txtCloseString").Text = "OFF";
            Ui.Get<NumericUpDown>(first, "nudDelay").Value = 500;
            Ui.Get<NumericUpDown>(first, "nudTerminator").Value = 10;
            CheckBox terminator = Ui.Get<CheckBox>(first, "chkTerminator");
            terminator.Checked = false;
            // Unchecking the terminator box hides the terminator value.
            Assert.IsFalse(Ui.Get<NumericUpDown>(first, "nudTerminator").Visible);
            Ui.Click(first, "btnOk_Click");
            // OK saves the values and closes the dialog, which disposes it.
            Assert.IsTrue(first.IsDisposed);

            RegistryKey com = Registry.CurrentUser.OpenSubKey(ComKey);
            Assert.AreEqual(500, com.GetValue("DelayInSec"));
            // The baud text from txtBuad is stored as the string "Baud", and the delay is stored
            // as a number.
            Assert.AreEqual("19200", com.GetValue("Baud"));

            // A new dialog fills its fields from the registry values that OK saved.
            frmConfigurate second = new frmConfigurate();
            second.Show();
            Assert.AreEqual(dir + "/A", Ui.Get<TextBox>(second, "txtComPort").Text);
            Assert.AreEqual("19200", Ui.Get<TextBox>(second, "txtBuad").Text);
            Assert.AreEqual("ON", Ui.Get<TextBox>(second, "txtOpenString").Text);
            Assert.AreEqual("OFF", Ui.Get<TextBox>(second, "txtCloseString").Text);
            Assert.AreEqual(500, Ui.Get<NumericUpDown>(second, "nudDelay").Value);
            Assert.AreEqual(10, Ui.Get<NumericUpDown>(second, "nudTerminator").Value);
            Assert.IsFalse(Ui.Get<CheckBox>(second, "chkTerminator").Checked);
            Ui.Click(second, "btnCancel_Click");
        }
    }
}
