using System;
using System.Reflection;
using System.Net.Sockets;
using System.Collections.Specialized;
using System.Data;
using System.Runtime.InteropServices;

using CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces;
using Microsoft.Win32;

namespace CyvoLin.Components.WorkstationCoordinator.FormFactory
{
	/// <summary> Client provides the interface to access the FormFactory
	/// that resides in the Workstation Coordinator </summary>
    public class Client
    {
		/// <summary>
		/// Remote proxy set in Initialize; every member below assumes Initialize succeeded.
		/// </summary>
		IFormFactory m_oFormFactoryServer;
		/// <summary>
		/// Lets the coordinator process bring its own window to the foreground, which Windows
		/// otherwise restricts to the foreground process.
		/// </summary>
		[DllImport("user32", CharSet=CharSet.Unicode, ExactSpelling=true)]
		public static extern bool AllowSetForegroundWindow (int iPID);
		
		#region Constructors

		/// <summary>Default ctor</summary>
		public Client()
		{
			// Requires Global to be set first, as the settings client does.
			if (Global.AgencyNo == null || Global.EmpCode == null)
				throw new Exception("FormFactoryClient is uninitialized.");
			Initialize(Global.AgencyNo,Global.EmpCode);
		}

		/// <summary>Allows for AssemblyDownloadPath to be returned.</summary>
		public string AssemblyDownloadPath
		{
			get { return m_oFormFactoryServer.AssemblyDownloadPath; }
		}
		
		/// <summary>Extra ctor.</summary>
		public Client(string strAgencyNo, string strEmpCode)
		{
			Initialize(strAgencyNo, strEmpCode);
		}

		#endregion

		/// <summary>
		/// Initialize the client
		/// </summary>
		/// <param name="strAgencyNo">AgencyNumber</param>
		/// <param name="strEmpCode">Employee Code</param>
		public void Initialize(string strAgencyNo, string strEmpCode)
		{
			// Kept outside the try so the handlers can log which location failed, or an empty
			// string if the registry step failed.
			string strLocation = string.Empty;
			// Since you should already know the agency no., just read in the port from the registry
			try
			{
				RegistryKey oKey = Registry.CurrentUser.OpenSubKey(String.Format(@"{0}\{1}\{2}\{3}",
																@"Software\DRADEREX Services, Inc.", "DRADEREX 360", strAgencyNo , strEmpCode));
				// Throws NullReferenceException when the key is absent; the generic handler logs
				// and rethrows it.
				int iPort = (int)oKey.GetValue("port", 8085);

				// attempt to connect to the server
				strLocation = string.Format(@"tcp://localhost:{0}/DRADEREX/WorkstationCoordinator/FormFactory/{1}/{2}",
															iPort, strAgencyNo, InitWC.ConvertEmpcodeToDecimal(strEmpCode));
				LightLogger.LogMsg(MessageCategory.Debug,"FormFactoryClient connected to Server:" + strLocation);
				// GetObject does not connect; Ping is the first network call and the one that
				// surfaces a dead or wrong coordinator.
				m_oFormFactoryServer = (IFormFactory)Activator.GetObject(typeof(IFormFactory), strLocation);

				// Ping to make sure that we are connected to an alive Workstation Coordinator
				m_oFormFactoryServer.Ping();

			}
			catch(SocketException se)
			{
				LightLogger.LogMsg(MessageCategory.Error, String.Format("FormFactoryClient failed to connect to the workstation coordinator instance at: {0}\r\nException Message: {1} \nError Code: {2} \nSocket Error Code: {3} \nStack Trace: {4}", 
					strLocation, se.Message, se.ErrorCode, se.SocketErrorCode, se.StackTrace));
				// SocketException is handled first so the socket error codes get logged; both
				// handlers rethrow unchanged.
				throw;
			}
			catch(Exception e)
			{
				LightLogger.LogMsg(MessageCategory.Error, String.Format("FormFactoryClient failed to connect to the workstation coordinator instance at: {0}\r\nException Message: {1} \nStack Trace: {2}", 
					strLocation, e.Message, e.StackTrace));
				throw;
			}
		}

		/// <summary>Maps an DRADEREX360 form name to a .NET type</summary>
		/// <param name="strFormName">Name of the DRADEREX360 form to map to a .NET type</param>
		/// <param name="strAssembly">On return, assembly name</param>
		/// <param name="strFQTypeName">On return, fully qualified type name</param>
		public bool MapFormName(String strFormName, out string strAssembly, out string strFQTypeName)
		{
			return m_oFormFactoryServer.MapFormName(strFormName, out strAssembly, out strFQTypeName);
		}
		
		/// <summary>Sends a message to the WebBrowser to display a URL.</summary>
		public void ShowBrowser(string strUrl, bool bNewWindow, bool bSameDomain = true)
		{
			m_oFormFactoryServer.ShowBrowser(strUrl, bNewWindow, bSameDomain);
		}

		/// <summary>
		/// Loads the specified form from the FormFactory within the Workstation Coordinator
		/// and displays it
		/// </summary>
		public void Show(string strForm, string strArguments)
		{
			// The coordinator PID is fetched over remoting before showing, so foreground rights go
			// to the process that will open the form.
			int iParentId = m_oFormFactoryServer.ProcessId;
			LightLogger.LogMsg(MessageCategory.Debug,"Showing form: " + strForm + "\r\nWSC PID: " + iParentId.ToString());
			// Must run before Show so the granted right is in place when the coordinator activates
			// its window.
			AllowSetForegroundWindow(iParentId);
			m_oFormFactoryServer.Show(strForm, strArguments);
		}

		/// <summary>
		/// Loads the specified form from the FormFactory within the Workstation Coordinator
		/// and displays it
		/// </summary>
		public void Show(string strForm, NameValueCollection oNVC)
		{
			int iParentId = m_oFormFactoryServer.ProcessId;
			LightLogger.LogMsg(MessageCategory.Debug,"Showing form: " + strForm + "\r\nWSC PID: " + iParentId.ToString());
			AllowSetForegroundWindow(iParentId);
			m_oFormFactoryServer.Show(strForm, oNVC);
		}

		/// <summary>
		/// Loads a form from the FormFactory in the WorkstationCoordinator
		/// to the calling assembly.
		/// </summary>
		public Assembly GetFormAssembly(string strFormName, out string strFQTypeName)
		{
			return m_oFormFactoryServer.GetFormAssembly(strFormName, out strFQTypeName);
		}

		/// <summary>
		/// Loads a form from the FormFactory in the WorkstationCoordinator
		/// to the calling assembly.
		/// </summary>
		public Assembly GetAssembly(string strAssemblyName)
		{
			return m_oFormFactoryServer.GetAssembly(strAssemblyName);
		}

		public void LaunchExternal(Guid gMenuItemId, DateTime dtRequiredDate)
		{
			m_oFormFactoryServer.LaunchExternal(gMenuItemId, dtRequiredDate);
		}

		public void LaunchExternal(string strPath, string strErrorMessage, bool bWaitForExit)
		{
			m_oFormFactoryServer.LaunchExternal(strPath, strErrorMessage, bWaitForExit);
		}

		public DataSet GetLaunchProgramData(DateTime dtRequiredDate)
		{
			return m_oFormFactoryServer.GetLaunchProgramData(dtRequiredDate);
		}

		public bool StoreMenuInfo(DataSet odsAggregateData)
		{
			return m_oFormFactoryServer.StoreMenuInfo(odsAggregateData);
		}

		public DateTime FreshnessDate
		{
			get { return m_oFormFactoryServer.FreshnessDate; }
		}
    }//Client

}//namespace
