/*
 * Launches an executable that sits in a fixed subfolder of the user's local application data
 * folder, and passes it every command-line argument unchanged. Main first loads the logging
 * switches from the app config. It then gathers the arguments, builds and checks the target path,
 * and starts the process. Each step reports through LogMsg to the Windows event log. Each failure
 * path returns its own exit code.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

namespace GoTo360
{
	public class GoTo360
	{
		#region Private vars and enums
		private const string m_strREGPATH = @"Software\DRADEREX Services, Inc.\DRADEREX 360";
		private const string m_strEVENTLOGNAME = "DRADEREX 360";
		private const string m_strEVENTSOURCE = "Goto360";

		private const string m_strDRADEREXServicesDir = @"DRADEREX Services, Inc";
		private const string m_strDRADEREX360Dir = @"DRADEREX 360";
		private const string m_strExeName = @"ConnectTo360.exe";

		/// <summary>
		/// Exit codes from Main: 1 for an unexpected exception, 2 when the application directory is
		/// missing, 3 when the process cannot be started, and 0 for a launch or help display.
		/// </summary>
		private const int m_iUKNOWN = 1;
		private const int m_iWCNOTFOUND = 2;
		private const int m_iUNABLESTART = 3;

		/// <summary>
		/// Per-category switches that LogMsg checks. These starting values match the defaults
		/// InitMsgConfig passes, so they stay the same if the config file has no settings.
		/// </summary>
		private static bool m_bConfigLogErr = true;
		private static bool m_bConfigLogWarn = true;
		private static bool m_bConfigLogInfo = false;
		private static bool m_bConfigLogDebug = false;
		private static bool m_bConfigLogPerf = false;

		/// <summary>
		/// Each category selects one switch and one event entry type in LogMsg.
		/// </summary>
		public enum MsgCategory
		{
			LMSG_CAT_UNDEFINED = 0,
			LMSG_CAT_ERROR = 1,
			LMSG_CAT_WARNING = 2,
			LMSG_CAT_INFORMATION = 3,
			LMSG_CAT_DEBUG = 4,
			LMSG_CAT_PERFORMANCE = 5
		}
		#endregion

		#region Main
		[STAThread]
		static int Main(string[] args)
		{
			try
			{
				// Must run before any LogMsg call so that the config file, not the initial field
				// values, decides which messages are written.
				InitMsgConfig();

				System.Text.StringBuilder theArgs = new System.Text.StringBuilder();
				System.Text.StringBuilder theLogArgs = new System.Text.StringBuilder();
				foreach (System.String arg in args)
				{
					// A help switch anywhere in the list stops processing. Help is printed and 0
					// is returned without launching, even if other arguments came before it.
					if (arg == "/?" || arg == "-?")
					{
						DisplayHelp();
						return 0;
					}
					else
					{
						// Quoting each argument keeps values that contain spaces whole. For
						// example, /USER=jo smith is passed on as "/USER=jo smith" followed by a
						// space.
						theArgs.AppendFormat("\"{0}\" ", arg);
						// The logged copy of a password switch (/ or -, any case) keeps its first
						// five characters and replaces the rest with eight asterisks. For example,
						// /pwd=secret is logged as "/pwd=********", whatever the password's
						// length.
						theLogArgs.AppendFormat("\"{0}\" ",
							(arg.StartsWith("/PWD=", StringComparison.OrdinalIgnoreCase) || arg.StartsWith("-PWD=", StringComparison.OrdinalIgnoreCase))
							? arg.Substring(0, 5) + "********" : arg);
					}
				}

				LogMsg(m_strEVENTSOURCE, "GoTo360.exe launched\n\nArgs: " + theLogArgs.ToString(), MsgCategory.LMSG_CAT_DEBUG);

				// Build the path to DRADEREXLocal
				string m_strDRADEREXLocalApp = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\" + m_strDRADEREXServicesDir + @"\" + m_strDRADEREX360Dir + @"\";
				if (m_strDRADEREXLocalApp == null || m_strDRADEREXLocalApp == "")
				{
					LogMsg(m_strEVENTSOURCE, "Unable to build the path to the DRADEREX 360 Application directory.", MsgCategory.LMSG_CAT_ERROR);
					return m_iWCNOTFOUND;
				}

				LogMsg(m_strEVENTSOURCE, String.Format("Current DRADEREX 360 Application directory is [{0}]", m_strDRADEREXLocalApp), MsgCategory.LMSG_CAT_ERROR);

				// Checking the directory first gives code 2 for a missing install instead of a
				// start failure.
				if (!Directory.Exists(m_strDRADEREXLocalApp))
				{
					LogMsg(m_strEVENTSOURCE, String.Format("Expected DRADEREX 360 Application directory does not exist. [{0}]", m_strDRADEREXLocalApp), MsgCategory.LMSG_CAT_ERROR);
					return m_iWCNOTFOUND;
				}

				if (!m_strDRADEREXLocalApp.EndsWith(@"\"))
					m_strDRADEREXLocalApp += @"\";
				m_strDRADEREXLocalApp += m_strExeName;

				try
				{
					// The child is only started, not waited on, so 0 means the launch succeeded
					// and says nothing about the child's own result. A null return is treated as a
					// failure to start.
					Process objProcess = Process.Start(m_strDRADEREXLocalApp, theArgs.ToString());
					if (objProcess == null)
					{
						LogMsg(m_strEVENTSOURCE, String.Format("Unable to start {0}.", m_strExeName), MsgCategory.LMSG_CAT_ERROR);
						return m_iUNABLESTART;
					}
				}
				catch (System.Exception ex)
				{
					// Start failures, such as a missing exe, return 3 here rather than falling
					// through to the outer catch's code 1.
					LogMsg(m_strEVENTSOURCE, String.Format("Unable to start {0}.\n\nMessage: {1}\nStack Trace: {2}", m_strExeName, ex.Message, ex.StackTrace), MsgCategory.LMSG_CAT_ERROR);
					return m_iUNABLESTART;
				}

				return 0;
			}
			catch (System.Exception ex)
			{
				LogMsg(m_strEVENTSOURCE, String.Format("Unknown error occurred\n\nMessage: {0}\nStack Trace: {1}", ex.Message, ex.StackTrace), MsgCategory.LMSG_CAT_ERROR);
				return m_iUKNOWN;
			}
		}

		/// <summary>
		/// Prints usage to the console. It is only reached through /? or -?.
		/// </summary>
		static void DisplayHelp()
		{
			Console.WriteLine(String.Format("Starts {0} forwarding any parameters", m_strExeName));
			Console.WriteLine("");
			Console.WriteLine("GoTo360.exe [/ANO=agencyno] [/USER=user] [/PWD=]");
			Console.WriteLine("             [/AL3=path\\filename | /XML=path\\filename]");
			Console.WriteLine("");
			Console.WriteLine("  /ANO=\tSpecifies the agency to use.  If multiple agencies are running");
			Console.WriteLine("       \tthis agency is used without prompting the user to select an agency.");
			Console.WriteLine("  /USER=Specifies the user to login as.");
			Console.WriteLine("  /PWD=\tSpecifies the password to use to login.");
			Console.WriteLine("  /AL3=\tSpecifies the AL3 file to import.");
			Console.WriteLine("  /XML=\tSpecifies the xml configuration file to use.");
			Console.WriteLine("");
			Console.WriteLine("If a valid Agency, User, and Password are specified the user will not be\npresented with a login user interface");
        }
		#endregion

		// -------------------------------------------------------------------------------------
		#region LogMsg (CONSOLE)
		// Logging function
		private static void LogMsg(string strSource, string strMessage, MsgCategory oCategory)
		{
			// Error is the fallback type. LMSG_CAT_UNDEFINED matches no case, so it is written
			// with this type and is never filtered by a switch.
			EventLogEntryType oEntryType = EventLogEntryType.Error;

			switch (oCategory)
			{
				case MsgCategory.LMSG_CAT_ERROR:
					oEntryType = EventLogEntryType.Error;
					if (m_bConfigLogErr == false)
						return;
					break;

				case MsgCategory.LMSG_CAT_INFORMATION:
					oEntryType = EventLogEntryType.Error;
					if (m_bConfigLogInfo == false)
						return;
					break;

				case MsgCategory.LMSG_CAT_WARNING:
					oEntryType = EventLogEntryType.Warning;
					if (m_bConfigLogWarn == false)
						return;
					break;

				case MsgCategory.LMSG_CAT_DEBUG:
					oEntryType = EventLogEntryType.Information;
					if (m_bConfigLogDebug == false)
						return;
					break;

				case MsgCategory.LMSG_CAT_PERFORMANCE:
					oEntryType = EventLogEntryType.Information;
					if (m_bConfigLogPerf == false)
						return;
					break;
			} // switch

			// Log to the event registry
			try
			{
				// An unknown source is registered under the custom log before its first write. Any
				// exception from this or from writing is swallowed, so logging can never stop the
				// launch.
				if (!EventLog.SourceExists(strSource))
					EventLog.CreateEventSource(strSource, m_strEVENTLOGNAME);

				// Figure out the event to log too based on the source
				EventLog oLog = new EventLog();
                oLog.Source = strSource;
				// Every entry uses the numeric value of LMSG_CAT_ERROR (1) as its event ID,
				// whatever the category.
				oLog.WriteEntry(strMessage, oEntryType, (int)MsgCategory.LMSG_CAT_ERROR);
			}
			catch
			{
			}
		}
		#endregion

		// -------------------------------------------------------------------------------------
		#region Message Logging support
		// Function used to read logging configuration data
		internal static void InitMsgConfig()
		{
			// Each key is read from appSettings. A missing or unreadable value keeps the default
			// passed here.
			m_bConfigLogErr = GetSettingWithDefault("ErrorLog", true);
			m_bConfigLogWarn = GetSettingWithDefault("WarningLog", true);
			m_bConfigLogInfo = GetSettingWithDefault("InformationLog", false);
			m_bConfigLogDebug = GetSettingWithDefault("DebugLog", false);
			m_bConfigLogPerf = GetSettingWithDefault("PerformanceLog", false);
		}

		// Function used to read settings from the config file
		internal static bool GetSettingWithDefault(string strSettingName, bool bDefaultValue)
		{
			bool bValue = bDefaultValue;
			try
			{
				// Boolean.Parse accepts "true" or "false" in any case. A null or any other text
				// throws, and the catch leaves the default. For example, "TRUE" gives true, while
				// "1" gives bDefaultValue.
				bValue = Boolean.Parse(System.Configuration.ConfigurationManager.AppSettings[strSettingName]);
			}
			catch
			{
			}

			return bValue;
		}
		#endregion
	}
}
