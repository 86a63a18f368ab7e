/*
 * Runs a system tray icon whose menu exits or opens the configuration dialog. A worker thread
 * drives a display's power over a serial port. The worker loops while the shared bThreadWork flag
 * is set: each pass it reads port settings from the registry, sleeps, loads schedule.xml, and
 * writes the open or close command depending on whether the current time falls in the posted
 * opening window. When the message loop ends, Main clears the flag so the worker stops at its next
 * check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Xml;
using System.Management;
using BelnoRix;
using Microsoft.Win32;
using System.IO.Ports;

public class NotifyIconMon
{
    private static NotifyIcon notifyIconMon = new NotifyIcon();

	public static bool bThreadWork = true;

	[MTAThread]
	static void Main() {
		try 
		{
			Thread.CurrentThread.Priority = ThreadPriority.Lowest;

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);


			ContextMenu cms = new ContextMenu();
			MenuItem miExit = new MenuItem();
			MenuItem miConfigurate = new MenuItem();  
            
            cms.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { miExit });
			cms.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { miConfigurate });

			
			miExit.Index = 0;  
			miExit.Text = "E&xit";
			miExit.Click += new System.EventHandler(menuItemMon_Click);


			miConfigurate.Index = 0;
			miConfigurate.Text = "&Configurate";
			miConfigurate.Click += new System.EventHandler(notifyIconMon_DoubleClick);


			notifyIconMon.DoubleClick += new System.EventHandler(notifyIconMon_DoubleClick);
			notifyIconMon.Icon = new System.Drawing.Icon("notify.ico");
			notifyIconMon.Text = "ZalnoDor Monitor Power Manager Display:" + BelnoRix.Config.DisplayId;
			notifyIconMon.Text = "ZalnoDor Monitor Power Manager";
			notifyIconMon.ContextMenu = cms;
			notifyIconMon.Visible = true;



			// Not a background thread, so the process stays alive until PortThread notices
			// bThreadWork is false.
			Thread portProcess = new Thread(new ThreadStart(PortThread));
			portProcess.Priority = ThreadPriority.Lowest;
			portProcess.Start();


			Application.Run();

			// Read at the top of the worker loop, so the worker may finish a full sleep and port
			// write before it exits.
			bThreadWork = false;
            
			notifyIconMon.Visible = false;
		}
		catch(Exception e) 
		{
            Console.WriteLine(e.Message + "\n" + e.StackTrace);
        }
    }
	
	public static void PortThread()
	{
        #region variables declaration and initialization

        bool appendTerminatorChar = true;
		int buad = 9600;
		int delayInms = 10000;
		string portName = "COM1";
		string openString = "POWR1   ";
		string closeString = "POWR0   ";

		// Carriage return, appended to both commands when appendTerminatorChar is true.
		char terminatorChar = (char)13;
		
		XmlDocument xmlDoc = new XmlDocument();

        SerialPort port = new SerialPort();

		// Opened once before the loop; values are re-read through this handle every pass, but if
		// the key did not exist at startup the handle stays null and no command is ever sent.
		RegistryKey RegProfileKey = Registry.CurrentUser.OpenSubKey("Software\\ZalnoDorMonitorPowerCOM");
		
        #endregion

		while(bThreadWork) 
		{
			try
			{
				if (!System.IO.Directory.Exists(Config.InstallPath))
                {
					System.IO.Directory.CreateDirectory(Config.InstallPath);
                }
				// Makes the relative "schedule.xml" below resolve inside the install path.
				System.IO.Directory.SetCurrentDirectory(Config.InstallPath);



				if(RegProfileKey != null)
				{
					//COM port name
					if(RegProfileKey.GetValue("ComPort") != null)
						portName = (string)RegProfileKey.GetValue("ComPort");

					//COM port baud rate
					if(RegProfileKey.GetValue("Baud") != null)
						buad = int.Parse(RegProfileKey.GetValue("Baud").ToString());

					if(RegProfileKey.GetValue("OpenString") != null)
						openString = (string)RegProfileKey.GetValue("OpenString");

					if(RegProfileKey.GetValue("CloseString") != null)
						closeString = (string)RegProfileKey.GetValue("CloseString");

					if(RegProfileKey.GetValue("DelayInSec") != null)
						delayInms = int.Parse(RegProfileKey.GetValue("DelayInSec").ToString());

					if(RegProfileKey.GetValue("Terminator") != null)
						terminatorChar = (char) int.Parse(RegProfileKey.GetValue("Terminator").ToString());
					
					if(RegProfileKey.GetValue("TerminatorEnable") != null)
						appendTerminatorChar = bool.Parse(RegProfileKey.GetValue("TerminatorEnable").ToString());


					port.BaudRate = buad;
					port.PortName = portName;

					string openCommand = openString;
					string closeCommand = closeString;

					// For example, an open string "ABC" with terminator 13 is sent as "ABC"
					// followed by a carriage return.
					if(appendTerminatorChar)
						openCommand = openString + terminatorChar;

					if(appendTerminatorChar)
						closeCommand = closeString + terminatorChar;

					Thread.Sleep(delayInms);

					xmlDoc.Load("schedule.xml");

					TimeSpan postedOpeningTime = TimeSpan.Parse(xmlDoc.DocumentElement.GetAttribute("opening_time"));
					TimeSpan postedClosingTime = TimeSpan.Parse(xmlDoc.DocumentElement.GetAttribute("closing_time"));
					// Same wrapped-window test as Util.HandleRestart: opening 08:00 and closing
					// 20:00 give a 12h window, and at 07:00 the elapsed time wraps to 23h, so the
					// close command is sent.
					TimeSpan timeElapsedForOpen = postedClosingTime - postedOpeningTime;

					if (timeElapsedForOpen <= TimeSpan.Zero)
						timeElapsedForOpen += TimeSpan.FromDays(1);
				
					TimeSpan timeElapsedForClose = Util.CurrentTime.TimeOfDay - postedOpeningTime;
				
					if (timeElapsedForClose < TimeSpan.Zero)
						timeElapsedForClose += TimeSpan.FromDays(1);

					//Open condition
					if(timeElapsedForClose < timeElapsedForOpen) 
					{
						// The port is opened and closed around each single write, so it is not
						// held between passes.
						port.Open();

						port.Write(openCommand);
					
						port.Close();

						notifyIconMon.Text = "ZalnoDor Monitor COM Power" + "\nDisplay:" + BelnoRix.Config.DisplayId + "\nOpen, Close At:" + postedClosingTime.ToString();
					}
					else
					{
						port.Open();

						port.Write(closeCommand);

						port.Close();

						notifyIconMon.Text = "ZalnoDor Monitor COM Power" + "\nDisplay:" + BelnoRix.Config.DisplayId + "\nClose, Open At:" + postedOpeningTime.ToString();
					}
				}
			}
			catch(Exception e) 
			{
                Console.WriteLine(e.Message + "\n" + e.StackTrace);
				// Releases the port if an exception struck between Open and Close, so the next
				// pass can open it again.
				port.Close();
            }
		}
	}

	private static void menuItemMon_Click(Object Sender, EventArgs e) 
	{
		Application.Exit();
	}
	
	/// <summary>
	/// Shown modally from the tray; settings saved there reach the worker on its next pass through
	/// the registry handle.
	/// </summary>
	private static void notifyIconMon_DoubleClick(Object Sender, EventArgs e) 
	{
		MonitorControl.frmConfigurate f = new MonitorControl.frmConfigurate();
		f.ShowDialog();
	}
}
