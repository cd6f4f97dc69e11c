using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;

namespace CyvoLin.Components.ClientUtilities.EventNode
{
	/// <summary>
	/// Times event nodes when the PerformanceLog app setting is true; each closed event is
	/// written to the trace listeners.
	/// </summary>
	public static class PerfLogger
	{
		private static readonly Dictionary<string, EventNode> m_oOpen = new Dictionary<string, EventNode>();

		public static bool Enabled
		{
			get
			{
				bool bRet;
				return bool.TryParse(ConfigurationManager.AppSettings["PerformanceLog"], out bRet) && bRet;
			}
		}

		public static void AddEvent(EventNode oNode)
		{
			lock (m_oOpen) m_oOpen[oNode.Id] = oNode;
		}

		public static void CloseEvent(string strId)
		{
			EventNode oNode;
			lock (m_oOpen)
			{
				if (!m_oOpen.TryGetValue(strId, out oNode)) return;
				m_oOpen.Remove(strId);
			}
			Trace.WriteLine(string.Format("{0} {1} id={2} parent={3} thread={4} {5} ms", oNode.m_eType, oNode.m_strName, oNode.Id,
				oNode.ParentId, oNode.m_strThreadId, (long)(DateTime.Now - oNode.m_dtStart).TotalMilliseconds));
		}
	}
}
