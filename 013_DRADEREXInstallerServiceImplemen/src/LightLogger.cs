using System;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;

namespace DRADEREXInstallerServiceImplementation
{
    /// <summary>
    /// Writes filtered messages to the Windows event log, as the coordinator's LightLogger does; which
    /// categories pass is read once from appSettings (ErrorLog, WarningLog, InformationLog, DebugLog,
    /// PerformanceLog). Action and Startup messages always pass.
    /// </summary>
    public static class LightLogger {
        /// <summary>The source name for the service's event log entries</summary>
        const string m_strSource = "DRADEREXWindowsService";

        static readonly bool m_bConfigLogErr = GetSettingWithDefault("ErrorLog", true);
        static readonly bool m_bConfigLogWarn = GetSettingWithDefault("WarningLog", true);
        static readonly bool m_bConfigLogInfo = GetSettingWithDefault("InformationLog", false);
        static readonly bool m_bConfigLogDebug = GetSettingWithDefault("DebugLog", false);
        static readonly bool m_bConfigLogPerf = GetSettingWithDefault("PerformanceLog", false);
        static readonly string m_strLoggedInWindowsUser = SystemInformation.UserName;

        /// <summary>Logs a message to the Windows Event Log; logging never throws to callers</summary>
        public static void LogMsg(MessageCategory eCategory, String strMessage) {
            EventLogEntryType eventType = EventLogEntryType.Information;
            switch (eCategory) {
                case MessageCategory.Debug: if (!m_bConfigLogDebug) return; break;
                case MessageCategory.Information: if (!m_bConfigLogInfo) return; break;
                case MessageCategory.Performance: if (!m_bConfigLogPerf) return; break;
                case MessageCategory.Error: if (!m_bConfigLogErr) return; eventType = EventLogEntryType.Error; break;
                case MessageCategory.Warning: if (!m_bConfigLogWarn) return; eventType = EventLogEntryType.Warning; break;
            }
            try {
                if (!EventLog.SourceExists(m_strSource))
                    EventLog.CreateEventSource(m_strSource, "DRADEREX 360");
                using (EventLog el = new EventLog()) {
                    el.Source = m_strSource;
                    el.WriteEntry(String.Format("Windows Login: {0}\r\n{1}", m_strLoggedInWindowsUser, strMessage), eventType, 1);
                }
            }
            catch { /* bad log, bad */ }
        }

        /// <summary>Logs an Exception, its inner exceptions first</summary>
        public static void LogMsg(System.Exception exception) {
            if (exception.InnerException != null) {
                LogMsg(exception.InnerException);
            }
            LogMsg(MessageCategory.Error, String.Format("Message: {0}\r\nSource: {2}\r\nTarget Site:{1}\r\nStack Trace:\r\n{3}",
                exception.Message, exception.TargetSite, exception.Source, exception.StackTrace));
        }

        /// <summary>The named setting, or the default when it is missing or not true/false</summary>
        private static bool GetSettingWithDefault(String strSettingName, bool bDefaultValue) {
            bool value;
            return bool.TryParse(ConfigurationManager.AppSettings[strSettingName], out value) ? value : bDefaultValue;
        }
    }
}
