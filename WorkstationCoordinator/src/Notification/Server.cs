using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Threading;

using CyvoLin.Components.MessageLog;
using CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces;

namespace CyvoLin.Components.WorkstationCoordinator.Notification
{
	/// <summary>
	/// Keeps the subscribers of every event type and calls them back when an event is fired.
	/// A subscriber whose ping or callback fails is dropped. The one-way methods repeat the
	/// interface's [OneWay]: Mono's server looks at the class method and would otherwise send a
	/// reply that the client never reads, which breaks its next call on that connection.
	/// </summary>
	public class Server : MarshalByRefObject, INotification
	{
		private class Subscriber
		{
			public DataChangedDelegate m_dlgCallback;
			public PingDelegate m_dlgPing;
			/// <summary>Leased subscribers are pinged before each callback.</summary>
			public bool m_bLeased;
		}

		private readonly Dictionary<string, List<Subscriber>> m_oEvents = new Dictionary<string, List<Subscriber>>(StringComparer.OrdinalIgnoreCase);
		/// <summary>Fired events wait here and are delivered one after another, in the order fired.</summary>
		private readonly Queue<Action> m_qDeliveries = new Queue<Action>();
		private bool m_bDelivering;

		public override object InitializeLifetimeService()
		{
			return null;
		}

		public void CheckInstance(string strAgencyNo, string strEmpCode)
		{
			if (strAgencyNo != Global.AgencyNo || strEmpCode != Global.EmpCode)
				throw new InvalidOperationException(string.Format("This Workstation Coordinator serves agency {0}, employee {1}; not agency {2}, employee {3}.", Global.AgencyNo, Global.EmpCode, strAgencyNo, strEmpCode));
		}

		public void Ping()
		{
		}

		[OneWay]
		public void AddEvent(string strKey, DataChangedDelegate dlgCallback, PingDelegate dlgPing)
		{
			Add(strKey, dlgCallback, dlgPing, true);
		}

		[OneWay]
		public void AddNonLeasedEvent(string strKey, DataChangedDelegate dlgCallback, PingDelegate dlgPing)
		{
			Add(strKey, dlgCallback, dlgPing, false);
		}

		private void Add(string strKey, DataChangedDelegate dlgCallback, PingDelegate dlgPing, bool bLeased)
		{
			if (strKey == null || dlgCallback == null)
				return;
			lock (m_oEvents)
			{
				List<Subscriber> oList;
				if (!m_oEvents.TryGetValue(strKey, out oList))
					m_oEvents[strKey] = oList = new List<Subscriber>();
				oList.RemoveAll(s => SameCallback(s.m_dlgCallback, dlgCallback));
				oList.Add(new Subscriber { m_dlgCallback = dlgCallback, m_dlgPing = dlgPing, m_bLeased = bLeased });
			}
			Program.Log("AddEvent: " + strKey, MessageHandler.MsgCategory.LMSG_CAT_DEBUG, LogMsgIds.LMSG_ID_WC_ADDEVENT);
		}

		[OneWay]
		public void RemoveEvent(string strKey, DataChangedDelegate dlgCallback)
		{
			lock (m_oEvents)
			{
				List<Subscriber> oList;
				if (strKey != null && m_oEvents.TryGetValue(strKey, out oList))
				{
					oList.RemoveAll(s => SameCallback(s.m_dlgCallback, dlgCallback));
					if (oList.Count == 0)
						m_oEvents.Remove(strKey);
				}
			}
			Program.Log("RemoveEvent: " + strKey, MessageHandler.MsgCategory.LMSG_CAT_DEBUG, LogMsgIds.LMSG_ID_WC_REMOVEEVENT);
		}

		public bool IsEventTypeRegistered(string strEventType)
		{
			lock (m_oEvents)
			{
				return strEventType != null && m_oEvents.ContainsKey(strEventType);
			}
		}

		/// <summary>Calls every subscriber of the event type on the delivery worker thread.</summary>
		[OneWay]
		public void Fire(string strEventType, ListDictionary e, object oData)
		{
			Subscriber[] aoSubscribers;
			lock (m_oEvents)
			{
				List<Subscriber> oList;
				if (strEventType == null || !m_oEvents.TryGetValue(strEventType, out oList))
					return;
				aoSubscribers = oList.ToArray();
			}
			Program.Log(string.Format("Fire: {0} to {1} subscriber(s)", strEventType, aoSubscribers.Length), MessageHandler.MsgCategory.LMSG_CAT_DEBUG, LogMsgIds.LMSG_ID_WC_FIRE);
			lock (m_qDeliveries)
			{
				m_qDeliveries.Enqueue(() => Deliver(strEventType, aoSubscribers, e, oData));
				if (m_bDelivering)
					return;
				m_bDelivering = true;
			}
			ThreadPool.QueueUserWorkItem(delegate
			{
				while (true)
				{
					Action fnDeliver;
					lock (m_qDeliveries)
					{
						if (m_qDeliveries.Count == 0)
						{
							m_bDelivering = false;
							return;
						}
						fnDeliver = m_qDeliveries.Dequeue();
					}
					fnDeliver();
				}
			});
		}

		/// <summary>Fires the data to the subscribers of every registered event type.</summary>
		[OneWay]
		public void FireAll(ListDictionary e, object oData)
		{
			string[] astrTypes;
			lock (m_oEvents)
			{
				astrTypes = new string[m_oEvents.Count];
				m_oEvents.Keys.CopyTo(astrTypes, 0);
			}
			foreach (string strType in astrTypes)
				Fire(strType, e, oData);
		}

		private void Deliver(string strEventType, Subscriber[] aoSubscribers, ListDictionary e, object oData)
		{
			foreach (Subscriber oSub in aoSubscribers)
			{
				try
				{
					if (oSub.m_bLeased && oSub.m_dlgPing != null && !oSub.m_dlgPing())
						throw new RemotingException("Ping returned false");
					oSub.m_dlgCallback(strEventType, e, oData);
				}
				catch (Exception ex)
				{
					Program.Log(string.Format("Subscriber of {0} dropped: {1}", strEventType, ex.Message), MessageHandler.MsgCategory.LMSG_CAT_WARNING, LogMsgIds.LMSG_ID_WC_FIREPING);
					lock (m_oEvents)
					{
						List<Subscriber> oList;
						if (m_oEvents.TryGetValue(strEventType, out oList))
						{
							oList.Remove(oSub);
							if (oList.Count == 0)
								m_oEvents.Remove(strEventType);
						}
					}
				}
			}
		}

		/// <summary>
		/// Delegates built by a client arrive as new objects on every call; they are the same
		/// subscription when they call the same method on the same remote object.
		/// </summary>
		private static bool SameCallback(Delegate dlgA, Delegate dlgB)
		{
			if (dlgA == null || dlgB == null)
				return dlgA == dlgB;
			if (dlgA.Equals(dlgB))
				return true;
			MarshalByRefObject oA = dlgA.Target as MarshalByRefObject, oB = dlgB.Target as MarshalByRefObject;
			if (dlgA.Method != dlgB.Method || oA == null || oB == null)
				return false;
			string strUriA = RemotingServices.GetObjectUri(oA);
			return strUriA != null && strUriA == RemotingServices.GetObjectUri(oB);
		}
	}
}
