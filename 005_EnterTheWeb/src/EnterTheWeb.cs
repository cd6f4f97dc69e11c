/*
 * Launches a client executable from a fixed folder under the user's local application data,
 * forwarding every command-line argument in quotes, and reports the outcome through its exit code.
 * Main first loads the logging switches from appSettings through InitMsgConfig and
 * GetSettingWithDefault into static flags, then builds the argument strings, checks the folder and
 * starts the process. LogMsg reads those flags to decide which messages reach the Windows event
 * log. Exit codes are 0 for a started process or shown help, 2 for a missing folder, 3 for a
 * failed start and 1 for any other exception.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.IO;
using System.Configuration;

namespace EnterTheWeb
{
	/// <summary>
	/// Launcher that forwards its arguments to the DRADEREX 360 client.
	/// </summary>
	public class EnterTheWeb
	{
		#region "Constants"
		private const string			m_strREGPATH	    = @"Software\DRADEREX Services, Inc.\DRADEREX 360";
		private const string			m_strEVENTLOGNAME   = "DRADEREX 360";
		private const string			m_strEVENTSOURCE    = "EnterTheWeb";
		private const string			m_strDRADEREXServicesDir = "DRADEREX Services, Inc";
		private const string			m_strDRADEREX360Dir      = "DRADEREX 360";
		private const string			m_strExeName        = "ConnectTo360.exe";

		// Exit Codes
		private const int				m_iUKNOWN		= 1;
		/// <summary>
		/// Returned when the client folder path is empty or the folder does not exist.
		/// </summary>
		private const int				m_iWCNOTFOUND	= 2;
		/// <summary>
		/// Returned when Process.Start throws or returns null.
		/// </summary>
		private const int				m_iUNABLESTART	= 3;
		#endregion
		#region "Enumerations"
		/// <summary>
		/// Logging priorities 
		/// </summary>
		public enum MsgCategory 
		{
			/// <summary>
			/// LogMsg uses these values only to pick a config flag and an event entry type.
			/// </summary>
			LMSG_CAT_UNDEFINED    = 0,
			LMSG_CAT_ERROR        = 1,
			LMSG_CAT_WARNING      = 2,
			LMSG_CAT_INFORMATION  = 3,
			LMSG_CAT_DEBUG        = 4,
			LMSG_CAT_PERFORMANCE  = 5,
		}
		#endregion
		#region "Private Variables"

		/// <summary>
		/// Log Error Events?
		/// </summary>
		private static bool				m_bConfigLogErr			= true;
		/// <summary>
		/// Log Warning Events?
		/// </summary>
		private static bool				m_bConfigLogWarn		= true;
		/// <summary>
		/// Log Information Events?
		/// </summary>
		private static bool				m_bConfigLogInfo		= false;
		/// <summary>
		/// Debug mode?
		/// </summary>
		private static bool				m_bConfigLogDebug		= false;
		/// <summary>
		/// Log Performance Events?
		/// </summary>
		private static bool				m_bConfigLogPerf		= false;
		#endregion
		public EnterTheWeb()
		{
		}
		/// <summary>
		/// Main function of the program that starts the client application with the given arguments
		/// </summary> 
		/// <param name="args">Command line arguments forwarded to the client application</param>
		[STAThread]
		static int Main(string[] args)
		{
			StringBuilder	strbLaunchParms;
			StringBuilder	strbLogParms;
			
			string			strLaunchDir;
			int				iRetCode;

			try
			{
				// Init our Configuration values
				InitMsgConfig();
				
				// One builder holds the text passed to the child process; the other holds the same
				// text with password values masked, for logging.
				strbLaunchParms = new StringBuilder();
				strbLogParms = new StringBuilder();

				foreach (string strArg in args)
				{
					// Help is matched exactly and case-sensitively, and it returns 0 at once,
					// before anything is logged or started, even if other arguments came before
					// it.
					if(strArg == "/?" || strArg == "-?")
					{
						DisplayHelp();
						return 0;
					}

					// Each argument is quoted and followed by a space, so /ANO=12 and /USER=x
					// become "/ANO=12" "/USER=x" with a trailing space; the quotes keep arguments
					// that contain spaces whole.
					strbLaunchParms.AppendFormat("\"{0}\" ", strArg);
					// The prefix test ignores case, so /pwd=abc is logged as /pwd=********, which
					// keeps the five prefix characters and replaces the value with a fixed eight
					// asterisks that also hide its length.
					strbLogParms.AppendFormat("\"{0}\" ",
						(strArg.StartsWith("/PWD=", StringComparison.OrdinalIgnoreCase) || strArg.StartsWith("-PWD=", StringComparison.OrdinalIgnoreCase))
						? strArg.Substring(0, 5) + "********" : strArg);
				}
				// Written at the debug category, so it appears only when DebugLog is true in the
				// config.
				LogMsg(m_strEVENTSOURCE, "EnterTheWeb.exe launched\n\nArgs: " + strbLogParms.ToString(), MsgCategory.LMSG_CAT_DEBUG);

				// The result ends in a backslash, in the form LocalApplicationData, then the
				// services folder, then the product folder.
				strLaunchDir = string.Format(@"{0}\{1}\{2}\",
					Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
					m_strDRADEREXServicesDir,
					m_strDRADEREX360Dir);

				if (strLaunchDir == null || strLaunchDir == "")
				{
					LogMsg(m_strEVENTSOURCE, "Unable to build the path to the DRADEREX 360 Application directory.", MsgCategory.LMSG_CAT_ERROR);
					return m_iWCNOTFOUND;
				}

				LogMsg(m_strEVENTSOURCE, string.Format(@"Current DRADEREX 360 Application directory is [{0}]", strLaunchDir), MsgCategory.LMSG_CAT_ERROR);

				// Only the folder is checked. An executable missing from it shows up as an
				// exception from Process.Start and gives exit code 3.
				if (!Directory.Exists(strLaunchDir))
				{
					LogMsg(m_strEVENTSOURCE, string.Format(@"Expected DRADEREX 360 Application directory does not exist. [{0}]", strLaunchDir), MsgCategory.LMSG_CAT_ERROR);
					return m_iWCNOTFOUND;
				}
				
				// This ensures the executable name is never joined directly onto the folder name.
				if (!strLaunchDir.EndsWith(@"\")) { strLaunchDir += @"\"; }
				
				strLaunchDir += m_strExeName;

				Process proc;

				try
				{
					// The launcher does not wait for the child, so success only means the start
					// was reported.
					proc = Process.Start(strLaunchDir, strbLaunchParms.ToString());

					// Process.Start can return null when no new process was started, and this case
					// is treated as a failed start.
					if (proc == null)
					{
						LogMsg(m_strEVENTSOURCE, string.Format("Unable to start {0}.", m_strExeName), MsgCategory.LMSG_CAT_ERROR);
						return m_iUNABLESTART;
					}

					return 0;
				}
				catch(Exception e)
				{
					LogMsg(m_strEVENTSOURCE, string.Format("Unable to start {0}.\n\nMessage: {1}\nStack Trace: {2}", 
						m_strExeName,
						e.Message, 
						e.StackTrace), MsgCategory.LMSG_CAT_ERROR);
					return m_iUNABLESTART;
				}
			}
			catch (Exception e)
			{
				// Catches any exception not handled above and maps it to exit code 1.
				LogMsg(m_strEVENTSOURCE, 
					string.Format("Unknown error occurred\n\nMessage: {0}\nStack Trace: {1}", 
					e.Message, 
					e.StackTrace), 
					MsgCategory.LMSG_CAT_ERROR);
				return m_iUKNOWN;
			}
		}

		/// <summary>
		/// Displays the help dialog launch arguments
		/// </summary>
		private static void DisplayHelp()
		{
			System.Console.WriteLine(string.Format("Starts {0} forwarding any parameters", m_strExeName));

			System.Console.WriteLine("");

			System.Console.WriteLine("EnterTheWeb.exe [/ANO=agencyno] [/USER=user] [/PWD=]");
			System.Console.WriteLine("             [/AL3=path\\filename | /XML=path\\filename]");

			System.Console.WriteLine("");
			
			System.Console.WriteLine("  /ANO=\tSpecifies the agency to use.  If multiple agencies are running");
			System.Console.WriteLine("       \tthis agency is used without prompting the user to select an agency.");
			System.Console.WriteLine("  /USER=Specifies the user to login as.");
			System.Console.WriteLine("  /PWD=\tSpecifies the password to use to login.");
			System.Console.WriteLine("  /AL3=\tSpecifies the AL3 file to import.");
			System.Console.WriteLine("  /XML=\tSpecifies the xml configuration file to use.");

			System.Console.WriteLine("");
			
			System.Console.WriteLine("If a valid Agency, User, and Password are specified the user will not be\npresented with a login user interface");
		}
		#region "Support Functions"
		/// <summary>
		/// Drops a message when its category's config flag is off, then writes it under strSource.
		/// Debug and performance messages become Information entries. Values with no case skip the
		/// flag checks and are always written as errors.
		/// </summary>
		private static void LogMsg(string strSource, string strMessage, MsgCategory oCategory)
		{
			EventLogEntryType	iLogType;

			switch (oCategory)
			{
				case MsgCategory.LMSG_CAT_ERROR:
					iLogType = EventLogEntryType.Error;
					if (!m_bConfigLogErr) { return; }
					break;
				case MsgCategory.LMSG_CAT_INFORMATION:
					iLogType = EventLogEntryType.Error;
					if (!m_bConfigLogInfo) { return; }
					break;
				case MsgCategory.LMSG_CAT_WARNING:
					iLogType = EventLogEntryType.Warning;
					if (!m_bConfigLogWarn) { return; }
					break;
				case MsgCategory.LMSG_CAT_DEBUG:
					iLogType = EventLogEntryType.Information;
					if (!m_bConfigLogDebug) { return; }
					break;
				case MsgCategory.LMSG_CAT_PERFORMANCE:
					iLogType = EventLogEntryType.Information;
					if (!m_bConfigLogPerf) { return; }
					break;
				default:
					iLogType = EventLogEntryType.Error;
					break;
			}
			// Checking or creating a source can need elevated rights. Any failure in that step or
			// in the write is swallowed, so logging does not change Main's result.
			try
			{
				//Register Event Source, if not already registered
				if (!EventLog.SourceExists(strSource))
				{
					// A newly created source is tied to the DRADEREX 360 log. A source that already
					// exists stays with whatever log it was registered to.
					EventLog.CreateEventSource(strSource, m_strEVENTLOGNAME);
				}
				EventLog evt = new EventLog();
				evt.Source = strSource;

				//Log Entry

				evt.WriteEntry(strMessage, iLogType, 1);
			}
			catch
			{
				// event log not available - ignore
			}
		}
		/// <summary>
		/// Overwrites the static flags from appSettings, and each default matches the field
		/// initializer.
		/// </summary>
		internal static void InitMsgConfig()
		{
			m_bConfigLogErr = GetSettingWithDefault("ErrorLog", true);
			m_bConfigLogWarn = GetSettingWithDefault("WarningLog", true);
			m_bConfigLogInfo = GetSettingWithDefault("InformationLog", false);
			m_bConfigLogDebug = GetSettingWithDefault("DebugLog", false);
			m_bConfigLogPerf = GetSettingWithDefault("PerformanceLog", false);
		}

		internal static bool GetSettingWithDefault(string strSettingName, bool bDefaultValue)
		{
			bool	b = bDefaultValue;
			
			try
			{
				// Boolean.Parse accepts only true or false, ignoring case and surrounding
				// whitespace. A missing key yields null and throws, as do values like 1 or yes,
				// and the catch keeps the default. So DebugLog=TRUE turns debug logging on, while
				// DebugLog=1 leaves it off.
				b = Boolean.Parse(ConfigurationManager.AppSettings[strSettingName]);
			}
			catch
			{
				// missing or invalid setting - keep the default
			}

			return b;
		}
		#endregion
	}
}
