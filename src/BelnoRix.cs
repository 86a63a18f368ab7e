/*
 * Keeps two clock offsets, one to a server's clock and one for the time zone, in static fields.
 * They are loaded once from a per-user registry key and written back whenever they are committed
 * or set. CurrentTime adds both offsets to UTC, and HandleRestart uses it to decide whether the
 * machine is inside a daily restart window. AdjustServerTime only moves a pending offset, and
 * FinalizeServerTime commits it once samples stay stable. Restarts are limited by a LastRestart
 * stamp in the same key, and started threads are tracked so they can all be aborted together.
 */
using System;
using System.IO;
using System.Xml;
using System.Threading;
using System.Net.Sockets;
using System.Diagnostics;
using System.Collections;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace BelnoRix
{
    public class Util
    {
        private const string REG_PATH = "SOFTWARE\\ZalnoDor";
        private const string RESTART_FILESIGNAL = "RESTART";

        /// <summary>
        /// Committed offset, used by ServerTime and CurrentTime; _NewServerTimeOffset is the
        /// pending value that AdjustServerTime moves.
        /// </summary>
        private static TimeSpan _ServerTimeOffset = TimeSpan.Zero;
        private static TimeSpan _NewServerTimeOffset = TimeSpan.Zero;
        private static TimeSpan _TimeZoneOffset = TimeSpan.Zero;
        private static ArrayList _ThreadList = new ArrayList();
        /// <summary>
        /// Count of consecutive AdjustServerTime samples within 50 ms; FinalizeServerTime needs
        /// more than 15.
        /// </summary>
        private static int _Stability = 0;

        /// <summary>
        /// If the key is missing, OpenSubKey returns null and the access throws, so both offsets
        /// stay zero. If ServerTimeOffset fails to parse, TimeZoneOffset is never read either.
        /// </summary>
        static Util()
        {
            try
            {
                using(RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH)) 
                {
                    _ServerTimeOffset = _NewServerTimeOffset = TimeSpan.Parse((string) key.GetValue("ServerTimeOffset"));
					_TimeZoneOffset = TimeSpan.Parse((string) key.GetValue("TimeZoneOffset"));
                }
            }
            catch
            {
            }
        }

        #region Methods

        /// <summary>
        /// Stamps the current local time under LastClientCheckIn; a missing key just makes this a
        /// silent no-op.
        /// </summary>
        public static void SetHeartbeat()
        {
            try
            {
                using(RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH, true)) 
                {
                    key.SetValue("LastClientCheckIn", DateTime.Now.ToString());
                }
            }
            catch
            {
            }
        }

        public static void RestartComputer()
        {
            try
            {
                using(RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH, true)) 
                {
                    object lastRestart = key.GetValue("LastRestart");

                    // A restart is allowed only if none was recorded or the last one was over 10
                    // minutes ago; otherwise the throw below lands in the empty catch and nothing
                    // happens.
                    if(lastRestart == null || DateTime.Now - DateTime.Parse(lastRestart.ToString()) > TimeSpan.FromMinutes(10))
                    {
                        // The stamp is written before the windowed check, so a refused restart in
                        // windowed mode still starts the 10 minute lock.
                        key.SetValue("LastRestart", DateTime.Now.ToString());
                        
                        if(Config.IsWindowed)
                            throw new Exception("Restart requested in windowed mode!");
                        
                        else
                        {
                            Process.Start("shutdown", "-f -r -t 0");
                            Application.Exit();                           
                        }
                    }
                    else
                        throw new Exception("Restart not allowed yet!");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A RESTART signal in the exes attribute restarts at once and bypasses the window and
        /// restart_every checks; the 10 minute lock in RestartComputer still applies.
        /// </summary>
        public static void HandleRestart(XmlDocument scheduleInfo)
        {
            XmlElement root = scheduleInfo.DocumentElement;

            if(root.GetAttribute("exes") == RESTART_FILESIGNAL) 
            {
                RestartComputer();
                return;
            }
            try
            {
                // A restart_every of zero or less disables scheduled restarts; a missing or
                // non-numeric value throws and is swallowed.
                TimeSpan restartEvery = TimeSpan.FromHours(int.Parse(scheduleInfo.DocumentElement.GetAttribute("restart_every")));

                if(restartEvery > TimeSpan.Zero)
                {
                    using(RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH)) 
                    {
                        TimeSpan postedStartTime = TimeSpan.Parse(root.GetAttribute("restart_from"));
                        TimeSpan postedEndTime = TimeSpan.Parse(root.GetAttribute("restart_to"));
                        // Window length wraps past midnight: restart_from 22:00 to restart_to
                        // 02:00 gives -20h, plus one day, 4h. Equal times give a full day.
                        TimeSpan timeElapsedForOpen = postedEndTime - postedStartTime;

                        if(timeElapsedForOpen <= TimeSpan.Zero)
                            timeElapsedForOpen += TimeSpan.FromDays(1);
			
                        // Time since the window opened, also wrapped: at 23:30 it is 1:30, which
                        // is inside; at 03:00 it is -19h plus one day, 19:00... 5h, which is not
                        // below 4h, so it is outside.
                        TimeSpan timeElapsedForClose = Util.CurrentTime.TimeOfDay - postedStartTime;
			
                        if(timeElapsedForClose < TimeSpan.Zero)
                            timeElapsedForClose += TimeSpan.FromDays(1);


                        //Open condition
                        if(timeElapsedForClose < timeElapsedForOpen) 
                        {
                            object lastRestart = key.GetValue("LastRestart");

                            if(lastRestart == null || DateTime.Now - DateTime.Parse(lastRestart.ToString()) > restartEvery)
                                RestartComputer();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the file's MD5 as 32 lowercase hex characters, two per byte of the 16-byte hash.
        /// The stream is closed even if hashing throws.
        /// </summary>
        public static string GetMd5(string fileName)
        {
            System.Text.StringBuilder md5 = new System.Text.StringBuilder();

            FileStream fs = File.OpenRead(fileName);

            try
            {
                byte[] hash = MD5.Create().ComputeHash(fs);

                foreach (byte b in hash)
                    md5.Append(b.ToString("x2").ToLower());
            }
            finally
            {
                fs.Close();
            }
            return md5.ToString();
        }

        /// <summary>
        /// The thread is recorded only after Start, so AbortAllThreads covers every thread started
        /// through here.
        /// </summary>
        public static Thread StartThread(string name, ThreadStart ts)
        {
            Thread t = new Thread(ts);

            t.Name = name;
            t.Start();

            _ThreadList.Add(t);

            return t;
        }

        public static void AbortThread(Thread t)
        {
            if(t != null && t.ThreadState != System.Threading.ThreadState.Aborted)
            {
				t.Abort();
                // Join blocks until the aborted thread has actually finished unwinding.
                t.Join();
            }
            _ThreadList.Remove(t);
        }

        public static void AbortAllThreads()
        {
            // Iterates a copy, because AbortThread removes entries and changing the ArrayList
            // during foreach would throw.
            foreach(Thread t in _ThreadList.ToArray())
                AbortThread(t);

            _ThreadList.Clear();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Halves the drift each time instead of jumping: a 200 ms drift moves the pending offset
        /// 100 ms, and the next sample sees about 100 ms and moves 50 ms. A drift of 50 ms or less
        /// counts as stable.
        /// </summary>
        public static void AdjustServerTime(DateTime remoteTime)
        {
            DateTime localUtcTime = DateTime.UtcNow + _NewServerTimeOffset;

            TimeSpan drift = remoteTime - localUtcTime;
            
            if(Math.Abs(drift.TotalMilliseconds) > 50.0)
            {
                _Stability = 0;

                _NewServerTimeOffset += new TimeSpan(drift.Ticks / 2);
            }
            else
                _Stability++;
        }

        public static void FinalizeServerTime() 
        {
            // Commits and persists the pending offset only after more than 15 consecutive stable
            // samples and only if it differs, so short bursts of jitter never reach the registry.
            if(_ServerTimeOffset != _NewServerTimeOffset && _Stability > 15)
            {
                _ServerTimeOffset = _NewServerTimeOffset;

                try
                {
                    using(RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH, true)) 
                    {
                        key.SetValue("ServerTimeOffset", _ServerTimeOffset.ToString());
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Hard reset: if the committed clock is off by more than 50 ms, both offsets jump straight
        /// to the remote value and the stability count is left unchanged.
        /// </summary>
        public static void SetServerTime(DateTime remoteTime) 
        {
            if(Math.Abs((remoteTime - (DateTime.UtcNow + _ServerTimeOffset)).TotalMilliseconds) > 50.0) 
            {
                _ServerTimeOffset = _NewServerTimeOffset = remoteTime - DateTime.UtcNow;

                try
                {
                    using(RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH, true))
                    {
                        key.SetValue("ServerTimeOffset", _ServerTimeOffset.ToString());
                    }
                }
                catch
                {
                }
            }
		}

        public static DateTime ServerTime
        {
            get
            {
                return DateTime.UtcNow + _ServerTimeOffset;
            }
        }

		public static TimeSpan TimeZoneOffset
		{
			get {return _TimeZoneOffset;} 
			set
			{
				_TimeZoneOffset = value;
				try
				{
					using(RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH, true)) 
					{
						key.SetValue("TimeZoneOffset", _TimeZoneOffset.ToString());
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Local wall-clock time on the server's clock; schedule windows are compared against its
		/// TimeOfDay.
		/// </summary>
		public static DateTime CurrentTime
        {
            get
            {
                return DateTime.UtcNow + _ServerTimeOffset + _TimeZoneOffset;
            }
        }

        #endregion
    }
}
