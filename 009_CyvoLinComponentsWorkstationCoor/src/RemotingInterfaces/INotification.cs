using System;
using System.Runtime.Remoting.Messaging;
using System.Collections.Specialized;

namespace CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces
{
	/// <summary>
	/// Define the function pointer by which an IPluginBase is notified by the dispatcher.
	/// </summary>
	public delegate void DataChangedDelegate(string strEventType, ListDictionary e, Object oData);

	/// <summary>
	/// Interface allows plugins to subscribe to events.
	/// </summary>
	public interface INotification
	{
		/// <summary>
		/// OneWay calls return at once. Server-side exceptions never reach the caller, so a failed
		/// subscription goes unnoticed. Delegate targets must be remotable;
		/// ClientObject.DataChanged and ClientObject.Ping match these signatures.
		/// </summary>
		[OneWay]
			void AddEvent(string strKey, DataChangedDelegate dlgCallback, PingDelegate dlgPing);
		[OneWay]
			void AddNonLeasedEvent(string strKey, DataChangedDelegate dlgCallback, PingDelegate dlgPing);
		[OneWay]
			void RemoveEvent(string strKey, DataChangedDelegate dlgCallback);
		[OneWay]
			void Fire(string strEventType, ListDictionary e, Object oData);
		[OneWay]
			void FireAll(ListDictionary e, Object oData);
		/// <summary>
		/// These three are synchronous, so remoting failures surface to the caller as exceptions.
		/// </summary>
		bool IsEventTypeRegistered(string strEventType);
		void Ping();
		void CheckInstance(string strAgencyNo, string strEmpCode);
	}

	/// <summary>
	/// Define the function pointer to allow clients to be pinged.
	/// </summary>
	public delegate bool PingDelegate();
}
