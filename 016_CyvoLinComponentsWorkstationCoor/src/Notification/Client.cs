/*
 * Connects to the notification endpoint of the Workstation Coordinator for one agency number and
 * empcode over .NET Remoting, then lets callers subscribe to, unsubscribe from and raise named
 * events. Initialize reads the port from the per-user registry key, builds the tcp URL and pings
 * the remote INotification, so a constructed instance has already reached the server. Each
 * subscription hands the server callbacks on a local ClientObject, whose remoting lease this class
 * sponsors from the first subscription, and records the event type so Dispose can unsubscribe
 * everything still registered before releasing the ClientObject.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Collections;
using System.Collections.Specialized;
using System.Security.Cryptography;

using Microsoft.Win32;

using CyvoLin.Components.MessageLog;
using CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces;

namespace CyvoLin.Components.WorkstationCoordinator.Notification
{
    public class Client : IDisposable, ISponsor
    {
        #region ISponsor Members

        /// <summary>
        /// The lifetime service calls this while this instance is a registered sponsor of the
        /// ClientObject lease; each call extends the lease by 10 seconds, which keeps the callback
        /// object reachable until Dispose unregisters the sponsor.
        /// </summary>
        TimeSpan ISponsor.Renewal(ILease lease)
        {
            return new TimeSpan(0, 0, 10);
        }

        #endregion

        private ClientObject m_oClientObject;
        private INotification m_oRemoteNotificationServer;
        /// <summary>
        /// Holds the event types added while a server reference existed; a type added twice appears
        /// twice, and RemoveEvent drops only one occurrence.
        /// </summary>
        private ArrayList m_alKeysInUse = new ArrayList();
        private bool m_bSponsored;
        private readonly string m_EventClass = "NotificationClient";
        private MessageHandler m_logMsg = new MessageHandler();

        public Client(ClientNotifyDelegate dlgClientNotify)
        {
            // This constructor needs Global.AgencyNo and Global.EmpCode set first; if either is
            // null it throws before any connection is tried.
            if (Global.AgencyNo == null || Global.EmpCode == null)
            {
                throw new System.Exception("NotificationClient is uninitialized.");
            }
            Initialize(Global.AgencyNo, Global.EmpCode, dlgClientNotify);
        }

        public Client(string strAgencyNo, string strEmpCode, ClientNotifyDelegate dlgClientNotify)
        {
            Initialize(strAgencyNo, strEmpCode, dlgClientNotify);
        }

        ///<summary>
        /// Connects to the notification server on the workstation coordinator using the port number from the registry, agency number and empcode
        /// </summary>
        /// <param name="strAgencyNo"></param>
        /// <param name="strEmpCode"></param>
        /// <param name="dlgClientNotify"></param>
        private void Initialize(string strAgencyNo, string strEmpCode, ClientNotifyDelegate dlgClientNotify)
        {
            m_oClientObject = new ClientObject();
            // The caller's delegate goes on the ClientObject, whose DataChanged and Ping methods
            // are the callbacks that AddEvent later hands to the server.
            m_oClientObject.m_ClientNotify += dlgClientNotify;

            // OpenSubKey returns null when the key is absent, so the per-user key must already
            // exist; a missing "port" value falls back to 8085, and a value that is not a 32-bit
            // integer makes the cast throw.
            RegistryKey rkDRADEREX360Cmp = Registry.CurrentUser.OpenSubKey(string.Format("{0}\\{1}\\{2}\\{3}", "Software\\DRADEREX Services, Inc.", "DRADEREX 360", strAgencyNo, strEmpCode));
            int iPort = (int)rkDRADEREX360Cmp.GetValue("port", 8085);
            string strURL = string.Format("tcp://localhost:{0}/DRADEREX/WorkstationCoordinator/Notifications/{1}/{2}", iPort, strAgencyNo, Global.ConvertEmpcodeToDecimal(strEmpCode));
            m_logMsg.LogMsg(m_EventClass, "NotificationClient connected to Server:" + strURL, (MessageHandler.MsgCategory)ReportingCategory.CODE_EXECUTION, (LogMsgIds)0);
            try
            {
                    // Activator.GetObject only builds a proxy without contacting the server, so
                    // Ping is the first real round trip and the point where a wrong port or
                    // stopped coordinator shows up; the exception is logged and rethrown, so
                    // construction fails.
                    m_oRemoteNotificationServer = (INotification)Activator.GetObject(typeof(INotification), strURL);
                    m_oRemoteNotificationServer.Ping();
            }
            catch (Exception ex)
            {
                m_logMsg.LogMsg(m_EventClass, "NotificationClient attempted to connect to the wrong workstation coordinator instance at: {0}" + strURL, ex, (LogMsgIds)0);
                throw;
            }
        }

        ~Client()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool bDispose)
        {
            // Each pass shrinks the list by one: a successful RemoveEvent deletes the entry at
            // index 0, since ArrayList.Remove deletes the first match, and a failed one is dropped
            // here by index.
            while (m_alKeysInUse.Count > 0)
            {
                try
                {
                    RemoveEvent((string)m_alKeysInUse[0]);
                }
                catch//if it fails, drop the key
                {
                    m_alKeysInUse.RemoveAt(0);
                }
            }

            if (m_oClientObject != null)
            {
                ILease oCILease = (ILease)RemotingServices.GetLifetimeService(m_oClientObject);
                if (oCILease != null)
                {
                    oCILease.Unregister(this);
                }
                m_oClientObject.Dispose();
                m_oClientObject = null;
            }
            m_oRemoteNotificationServer = null;
        }

        /// <summary>
        /// Adds a new event to the list of events that are registered for notification
        /// </summary>
        /// <param name="strEventType"></param>
        public void AddEvent(string strEventType)
        {
            if (m_oRemoteNotificationServer != null)
            {
                // Nothing is sent or recorded when the server reference is null, for example after
                // Dispose.
                m_oRemoteNotificationServer.AddEvent(strEventType, new DataChangedDelegate(m_oClientObject.DataChanged), new PingDelegate(m_oClientObject.Ping));

                if (!m_bSponsored)
                {
                    ILease oCILease = (ILease)RemotingServices.GetLifetimeService(m_oClientObject);
                    if (oCILease != null)
                    {
                        // Registration happens once; if the ClientObject has no lease,
                        // m_bSponsored stays false and the next subscription tries again.
                        oCILease.Register(this);
                        m_bSponsored = true;
                    }
                }
                m_alKeysInUse.Add(strEventType);
            }
        }

        /// <summary>
        /// Adds a new event to the list of events that are registered for notification
        /// </summary>
        /// <param name="strEventType"></param>
        public void AddNonLeasedEvent(string strEventType)
        {
            if (m_oRemoteNotificationServer != null)
            {
                // Client-side bookkeeping matches AddEvent, including sponsorship and tracking;
                // only the server method differs.
                m_oRemoteNotificationServer.AddNonLeasedEvent(strEventType, new DataChangedDelegate(m_oClientObject.DataChanged), new PingDelegate(m_oClientObject.Ping));

                if (!m_bSponsored)
                {
                    ILease oCILease = (ILease)RemotingServices.GetLifetimeService(m_oClientObject);
                    if (oCILease != null)
                    {
                        oCILease.Register(this);
                        m_bSponsored = true;
                    }
                }
                m_alKeysInUse.Add(strEventType);
            }
        }

        /// <summary>
        /// Removes an event from the list of events registered for notification
        /// </summary>
        /// <param name="strEventType"></param>
        public void RemoveEvent(string strEventType)
        {
            if (m_oRemoteNotificationServer != null)
            {
                // The local entry is removed only if the remote call returns without throwing,
                // which the Dispose loop relies on.
                m_oRemoteNotificationServer.RemoveEvent(strEventType, new DataChangedDelegate(m_oClientObject.DataChanged));

                m_alKeysInUse.Remove(strEventType);
            }
        }

        /// <summary>
        /// Fires a notification that an event has fired to all clients (if necessary)
        /// </summary>
        /// <param name="strEventType"></param>
        public void Fire(string strEventType, ListDictionary e, object oData)
        {
            if (m_oRemoteNotificationServer != null)
            {
                // Fire and FireAll forward their arguments unchanged and silently do nothing once
                // the server reference is null.
                m_oRemoteNotificationServer.Fire(strEventType, e, oData);
            }
        }

        public void FireAll(ListDictionary e, object oData)
        {
            if (m_oRemoteNotificationServer != null)
            {
                m_oRemoteNotificationServer.FireAll(e, oData);
            }
        }


        public bool IsEventTypeRegistered(string strEventType)
        {
            // Returns false without a remote call when there is no server reference.
            return m_oRemoteNotificationServer != null && m_oRemoteNotificationServer.IsEventTypeRegistered(strEventType);
        }
    }


}
