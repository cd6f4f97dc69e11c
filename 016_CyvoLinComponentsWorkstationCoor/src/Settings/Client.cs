/*
 * Wraps a .NET Remoting proxy to the settings endpoint of the Workstation Coordinator for one
 * agency number and empcode. Initialize finds the endpoint the same way as the other coordinator
 * clients: port from the per-user registry key, tcp URL, then a Ping that makes construction fail
 * if the server cannot be reached. Every member afterwards forwards to the remote ISettings, so
 * each read or write is a cross-process call.
 */
using System;
using System.Windows.Forms;

using Microsoft.Win32;

using CyvoLin.Components.MessageLog;
using CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces;

namespace CyvoLin.Components.WorkstationCoordinator.Settings
{
    public class Client
    {
        private ISettings m_oSettingsServer;
        private readonly string m_EventClass = "ResourceManagerClient";
        private MessageHandler m_logMsg = new MessageHandler();

        public Client()
        {
            // Requires Global.AgencyNo and Global.EmpCode to be set beforehand; otherwise the
            // constructor throws without connecting.
            if (Global.AgencyNo == null || Global.EmpCode == null)
            {
                throw new System.Exception("SettingsClient is uninitialized.");
            }
            Initialize(Global.AgencyNo, Global.EmpCode);
        }
        public Client(string strAgencyNo, string strEmpCode)
        {
            Initialize(strAgencyNo, strEmpCode);
        }

        /// <summary>
        /// Connects to the settings server on the workstation coordinator using the port number from the registry, agency number and empcode
        /// </summary>
        /// <param name="strAgencyNo"></param>
        /// <param name="strEmpCode"></param>
        private void Initialize(string strAgencyNo, string strEmpCode)
        {
            // The registry key must exist because OpenSubKey returns null for a missing key; a
            // missing "port" value falls back to 8085, and a value that is not a 32-bit integer
            // makes the cast throw.
            RegistryKey rkDRADEREX360Cmp = Registry.CurrentUser.OpenSubKey(string.Format("{0}\\{1}\\{2}\\{3}", "Software\\DRADEREX Services, Inc.", "DRADEREX 360", strAgencyNo, strEmpCode));
            int iPort = (int)rkDRADEREX360Cmp.GetValue("port", 8085);
            string strURL = string.Format("tcp://localhost:{0}/DRADEREX/WorkstationCoordinator/Settings/{1}/{2}", iPort, strAgencyNo, Global.ConvertEmpcodeToDecimal(strEmpCode));
            m_logMsg.LogMsg(m_EventClass, "SettingsClient connected to Server:" + strURL, (MessageHandler.MsgCategory)ReportingCategory.CODE_EXECUTION, (LogMsgIds)0);
            try
            {
                // GetObject only creates the proxy; Ping forces the connection, and a failure is
                // logged and rethrown.
                m_oSettingsServer = (ISettings)Activator.GetObject(typeof(ISettings), strURL);
                m_oSettingsServer.Ping();
            }
            catch (Exception ex)
            {
                m_logMsg.LogMsg(m_EventClass, "SettingsClient attempted to connect to the wrong workstation coordinator instance at: {0}" + strURL, ex, (LogMsgIds)0);
                throw;
            }
        }

        public bool LoadSettings(string strPath)
        {
            return m_oSettingsServer.LoadSettings(strPath);
        }
        public bool Loaded
        {
            get
            {
                return m_oSettingsServer.Loaded;
            }
        }

        /// <summary>
        /// returns a string setting from one of the application config files
        /// </summary>
        public object this[string strKey]
        {
            get
            {
                // Reads and writes go straight to the server indexer; no local copy is kept here.
                return m_oSettingsServer[strKey];
            }
            set
            {
                m_oSettingsServer[strKey] = value;
            }
        }

        /// <summary>
        /// returns a string setting from one of the application config files
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="oDefault"></param>
        /// <returns></returns>
        public object GetSetting(string strKey, object oDefault)
        {
            // Only null is replaced: if the server returns null for a key, GetSetting(key, 5)
            // returns 5, while a stored 0, false or empty string comes back unchanged.
            object oObj = m_oSettingsServer[strKey];
            if (oObj == null)
            {
                return oDefault;
            }
            else
            {
                return oObj;
            }
        }

        public string GetTicket()
        {
            return m_oSettingsServer.GetTicket();
        }
        public void SetTicket(string szCookieName, string szCookieDomain, string szCookiePath, string szTicket)
        {
            // The four cookie values are forwarded unchanged; no ticket is stored locally.
            m_oSettingsServer.SetTicket(szCookieName, szCookieDomain, szCookiePath, szTicket);
        }

        public void ReloadSecurityGroups()
        {
            // Forwards the reload request; this class caches nothing that would need refreshing.
            m_oSettingsServer.ReloadSecurityGroups();
        }
    }
}
