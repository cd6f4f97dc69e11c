using System.Collections.Specialized;
using System.Windows.Forms;

namespace CyvoLin.Components.WorkstationCoordinator.FormFactory
{
    /// <summary>
    /// Base class that the Plugin classes can use to simplify notification and form creation calls.
    /// </summary>
    public abstract class PluginBase : CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces.IPluginBase
    {
        protected Client m_oFormClient;
        protected CyvoLin.Components.WorkstationCoordinator.Settings.Client m_oSettingsClient;
        protected NameValueCollection m_oNVC;
        private CyvoLin.Components.WorkstationCoordinator.Notification.Client m_oNotificationClient;
        private bool m_bNotificationFired = false;
        /// <summary>
        /// Public handler invoked by OnNotificationReceived. While it is null, notifications are
        /// dropped.
        /// </summary>
        public CyvoLin.Components.WorkstationCoordinator.Notification.ClientNotifyDelegate NotificationReceived = null;
        /// <summary>
        /// Creates form, settings and notification clients. Each one pings the coordinator, so
        /// construction throws when the coordinator cannot be reached. Global.AgencyNo and
        /// Global.EmpCode must be set, and the notification client throws if either is null.
        /// </summary>
        public PluginBase(NameValueCollection oNVC)
        {
            m_oNVC = oNVC;
            m_oFormClient = new Client(Global.AgencyNo, Global.EmpCode);
            m_oSettingsClient = new CyvoLin.Components.WorkstationCoordinator.Settings.Client(Global.AgencyNo, Global.EmpCode);
            // OnNotificationReceived is virtual, so the delegate dispatches to a derived override.
            m_oNotificationClient = new CyvoLin.Components.WorkstationCoordinator.Notification.Client(OnNotificationReceived);
            
        }
        /// <summary>
        /// Must be implemented in the derived class
        /// </summary>
        public virtual void Run()
        {
            // Derived plugins must override Run, because the base version always throws.
            throw new System.NotImplementedException("This needs to be implemented in the derived class");
        }
        
        /// <summary>
        /// Virtual function that should be implemented in the derived class if the derived
        /// class is supposed to get notifications from the WSC.
        /// </summary>
        /// <param name="strEventType"></param>
        /// <param name="oLD"></param>
        /// <param name="oData"></param>
        protected virtual void OnNotificationReceived(string strEventType, ListDictionary oLD, object oData)
        {
            // A notification delivered while this plugin's own Fire call is running is dropped,
            // whatever its source.
            if (!m_bNotificationFired && NotificationReceived != null)
                NotificationReceived(strEventType, oLD, oData);
        }

        /// <summary>
        /// Add a notification
        /// </summary>
        /// <param name="strEventName"></param>
        protected void AddEvent(string strEventName)
        {
            m_oNotificationClient.AddEvent(strEventName);
        }

        /// <summary>
        /// Remove a notification
        /// </summary>
        /// <param name="strEventName"></param>
        protected void RemoveEvent(string strEventName)
        {
            m_oNotificationClient.RemoveEvent(strEventName);
        }

        /// <summary>
        /// Fire a notification
        /// </summary>
        /// <param name="strEventType"></param>
        /// <param name="oLD"></param>
        /// <param name="oData"></param>
        protected void Fire(string strEventType, ListDictionary oLD, object oData)
        {
            // The flag covers only the duration of the remote Fire call. Notifications delivered
            // after it returns are forwarded normally.
            m_bNotificationFired = true;
            try
            {
                m_oNotificationClient.Fire(strEventType, oLD, oData);
            }
            finally
            {
                m_bNotificationFired = false;
            }
        }

        /// <summary>
        /// Check to see if an event is registered
        /// </summary>
        /// <param name="strEventType"></param>
        /// <returns></returns>
        protected bool IsEventRegistered(string strEventType)
        {
            return m_oNotificationClient.IsEventTypeRegistered(strEventType);
        }

        /// <summary>
        /// Show a form
        /// </summary>
        /// <param name="strForm"></param>
        /// <param name="oNVC"></param>
        protected void ShowForm(string strForm, NameValueCollection oNVC)
        {
            m_oFormClient.Show(strForm, oNVC);
        }

        /// <summary>
        /// Get a form
        /// </summary>
        /// <param name="strForm"></param>
        /// <param name="oNVC"></param>
        /// <returns></returns>
        protected Form GetForm(string strForm, NameValueCollection oNVC)
        {
            return m_oFormClient.GetForm(strForm, oNVC);
        }
    }
}
