/*
 * Wraps a SOAP client proxy so that each synchronous call carries an authentication ticket in a
 * cookie and picks up any new ticket the server sends back. On the first Invoke, AdjustURL
 * rebuilds the service address from a server, a virtual root and the subclass's m_strPartialURL.
 * It reads these from the machine registry when an override flag there is set, and otherwise from
 * the application settings, and it passes cookie name, path and domain to the ticket holder if the
 * holder is not yet initialized. Each Invoke then adds the ticket cookie, times and logs the call,
 * and reads the ticket cookie back from the container. A static constructor decides once per
 * process whether requests use HTTP keep-alive.
 */
namespace CyvoLin.WebServices {
	using System;
	using System.Web;
	using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Net;
    using System.Configuration;
    using CyvoLin.Components.MessageLog;
    using CyvoLin.Components;
	using Microsoft.Win32;



    public class DRADEREXAuthSoapHttpClientProtocol : SoapHttpClientProtocol 
	{
		private const string strAPPSETTING_AMSAUTHWEBPROXYKEEPALIVEDISABLE = "DRADEREXAuthWebProxyKeepAliveDisable";
		/// <summary>
		/// These app-setting keys are used when the registry override is off or lacks a value; the
		/// three cookie keys matter only while the ticket holder is uninitialized.
		/// </summary>
		private const string strAPPSETTING_AMSAUTHSERVER = "DRADEREXAuthServer";
		private const string strAPPSETTING_AMSAUTHVIRTUALROOT = "DRADEREXAuthVirtualRoot";
		private const string strAPPSETTING_AMSAUTHCOOKIENAME = "DRADEREXAuthCookieName";
		private const string strAPPSETTING_AMSAUTHCOOKIEPATH = "DRADEREXAuthCookiePath";
		private const string strAPPSETTING_AMSAUTHCOOKIEDOMAIN = "DRADEREXAuthCookieDomain";

		/// <summary>
		/// Subkey under HKEY_LOCAL_MACHINE whose values, named by the constants below, can replace
		/// the app settings.
		/// </summary>
		private const string SERVER_REG_KEY = @"software\DRADEREX Services\Development\WebSvcServers";
		private const string DEFAULT_SERVER_VALUE = "Server";
		private const string DEFAULT_VIRTUALROOT_VALUE = "VirtualRoot";
		private const string COOKIE_NAME_VALUE = "CookieName";
		private const string COOKIE_PATH_VALUE = "CookiePath";
		private const string COOKIE_DOMAIN_VALUE = "CookieDomain";
		//debug tools will set this override value
		private const string SERVER_OVERRIDE_ENABLE_VALUE = "OverrideEnable";
		/// <summary>
		/// Only this exact, case-sensitive string turns the override on; any other value, or no
		/// value, falls back to the app settings.
		/// </summary>
		private const string SERVER_OVERRIDE_ENABLED = "Y";
        public  const string strLOGSOURCE = "DRADEREXAuthSoapHttpClientProtocol";
        /// <summary>
        /// Public and static, so every proxy instance logs through this one handler.
        /// </summary>
        public static MessageHandler m_oMsgHandler = new MessageHandler();
        /// <summary>
        /// Supplies cookie name, value, path and domain for each call, and receives the ticket the
        /// server returns.
        /// </summary>
        DRADEREXTicketHolder m_Holder;
        /// <summary>
        /// Stays true until AdjustURL completes once; if AdjustURL throws, it remains set and the
        /// next Invoke tries again.
        /// </summary>
        bool m_bAdjustURL;
        /// <summary>
        /// Service path relative to the virtual root, set by subclasses; AdjustURL appends it right
        /// after the virtual root with no separator, so the root must end with '/'.
        /// </summary>
        protected string m_strPartialURL;
        /// <summary>
        /// Applied to every request by GetWebRequest; stays true unless the config setting disables
        /// it.
        /// </summary>
        private static bool m_bTurnOnKeepAlive = true;

        static DRADEREXAuthSoapHttpClientProtocol()
        {
            // Let the configuration file cause keep alive to be disabled.  If this config
            // option isn't there, leave it enabled.

            object obj = ConfigurationManager.AppSettings.Get(strAPPSETTING_AMSAUTHWEBPROXYKEEPALIVEDISABLE);
            // Boolean.Parse accepts only "true" or "false" (case-insensitive); any other text
            // throws here, and the type then fails to initialize.
            if (obj != null)
            {
                // The setting names a disable switch, so its value is negated: "true" turns
                // keep-alive off.
                m_bTurnOnKeepAlive = (!System.Boolean.Parse(obj.ToString()));
            }

        }

        public DRADEREXAuthSoapHttpClientProtocol()
        {
            m_Holder = new DRADEREXTicketHolder();
            // A fresh container per proxy, so the ticket cookie is not shared with other proxies.
            CookieContainer = new CookieContainer();
            m_bAdjustURL = true;
        }

        public DRADEREXAuthSoapHttpClientProtocol(CookieContainer oCookieContainer)
        {
            m_Holder = new DRADEREXTicketHolder();
            // Sharing the caller's container lets several proxies send and receive the same
            // cookies.
            CookieContainer = oCookieContainer;
            m_bAdjustURL = true;
        }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            // The cast holds for http and https addresses, for which the base returns an
            // HttpWebRequest.
            HttpWebRequest webRequest = (HttpWebRequest)base.GetWebRequest(uri);
            webRequest.KeepAlive = m_bTurnOnKeepAlive;
            return webRequest;
        }



        /// <summary>
        /// Declared with new rather than override, so it runs only for calls made through this type
        /// or its subclasses, as generated proxy methods do with this.Invoke; a call through a
        /// base-class reference skips the ticket handling.
        /// </summary>
        protected new object[] Invoke(string methodName, object[] parameters)
        {
            Cookie oCookie;
            object[] RetVal = null;




            // The address is rebuilt lazily on the first call, after a subclass constructor has
            // set Url and m_strPartialURL.
            if (m_bAdjustURL)
            {
                AdjustURL();
                m_bAdjustURL = false;
            }

            // Add authorization cookie from Application
            oCookie = new Cookie(m_Holder.CookieName, m_Holder.DRADEREXTicket, m_Holder.CookiePath, m_Holder.CookieDomain);

            // With no ticket yet, Expires is set to DateTime.MinValue, the value Cookie uses when
            // no expiry is given.
            if (m_Holder.DRADEREXTicket.Length == 0)
                oCookie.Expires = DateTime.MinValue;

            // Adding replaces any cookie in the container with the same name, path and domain, so
            // the current ticket is the one sent.
            CookieContainer.Add(oCookie);


            try
            {

                DateTime StartTime = DateTime.Now;
                RetVal = base.Invoke(methodName, parameters);
                DateTime EndTime = DateTime.Now;
                // Elapsed milliseconds come from ticks at 10,000 per millisecond: a difference of
                // 15,000,000 ticks logs 1500.
                m_oMsgHandler.LogMsg(strLOGSOURCE, String.Format("Webservice end: {0},\nmethod: {1}\nstart time: {2}\nend time: {3}\nelapsed: {4} milliseconds", this.Url, methodName, StartTime.ToString("yyyy-MM-dd HH:mm:ss.fff"), EndTime.ToString("yyyy-MM-dd HH:mm:ss.fff"), ((EndTime.Ticks - StartTime.Ticks) / 10000)), MessageHandler.MsgCategory.debug, LogMsgIds.TRACE_MSG );
            }
            catch (WebException webEx)
            {
                // Transport failures are logged with the target address and rethrown; SOAP faults
                // below are rethrown without logging.
                m_oMsgHandler.LogMsg(strLOGSOURCE, string.Format("Error calling web service: {0}\n", this.Url), webEx, LogMsgIds.TRACE_MSG);
                throw  webEx;
            }
            catch(SoapException soapEx)
            {
                throw soapEx;
            }

            // Reached only after a successful call, since both catch blocks rethrow.
            try
            {
                // retrieve the Authorization Ticket if, if set
                Uri uri = new Uri(Url);

                CookieCollection cookies = CookieContainer.GetCookies(uri);
                if (cookies != null)
                {
                    // A cookie with the configured name set by the server replaces the stored
                    // ticket; if none is found, the old ticket is kept.
                    oCookie = cookies[(String)m_Holder.CookieName];

                    if (oCookie != null)
                        m_Holder.DRADEREXTicket = oCookie.Value;
                }
 
            }
            catch (UriFormatException UriFormatEx)
            {
                // A malformed Url costs only the ticket refresh: it is logged at info level and
                // the call's result is still returned.
                m_oMsgHandler.LogMsg(strLOGSOURCE, string.Format("Badly formed Uri string for Ticket retrieval ({0}), message:\n", this.Url), UriFormatEx, LogMsgIds.INFO);
            }

            return RetVal;
        }

		private void AdjustURL() 
		{
			// wsName is the text after the last '/': for .../UtilityWSvc/usersettingsvc.asmx it is
			// usersettingsvc.asmx, and a Url with no '/' gives LastIndexOf -1, so wsName is the
			// whole string.
			int len = Url.LastIndexOf('/');
			string wsName = Url.Substring(len+1);
            object objTemp = null;
            string strServer = null;
            string strVirtualRoot = null;
            string strDRADEREXAuthCookieName = null;
            string strDRADEREXAuthCookiePath = null;
            string strDRADEREXAuthCookieDomain = null;


			//debug tools will set the server value off the reg key, so that it just works.  the override value can be cleared/removed at any time.
			RegistryKey hKey = Registry.LocalMachine;

			// A missing subkey yields null, and every value then comes from the app settings.
			hKey = hKey.OpenSubKey(SERVER_REG_KEY);
			bool bUseOverride = false;
			if(hKey != null) 
			{
				objTemp = hKey.GetValue(SERVER_OVERRIDE_ENABLE_VALUE);
				bUseOverride = (objTemp != null && objTemp.ToString() == SERVER_OVERRIDE_ENABLED);
				if (bUseOverride) 
				{
					//if we should use the override value, we want to use everything from the hive, rather than the app setting values
					objTemp = hKey.GetValue(wsName);
					// A value named after the service file takes priority over the shared Server
					// value, so one service can point to a different host.
					if (objTemp != null) 
						strServer = objTemp.ToString();
					else
					{
						objTemp = hKey.GetValue(DEFAULT_SERVER_VALUE);
						if (objTemp != null) 
							strServer = objTemp.ToString();
					}
					objTemp = hKey.GetValue(DEFAULT_VIRTUALROOT_VALUE);
					if (objTemp != null) 
						strVirtualRoot= objTemp.ToString();

					//these only need to get set if m_Holder.Ininitialized is false
					if (!m_Holder.IsInitialized) 
					{
						// The registry cookie values are read only while the holder still needs
						// initializing.
						objTemp = hKey.GetValue(COOKIE_NAME_VALUE);
						if (objTemp != null) 
							strDRADEREXAuthCookieName = objTemp.ToString();

						objTemp = hKey.GetValue(COOKIE_PATH_VALUE);
						if (objTemp != null) 
							strDRADEREXAuthCookiePath = objTemp.ToString();

						objTemp = hKey.GetValue(COOKIE_DOMAIN_VALUE);
						if (objTemp != null) 
							strDRADEREXAuthCookieDomain = objTemp.ToString();
                        
					}
				}
			}

			// If we get here then either we're not in the debug env or we couldn't find something
			// in the hive so we'll allow the failure to occur if the values are already null.
			if(strServer == null) 
				strServer = ConfigurationManager.AppSettings.Get(strAPPSETTING_AMSAUTHSERVER);
			if(strVirtualRoot == null) 
				strVirtualRoot = ConfigurationManager.AppSettings.Get(strAPPSETTING_AMSAUTHVIRTUALROOT);

			// Only allow these to be taken from the app config if they weren't already set via the override
			if(strDRADEREXAuthCookieName == null)
				strDRADEREXAuthCookieName = ConfigurationManager.AppSettings.Get(strAPPSETTING_AMSAUTHCOOKIENAME);
			if(strDRADEREXAuthCookiePath == null)
				strDRADEREXAuthCookiePath = ConfigurationManager.AppSettings.Get(strAPPSETTING_AMSAUTHCOOKIEPATH);
			if(strDRADEREXAuthCookieDomain == null)
				strDRADEREXAuthCookieDomain = ConfigurationManager.AppSettings.Get(strAPPSETTING_AMSAUTHCOOKIEDOMAIN);

			// Server and virtual root are always required; the three cookie values only when the
			// holder is not yet initialized.
			if (strServer == null)
				throw new Exception("Server name is null in DRADEREXAuthSoapHttpClientProtocol.AdjustURL");
			if (strVirtualRoot == null) 
				throw new Exception("Webservices virtual root is null in DRADEREXAuthSoapHttpClientProtocol.AdjustURL");
			if (!m_Holder.IsInitialized) 
			{
				if (strDRADEREXAuthCookieName == null) 
					throw new Exception("Cookie name is null in DRADEREXAuthSoapHttpClientProtocol.AdjustURL");
				if (strDRADEREXAuthCookiePath == null) 
					throw new Exception("Cookie path is null in DRADEREXAuthSoapHttpClientProtocol.AdjustURL");
				if (strDRADEREXAuthCookieDomain == null) 
					throw new Exception("Cookie domain is null in DRADEREXAuthSoapHttpClientProtocol.AdjustURL");
				// Argument order here is name, domain, path.
				m_Holder.Initialize(strDRADEREXAuthCookieName, strDRADEREXAuthCookieDomain, strDRADEREXAuthCookiePath);
			}

			// Make sure the server value starts with http:  
			if(!strServer.StartsWith("http"))
				strServer = "http://" + strServer;
			if(!strServer.EndsWith("/"))
				strServer += "/";
			string webUri = String.Format("{0}{1}{2}", strServer, strVirtualRoot, m_strPartialURL);

            try
            {
                // A failure while assigning the new address is logged with the attempted URL and
                // rethrown, leaving m_bAdjustURL set.
                Url = webUri;
            }
            catch (Exception e)
            {
                m_oMsgHandler.LogMsg(strLOGSOURCE, string.Format("Error adjusting URL.\n{0}\n", webUri), e, LogMsgIds.TRACE_MSG);
                throw e;
            }


		}
	}
}
