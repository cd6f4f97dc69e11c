using System;
using System.Diagnostics;
using System.Runtime.Remoting;

using CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces;
using CyvoLin.Components.WorkstationCoordinator;

using Microsoft.Win32;

namespace CyvoLin.Components.WorkstationCoordinator.Settings
{
    /// <summary>
    /// Provides access to Browser application settings and provides an interface to the
    /// SmartClient for Settings on the DRADEREX360 Web Server.
    /// </summary>
    public class Client
    {
        /// <summary>Settings server</summary>
        ISettings m_oSettingsServer;
        /// <summary>
        /// Upper bound on connection attempts made by Initialize.
        /// </summary>
        internal const int iMAXTRIES = 10;

        /// <summary>
        /// Default ctor
        /// </summary>
        public Client()
        {
            // The default constructor depends on Global being set first; otherwise it fails rather
            // than connecting with null identifiers.
            if (Global.AgencyNo == null || Global.EmpCode == null)
                throw new Exception("SettingsClient is uninitialized.");
            Initialize(Global.AgencyNo, Global.EmpCode);
        }
        /// <summary>
        /// Secondary ctor
        /// </summary>
        public Client(string strAgencyNo, string strEmpCode)
        {
            Initialize(strAgencyNo, strEmpCode);
        }

        /// <summary>
        /// Initialize the client
        /// </summary>
        /// <param name="strAgencyNo">AgencyNumber</param>
        private void Initialize(string strAgencyNo, string strEmpCode)
        {
            // Since you should already know the agency no., just read in the port from the registry
            RegistryKey oKey = Registry.CurrentUser.OpenSubKey(string.Format(@"{0}\{1}\{2}\{3}",
                                        @"Software\DRADEREX Services, Inc.", "DRADEREX 360", strAgencyNo , strEmpCode));
            // OpenSubKey returns null when the key is absent, so this line throws before the
            // coordinator has ever written it; 8085 applies only when the key exists without a
            // port.
            int iPort = (int)oKey.GetValue("port", 8085);

            // attempt to connect to the server
            string strLocation = string.Format(@"tcp://localhost:{0}/DRADEREX/WorkstationCoordinator/Settings/{1}/{2}", iPort, strAgencyNo, InitWC.ConvertEmpcodeToDecimal(strEmpCode));
            LightLogger.LogMsg(MessageCategory.Debug, "SettingsClient connected to Server:" + strLocation);

            int iTries = 0;
            // Post-increment makes tries 1 through 10; the tenth failure rethrows.
            while (iTries++ < iMAXTRIES)
            {
                try
                {
                    m_oSettingsServer = (ISettings)Activator.GetObject(typeof(ISettings), strLocation);
                    m_oSettingsServer.Ping();
                }
                catch (Exception ex)
                {
                    LightLogger.LogMsg(MessageCategory.Error, String.Format("WebControl.SettingsClient attempted <{0}> to connect to the wrong workstation coordinator instance at: {1}\r\nException Message: {2}", iTries, strLocation, ex.Message));
                    // Backoff grows: 500 ms after tries 1-2, 1 s after 3-5, 2 s after 6-9, for
                    // about 14 seconds of waiting in total.
                    if(iTries < 3){
                                        // sleep for 500ms;
                        System.Threading.Thread.Sleep(500);
                    }else if(iTries < 6){
                                        // sleep for 1seconds;
                        System.Threading.Thread.Sleep(1000);
                    }else if(iTries < iMAXTRIES){
                                        // sleep for 2seconds;
                        System.Threading.Thread.Sleep(2000);
                    }else{
                        // Rethrow keeps the original exception and stack for the caller.
                        throw;
                    }
                    continue;
                }
                // Reached only after a successful Ping.
                break;
            }
        }//Initialize

        /// <summary>
        /// Reload settings from a server-side file.
        /// </summary>
        public bool LoadSettings(string strPath)
        {
            return m_oSettingsServer.LoadSettings(strPath);
        }//LoadSettings

        public bool Loaded
        {
            get { return m_oSettingsServer.Loaded; }
        }//Loaded

        public object this[string strKey]
        {
            get { return m_oSettingsServer[strKey]; }
            set { m_oSettingsServer[strKey] = value; }
        }//indexer

        public object GetSetting(string strKey, object oDefault)
        {
            object oResult = m_oSettingsServer[strKey];
            // A null value from the server is treated as missing, so a stored null cannot be told
            // apart from an absent key.
            return (oResult == null ? oDefault : oResult);
        }//GetSetting

        public string GetTicket()
        {
            return m_oSettingsServer.GetTicket();
        }

        public void SetTicket(string szCookieName, string szCookieDomain, string szCookiePath, string szTicket)
        {
            m_oSettingsServer.SetTicket(szCookieName, szCookieDomain, szCookiePath, szTicket);
        }//SetTicket

        public void ReloadSecurityGroups()
        {
            m_oSettingsServer.ReloadSecurityGroups();
        }//ReloadSecurityGroups

    }//Client
}//namespace
