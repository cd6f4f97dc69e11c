/*
 * Forwards data-change events to the delegate set in m_ClientNotify; Dispose or finalization
 * clears it, so later DataChanged calls do nothing.
 */
using System;
using System.Collections.Specialized;

using CyvoLin.Components.WorkstationCoordinator.Notification;

namespace CyvoLin.Components.WorkstationCoordinator
{
	/// <summary>
	/// Deriving from MarshalByRefObject lets callers in another application domain reach this
	/// object through a proxy.
	/// </summary>
	public class ClientObject : System.MarshalByRefObject, IDisposable
	{
		public ClientNotifyDelegate m_ClientNotify;

		~ClientObject()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private void Dispose(bool bDispose)
		{
			m_ClientNotify = null;
		}

		public bool Ping()
		{
			return true;
		}

		public void DataChanged(string strEventType, ListDictionary e, Object oData)
		{
			if (m_ClientNotify != null)
			{
				m_ClientNotify(strEventType, e, oData);
			}
		}
	}
}
