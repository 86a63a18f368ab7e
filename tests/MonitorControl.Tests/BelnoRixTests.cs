/*
 * Exercises static members of Util and Config through the current user's registry key, which the
 * tests write and those classes read or write. SetUp marks the display windowed before every test.
 * Each test then sets or deletes registry values, calls Util or Config, and checks the results.
 * Static values and registry values outlive a test, so whatever one test leaves stays for the
 * next.
 */
using System;
using System.IO;
using System.Xml;
using BelnoRix;
using Microsoft.Win32;
using NUnit.Framework;

namespace MonitorControl.Tests
{
    [TestFixture]
    public class BelnoRixTests
    {
        // a new key each time: under Mono a key still open no longer sees the values once another key of the same access is closed
        RegistryKey key { get { return Registry.CurrentUser.CreateSubKey("SOFTWARE\\ZalnoDor"); } }

        [SetUp]
        public void Key()
        {
            // RestartComputer runs "shutdown" unless the display is windowed
            key.SetValue("IsWindowed", 1, RegistryValueKind.DWord);
            // A failed assertion here stops the test before its body runs, so no test reaches
            // HandleRestart unless Config reports the windowed flag just written.
            Assert.IsTrue(Config.IsWindowed);
        }

        static void Near(TimeSpan expected, TimeSpan actual)
        {
            // The two-second tolerance either way covers the clock moving between reads. Expecting
            // 1 h and getting 1 h 0 min 1.5 s passes; exactly 2 s off fails.
            Assert.Less(Math.Abs((expected - actual).TotalSeconds), 2, "{0} is not near {1}", actual, expected);
        }

        [Test]
        public void CurrentTime_AddsTheServerOffsetAndTheTimeZone()
        {
            // With the server 1 h ahead and the zone at +2 h, ServerTime is expected 1 h past UTC
            // and CurrentTime 3 h past it.
            Util.SetServerTime(DateTime.UtcNow + TimeSpan.FromHours(1));
            Util.TimeZoneOffset = TimeSpan.FromHours(2);
            Near(TimeSpan.FromHours(1), Util.ServerTime - DateTime.UtcNow);
            Near(TimeSpan.FromHours(3), Util.CurrentTime - DateTime.UtcNow);
            // The zone offset reads back exactly as TimeSpan text, while the stored server offset
            // is only near 1 h, so it is parsed and compared loosely.
            Assert.AreEqual("02:00:00", key.GetValue("TimeZoneOffset"));
            Near(TimeSpan.FromHours(1), TimeSpan.Parse((string)key.GetValue("ServerTimeOffset")));
        }

        [Test]
        public void AdjustServerTime_MovesHalfTheDrift_AndFinalizeTakesItOnceStable()
        {
            Util.SetServerTime(DateTime.UtcNow);
            TimeSpan before = Util.ServerTime - DateTime.UtcNow;

            // A server clock 10 min ahead is expected to move the pending offset by half, 5 min,
            // while ServerTime keeps the old offset.
            Util.AdjustServerTime(DateTime.UtcNow + TimeSpan.FromMinutes(10));
            TimeSpan adjusted = Ui.Get<TimeSpan>(typeof(Util), "_NewServerTimeOffset");
            Near(before + TimeSpan.FromMinutes(5), adjusted);

            Util.FinalizeServerTime(); // not stable yet
            Near(before, Util.ServerTime - DateTime.UtcNow);

            // Each of these 16 samples matches the pending offset, so under the half-drift rule it
            // moves by zero. The test expects that run to count as stable, after which
            // FinalizeServerTime makes ServerTime carry it.
            for (int i = 0; i < 16; i++)
                Util.AdjustServerTime(DateTime.UtcNow + adjusted);
            Util.FinalizeServerTime();
            Near(adjusted, Util.ServerTime - DateTime.UtcNow);
        }

        [Test]
        public void HandleRestart_WhileWindowed_RecordsTheRestartOnly()
        {
            // Passing false makes the delete succeed silently when the value is absent, so the
            // first call sees no recorded restart.
            key.DeleteValue("LastRestart", false);
            XmlDocument schedule = new XmlDocument();
            schedule.LoadXml("<schedule exes=\"RESTART\"/>");

            Util.HandleRestart(schedule);
            string first = (string)key.GetValue("LastRestart");
            Assert.IsNotNull(first);

            key.SetValue("LastRestart", DateTime.Now.AddMinutes(-5).ToString());
            string recent = (string)key.GetValue("LastRestart");
            Util.HandleRestart(schedule); // not allowed yet: within 10 minutes
            Assert.AreEqual(recent, key.GetValue("LastRestart"));
        }

        [Test]
        public void GetMd5_OfAFile()
        {
            string file = Path.GetTempFileName();
            // With no encoding given, WriteAllText writes UTF-8 without a byte order mark, so the
            // digest covers just the 3 bytes of abc, as 32 lowercase hex digits.
            File.WriteAllText(file, "abc");
            Assert.AreEqual("900150983cd24fb0d6963f7d28e17f72", Util.GetMd5(file));
        }

        [Test]
        public void Urls_ComeFromTheRegistry()
        {
            key.SetValue("ServerURL", "localhost:8080");
            key.SetValue("DisplayID", "12");
            Assert.AreEqual("http://localhost:8080/schedule/12", Config.Url_Schedule);

            // Without DisplayID, the schedule URL is expected to end in Config.MacAddress instead.
            key.DeleteValue("DisplayID");
            Assert.AreEqual("http://localhost:8080/schedule/" + Config.MacAddress, Config.Url_Schedule);

            // ApplianceIPAddress is expected to give the log URL only once ServerURL is gone. With
            // neither value left, Url_Server falls back to a host fixed inside Config.
            key.DeleteValue("ServerURL");
            key.SetValue("ApplianceIPAddress", "appliance.local");
            Assert.AreEqual("http://appliance.local/log/create", Config.Url_Log);
            key.DeleteValue("ApplianceIPAddress");
            StringAssert.StartsWith("http://secure.signage.example/advertise/", Config.Url_Server);
        }

        [Test]
        public void UpdateConfig_TakesTheIntervalsGiven_AndKeepsTheOthers()
        {
            XmlDocument info = new XmlDocument();
            // Only the numeric 1234 is expected to be taken. The unparsable logger interval stays
            // at 15000, and the absent time-sync interval stays at 500.
            info.LoadXml("<config interval_download_download=\"1234\" interval_logger_upload=\"bad\"/>");
            Config.UpdateConfig(info.DocumentElement);
            Assert.AreEqual(1234, Config.Interval_Download_Download);
            Assert.AreEqual(15000, Config.Interval_Logger_Upload);
            Assert.AreEqual(500, Config.Interval_TimeSyncer_Send);
        }
    }
}
