/*
 * Opens a .NET Remoting proxy to the resource manager endpoint of the Workstation Coordinator for
 * one agency number and empcode and forwards resource lookups to it. Initialize reads the port
 * from the per-user registry key, builds the tcp URL and pings once, so a constructed instance has
 * already reached the server.
 */
using System;
using System.Windows.Forms;

using Microsoft.Win32;

using CyvoLin.Components.MessageLog;
using CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces;

namespace CyvoLin.Components.WorkstationCoordinator.ResourceLocator
{
	public class Client
	{       
        private IResourceManager m_oResourceManagerServer;
        private readonly string m_EventClass = "ResourceManagerClient";
        private MessageHandler m_logMsg = new MessageHandler();

        public Client()
        {
            // Requires Global.AgencyNo and Global.EmpCode to be set; if either is null the
            // constructor throws before touching the registry.
            if (Global.AgencyNo == null || Global.EmpCode == null)
            {
                throw new System.Exception("ResourceManagerClient is uninitialized.");
            }
            Initialize(Global.AgencyNo, Global.EmpCode);
        }
		public Client(string strAgencyNo, string strEmpCode)
		{
			Initialize(strAgencyNo, strEmpCode);
		}

        /// <summary>
        /// Connects to the resource manager server on the workstation coordinator using the port number from the registry, agency number and empcode
        /// </summary>
        /// <param name="strAgencyNo"></param>
        /// <param name="strEmpCode"></param>
        private void Initialize(string strAgencyNo, string strEmpCode)
        {
            // OpenSubKey returns null when the key is absent, so the key must already exist; a
            // missing "port" value falls back to 8085, the same default the coordinator start-up
            // code uses.
            RegistryKey rkDRADEREX360Cmp = Registry.CurrentUser.OpenSubKey(string.Format("{0}\\{1}\\{2}\\{3}", "Software\\DRADEREX Services, Inc.", "DRADEREX 360", strAgencyNo, strEmpCode));
            int iPort = (int)rkDRADEREX360Cmp.GetValue("port", 8085);
            string strURL = string.Format("tcp://localhost:{0}/DRADEREX/WorkstationCoordinator/ResourceLocator/{1}/{2}", iPort, strAgencyNo, Global.ConvertEmpcodeToDecimal(strEmpCode));
            m_logMsg.LogMsg(m_EventClass, "ResourceManagerClient connected to Server:" + strURL, (MessageHandler.MsgCategory)ReportingCategory.CODE_EXECUTION, (LogMsgIds)0);

            try
            {
                m_oResourceManagerServer = (IResourceManager)Activator.GetObject(typeof(IResourceManager), strURL);
                // GetObject does not contact the server, so Ping is the first round trip; any
                // failure is logged and rethrown from the constructor.
                m_oResourceManagerServer.Ping(); 
            }
            catch (Exception ex)
            {
                m_logMsg.LogMsg(m_EventClass, "ResourceManagerClient attempted to connect to the wrong workstation coordinator instance at: {0}" + strURL, ex, (LogMsgIds)0);
                throw;
            }
        }

        /// <summary>
        /// Gets a resource from the resource manager server
        /// </summary>
        public string GetResource(string strSoftwareVersion, string strResourceName, string strResourceVersion, string strUser, string strAgency)
        {
            // All five arguments pass through unchanged and the server's string is returned as is.
            return m_oResourceManagerServer.GetResource(strSoftwareVersion, strResourceName, strResourceVersion, strUser, strAgency);
        }
	}
}
