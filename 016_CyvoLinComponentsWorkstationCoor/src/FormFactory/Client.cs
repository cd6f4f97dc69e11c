using System;
using System.Collections.Specialized;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Security;
using System.Net.Sockets;
using System.Windows.Forms;
using CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces;
using System.Data;
using CyvoLin.Components.MessageLog;
using Microsoft.Win32;

namespace CyvoLin.Components.WorkstationCoordinator.FormFactory
{
    /// <summary>
    /// Proxy for the coordinator's form factory service. Show and the browser calls run in the
    /// coordinator process, not in the caller.
    /// </summary>
    public class Client
    {
        private IFormFactory m_oFormFactoryServer;
        private readonly string m_EventClass = "FormFactoryClient";
        private MessageHandler m_logMsg = new MessageHandler();

        /// <summary>
        /// Lets the process with the given ID bring a window to the foreground, which Windows
        /// otherwise withholds from a background process. Callers here ignore the return value.
        /// </summary>
        [DllImport("user32", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public static extern bool AllowSetForegroundWindow(int iPID);

        public Client()
        {
            if (Global.AgencyNo == null || Global.EmpCode == null)
            {
                throw new System.Exception("FormFactoryClient is uninitialized.");
            }
            Initialize(Global.AgencyNo, Global.EmpCode);
        }
        public string AssemblyDownloadPath
        {
            get
            {
                return m_oFormFactoryServer.AssemblyDownloadPath;
            }
        }
        public Client(string strAgencyNo, string strEmpCode)
        {
            Initialize(strAgencyNo, strEmpCode);
        }

        /// <summary>
        /// Connects to the form factory server on the workstation coordinator using the port number from the registry, agency number and empcode
        /// </summary>
        /// <param name="strAgencyNo"></param>
        /// <param name="strEmpCode"></param>
        public void Initialize(string strAgencyNo, string strEmpCode)
        {
            // Public, so it can be called again to bind to another agency and employee. The key
            // must already exist, because OpenSubKey returns null for a missing one.
            RegistryKey rkDRADEREX360Cmp = Registry.CurrentUser.OpenSubKey(string.Format("{0}\\{1}\\{2}\\{3}", "Software\\DRADEREX Services, Inc.", "DRADEREX 360", strAgencyNo, strEmpCode));
            int iPort = (int)rkDRADEREX360Cmp.GetValue("port", 8085);
            string strURL = string.Format("tcp://localhost:{0}/DRADEREX/WorkstationCoordinator/FormFactory/{1}/{2}", iPort, strAgencyNo, Global.ConvertEmpcodeToDecimal(strEmpCode));
            m_logMsg.LogMsg(m_EventClass, "FormFactoryClient connected to Server:" + strURL, (MessageHandler.MsgCategory)ReportingCategory.CODE_EXECUTION, (LogMsgIds)0);

            try
            {
                    m_oFormFactoryServer = (IFormFactory)Activator.GetObject(typeof(IFormFactory), strURL);
                    // If Ping throws, m_oFormFactoryServer still holds the new, unanswered proxy.
                    m_oFormFactoryServer.Ping();
            }
            catch (SocketException ex)
            {
                m_logMsg.LogMsg(m_EventClass, string.Format("FormFactoryClient failed to connect to the workstation coordinator instance at: {0}\r\nException Message: {1} \nError Code: {2} \nSocket Error Code: {3} \nStack Trace: {4}", strURL, ex.Message, ex.ErrorCode, ex.SocketErrorCode, ex.StackTrace), (MessageHandler.MsgCategory)ReportingCategory.FAILURE, (LogMsgIds)0);
                throw;
            }
            catch (Exception ex)
            {
                m_logMsg.LogMsg(m_EventClass, string.Format("FormFactoryClient failed to connect to workstation coordinator instance at: {0}\r\nException Message: {1} \nStack Trace: {2}", strURL, ex.Message, ex.StackTrace), ex, (LogMsgIds)0);
                throw;
            }
        }

        public bool MapFormName(string strFormName, out string strAssembly, out string strFQTypeName)
        {
            return m_oFormFactoryServer.MapFormName(strFormName, out strAssembly, out strFQTypeName);
        }

        /// <summary>
        /// Show a browser an either a new tab/window or in an existing tab/window if possible
        /// </summary>
        /// <param name="strUrl"></param>
        /// <param name="bNewWindow"></param>
        /// <param name="bSameDomain"></param>
        public void ShowBrowser(string strUrl, bool bNewWindow, bool bSameDomain = true)
        {
            m_oFormFactoryServer.ShowBrowser(strUrl, bNewWindow, bSameDomain);
        }

        public void LaunchBrowserForFedAuth()
        {
            m_oFormFactoryServer.LaunchBrowserForFedAuth();
        }

        public void LaunchBrowserForNativeAuth()
        {
            m_oFormFactoryServer.LaunchBrowserForNativeAuth();
        }

        /// <summary>
        /// Show a form located in the Forms directory in this program. Uses the assembly qualified name for reflection.
        /// </summary>
        /// <param name="strForm"></param>
        /// <param name="strArguments"></param>
        public void Show(string strForm, string strArguments)
        {
            // The coordinator's process ID is fetched on every call. It is granted foreground
            // rights before Show, so the form the coordinator opens can take focus.
            int iPID = m_oFormFactoryServer.ProcessId;
            m_logMsg.LogMsg(m_EventClass, "Showing form: " + strForm + "\r\nWSC PID: " + iPID.ToString(), (MessageHandler.MsgCategory)ReportingCategory.CODE_EXECUTION, (LogMsgIds)0);
            AllowSetForegroundWindow(iPID);
            m_oFormFactoryServer.Show(strForm, strArguments);
        }

        /// <summary>
        /// Show a form located in the Forms directory in this program. Uses the assembly qualified name for reflection.
        /// </summary>
        /// <param name="strForm"></param>
        /// <param name="oNVC"></param>
        public void Show(string strForm, NameValueCollection oNVC)
        {
            // Same order as the other overload: the foreground grant must come before the remote
            // Show.
            int iPID = m_oFormFactoryServer.ProcessId;
            m_logMsg.LogMsg(m_EventClass, "Showing form: " + strForm + "\r\nWSC PID: " + iPID.ToString(), (MessageHandler.MsgCategory)ReportingCategory.CODE_EXECUTION, (LogMsgIds)0);
            AllowSetForegroundWindow(iPID);
            m_oFormFactoryServer.Show(strForm, oNVC);
        }

        public Assembly GetFormAssembly(string strFormName, out string strFQTypeName)
        {
            return m_oFormFactoryServer.GetFormAssembly(strFormName, out strFQTypeName);
        }

        public Form GetForm(string strForm, NameValueCollection oNVC)
        {
            return m_oFormFactoryServer.GetForm(strForm, oNVC);
        }

        public Assembly GetAssembly(string strAssemblyName)
        {
            return m_oFormFactoryServer.GetAssembly(strAssemblyName);
        }

        public void LaunchExternal(System.Guid gMenuItemId, DateTime dtRequiredDate)
        {
            m_oFormFactoryServer.LaunchExternal(gMenuItemId, dtRequiredDate);
        }

        public void LaunchExternal(string strPath, string strErrorMessage, bool bWaitForExit)
        {
            m_oFormFactoryServer.LaunchExternal(strPath, strErrorMessage, bWaitForExit);
        }

        /// <summary>
        /// Gets all the menu information for the LaunchProgram function. If the freshness date has not changed, it will return null.
        /// </summary>
        /// <returns>List of menu item info for the command shell</returns>
        public DataSet GetLaunchProgramData(DateTime dtRequiredDate)
        {
            return m_oFormFactoryServer.GetLaunchProgramData(dtRequiredDate);
        }

        /// <summary>
        /// Accepts data set in the format as shown by the GetLaunchProgramData Documentation from the launchProgram Stored Procedure
        /// </summary>
        /// <param name="odsAggregateData"></param>
        /// <returns>bool of if it was successful</returns>
        public bool StoreMenuInfo(DataSet odsAggregateData)
        {
            return m_oFormFactoryServer.StoreMenuInfo(odsAggregateData);
        }

        /// <summary>
        /// Gets the freshness date
        /// </summary>
        public DateTime FreshnessDate
        {
            // Read remotely on every access.
            get { return m_oFormFactoryServer.FreshnessDate; }
        }
    }
}
