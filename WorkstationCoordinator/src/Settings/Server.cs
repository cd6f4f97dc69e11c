using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Net;
using System.Xml;
using System.Xml.XPath;

using CyvoLin.Components.MessageLog;
using CyvoLin.Components.WorkstationCoordinator.Notification;
using CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces;
using CyvoLin.WebServices.AuthenticationSvc;

namespace CyvoLin.Components.WorkstationCoordinator.Settings
{
	/// <summary>
	/// The user's settings, loaded from the server's settings file, and the web service ticket.
	/// </summary>
	public class Server : MarshalByRefObject, ISettings
	{
		private readonly Hashtable m_htSettings = Hashtable.Synchronized(new Hashtable(StringComparer.OrdinalIgnoreCase));
		private readonly INotification m_oNotification;
		private volatile bool m_bLoaded;

		public Server(INotification oNotification)
		{
			m_oNotification = oNotification;
		}

		public override object InitializeLifetimeService()
		{
			return null;
		}

		public void Ping()
		{
		}

		public bool Loaded
		{
			get { return m_bLoaded; }
		}

		public object this[string strKey]
		{
			get { return m_htSettings[strKey]; }
			set { m_htSettings[strKey] = value; }
		}

		/// <summary>
		/// Reads the appSettings (configuration/appSettings/add key value) of the file or URL at
		/// strPath; the coordinator's own appSettings override them. Sets the web service server
		/// and cookie globals from Server and AuthCookie*.
		/// </summary>
		public bool LoadSettings(string strPath)
		{
			try
			{
				XPathDocument xpd;
				XmlReaderSettings oXrs = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
				using (WebClient oWeb = new WebClient())
				using (Stream oStream = oWeb.OpenRead(strPath))
				using (XmlReader oReader = XmlReader.Create(oStream, oXrs))
				{
					xpd = new XPathDocument(oReader);
				}
				XPathNodeIterator oIter = xpd.CreateNavigator().Select("configuration/appSettings/add");
				while (oIter.MoveNext())
					m_htSettings[oIter.Current.GetAttribute("key", "")] = oIter.Current.GetAttribute("value", "");
				foreach (string strKey in ConfigurationManager.AppSettings)
					m_htSettings[strKey] = ConfigurationManager.AppSettings[strKey];

				if (m_htSettings["Server"] != null)
					Global.WebServiceServer = m_htSettings["Server"].ToString();
				if (m_htSettings["AuthCookieName"] != null)
					Global.WebServiceCookieName = m_htSettings["AuthCookieName"].ToString();
				if (m_htSettings["AuthCookieDomain"] != null)
					Global.WebServiceCookieDomain = m_htSettings["AuthCookieDomain"].ToString();
				if (m_htSettings["AuthCookiePath"] != null)
					Global.WebServiceCookiePath = m_htSettings["AuthCookiePath"].ToString();
				if (m_htSettings["FederatedReauthBrowserLaunchWaitTime"] != null)
					Global.FederatedReauthBrowserLaunchWaitTime = int.Parse(m_htSettings["FederatedReauthBrowserLaunchWaitTime"].ToString());
				if (m_htSettings["FederatedReauthBrowserLaunchFailTime"] != null)
					Global.FederatedReauthBrowserLaunchFailTime = int.Parse(m_htSettings["FederatedReauthBrowserLaunchFailTime"].ToString());
				if (m_htSettings["NativeReauthBrowserLaunchFailTime"] != null)
					Global.NativeReauthBrowserLaunchFailTime = int.Parse(m_htSettings["NativeReauthBrowserLaunchFailTime"].ToString());

				m_bLoaded = true;
				Program.Log("Settings loaded from " + strPath, MessageHandler.MsgCategory.LMSG_CAT_INFORMATION, LogMsgIds.LMSG_ID_WC_SETTINGSLOAD);
				m_oNotification.Fire(NotificationType.SETTINGS_LOADED, null, null);
				return true;
			}
			catch (Exception ex)
			{
				Program.Log("Settings could not be loaded from " + strPath, ex, LogMsgIds.LMSG_ID_WC_SETTINGSLOAD);
				return false;
			}
		}

		/// <summary>The current ticket; web service calls made in this process renew it.</summary>
		public string GetTicket()
		{
			return new TicketHolder().Ticket;
		}

		public void SetTicket(string strCookieName, string strCookieDomain, string strCookiePath, string strTicket)
		{
			Global.WebServiceCookieName = strCookieName;
			Global.WebServiceCookieDomain = strCookieDomain;
			Global.WebServiceCookiePath = strCookiePath;
			Global.Ticket = strTicket;
			new TicketHolder().Initialize(strCookieName, strCookieDomain, strCookiePath, strTicket);
		}

		/// <summary>
		/// Reads the user's role numbers, login id and federation flag from the authentication
		/// service into Global; the call carries the ticket and renews it as every web service call
		/// does. It runs on the UI thread, where a re-authentication form is shown.
		/// </summary>
		public void ReloadSecurityGroups()
		{
			Program.OnUiThread(() =>
			{
				string strAgencyName, strAgencyNo, strRoleList, strEmpCode, strEmpShortName, strLicenseMasksCSV, strProductsCSV, strLoginId, strSSOStatus;
				int[] aiRoleNos;
				bool bFederated;
				new AuthSvc().GetAuthInfo(out strAgencyName, out strAgencyNo, out strRoleList, out strEmpCode, out strEmpShortName, out aiRoleNos, out strLicenseMasksCSV, out strProductsCSV, out strLoginId, out bFederated, out strSSOStatus);
				Global.RoleNos = aiRoleNos;
				Global.LoginId = strLoginId;
				Global.IsFederated = bFederated;
				return null;
			});
		}
	}
}
