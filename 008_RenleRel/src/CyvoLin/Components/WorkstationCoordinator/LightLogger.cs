using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Configuration;
using System.Security.Permissions;

namespace CyvoLin.Components.WorkstationCoordinator
{

    /// <summary>
    /// Writes filtered messages to the Windows event log; which categories pass is read once from
    /// appSettings.
    /// </summary>
    public class LightLogger
    {
                        /// <summary>The source name for the workstation coordinator event log</summary>
        const string m_strSource = "FenreNia";

                        /// <summary>Whether the settings specify to log errors</summary>
        static Boolean m_bConfigLogErr = true;
                        /// <summary>Whether the settings specify to log warnings</summary>
        static Boolean m_bConfigLogWarn = true;
                        /// <summary>Whether the settings specify to log informational messages</summary>
        static Boolean m_bConfigLogInfo = false;
                        /// <summary>Whether the settings specify to log debug messages</summary>
        static Boolean m_bConfigLogDebug = false;
                        /// <summary>Whether the settings specify to log performance messages</summary>
        static Boolean m_bConfigLogPerf = false;

        static string m_strLoggedInWindowsUser;

        /// <summary>
        /// Settings are read once per process, so config changes take effect only after restart.
        /// </summary>
        static LightLogger()
        {
            InitMsgConfig();
        }

                        /// <summary>Logs a message to the Windows Event Log</summary>
        [EventLogPermission(SecurityAction.Assert, Unrestricted=true)]
        public static void LogMsg(MessageCategory eCategory, String strMessage)
        {
            // Debug, Information and Performance all go out as Information entries; only Error and
            // Warning map to their own types.
            EventLogEntryType eventType = EventLogEntryType.Information;
            switch (eCategory)
            {
                case MessageCategory.Debug:
                                        // if log debug message not enabled then just leave
                    if (!m_bConfigLogDebug)
                        return;
                    break;

                case MessageCategory.Error:
                                        // if log error message not enabled then just leave
                    if (!m_bConfigLogErr)
                        return;
                    eventType = EventLogEntryType.Error;
                    break;

                case MessageCategory.Information:
                                        // if log informational message not enabled then just leave
                    if (!m_bConfigLogInfo)
                        return;
                    break;

                case MessageCategory.Performance:
                                        // if log performance message not enabled then just leave
                    if (!m_bConfigLogPerf)
                        return;
                    break;

                case MessageCategory.Warning:
                                        // if log warning message not enabled then just leave
                    if (!m_bConfigLogWarn)
                        return;
                    eventType = EventLogEntryType.Warning;
                    break;
            }

            // Creating a source normally needs administrative rights; any failure here or in
            // writing is swallowed so logging never throws to callers.
            try
            {
                                        // the source must exist before you can log
                if (!EventLog.SourceExists(m_strSource))
                                            // create the event source
                    EventLog.CreateEventSource(m_strSource, "DRADEREX 360");

                 // Every entry is prefixed with the Windows user name captured at startup, and
                 // uses event id 1.
                 using (EventLog el = new EventLog())
                {
                                            // set the event log
                   el.Source = m_strSource;
                                            // log the message
                   el.WriteEntry(String.Format("Windows Login: {0}\r\n{1}", m_strLoggedInWindowsUser, strMessage), eventType, 1);
                }
            }
            catch { /* bad log, bad */ }
        }

                        /// <summary>Attempts to log an Exception a variety of ways</summary>
        [ReflectionPermission(SecurityAction.Assert, Unrestricted=true)]
        public static void LogMsg(System.Exception exception)
        {
                        // If we have an InnerException, recurse to log the InnerException also
            if (exception.InnerException != null)
            {
                // Inner exceptions are logged first, so the innermost cause appears before its
                // wrappers.
                LogMsg(exception.InnerException);       
            }

            // Placeholders are out of order on purpose: {2} is Source and {1} is TargetSite,
            // matching the labels.
            LogMsg(MessageCategory.Error, String.Format("Message: {0}\r\nSource: {2}\r\nTarget Site:{1}\r\nStack Trace:\r\n{3}", 
                exception.Message, exception.TargetSite, exception.Source, exception.StackTrace));
        }

                        /// <summary>Log a performance message in a standardized format</summary>
        public static void LogPerfMsg(String message)
        {
            // Format is time, thread hash, message, comma separated; "hh" is the 12-hour clock
            // with no AM/PM marker.
            LogMsg(MessageCategory.Performance, DateTime.Now.ToString("hh:mm:ss:fffffff") + "," + Thread.CurrentThread.GetHashCode().ToString() + "," + message);
        }

                        /// <summary>Obtains the settings from the configuration file</summary>
        [EnvironmentPermission(SecurityAction.Assert, Unrestricted=true)]
        private static void InitMsgConfig()
        {
            m_bConfigLogErr = GetSettingWithDefault("ErrorLog", true);
            m_bConfigLogWarn = GetSettingWithDefault("WarningLog", true);
            m_bConfigLogInfo = GetSettingWithDefault("InformationLog", false);
            m_bConfigLogDebug = GetSettingWithDefault("DebugLog", false);
            m_bConfigLogPerf = GetSettingWithDefault("PerformanceLog", false);
            // SystemInformation.UserName is captured once and reused for every entry.
            m_strLoggedInWindowsUser = SystemInformation.UserName;
        }

                        /// <summary>obtains the named setting, or primes it with the default value</summary>
        private static Boolean GetSettingWithDefault(String strSettingName, Boolean bDefaultValue)
        {
            Boolean value;
            // Missing or non-boolean values ("yes", "1") fall back to the default; only
            // "true"/"false" in any case are accepted.
            if (Boolean.TryParse(ConfigurationManager.AppSettings[strSettingName], out value))
                return value;
            else
                return bDefaultValue;
        }
    }
}
