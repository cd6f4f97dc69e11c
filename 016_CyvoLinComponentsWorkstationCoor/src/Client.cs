using System;
using System.Data;
using CyvoLin.Components.WorkstationCoordinator.ResourceLocator;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Text;

namespace CyvoLin.Components.WorkstationCoordinator
{
    /// <summary>
    /// Starts up the Workstation Coordinator and gets the port number for the current user
    /// </summary>
	public class Client
	{
		/// <summary>
		/// Default and fallback port. It is used when the user's key has no "port" value, and after
		/// a start the fallback adds the attempt number to it.
		/// </summary>
		private const int m_iSTARTINGPORT = 8085;
        private const string m_strDRADEREXSoftwareKey = "Software\\DRADEREX Services, Inc.";
        private const string m_strDRADEREXServicesDir = "DRADEREX Services, Inc";
		private const string m_strDRADEREX360Dir = "DRADEREX 360";
        /// <summary>
        /// Starts up the workstation coordinator (if it isnt already running) and gets the port number
        /// for the logged in user from the registry
        /// </summary>
        /// <param name="strAgencyNo"></param>
        /// <param name="strEmpCode"></param>
		public static int Initialize(string strAgencyNo, string strEmpCode, string strPingAddr )
		{
            return Initialize(strAgencyNo, strEmpCode, true, strPingAddr);
		}
        /// <summary>
        /// Starts up the workstation coordinator (if it isnt already running) and gets the port number
        /// for the logged in user from the registry
        /// </summary>
        /// <param name="strAgencyNo"></param>
        /// <param name="strEmpCode"></param>
        /// <param name="bStartUp"></param>
		public static int Initialize(string strAgencyNo, string strEmpCode, bool bStartUp, string strPingAddr)
		{
			RegistryKey rkDRADEREX360Cmp = null;
            // CreateSubKey creates the per-agency, per-employee key if it is missing, so a first
            // run reads the default port instead of failing. The path uses the raw EmpCode, while
            // the remoting URLs use the decimal form.
            rkDRADEREX360Cmp = Registry.CurrentUser.CreateSubKey(string.Format("{0}\\{1}\\{2}\\{3}", Client.m_strDRADEREXSoftwareKey, Client.m_strDRADEREX360Dir, strAgencyNo, strEmpCode));
			// The stored "port" value must be an integer (DWORD); any other registry type makes
			// this cast throw.
			int iPort = (int)rkDRADEREX360Cmp.GetValue("port", m_iSTARTINGPORT);
			return Initialize(strAgencyNo, strEmpCode, iPort, bStartUp, strPingAddr);
		}
        /// <summary>
        /// Starts up the workstation coordinator (if it isnt already running) and gets the port number
        /// for the logged in user from the registry
        /// </summary>
        /// <param name="strAgencyNo"></param>
        /// <param name="strEmpCode"></param>
        /// <param name="iPort"></param>
        /// <param name="bStart"></param>
        public static int Initialize(string strAgencyNo, string strEmpCode, int iPort, bool bStart, string strPingAddr )
        {
            // Tries to reach the coordinator's notification service. On the first failure it
            // starts WorkstationCoordinator.exe once and rereads the port the coordinator
            // publishes. Returns the port that answered, or throws when none did.
            int iAttempt = 0;
            bool bServerExistsAlready = false;
            bool bStartServer = bStart;
            string strEmpCodeForRegistry = ConvertEmpcodeToDecimal(strEmpCode);
 
            // iAttempt runs 1 to 4 inside the loop, so there are at most four connection attempts.
            while (iAttempt <= 3 && bServerExistsAlready == false)
            {
                iAttempt++;
                try
                {
                    // GetObject only builds a proxy. CheckInstance is what contacts the
                    // coordinator, and it throws if nothing answers at this port and URL. The URL
                    // carries the decimal EmpCode, e.g. "AB" becomes "065066".
                    RemotingInterfaces.INotification oNotification = (RemotingInterfaces.INotification)System.Activator.GetObject(typeof(RemotingInterfaces.INotification), string.Format("tcp://localhost:{0}/DRADEREX/WorkstationCoordinator/Notifications/{1}/{2}", iPort, strAgencyNo, strEmpCodeForRegistry));
                    //If the CheckInstance function doesn't exist then the WCS version is not compatible with this client version
                    oNotification.CheckInstance(strAgencyNo, strEmpCode);
                    bServerExistsAlready = true;
                }
                catch
                {
                    // Cleared before starting, so later failed attempts only retry the connection
                    // and never launch a second coordinator.
                    if (bStartServer)
                    {
                        bStartServer = false;
                        string strLocalAppData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
                        string strFile = string.Format("{0}\\{1}\\{2}\\{3}", strLocalAppData, Client.m_strDRADEREXServicesDir, Client.m_strDRADEREX360Dir, "WorkstationCoordinator.exe");
                        if (strFile == "")
                        {
                            throw new System.Exception("unable to find the path to the server");
                        }
                        // Same three-digit encoding as ConvertEmpcodeToDecimal. The result is
                        // digits only, so it needs no escaping.
                        StringBuilder sbEmpcodeBuild = new StringBuilder();
                        foreach (char c in strEmpCode)
                            sbEmpcodeBuild.AppendFormat("{0:D3}", (int)c);
                        // Each value is wrapped in quotes. EscapeArgument keeps embedded quotes
                        // and backslashes, so the coordinator receives exactly three arguments.
                        string strArgs = string.Format("\"{0}\" \"{1}\" \"{2}\"", EscapeArgument(strAgencyNo), sbEmpcodeBuild.ToString(), EscapeArgument(strPingAddr));
                        System.Diagnostics.Process oProcess = System.Diagnostics.Process.Start(strFile, strArgs);
                        if (oProcess != null)
                        {
                            //Wait up to 7 seconds for the new WorkstationCoordinator instance to make sure it's fully instantiated prior to continuing
                            oProcess.WaitForInputIdle(7000);
                        }

                        //Wait while the WorkstationCoordinator instance tries to figure out a port number
                        for (int nRetryCount = 0; nRetryCount < 7; nRetryCount++)
                        {
                            // Polls up to seven times, one second apart, for the port the new
                            // coordinator writes. The -1 default, unlike 8085 above, lets a
                            // missing value be told apart from a real one.
                            RegistryKey rkDRADEREX360Cmp = Registry.CurrentUser.CreateSubKey(string.Format("{0}\\{1}\\{2}\\{3}", Client.m_strDRADEREXSoftwareKey, Client.m_strDRADEREX360Dir, strAgencyNo, strEmpCode));
                            iPort = (int)rkDRADEREX360Cmp.GetValue("port", -1);
                            if (iPort != -1)
                            {
                                break;
                            }
                            System.Threading.Thread.Sleep(1000);
                        }
                        
                        //If the WorkstationCoordinator instance is broken (the WCS instance can't set up properly), fall back to the initial
                        //port number plus the attempt count.
                        if(iPort == -1)
                        {
                            // Reached only on the attempt that started the process, which is
                            // always attempt 1, so the next try uses 8086.
                            iPort = Client.m_iSTARTINGPORT + iAttempt;
                        }

                    }
                }
            }
            if (bServerExistsAlready == false)
            {
                throw new System.Exception("Tried three times to start DRADEREX360 Workstation Coordinator and failed.");
            }
 
			// This can differ from the port passed in when a started coordinator published a new
			// one.
			return iPort;
		}

        /// <summary>
        /// Escapes a value so it stays a single quoted command line argument.
        /// </summary>
        /// <param name="strArg"></param>
        private static string EscapeArgument(string strArg)
        {
            // Applies the Windows command-line rule: backslashes are literal unless they precede a
            // quote. A null value becomes an empty argument.
            if (strArg == null)
                return string.Empty;
            StringBuilder sbArg = new StringBuilder();
            int iSlashes = 0;
            foreach (char c in strArg)
            {
                // Backslashes are only counted here; whether they need doubling depends on the
                // next character.
                if (c == '\\') { iSlashes++; continue; }
                // Before a quote, the run is doubled and one more is added to escape the quote, so
                // a\"b becomes a\\\"b. Before any other character the run is copied unchanged.
                sbArg.Append('\\', c == '"' ? iSlashes * 2 + 1 : iSlashes);
                sbArg.Append(c);
                iSlashes = 0;
            }
            // Trailing backslashes are doubled because the caller appends a closing quote right
            // after, so C:\dir\ becomes C:\dir\\.
            sbArg.Append('\\', iSlashes * 2);
            return sbArg.ToString();
        }

        /// <summary>
        /// Converts an EmpCode into a string of three decimal digits per character.
        /// </summary>
        /// <param name="strEmpCode"></param>
        public static string ConvertEmpcodeToDecimal(string strEmpCode)
        {
            // Each UTF-16 code is written as at least three digits, e.g. "AB" gives "065066".
            // Codes above 999 take more digits. Empty input gives an empty string, and null
            // throws.
            StringBuilder sbEmpcodeBuild = new StringBuilder();
            foreach (char c in strEmpCode)
                sbEmpcodeBuild.AppendFormat("{0:D3}", (int)c);

            return sbEmpcodeBuild.ToString();
        }
	}
}
