/*
 * Wraps SOAP web service calls so that each request carries a session ticket cookie, and when the
 * server reports expired credentials it gets the user re-authenticated and repeats the call. On
 * the first Invoke, AdjustURL builds the endpoint from registry overrides or workstation settings
 * and sets up the ticket cookie's name, path and domain in m_Holder. Each pass of the Invoke loop
 * adds the ticket cookie and a hashed trace cookie, then times and logs base.Invoke. On success it
 * copies the ticket the server set back into m_Holder. A client.ExpCredentials fault picks one of
 * three re-authentication routes (federated browser, native MFA browser, or the frmReAuth dialog),
 * and the loop runs until a call succeeds or a SecurityException is thrown. GetWebRequest stamps
 * every HTTP request with the keep-alive setting and a fresh FollowTX header.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using Microsoft.Win32;
using CyvoLin.Components;
using CyvoLin.Components.Global;
using CyvoLin.Components.MessageLog;
using CyvoLin.Components.ClientUtilities.EventNode;
using CyvoLin.Components.WorkstationCoordinator;
using CyvoLin.Components.WorkstationCoordinator.Notification;
using WorkstationGlobal = CyvoLin.Components.WorkstationCoordinator.Global;
using FormFactoryClient = CyvoLin.Components.WorkstationCoordinator.FormFactory.Client;
using Client = CyvoLin.Components.WorkstationCoordinator.Notification.Client;

namespace CyvoLin.WebServices
{
    /// <summary>
    /// Summary description for DRADEREXSoapHttpClientProtocol.
    /// </summary>
    public class DRADEREXSoapHttpClientProtocol : SoapHttpClientProtocol
    {
        /// <summary>
        /// Registry key under HKEY_CURRENT_USER that AdjustURL reads; its server and cookie values
        /// are used only when OverrideEnable equals SERVER_OVERRIDE_ENABLED.
        /// </summary>
        private const string SERVER_REG_KEY = "software\\DRADEREX Services\\Development\\WebSvcServers";
        /// <summary>
        /// Registry value naming the server to use when no value exists for the specific service
        /// file name.
        /// </summary>
        private const string DEFAULT_SERVER_VALUE = "Server";
        private const string COOKIE_NAME_VALUE = "CookieName";
        private const string COOKIE_PATH_VALUE = "CookiePath";
        private const string COOKIE_DOMAIN_VALUE = "CookieDomain";
        private const string SERVER_OVERRIDE_ENABLE_VALUE = "OverrideEnable";
        private const string SERVER_OVERRIDE_ENABLED = "Y";
        /// <summary>
        /// App setting read once in the static constructor; "true" turns HTTP keep-alive off for
        /// every instance, and "false" leaves it on.
        /// </summary>
        private const string strWEBPROXYKEEPALIVE_APPSETTING = "DRADEREX360WebProxyKeepAliveDisable";
        private const string strMFA_STATUS_REQUIRED_VERIFIED = "V"; // User has authenticated with a native app in Single Factor Authentication (SFA) mode
        private const string strMFA_STATUS_REQUIRED_PASSWORD_CHANGE = "C"; // User has authenticated with a native app, but needs or is going to change a password
        private const string strMFA_STATUS_REQUIRED_NOT_VERIFIED = "Y"; // User has not authenticated with a native app

        public const string strLOGSOURCE = "DRADEREXSoapHttpClientProtocol";
        /// <summary>
        /// Shared by all instances for the call-timing, error and URL log messages.
        /// </summary>
        public static MessageHandler m_oMsgHandler = new MessageHandler();

        /// <summary>
        /// Stays null when the counter can't be opened in the static constructor;
        /// IncrementWebServiceCalls checks for that before incrementing.
        /// </summary>
        public static System.Diagnostics.PerformanceCounter m_oWebServiceCalls = null;
        /// <summary>
        /// Holds the ticket sent as a cookie on each call, plus the cookie name, path and domain;
        /// AdjustURL fills the cookie settings while it is uninitialized, and Invoke writes the
        /// ticket the server returns back into it.
        /// </summary>
        private TicketHolder m_Holder;
        /// <summary>
        /// True until the first Invoke runs AdjustURL, so the endpoint is built only once per
        /// instance.
        /// </summary>
        private bool m_bAdjustURL = true;
        /// <summary>
        /// Relative service address that AdjustURL appends to the server; it has to hold a value
        /// before the first Invoke.
        /// </summary>
        protected string m_strPartialURL;
        // This var is used to tell if we are to keep the http connection open for future 
        // http calls.
        private static bool m_bTurnOnKeepAlive = true;

        //Federated Reauth WFC Client
        private Client m_clientNotification = null;

        /// <summary>
        /// Runs once per process before first use: it reads the keep-alive app setting and tries to
        /// open the web-service-call performance counter, leaving the counter null if opening
        /// fails.
        /// </summary>
        static DRADEREXSoapHttpClientProtocol()
        {
            object oSetting = System.Configuration.ConfigurationManager.AppSettings.Get(strWEBPROXYKEEPALIVE_APPSETTING);
            if (oSetting != null)
            {
                // The setting is a disable flag, so it is inverted: a value of "true" gives
                // m_bTurnOnKeepAlive = false. The value must parse as a bool.
                m_bTurnOnKeepAlive = !bool.Parse(oSetting.ToString());
            }
            
            try
            {
                // Opened writable (readOnly false) so that Increment can be called on it.
                m_oWebServiceCalls = new PerformanceCounter(Constants.m_PERFCOUNTERCATEGORY, Constants.m_PERFCOUNTERWEBSERVIECALLS, false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// When false, an expired-credentials fault is rethrown instead of starting
        /// re-authentication.
        /// </summary>
        bool m_bRelogin = true;

        public DRADEREXSoapHttpClientProtocol()
        {
            m_Holder = new TicketHolder();
            this.CookieContainer = new CookieContainer();
            // -1 means no timeout; Invoke forces this value back before every attempt unless the
            // override flag is set.
            this.Timeout = -1; // Infinite
        }

        public DRADEREXSoapHttpClientProtocol(CookieContainer oCookieContainer)
        {
            m_Holder = new TicketHolder();
            // The caller's container is used as given, so the ticket and trace cookies Invoke adds
            // land in that shared container.
            this.CookieContainer = oCookieContainer;
            this.Timeout = -1; // Infinite
        }
        
        public virtual bool Relogin
        {
            get
            {
                return m_bRelogin;
            }
            set
            {
                m_bRelogin = value;
            }
        }

        /// <summary>
        /// Set only through RobsSecretOverrride; while true, Invoke keeps whatever Timeout a caller
        /// set instead of forcing it back to -1.
        /// </summary>
        bool m_bRobsSecretOverrride = false;
        /// <summary>
        /// This property will allow a test harness to set the proxy to use a timeout instead of the default
        /// of no timeout (or -1), with the assumption that
        /// all other production code would want to use no timeout... where we call more than once.  Ex:  if first method times
        /// out then some other thread could call again.  Having no timeout allows all calls to complete.
        /// </summary>
        // ReSharper disable once UnusedMember.Global
        // ReSharper disable once InconsistentNaming
        public bool RobsSecretOverrride
        {
            set
            {
                m_bRobsSecretOverrride = value;
            }
        }

        /// <summary>
        /// The base class calls this to create each request; the cast requires the Url to use http
        /// or https.
        /// </summary>
        protected override WebRequest GetWebRequest(Uri uri)
        {
            HttpWebRequest req = (HttpWebRequest)base.GetWebRequest(uri);
            // Every request gets the same static setting, taken from the app setting at type
            // initialization.
            req.KeepAlive = m_bTurnOnKeepAlive;
            // A fresh GUID per request, upper-cased and wrapped in braces, so each HTTP attempt
            // carries a distinct value, including retries of the same method.
            req.Headers.Add("FollowTX", "{" + Guid.NewGuid().ToString().ToUpper() + "}");
            return req;
        }

        /// <summary>
        /// Hides the base Invoke: it performs the SOAP call and repeats it after re-authentication
        /// whenever the server returns a client.ExpCredentials fault and Relogin is true.
        /// WebExceptions and all other SoapExceptions propagate, WebExceptions after being logged.
        /// Returns the results of the attempt that succeeded.
        /// </summary>
        protected object[] Invoke(string methodName, object[] parameters)
        {
            Cookie clientCookie;
            object[] results = null;
            // These flags persist across loop passes, so within one Invoke each re-authentication
            // step (firing the event, reopening the browser, launching MFA) happens at most once.
            bool bFedReauthStarted = false;
            bool bFedReauthBrowserReOpened = false;
            bool bFedReauthReceived = false;
            bool bMFALaunched = false;
            
            if (m_bAdjustURL)
            {
                AdjustURL();
                m_bAdjustURL = false; //No need to adjust URL again for every call
            }

            // Taken once, before the first attempt, so the federated and MFA wait limits count
            // from the start of this Invoke, not from the first fault.
            DateTime FedReauthStartTime = DateTime.Now;
            while (true)
            { 
                // Rebuilt on every pass so each retry sends the current m_Holder.Ticket.
                clientCookie = new Cookie(m_Holder.CookieName, m_Holder.Ticket, m_Holder.CookiePath, m_Holder.CookieDomain);
                if (m_Holder.Ticket.Length == 0)
                {
                    clientCookie.Expires = DateTime.MinValue;
                }
                this.CookieContainer.Add(clientCookie);

                string agencyNo = WorkstationGlobal.AgencyNo;
                string empCode = WorkstationGlobal.EmpCode;
                string workstationId = WorkstationGlobal.WorkstationId;
                DateTime nowUtc = DateTime.UtcNow;
                string currentTicket = m_Holder.Ticket;

                // The length check lets Substring take 10 characters starting at the month index.
                // Example: in March Month is 3, so the ticket must be longer than 13 characters
                // and characters 3 through 12 are used; a shorter ticket sends no trace cookie.
                if (currentTicket.Length > nowUtc.Month + 10)
                {
                    // The hash input is the agency number, the employee code and that ticket
                    // slice; the 32-byte SHA-256 digest is Base64 encoded, giving a 44-character
                    // trace id.
                    string s = agencyNo + empCode + currentTicket.Substring(nowUtc.Month, 10);
                    byte[] bytes = Encoding.UTF8.GetBytes(s);

                    using (SHA256CryptoServiceProvider sHA256CryptoServiceProvider =
                            new SHA256CryptoServiceProvider())
                    {
                        string traceId = Convert.ToBase64String(sHA256CryptoServiceProvider.ComputeHash(bytes));
                        // Manually add the cookie to the CookieContainer because this is a onDemand operation which 
                        // occurs after proxy is initialized 
                        this.CookieContainer.SetCookies(new Uri(this.Url),
                            "LoggingTraceId=" + traceId
                                              + "; path=" + m_Holder.CookiePath
                                              + "; domain=" + m_Holder.CookieDomain);
                    }
                }
                try
                {
                    DateTime start = DateTime.Now;
                    // Restores the infinite timeout on every attempt, so a Timeout changed between
                    // calls has no effect unless the override flag is set.
                    if (!m_bRobsSecretOverrride)
                    {
                        if (-1 != this.Timeout)
                        {
                            this.Timeout = -1; // Infinite
                        }
                    }

                    EventNode oEventNode = null;
                    LocalDataStoreSlot oParentIdSlot = null;
                    // With performance logging on, this call becomes a root event whose parent is
                    // whatever id the thread's ParentId slot currently holds.
                    if (PerfLogger.Enabled)
                    {
                        string m_strParentId = null;
                        oParentIdSlot = Thread.GetNamedDataSlot("ParentId");
                        if (oParentIdSlot != null)
                        {
                            if (Thread.GetData(oParentIdSlot) != null)
                            {
                                m_strParentId = Thread.GetData(oParentIdSlot).ToString();
                            }
                        }

                        string m_strWebserviceCallId = System.Guid.NewGuid().ToString();
                        if (oParentIdSlot != null)
                        {
                            Thread.SetData(oParentIdSlot, m_strWebserviceCallId); //update so child events that get created inside know to use this as their parent
                        }

                        // The event name is the service file name without its extension plus the
                        // method; for example, a Url ending in Auth.asmx with method Login gives
                        // "Auth::Login".
                        oEventNode = new EventNode(Path.GetFileNameWithoutExtension(this.Url) + "::" + methodName, EventNodeType.Root,
                            m_strWebserviceCallId, m_strParentId, Thread.CurrentThread.GetHashCode().ToString());


                        PerfLogger.AddEvent(oEventNode);
                    }

                    results = base.Invoke(methodName, parameters);
                    DateTime stop = DateTime.Now;
                    // Elapsed time is the tick difference divided by 10000, because a tick is 100
                    // ns: 25,000,000 ticks are logged as 2500 milliseconds.
                    m_oMsgHandler.LogMsg(strLOGSOURCE,
                                         string.Format(
                                             "Webservice end: {0},\nmethod: {1}\nstart time: {2}\nend time: {3}\nelapsed: {4} milliseconds",
                                             this.Url, methodName, start.ToString("yyyy-MM-dd HH:mm:ss.fff"), stop.ToString("yyyy-MM-dd HH:mm:ss.fff"), (stop.Ticks - start.Ticks)/10000),
                                         MessageHandler.MsgCategory.WorkStation, LogMsgIds.MsgLogId100);

                    // Restoring the slot hands the previous parent id back to the code that made
                    // this call.
                    if (PerfLogger.Enabled && oEventNode != null)
                    {
                        if (oParentIdSlot != null)
                        {
                            Thread.SetData(oParentIdSlot, oEventNode.ParentId); //restore original parent's Id
                        }
                        PerfLogger.CloseEvent(oEventNode.Id);
                    }

                    IncrementWebServiceCalls();

                    // After an MFA launch, the first attempt that succeeds fires
                    // CLASSIC_REAUTH_RECEIVED once before the loop exits.
                    if (bMFALaunched && !bFedReauthReceived)
                    {
                        if (m_clientNotification == null)
                        {
                            m_clientNotification = new Client(ClientNotifyDelegate);
                        }

                        m_clientNotification.Fire("CLASSIC_REAUTH_RECEIVED", null, null);
                        bFedReauthReceived = true;
                    }
                }
                catch (WebException excep)
                {
                    m_oMsgHandler.LogMsg(strLOGSOURCE, string.Format("Error calling web service: {0}\n", this.Url),
                                         excep, LogMsgIds.MsgLogId100);
                    throw excep;
                }
                catch (SoapException excep)
                {
                    // Only the expired-credentials fault with Relogin enabled starts
                    // re-authentication, and every other SOAP fault is rethrown below. Each branch
                    // either throws or falls through to continue, which repeats the call.
                    if (excep.Code.ToString() == "client.ExpCredentials" && m_bRelogin == true)
                    {
                        // Federated route: the first fault fires FEDERATED_REAUTH and retries at
                        // once. Later faults wait five seconds each, reopen the browser once after
                        // FederatedReauthBrowserLaunchWaitTime seconds, and give up after
                        // FederatedReauthBrowserLaunchFailTime seconds, both counted from the
                        // start of Invoke.
                        if (WorkstationGlobal.IsFederated == true)
                        {
                            //Create Connection to the Workstation WFC Service
                            if (m_clientNotification == null)
                            {
                                m_clientNotification = new Client(ClientNotifyDelegate);
                                // ClientNotifyDelegate receives this event but leaves the loop
                                // unchanged, and the loop keeps retrying.
                                m_clientNotification.AddEvent("FEDERATED_REAUTH_RECEIVED");
                            }

                            //add additional wait logic here to open browser again
                            if (bFedReauthStarted == false && m_clientNotification != null)
                            {
                                m_clientNotification.Fire("FEDERATED_REAUTH", null, null);
                                bFedReauthStarted = true;
                            }
                            else
                            {
                                TimeSpan elapsedTimeFedAuth = (DateTime.Now - FedReauthStartTime);

                                // Example: with a wait time of 30 and a fail time of 120, the
                                // browser reopens on the first retry after 30 seconds and the
                                // SecurityException comes on the first retry after 120. The fail
                                // limit only applies once the browser has been reopened.
                                if ((bFedReauthBrowserReOpened == false) &&
                                    (elapsedTimeFedAuth.TotalSeconds >
                                     WorkstationGlobal.FederatedReauthBrowserLaunchWaitTime))
                                {
                                    FormFactoryClient formFactory = new FormFactoryClient();
                                    formFactory.LaunchBrowserForFedAuth();
                                    bFedReauthBrowserReOpened = true;
                                }

                                //give up once the browser has been re-opened and the wait time has run out
                                if ((bFedReauthBrowserReOpened == true) && (elapsedTimeFedAuth.TotalSeconds > WorkstationGlobal.FederatedReauthBrowserLaunchFailTime))
                                {
                                    throw new SecurityException("Login failure - contact your agency administrator.");
                                }
                                Thread.Sleep(5 * 1000);
                            }  
                        }
                        else if(IsMFARequired(WorkstationGlobal.MFAStatus))
                        {
                            // MFA route: the native-auth browser is launched on the first fault
                            // only; retries follow every five seconds until a call succeeds or
                            // NativeReauthBrowserLaunchFailTime seconds have passed since Invoke
                            // started.
                            TimeSpan elapsedTimeMFA = (DateTime.Now - FedReauthStartTime);

                            if (bMFALaunched == false)
                            {
                                FormFactoryClient formFactory = new FormFactoryClient();
                                formFactory.LaunchBrowserForNativeAuth();
                                bMFALaunched = true;
                            }

                            //give up once the browser has been launched and the wait time has run out
                            if ((bMFALaunched == true) && (elapsedTimeMFA.TotalSeconds > WorkstationGlobal.NativeReauthBrowserLaunchFailTime))
                            {
                                throw new SecurityException("Login failure - contact your agency administrator.");
                            }
                            Thread.Sleep(5 * 1000);
                        }
                        else
                        {
                            // Classic route: a modal dialog asks for the password again. OK fires
                            // CLASSIC_REAUTH_RECEIVED and retries the call; any other result,
                            // including the Abort set on a version mismatch, throws.
                            frmReAuth dlg = new frmReAuth();
                            DialogResult result = dlg.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                dlg.Dispose();

                                if (m_clientNotification == null)
                                {
                                    m_clientNotification = new Client(ClientNotifyDelegate);
                                }

                                m_clientNotification.Fire("CLASSIC_REAUTH_RECEIVED", null, null);
                            }
                            else
                            {
                                throw new SecurityException("User canceled the relogin attempt.");
                            }
                        }
                    }
                    else
                    {
                        throw excep;
                    }
                    continue;
                }
                // Reached only after base.Invoke returns; every other way out of the loop is an
                // exception.
                break;
            }

            //Retrieve the ticket that came back on the Soapheader and store the ticket in the TicketHolder for later reuse...
            try
            {
                // The server may have replaced the ticket cookie in the container during the call;
                // copying its value into m_Holder makes the next Invoke send it. If the cookie is
                // missing, the old ticket stays in place.
                Uri responseUri = new Uri(this.Url);
                CookieCollection cookieColl = CookieContainer.GetCookies(responseUri);
                if (cookieColl != null)
                {
                    clientCookie = cookieColl[m_Holder.CookieName];
                    if (clientCookie != null)
                    {
                        m_Holder.Ticket = clientCookie.Value;
                    }
                }
            }
            catch (UriFormatException excep)
            {
                // A malformed Url is only logged, and the results are still returned.
                m_oMsgHandler.LogMsg(strLOGSOURCE, string.Format("Badly formed Uri string for Ticket retrieval ({0}), message:\n", this.Url), excep, LogMsgIds.MsgLogId700);
            }

            return results;
        }

        /// <summary>
        /// Callback for the notification client. It takes no action for FEDERATED_REAUTH_RECEIVED
        /// or any other event, so Invoke learns about re-authentication only by retrying.
        /// </summary>
        public void ClientNotifyDelegate(string strEventType, ListDictionary oLD, object oData)
        {
            if (strEventType == "FEDERATED_REAUTH_RECEIVED")
            {
                // Push Notification arrived
            }
        }

        /// <summary>
        /// Builds the final Url and sets up m_Holder's cookie settings, running once per instance
        /// from the first Invoke. Registry values win only when OverrideEnable is "Y", and anything
        /// not found there falls back to WorkstationGlobal. A missing server name throws, as does a
        /// missing cookie setting while m_Holder is uninitialized.
        /// </summary>
        private void AdjustURL()
        {
            //Get the WebMethod name from the original URL...
            int nPos = this.Url.LastIndexOf('/');
            string strWebMethodName = this.Url.Substring(nPos + 1);

            //Get Server Name from Registry first
            string serverName = null;
            string cookieName = null;
            string cookiePath = null;
            string cookieDomain = null;
            
            RegistryKey key = Registry.CurrentUser;
            key = key.OpenSubKey(SERVER_REG_KEY);
            if (key != null)
            {
                object oSetting = key.GetValue(SERVER_OVERRIDE_ENABLE_VALUE);
                bool bOverrideEnable = ((oSetting != null) && (oSetting.ToString() == SERVER_OVERRIDE_ENABLED));

                bool bGetOverrideValues = bOverrideEnable;

                if (bGetOverrideValues)
                {
                    oSetting = key.GetValue(strWebMethodName);
                    if (oSetting != null)
                    {
                        serverName = oSetting.ToString();
                    }
                    else
                    {
                        oSetting = key.GetValue(DEFAULT_SERVER_VALUE);
                        if (oSetting != null)
                        {
                            serverName = oSetting.ToString();
                        }
                    }

                    // Cookie settings are read only while m_Holder is uninitialized; once
                    // Initialize has run, they are left as they are.
                    if (!m_Holder.IsInitialized)
                    {
                        oSetting = key.GetValue(COOKIE_NAME_VALUE);
                        if (oSetting != null)
                        {
                            cookieName = oSetting.ToString();
                        }

                        oSetting = key.GetValue(COOKIE_PATH_VALUE);
                        if (oSetting != null)
                        {
                            cookiePath = oSetting.ToString();
                        }

                        oSetting = key.GetValue(COOKIE_DOMAIN_VALUE);
                        if (oSetting != null)
                        {
                            cookieDomain = oSetting.ToString();
                        }
                    }
                }
            }

            //If we didn't get the serverName, Cookie Name, or path & domain from the registry (go get it from the environment/configuration file)
            bool bUseWorkstationGlobalServerName = false;
            // A server name from the registry leaves bUseWorkstationGlobalServerName false, which
            // later selects the old-style URL unless the name contains '/'.
            if (null == serverName)
            {
                serverName = WorkstationGlobal.WebServiceServer;
                bUseWorkstationGlobalServerName = true;
            }

            if (null == cookieName)
            {
                cookieName = WorkstationGlobal.WebServiceCookieName;
            }

            if (null == cookiePath)
            {
                cookiePath = WorkstationGlobal.WebServiceCookiePath;
            }

            if (null == cookieDomain)
            {
                cookieDomain = WorkstationGlobal.WebServiceCookieDomain;
            }

            if (null == serverName)
            {
                throw new Exception("Server name is null in DRADEREXSoapHttpClientProtocol.AdjustURL");
            }

            // The three cookie settings are required only when m_Holder still needs initializing.
            if (!m_Holder.IsInitialized)
            {
                if (null == cookieName)
                {
                    throw new Exception("Cookie name is null in DRADEREXSoapHttpClientProtocol.AdjustURL");
                }

                if (null == cookiePath)
                {
                    throw new Exception("Cookie path is null in DRADEREXSoapHttpClientProtocol.AdjustURL");
                }

                if (null == cookieDomain)
                {
                    throw new Exception("Cookie domain is null in DRADEREXSoapHttpClientProtocol.AdjustURL");
                }
                m_Holder.Initialize(cookieName, cookieDomain, cookiePath);
            }

            string strUrl;
            //we're doing this check for the old method of server...  and the new method of server
            if ((bUseWorkstationGlobalServerName) || (serverName.IndexOf('/') >= 0))
            {
                //This is using WorkstationGlobal (derived from the config file) or if serverName has at least one /, then we have new style...

                //Make sure serverName ends with a /
                if (!serverName.EndsWith("/"))
                {
                    //Add one for spacing...
                    serverName = serverName + "/";
                }

                //Now format the final Url
                strUrl = string.Format("{0}{1}", serverName, m_strPartialURL);
            
                try
                {
                    // Any exception from setting Url is logged with the attempted string and
                    // rethrown.
                    this.Url = strUrl;
                }
                catch (Exception excep)
                {
                    m_oMsgHandler.LogMsg(strLOGSOURCE, string.Format("Error adjusting (new style) URL.\n{0}\n", strUrl),
                                         excep, LogMsgIds.MsgLogId100);
                    throw excep;
                }
            }
            else
            {
                //This is using regOverride version of data...  they will only enter the servername (not the full path/url)
                if (!serverName.StartsWith("http"))
                {
                    //user typed in things in registry improperly, add "http://" back in...
                    serverName = "http://" + serverName;
                }
                
                strUrl = string.Format("{0}/webservices/vMain/{1}", serverName, m_strPartialURL);
                try
                {
                    this.Url = strUrl;
                }
                catch (Exception excep)
                {
                    m_oMsgHandler.LogMsg(strLOGSOURCE,
                                         string.Format("Error adjusting (old style) URL.\n{0}\n", strUrl), excep,
                                         LogMsgIds.MsgLogId100);
                    throw excep;
                }
            }
        }

        /// <summary>
        /// Swallows counter failures so performance data can never make a web service call fail; a
        /// null counter is skipped.
        /// </summary>
        private void IncrementWebServiceCalls()
        {
            try
            {
                if (null != m_oWebServiceCalls)
                {
                    m_oWebServiceCalls.Increment();
                }
            }
            catch
            {
                //do nothing, not that important to perf data
            }
        }

        /// <summary>
        /// True for any of the three MFA status codes. Any other value, including null, sends the
        /// expired-credentials path on to the dialog.
        /// </summary>
        private bool IsMFARequired(string MFAStatus)
        {
                return
                    (MFAStatus == strMFA_STATUS_REQUIRED_VERIFIED ||
                     MFAStatus == strMFA_STATUS_REQUIRED_PASSWORD_CHANGE ||
                     MFAStatus == strMFA_STATUS_REQUIRED_NOT_VERIFIED);
        }
    }
}
