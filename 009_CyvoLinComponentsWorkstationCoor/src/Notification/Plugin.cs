using System;
using System.Collections.Specialized;

namespace CyvoLin.Components.WorkstationCoordinator.Notification
{
	/// <summary>
	/// Defines a client delegate that can be used by the client (agencies) to receive notifications.
	/// </summary>
	public delegate void ClientNotifyDelegate(string strEventType, ListDictionary e, Object oData);
}
