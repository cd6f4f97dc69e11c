using System;

namespace CyvoLin.Components.WorkstationCoordinator
{
	/// <summary>
	/// This must be part of the Remoting Interfaces because it must be deserialized by the Server, so it needs access to the Type.
	/// </summary>
	public class ClientObject : MarshalByRefObject, IDisposable
	{
		//This is the client NotifyDelegate
		public Notification.ClientNotifyDelegate m_ClientNotify;

		#region IDisposable Implementation
		/// <summary>
		/// Runs only if Dispose was never called; it clears the same delegate reference Dispose
		/// clears.
		/// </summary>
		~ClientObject()
		{
			Dispose(false);
		}
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
		private void Dispose(bool bDispose)
		{
			// Only the delegate reference is released, so repeated Dispose calls or a later
			// finalizer run do no harm.
			m_ClientNotify = null;
		}
		#endregion

		//This is the function called by the Server.
		public bool Ping()
		{
			return true;
		}

		public void DataChanged(string strEventType, System.Collections.Specialized.ListDictionary e, object oData)
		{
			// Notifications that arrive before a delegate is assigned, or after Dispose, are
			// dropped without error.
			if(m_ClientNotify != null)
				m_ClientNotify(strEventType, e, oData);
		}
	}
}
