/*
 * Writes messages to the Windows event log under a fixed source. Each category is switched on by
 * an appSettings flag, read once in the static constructor; errors and warnings default to on, and
 * the rest to off. Any failure while logging is swallowed.
 */
using System;
using System.Diagnostics;
using System.Configuration;

namespace CyvoLin.Components.Compression
{
	public class LightLogger
	{
		static bool m_bConfigLogErr;
		static bool m_bConfigLogWarn;
		static bool m_bConfigLogInfo;
		static bool m_bConfigLogDebug;
		static bool m_bConfigLogPerf;
		
		static LightLogger()
		{
			InitMsgConfig();
		}

		private static void LogMsg(string strSource, string strMessage, MessageCategory oCategory)
		{			
			try
			{

			EventLogEntryType elogtype = EventLogEntryType.Error;
			// Picks the entry type and returns early when the category's flag is off.
			switch(oCategory)
			{
				case MessageCategory.Error :
					elogtype = EventLogEntryType.Error; 
					if(!m_bConfigLogErr) return; 
					break;
				case MessageCategory.Warning :
					elogtype = EventLogEntryType.Warning; 
					if(!m_bConfigLogWarn) return; 
					break;
				case MessageCategory.Information :
					elogtype = EventLogEntryType.Error; 
					if(!m_bConfigLogInfo) return; 
					break;
				case MessageCategory.Debug :
					elogtype = EventLogEntryType.Information; 
					if(!m_bConfigLogDebug) return; 
					break;
				case MessageCategory.Performance :
					elogtype = EventLogEntryType.Information; 
					if(!m_bConfigLogPerf) return; 
					break;
			}

		System.Diagnostics.EventLog	SysLog=new EventLog();
			
		SysLog.Source = "Agency Suite";

		// The entry text starts with the caller's source name on its own line.
		string strSysMsg = string.Format("Source: {0}\r\n{1}",strSource, strMessage); 
		
		SysLog.WriteEntry(strSysMsg,elogtype	,1);//1 -error Log Category


			}
			catch{}
		}
		
		public static void LogPerfMsg(string source, string message)
		{	
			// Appends the current thread's hash code and the local time on a 12-hour clock with
			// seven fractional digits, for example ",14,03:05:09,1234567".
			LogMsg(source, message + "," + System.Threading.Thread.CurrentThread.GetHashCode().ToString() + "," + DateTime.Now.ToString("hh:mm:ss,fffffff"),MessageCategory.Performance);
		}

		/// <summary>
		/// These values stay fixed until this method runs again.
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
			bool bRet = bDefaultValue;
			try
			{
				// A missing key passes null, and bool.Parse throws on null or on text like "1".
				// The catch then keeps the default, so no "PerformanceLog" key gives false.
				bRet = bool.Parse(ConfigurationManager.AppSettings[strSettingName]);
			}
			catch{}
			return bRet;
		}
	}
}
