using System;
using System.Collections;
using System.Diagnostics;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

using CyvoLin.Components.MessageLog;
using CyvoLin.Components.ProxyManager;

namespace CyvoLin.Components.WorkstationCoordinator
{
	/// <summary>
	/// The Workstation Coordinator: one per agency and employee. Started by InitWC as
	/// WorkstationCoordinator.exe "agency" "empDecimal" "pingAddr", it listens on the first free
	/// port from 8085, publishes the port under HKCU and serves the four remoting objects.
	/// </summary>
	public static class Program
	{
		private const int m_iSTARTINGPORT = 8085;
		private const int m_iPORTRANGE = 100;
		internal const string m_strEVENTSOURCE = "WorkstationCoordinator";
		internal static readonly MessageHandler m_oLog = new MessageHandler();

		private static Control m_oInvoker;

		/// <summary>Address the browser is opened at for re-authentication (the page's application root).</summary>
		internal static string PingAddress { get; private set; }
		/// <summary>Folder the coordinator was started from; assemblies and resources are looked up here.</summary>
		internal static string AppFolder { get { return AppDomain.CurrentDomain.BaseDirectory; } }

		[STAThread]
		public static int Main(string[] args)
		{
			string strEmpCode = args.Length >= 2 ? ConvertDecimalToEmpcode(args[1]) : null;
			if (strEmpCode == null || args[0].Length == 0)
			{
				Log("Usage: WorkstationCoordinator.exe \"agency\" \"empDecimal\" [\"pingAddr\"] (empDecimal: three digits per character)", MessageHandler.MsgCategory.LMSG_CAT_ERROR, LogMsgIds.LMSG_ID_WC_STARTING);
				return 1;
			}
			string strAgencyNo = args[0];
			Global.AgencyNo = strAgencyNo;
			Global.EmpCode = strEmpCode;
			Global.LoggedInWindowsUser = Environment.UserName;
			Global.PID = Process.GetCurrentProcess().Id;
			PingAddress = args.Length > 2 ? args[2] : null;

			// The hidden control owns the UI thread's handle; forms are created through it.
			m_oInvoker = new Control();
			IntPtr hWnd = m_oInvoker.Handle;

			// Downloads, settings and web service calls go through the configured proxy.
			byte[] abyProxyCredentials;
			int iProxyResult = Manager.InitGlobalWebProxy(strAgencyNo, strEmpCode, null, PingAddress, out abyProxyCredentials);
			if (iProxyResult != 0)
				Log("InitGlobalWebProxy returned " + iProxyResult, MessageHandler.MsgCategory.LMSG_CAT_WARNING, LogMsgIds.LMSG_ID_WC_STARTING);

			int iPort = RegisterChannel();
			if (iPort == 0)
			{
				Log(string.Format("No free port in {0}..{1}", m_iSTARTINGPORT, m_iSTARTINGPORT + m_iPORTRANGE - 1), MessageHandler.MsgCategory.LMSG_CAT_ERROR, LogMsgIds.LMSG_ID_WC_NOPORT);
				return 2;
			}

			string strUriTail = strAgencyNo + "/" + args[1];
			Notification.Server oNotification = new Notification.Server();
			RemotingServices.Marshal(oNotification, "DRADEREX/WorkstationCoordinator/Notifications/" + strUriTail);
			Log("Notifications started", MessageHandler.MsgCategory.LMSG_CAT_INFORMATION, LogMsgIds.LMSG_ID_WC_NOTIFICATIONSTART);
			RemotingServices.Marshal(new Settings.Server(oNotification), "DRADEREX/WorkstationCoordinator/Settings/" + strUriTail);
			Log("Settings started", MessageHandler.MsgCategory.LMSG_CAT_INFORMATION, LogMsgIds.LMSG_ID_WC_SETTINGSSTART);
			RemotingServices.Marshal(new FormFactory.Server(), "DRADEREX/WorkstationCoordinator/FormFactory/" + strUriTail);
			Log("FormFactory started", MessageHandler.MsgCategory.LMSG_CAT_INFORMATION, LogMsgIds.LMSG_ID_WC_FORMFACTORYSTART);
			RemotingServices.Marshal(new ResourceLocator.Server(), "DRADEREX/WorkstationCoordinator/ResourceLocator/" + strUriTail);
			Log("ResourceLocator started", MessageHandler.MsgCategory.LMSG_CAT_INFORMATION, LogMsgIds.LMSG_ID_WC_RESOURCELOCATORSTART);

			// The port is published last: once a client sees it, every object answers.
			using (RegistryKey oKey = Registry.CurrentUser.CreateSubKey(string.Format(@"Software\DRADEREX Services, Inc.\DRADEREX 360\{0}\{1}", strAgencyNo, strEmpCode)))
			{
				oKey.SetValue("port", iPort, RegistryValueKind.DWord);
			}
			Log(string.Format("WorkstationCoordinator started for agency {0} on port {1}", strAgencyNo, iPort), MessageHandler.MsgCategory.LMSG_CAT_INFORMATION, LogMsgIds.LMSG_ID_WC_STARTING);

			Application.Run();

			Log("WorkstationCoordinator stopping", MessageHandler.MsgCategory.LMSG_CAT_INFORMATION, LogMsgIds.LMSG_ID_WC_STOPPING);
			return 0;
		}

		/// <summary>
		/// Registers the TcpChannel on the first free port from 8085 and returns it (0 if none).
		/// Full type filtering: delegates and ClientObject references come in as arguments.
		/// </summary>
		private static int RegisterChannel()
		{
			for (int iPort = m_iSTARTINGPORT; iPort < m_iSTARTINGPORT + m_iPORTRANGE; iPort++)
			{
				IDictionary oProps = new Hashtable();
				oProps["name"] = "WorkstationCoordinator";
				oProps["port"] = iPort;
				oProps["bindTo"] = "127.0.0.1";
				oProps["machineName"] = "localhost";
				BinaryServerFormatterSinkProvider oServer = new BinaryServerFormatterSinkProvider();
				oServer.TypeFilterLevel = TypeFilterLevel.Full;
				try
				{
					TcpChannel oChannel = new TcpChannel(oProps, new BinaryClientFormatterSinkProvider(), oServer);
					ChannelServices.RegisterChannel(oChannel, false);
					return iPort;
				}
				catch (SocketException)
				{
					// in use, try the next one
				}
			}
			return 0;
		}

		/// <summary>Reverses InitWC.ConvertEmpcodeToDecimal ("065066" gives "AB"); null when malformed.</summary>
		public static string ConvertDecimalToEmpcode(string strDecimal)
		{
			if (strDecimal.Length == 0 || strDecimal.Length % 3 != 0)
				return null;
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < strDecimal.Length; i += 3)
			{
				int iCode;
				if (!int.TryParse(strDecimal.Substring(i, 3), System.Globalization.NumberStyles.None, null, out iCode))
					return null;
				sb.Append((char)iCode);
			}
			return sb.ToString();
		}

		/// <summary>Runs on the coordinator's UI thread and waits for the result.</summary>
		internal static object OnUiThread(Func<object> fnWork)
		{
			if (!m_oInvoker.InvokeRequired)
				return fnWork();
			try
			{
				return m_oInvoker.Invoke(fnWork);
			}
			catch (TargetInvocationException ex)
			{
				throw ex.InnerException;
			}
		}

		/// <summary>Queues work on the UI thread without waiting.</summary>
		internal static void PostToUiThread(MethodInvoker fnWork)
		{
			m_oInvoker.BeginInvoke(fnWork);
		}

		internal static void Log(string strMessage, MessageHandler.MsgCategory eCategory, LogMsgIds eId)
		{
			m_oLog.LogMsg(m_strEVENTSOURCE, strMessage, eCategory, eId);
		}

		internal static void Log(string strMessage, Exception ex, LogMsgIds eId)
		{
			m_oLog.LogMsg(m_strEVENTSOURCE, strMessage, ex, eId);
		}
	}
}
