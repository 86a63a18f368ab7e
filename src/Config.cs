/*
 * Collects the settings a display client reads at run time. Flags, server address, install path
 * and display ID are read from a per-user registry key on every access. When a read fails, each
 * falls back to a default, and some defaults depend on other flags (IsWindowed, IsDemo). Polling
 * intervals sit in static fields that start at built-in defaults and can be replaced together by
 * UpdateConfig from an XML element's attributes. URL helpers all build on Url_Server, and
 * Url_Schedule picks between DisplayId and the lazily cached MacAddress.
 */
using System;
using System.Management;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Xml;

namespace BelnoRix
{
    /// <summary>
    /// Every member is static, so the values are shared by the whole process; apart from the MAC
    /// address, nothing read from the registry is cached.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// These defaults apply until UpdateConfig replaces them; a field keeps its current value
        /// whenever its attribute is missing or unparsable.
        /// </summary>
        private static int _Interval_AdWindow_ReadSchedule = 15000;
        private static int _Interval_Download_Download = 5000;
        private static int _Interval_Download_Maintain = 5000;
        private static int _Interval_LauncherWindow_Download = 15000;
        private static int _Interval_LauncherWindow_Launch = 1000;
        private static int _Interval_Logger_Upload = 15000;
        private static int _Interval_RetryOnError = 10000;
        private static int _Interval_StatusWindow_UpdateStatus = 1000;
        private static int _Interval_TimeSyncer_Send = 500;
        /// <summary>
        /// Null means the adapter lookup has not run yet; empty means it ran and found nothing.
        /// </summary>
        private static string _MacAddress = null;

        /// <summary>
        /// Determine if the display's resolution is allow to change
        /// </summary>
        public static bool IsAllowResolutionChange
        {
            get
            {
                // A missing key makes OpenSubKey return null, a missing value makes GetValue
                // return null, and a non-integer value fails the cast; all three end in the catch
                // and the fallback below.
                try
                {
                    using (RegistryKey rksub = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZalnoDor"))
                    {

                        return (int)(rksub.GetValue("IsAllowResolutionChange")) == 1;

                    }
                }
                catch { }

                // With no explicit setting, resolution changes are allowed only when not windowed,
                // so this may chain through IsWindowed to IsDemo.
                return !IsWindowed;
            }
        }

        /// <summary>
        /// Determine if the display now is in debug status
        /// </summary>
        public static bool IsDebug
        {
            get
            {
                try
                {
                    using (RegistryKey rksub = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZalnoDor"))
                    {

                        return (int)(rksub.GetValue("IsDebug")) == 1;

                    }
                }
                catch { }

                // An unreadable IsDebug counts as debug mode on.
                return true;
            }
        }

        /// <summary>
        /// Determine if the display is allowed to hide the cursor
        /// </summary>
        public static bool IsHideCursor
        {
            get
            {
                try
                {
                    using (RegistryKey rksub = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZalnoDor"))
                    {

                        return (int)(rksub.GetValue("IsHideCursor")) == 1;

                    }
                }
                catch { }

                // Example: IsHideCursor unset, IsWindowed unset, IsDemo = 1 gives IsWindowed true,
                // so the cursor stays visible.
                return !IsWindowed;
            }
        }

        /// <summary>
        /// Determine if the display is allowed to log actions
        /// </summary>
        public static bool IsLog
        {
            get
            {
                try
                {
                    using (RegistryKey rksub = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZalnoDor"))
                    {

                        return (int)(rksub.GetValue("IsLog")) == 1;

                    }
                }
                catch
                {
                    // When IsLog cannot be read, IsDemo decides instead, and a demo install does
                    // not log.
                    try
                    {
                        using (RegistryKey rksub = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZalnoDor"))
                        {

                            return !((int)(rksub.GetValue("IsDemo")) == 1);

                        }
                    }
                    catch { }

                    // Logging is on when neither IsLog nor IsDemo can be read.
                    return true;

                }
            }
        }

        /// <summary>
        /// Determine if the display now runs in windowed mode
        /// </summary>
        public static bool IsWindowed
        {
            get
            {
                try
                {
                    using (RegistryKey rksub = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZalnoDor"))
                    {

                        return (int)(rksub.GetValue("IsWindowed")) == 1;

                    }
                }
                catch {
                    // When IsWindowed cannot be read, a demo install runs windowed.
                    try
                    {
                        using (RegistryKey rksub = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZalnoDor"))
                        {

                            return (int)(rksub.GetValue("IsDemo")) == 1;

                        }
                    }
                    catch { }

                    return false;
                }
            }
        }
        
        /// <summary>
        /// Get the interval between reading schedule
        /// </summary>
        public static int Interval_AdWindow_ReadSchedule
        {
            get { return _Interval_AdWindow_ReadSchedule; }
        }

        /// <summary>
        /// Get the interval between download
        /// </summary>
        public static int Interval_Download_Download
        {
            get { return _Interval_Download_Download; }
        }

        /// <summary>
        /// Get the interval between download maintainance
        /// </summary>
        public static int Interval_Download_Maintain
        {
            get { return _Interval_Download_Maintain; }
        }

        /// <summary>
        /// Gets the interval between downloading windows's update
        /// </summary>
        public static int Interval_LauncherWindow_Download
        {
            get { return _Interval_LauncherWindow_Download; }
        }

        /// <summary>
        /// Gets the interval between launching ads windows
        /// </summary>
        public static int Interval_LauncherWindow_Launch
        {
            get { return _Interval_LauncherWindow_Launch; }
        }

        /// <summary>
        /// Gets the interval between uploading log to the server
        /// </summary>
        public static int Interval_Logger_Upload
        {
            get { return _Interval_Logger_Upload; }
        }

        /// <summary>
        /// The time to wait when the server is unreachable
        /// </summary>
        public static int Interval_RetryOnError
        {
            get { return _Interval_RetryOnError; }
        }

        /// <summary>
        /// Gets the interval between updating status
        /// </summary>
        public static int Interval_StatusWindow_UpdateStatus
        {
            get { return _Interval_StatusWindow_UpdateStatus; }
        }

        /// <summary>
        /// Gets the interval between synchronizing time
        /// </summary>
        public static int Interval_TimeSyncer_Send
        {
            get { return _Interval_TimeSyncer_Send; }
        }

        /// <summary>
        /// Each attribute is parsed in its own try, so a bad one does not stop the rest. A missing
        /// attribute makes the indexer return null and .Value throw, and non-numeric text makes
        /// int.Parse throw. A null info throws here and is not caught. Zero and negative numbers
        /// are stored as given.
        /// </summary>
        public static void UpdateConfig(XmlElement info)
        {
            XmlAttributeCollection attrs = info.Attributes;
            try { _Interval_AdWindow_ReadSchedule = int.Parse(attrs["interval_adwindow_readschedule"].Value); }
            catch { }
            try { _Interval_Download_Download = int.Parse(attrs["interval_download_download"].Value); }
            catch { }
            try{_Interval_Download_Maintain = int.Parse(attrs["interval_download_maintain"].Value);}
            catch { }
            try { _Interval_LauncherWindow_Download = int.Parse(attrs["interval_launcherwindow_download"].Value); }
            catch { }
            try { _Interval_LauncherWindow_Launch = int.Parse(attrs["interval_launcherwindow_launch"].Value); }
            catch { }
            try { _Interval_Logger_Upload = int.Parse(attrs["interval_logger_upload"].Value); }
            catch { }
            try { _Interval_RetryOnError = int.Parse(attrs["interval_retryonerror"].Value); }
            catch { }
            // This field is read from the attribute interval_status_updatestatus.
            try { _Interval_StatusWindow_UpdateStatus = int.Parse(attrs["interval_status_updatestatus"].Value); }
            catch { }
            try { _Interval_TimeSyncer_Send = int.Parse(attrs["interval_timesyncer_send"].Value); }
            catch { }
        }

        /// <summary>
        /// Gets the physical address
        /// </summary>
        public static string MacAddress
        {
            get
            {
                // The WMI query runs only on the first access; later calls return the cached
                // result, even when it is empty.
                if (_MacAddress == null)
                {
                    try
                    {
                        // The searcher and the returned collection are both disposed when the loop
                        // ends, including on break.
                        using (System.Management.ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration"))
                        using (ManagementObjectCollection adapters = search.Get())
                        foreach (ManagementObject mo in adapters)
                        {
                            // Each adapter object is disposed after it is checked. The first
                            // adapter that has IP enabled and a non-null MAC wins, in the order
                            // WMI enumerates them.
                            using (mo)
                            if ((bool)mo["IPEnabled"] == true && mo["MacAddress"] != null)
                            {
                                _MacAddress = mo["MacAddress"].ToString();
                                break;
                            }
                        }
                    }
                    catch { }
                    // Caching an empty string stops a failed or empty lookup from re-querying WMI
                    // on every access.
                    if (_MacAddress == null) _MacAddress = string.Empty;
                }
                return _MacAddress;
            }
        }

        /// <summary>
        /// The multicast address that local server use
        /// </summary>
        public static string MulticastAddress
        {
            // The multicast group and port are fixed here and are not affected by the registry or
            // UpdateConfig.
            get { return "230.0.0.1"; }
        }

        /// <summary>
        /// The multicast port that communicate with local machines
        /// </summary>
        public static int MulticastPort
        {
            get { return 7000; }
        }

        public static string Url_Executable(string fileName)
        {
            return Url_Server + "exes/" + fileName;
        }
        
        /// <summary>
        /// Gets the url of log webpage
        /// </summary>
        public static String Url_Log
        {
            get { return Url_Server + "log/create"; }
        }

        public static string Url_Media(string fileName)
        {
            return Url_Server + "images/db/" + fileName;
        }

        public static string Url_Schedule
        {
            get
            {
                // "0" is what DisplayId returns when no ID is set, so unassigned displays ask for
                // their schedule by MAC address. If the MAC lookup found nothing, the URL ends in
                // "schedule/".
                if (DisplayId == "0")
                {
                    return Url_Server + "schedule/" + MacAddress;
                }
                else
                {
                    return Url_Server + "schedule/" + DisplayId;
                }
            }
        }

        /// <summary>
        /// Get the url of Server(with "http://" and "/" at the end)
        /// </summary>
        public static string Url_Server
        {
            get
            {
                // ServerURL takes precedence and ApplianceIPAddress is the fallback; the "as
                // string" cast turns a non-string registry value into null, as if it were absent.
                string ip = null;
                try
                {
                    using (RegistryKey rksub = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZalnoDor"))
                    {

                        ip = rksub.GetValue("ServerURL") as string;
                    }
                }
                catch { }

                if (ip == null)
                {
                    try
                    {
                        using (RegistryKey rksub = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZalnoDor"))
                        {

                            ip = rksub.GetValue("ApplianceIPAddress") as string;
                        }
                    }
                    catch { }
                }

                return "http://" + ((ip != null && ip.Length > 0) ? ip : "secure.signage.example/advertise") + "/";
            }
        }

        public static String InstallPath
        {
            get
            {
                string result = null;
                try
                {
                    using (RegistryKey rksub = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZalnoDor"))
                    {

                       // ToString on a missing value throws, and the catch leaves result null so
                       // the default applies.
                       result = rksub.GetValue("InstallPath").ToString();

                    }
                }
                catch { }

                // The default path uses forward slashes and ends with "/".
                if (result == null || result.Length <= 0)
                {
                    return "C:/ads/";
                }
                return result;
            }
        }

        public static String DisplayId
        {
            get
            {
                string result = null;
                try
                {
                    using (RegistryKey rksub = Registry.CurrentUser.OpenSubKey("SOFTWARE\\ZalnoDor"))
                    {

                        // ToString accepts any registry type, so a DWORD DisplayID of 12 becomes
                        // "12".
                        result = rksub.GetValue("DisplayID").ToString();

                    }
                }
                catch { }

                // A missing or empty ID returns "0", which Url_Schedule treats as unassigned.
                if (result == null || result.Length <= 0)
                {
                    return "0";
                }
                return result;
            }
        }
    }
}
