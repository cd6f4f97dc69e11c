/*
 * Connects a page session to a local coordinator over .NET Remoting and turns that coordinator's
 * events into calls on an IFenreNiaBridge. The static constructor registers one TCP channel per
 * AppDomain. Register stores the page's identity and creates a Notification client whose callback
 * is ClientNotify. Hook and Unhook maintain m_oRegisteredEvents, a table of event names with key
 * filters, which ClientNotify checks before it filters by browser id, page load id and keys and
 * forwards the event with m_strConnectionID. CheckUserInstall refreshes files in the per-user
 * local app data folder from a manifest. The settings and form-launch members create their clients
 * on first use from the agency number and employee code, which stay null until Register has run.
 */
using System;
using System.IO;
using System.Web;
using System.Xml;
using System.Globalization;
using System.Diagnostics;
using System.Collections;
using System.Security.Principal;
using System.Configuration;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting.Channels.Tcp;

using ICSharpCode.SharpZipLib.Zip;

using CyvoLin.Components.WorkstationCoordinator;

using GlobalConstants = RenleRel;

namespace RenleRel
{
    public class FenreNia : System.IDisposable
    {
		/// <summary>
		/// Created once by Register with ClientNotify as its callback. Hook, the sticky-note
		/// methods, FireFrameClosed, NotifyAlertsUpdate and SignOut use it directly, so they need
		/// Register to have run first.
		/// </summary>
		private CyvoLin.Components.WorkstationCoordinator.Notification.Client	m_oNotificationClient = null;
		/// <summary>
		/// Created on first use by ShowForm, either LaunchExternal overload or LaunchDx360, from
		/// the agency number and employee code held at that moment.
		/// </summary>
		private CyvoLin.Components.WorkstationCoordinator.FormFactory.Client		m_oFormFactoryClient =  null;
        /// <summary>
        /// Created on first use by any settings or ticket member, or by SignOut, and then reused
        /// for the life of the instance.
        /// </summary>
        private CyvoLin.Components.WorkstationCoordinator.Settings.Client        m_oSettingsClient = null;

        /// <summary>
        /// Static, so every instance in the AppDomain shares the one channel that the static
        /// constructor registers.
        /// </summary>
        private static System.Runtime.Remoting.Channels.Tcp.TcpChannel m_oTcpChannel;
        private static object m_oChannelLock;

        /// <summary>
        /// Return codes of CheckUserInstall. 0 means every step finished, -1 means an unexpected
        /// exception, -2 means the trusted-sites step failed, and -3 means the local folder could
        /// not be created.
        /// </summary>
        public const int iWCINSTALLED_SUCCESS = 0;
        public const int iWCINSTALLED_ERROR = -1;
        public const int iWCINSTALLED_REGISTRY = -2;
        public const int iWCINSTALLED_FILES = -3;

        /// <summary>
        /// Absolute per-user folder under LocalApplicationData. Every file CheckUserInstall
        /// downloads, unzips or checks is resolved against it.
        /// </summary>
        private string m_userDraderexAppDataLocalFolder;
        private string m_strAgencyNo = null; 
        private string m_strEmpCode = null;
        /// <summary>
        /// Compared case-insensitively with an event's BROWSERID value to decide whether an event
        /// targets this browser. ShowForm also sends it along with each form.
        /// </summary>
        private string m_strBrowserId = null; 
        /// <summary>
        /// Compared case-insensitively with an event's PAGELOADID value. A page-targeted NAVIGATE
        /// needs this to match and needs no lock.
        /// </summary>
        private string m_strPageLoadId = null;
        /// <summary>
        /// Chooses the form that LaunchDocManagement opens. The recognized values are matched
        /// case-insensitively, and any other non-empty value is used as a form name.
        /// </summary>
        private string m_strDocManagementLaunch = "Distribute";
        private string m_strDocManagementNVC = null;
        /// <summary>
        /// Appended after m_strDocManagementNVC to form the argument string passed to ShowForm.
        /// </summary>
        private string m_strDocManagementSelectedItemNVC = String.Empty;
        private string m_strAppRoot = null;
        /// <summary>
        /// Passed as the first argument of every IFenreNiaBridge call, so the bridge can tell which
        /// connection an event belongs to.
        /// </summary>
        private string m_strConnectionID = String.Empty;
        /// <summary>
        /// When true, IENavigate calls NextGenNavigate and passes on the new-window flag. When
        /// false, it calls Navigate and drops the flag.
        /// </summary>
        private bool m_IsNextGen;

		/// <summary>
		/// Maps an uppercased event name to a ListDictionary of uppercased filter keys and values,
		/// or to null when Hook got no pairs. ClientNotify ignores any event whose name is not a
		/// key here.
		/// </summary>
		private ListDictionary			m_oRegisteredEvents = new ListDictionary ();

        public bool IsRegistered { get; private set; }

		/// <summary>
		/// Set by SignOut so that this instance does not close its own window when the SIGN_OUT
		/// event it fired comes back through ClientNotify.
		/// </summary>
		private bool					m_bSignOutSource = false;
        /// <summary>
        /// Gates LaunchDocManagementFromDraderex360 and is set only by SetupDocManagementNg.
        /// </summary>
        private bool					m_bVisible = false;
        /// <summary>
        /// Used only by ShouldNotifyWithLock, so that browser-targeted NAVIGATE events go through
        /// only when a lock keyed by the URL is obtained.
        /// </summary>
        private Helpers.LockManager m_lockManager;
        private Interfaces.IFenreNiaBridge m_serviceInstance;

        /// <summary>
        /// Resets the shared Global.IsAuthenticating flag and computes the local folder path. It
        /// creates no directory and makes no remote call.
        /// </summary>
        public FenreNia(Helpers.LockManager lockManager)
        {
            Global.IsAuthenticating = false;

            var systemAppDataLocal = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            this.m_userDraderexAppDataLocalFolder = Path.Combine(systemAppDataLocal, GlobalConstants.Constants.DraderexServicesInc, GlobalConstants.Constants.Draderex360);
          
            this.IsRegistered = false;
            this.m_lockManager = lockManager;
        }

        public string DocManagementNVC // added to distribute document
        {
            set { m_strDocManagementNVC = value; }
        }

        public string DocManagementLaunch // added to distribute document
        {
            set { m_strDocManagementLaunch = value; }
        }

        public string DocManagementSelectedItemNVC // added to distribute document
        {
            set { m_strDocManagementSelectedItemNVC = value; }
        }

        /// <summary>
        /// Classic-mode wrapper that always passes isNextGen as false.
        /// </summary>
        public void SetupDocManagement(string docVisible, string docLaunch, string docLaunchNVC)
        {
            this.SetupDocManagementNg(docVisible, docLaunch, docLaunchNVC, false);
        }

        public void SetupDocManagementNg(string docVisible, string docLaunch, string docLaunchNVC, bool isNextGen)
        {
            // bool.TryParse is case-insensitive and yields false when parsing fails. For example,
            // "True" makes the panel visible, while "yes" or null leaves m_bVisible false.
            bool.TryParse(docVisible, out m_bVisible);
            DocManagementLaunch = docLaunch;
            DocManagementNVC = docLaunchNVC;
            m_IsNextGen = isNextGen;
        }

        /// <summary>
        /// Runs once per AppDomain before the first instance or static member is used. The lock and
        /// null check keep the channel registration to a single pass.
        /// </summary>
        static FenreNia()
        {
            m_oTcpChannel = null;
            m_oChannelLock = new object();

            LightLogger.LogMsg(MessageCategory.Debug, "Starting Static Constructor");
            lock (m_oChannelLock)
            {
                if (null == m_oTcpChannel)
                {
                    //Channel Properties
                    IDictionary    oChannelProperties = new ListDictionary();
                    // A fresh Guid name avoids clashing with any other registered channel. Port 0
                    // lets the operating system choose a free port, and machineName set to
                    // localhost makes the published channel URI use that host name rather than an
                    // IP address.
                    oChannelProperties["name"] = Guid.NewGuid().ToString();
                    oChannelProperties["port"] = 0;
                    oChannelProperties["useIpAddress"] = false;
                    oChannelProperties["machineName"] = "localhost";


                    LightLogger.LogMsg(MessageCategory.Debug, "FenreNia: Creating new TcpChannel: " + oChannelProperties["name"]);

                    //Client Provider using only binary because we're writing our own on both sides
                    IServerChannelSinkProvider providers = new SecurityServerSinkProvider();
                    // Server sink chain: each incoming message passes SecurityServerSinkProvider
                    // first and then the binary formatter. Outgoing calls use the binary client
                    // formatter, so both ends must speak the binary format.
                    providers.Next = new BinaryServerFormatterSinkProvider();
                    m_oTcpChannel = new TcpChannel(oChannelProperties, new BinaryClientFormatterSinkProvider(), providers);

                    // ChannelUris[0] is the address the channel listens on, including the port the
                    // operating system picked.
                    LightLogger.LogMsg(MessageCategory.Debug, "FenreNia: New TcpChannel URIs-" + ((ChannelDataStore)m_oTcpChannel.ChannelData).ChannelUris[0]);

                    ConfigurationManager.GetSection("foo");


                    // The false argument turns off the framework's built-in channel security.
                    // Requests are instead screened by the security sink placed first in the chain
                    // above.
                    ChannelServices.RegisterChannel(m_oTcpChannel, false); //SECURITY - using authentication provider
                 }
            }

            LightLogger.LogMsg(MessageCategory.Debug, "FenreNia: Ending Static Constructor");
        }

		/// <summary>
		/// Stores the identity and bridge for this page and creates the notification client once.
		/// strPath is not used here. Any exception is logged and swallowed, and IsRegistered then
		/// stays false, so callers should check it.
		/// </summary>
		public void Register( string strConnectionID, Interfaces.IFenreNiaBridge serviceInstance, string strBrowserId, string strPageLoadId, string strAgencyNo, string strEmpCode, string strAppRoot, string strPath )
        {
			try
			{
                LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Starting Register");

                m_strBrowserId = strBrowserId;
                m_strPageLoadId = strPageLoadId;
                m_strAppRoot = strAppRoot;
                m_strAgencyNo = strAgencyNo;

                // The employee code arrives HTML-encoded, for example "a&amp;b" becomes "a&b", and
                // the decoded form is used for every client this class creates.
                m_strEmpCode = HttpUtility.HtmlDecode(strEmpCode);
                m_strConnectionID = strConnectionID;
                m_serviceInstance = serviceInstance;


                LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Register: " + DateTime.Now.ToLocalTime());

                InitWC.Initialize( m_strAgencyNo, m_strEmpCode, m_strAppRoot);


				// A second Register call keeps the existing client, so that client keeps the
				// agency number and employee code from the first call even if the new ones differ.
				if ( null == m_oNotificationClient )
				{
					m_oNotificationClient = new CyvoLin.Components.WorkstationCoordinator.Notification.Client(m_strAgencyNo, m_strEmpCode, ClientNotify);
                    // This subscribes the client only. ClientNotify still ignores the event until
                    // Hook has also put CLASSIC_REAUTH_RECEIVED into m_oRegisteredEvents.
                    m_oNotificationClient.AddEvent("CLASSIC_REAUTH_RECEIVED");
                }
				
                this.IsRegistered = true;
				
                LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Ending Register");
			}
			catch ( System.Exception ex )
			{
				LightLogger.LogMsg( ex );
			}
        }


        /// <summary>
        /// Ensures the local folder exists, then refreshes the listed files, the config file and
        /// the manifest file in that order, then adds trusted sites. Exceptions from the three
        /// download steps reach the outer catch and give -1.
        /// </summary>
        public int CheckUserInstall(string strManifestPath, string strManifestXml)
        {
            try
            {
                LightLogger.LogMsg(MessageCategory.Debug, "CheckUserInstall: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Starting CheckUserInstall");

                try
                {
                    if (!Directory.Exists(m_userDraderexAppDataLocalFolder))
                    {
                        Directory.CreateDirectory(m_userDraderexAppDataLocalFolder);
                    }
                }
                catch (Exception e)
                {
                    string message = string.Format("CheckUserInstall: Error while creating local directories:\r\n\r\n{0}", e.Message);
                    LightLogger.LogMsg(MessageCategory.Debug, message);
                    return iWCINSTALLED_FILES;
                }

                // Keeps everything up to and including the last '/'. For example, "a/b/m.xml"
                // gives "a/b/". With no '/', LastIndexOf returns -1, so the base becomes the empty
                // string.
                var manifestBaseUri = strManifestPath.Substring(0, strManifestPath.LastIndexOf("/") + 1);

                DownloadFileFromManifest(manifestBaseUri, strManifestXml);
                DownloadUpdateConfigFile(manifestBaseUri);
                DownloadUpdateManifestFile(manifestBaseUri);
    
                try
                {
                    // Any failure here maps to iWCINSTALLED_REGISTRY, after the files have already
                    // been refreshed.
                    Helpers.Utilities.AddTrustedSites();
                }
                catch (Exception exc)
                {
                    LightLogger.LogMsg(MessageCategory.Error, string.Format("CheckUserInstall: Error while adding to trusted sites: [{0}]", exc.ToString()));
                    return iWCINSTALLED_REGISTRY;
                }

                return iWCINSTALLED_SUCCESS;
            }
            catch (Exception exc)
            {
                LightLogger.LogMsg(exc);
                return iWCINSTALLED_ERROR;
            }
        }

        #region Private Methods ZipInstall only

        /// <summary>
        /// Reads each &lt;assembly&gt; element's filename and fileversion attributes. For every
        /// file outside the three excluded names that stays inside the local folder and is not
        /// current, it downloads the file's zip and unzips it, or downloads the plain file when the
        /// zip download fails.
        /// </summary>
        private void DownloadFileFromManifest(string manifestBaseUri, string manifestXml)
        {
            LightLogger.LogMsg(MessageCategory.Debug, string.Format("Entering DownloadFileFromManifest: '{0}'...", manifestBaseUri));
            bool doneKillWc = false;

            var sr = new StringReader(manifestXml);
            XmlTextReader xtr = new XmlTextReader(sr);

            while (xtr.Read())
            {
                if (xtr.NodeType == XmlNodeType.Element && xtr.Name == "assembly")
                {
                    var fileName = xtr["filename"];
                    var fileVersion = xtr["fileversion"];

                    var fileNameExt = Path.GetExtension(fileName);

                    // The three names are compared without regard to case and are never downloaded
                    // by this loop.
                    if (string.Compare(fileName, "InstallCheckControl.dll", StringComparison.OrdinalIgnoreCase) != 0
                        && string.Compare(fileName, "privatemshtml.dll", StringComparison.OrdinalIgnoreCase) != 0
                        && string.Compare(fileName, "FenreNia.exe", StringComparison.OrdinalIgnoreCase) != 0)
                    {
                        var absoluteFilePath = Path.Combine(m_userDraderexAppDataLocalFolder, fileName);

                        // Path.Combine returns the second argument unchanged when it is rooted,
                        // and ".." segments can climb out of the folder. This check rejects both
                        // cases and moves on to the next element.
                        if (!IsInsideAppDataFolder(absoluteFilePath))
                        {
                            LightLogger.LogMsg(MessageCategory.Error, string.Format("File '{0}' resolves outside of '{1}', skipping...", fileName, m_userDraderexAppDataLocalFolder));
                            continue;
                        }

                        // Any non-zero result from the version check counts as out of date and
                        // triggers a download.
                        if (Helpers.FileHelper.VersionUpToDateCheck(absoluteFilePath, fileVersion) != 0)
                        {
                            LightLogger.LogMsg(MessageCategory.Debug, string.Format("File '{0}' needs to be updated to version '{1}'...", absoluteFilePath, fileVersion));

                            // The running process is killed at most once per pass. If
                            // KillRunningWC returns false, the next stale file tries again.
                            if (!doneKillWc)
                            {
                                doneKillWc = Helpers.Utilities.KillRunningWC();
                            }

                            // For example, "Foo.dll" becomes "Foo.zip", which is fetched from the
                            // manifest's base URI and saved next to the target file.
                            var zipFileName = Path.GetFileNameWithoutExtension(fileName) + ".zip";

                            var zipUrl = manifestBaseUri + zipFileName;
                            var zipFilePath = Path.Combine(m_userDraderexAppDataLocalFolder, zipFileName);

                            // Unzipping takes the folder and the bare zip name. The zip is then
                            // deleted, and a failed delete is logged without stopping the loop.
                            if (Helpers.FileHelper.DownloadFile(zipUrl, zipFilePath))
                            {
                                // Zip file downloaded without any errors, now unzip into local app data folder ...
                                Helpers.FileHelper.UnzipFile(m_userDraderexAppDataLocalFolder, zipFileName);

                                try
                                {
                                    // Delete newly downloaded zip for space conservation ...
                                    File.Delete(Path.Combine(m_userDraderexAppDataLocalFolder, zipFileName));
                                }
                                catch (Exception exc)
                                {
                                    LightLogger.LogMsg(exc);
                                }
                            }
                            else
                            {
                                // Zip file may not exist on an update environment due to not having been built, attempt to pull down non-zipped version ...
                                zipUrl = manifestBaseUri + fileName;
                                // The plain file is saved under its own name, and the result of
                                // this second download is not checked.
                                zipFilePath = Path.Combine(m_userDraderexAppDataLocalFolder, fileName);

                                LightLogger.LogMsg(MessageCategory.Debug, "Zip not available, will pull down non zipped version...");
                                Helpers.FileHelper.DownloadFile(zipUrl, zipFilePath);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Normalizes the base folder and ends it with exactly one separator before the
        /// case-insensitive prefix test. For example, with base "C:\A\B", "C:\A\B\x.dll" passes but
        /// "C:\A\BC\x.dll" and "C:\A\B" itself fail.
        /// </summary>
        private bool IsInsideAppDataFolder(string path)
        {
            var baseFolder = Path.GetFullPath(m_userDraderexAppDataLocalFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Downloads the config file if it is missing, then compares the executable's file version
        /// with the config's Version app setting. When they differ, it downloads the config again
        /// and writes the executable's version into it, so the next run finds them equal.
        /// </summary>
        private void DownloadUpdateConfigFile(string manifestBaseUri)
        {
            LightLogger.LogMsg(MessageCategory.Debug, string.Format("Entering DownloadUpdateConfigFile: '{0}'...", manifestBaseUri));

            var url = manifestBaseUri + Constants.WorkstationCoordinatorExeConfig;
            var configFilePath = Path.Combine(m_userDraderexAppDataLocalFolder, Constants.WorkstationCoordinatorExeConfig);
            var exeFilePath = Path.Combine(m_userDraderexAppDataLocalFolder, Constants.WorkstationCoordinatorExe);

            if (!File.Exists(Path.Combine(m_userDraderexAppDataLocalFolder, Constants.WorkstationCoordinatorExeConfig)))
            {
                // Files are locked while WorkstationCoordinator.exe is running so must kill in order to refresh ...
                Helpers.Utilities.KillRunningWC();
                Helpers.FileHelper.DownloadFile(url, configFilePath);
            }

            var wcFileVersion = Helpers.FileHelper.GetFileVersion(exeFilePath);
            var appSettings = Helpers.XmlHelper.GetAppSettings(exeFilePath);

            var configVersion = appSettings["Version"] ?? "0.0.0.0";

            LightLogger.LogMsg(MessageCategory.Debug, string.Format("WorkstationCoordinator version: '{0}'.  Config version: '{1}'", wcFileVersion, configVersion));

            if (wcFileVersion != Version.Parse(configVersion))
            {
                // Files are locked while WorkstationCoordinator.exe is running so must kill in order to refresh ...
                Helpers.Utilities.KillRunningWC();

                Helpers.FileHelper.DownloadFile(url, configFilePath);
                
                // Both the settings read before the download and the settings read after it go to
                // UpdateAppSettingsValue, with only Version replaced by the executable's version.
                var newAppSettings = Helpers.XmlHelper.GetAppSettings(exeFilePath);
                newAppSettings["Version"] = wcFileVersion.ToString();

                Helpers.XmlHelper.UpdateAppSettingsValue(configFilePath, appSettings, newAppSettings);
            }
        }

        /// <summary>
        /// Downloads the manifest when it is missing, or when the version on its first
        /// assemblyIdentity child differs from the executable's file version. A manifest with no
        /// assemblyIdentity child is kept as it is.
        /// </summary>
        private void DownloadUpdateManifestFile(string manifestBaseUri)
        {
            LightLogger.LogMsg(MessageCategory.Debug, string.Format("Entering DownloadUpdateManifestFile: '{0}'...", manifestBaseUri));
            bool doDownload = false;

            var url = manifestBaseUri + Constants.WorkStationCoordinatorExeManifest;
            var manifestFilePath = Path.Combine(m_userDraderexAppDataLocalFolder, Constants.WorkStationCoordinatorExeManifest);
            var wcFilePath = Path.Combine(m_userDraderexAppDataLocalFolder, Constants.WorkstationCoordinatorExe);

            if (!File.Exists(Path.Combine(m_userDraderexAppDataLocalFolder, Constants.WorkStationCoordinatorExeManifest)))
            {
                doDownload = true;
            }
            else
            {
                var wcFileVersion=  Helpers.FileHelper.GetFileVersion(wcFilePath);

                var manifestDoc = new XmlDocument();
                manifestDoc.Load(manifestFilePath);

                var root = manifestDoc.DocumentElement;

                foreach (XmlNode node in root.ChildNodes)
                {
                    if (node.Name == "assemblyIdentity")
                    {
                        var manifestVersion =  node.Attributes["version"] == null ? "0.0.0.0" : node.Attributes["version"].Value;
                        LightLogger.LogMsg(MessageCategory.Debug, string.Format("WorkstationCoordinator version: '{0}'.  Manifest version: '{1}'", wcFileVersion, manifestVersion));
                        if (wcFileVersion != Version.Parse(manifestVersion))
                        {
                            doDownload = true;
                        }
                        break;
                    }
                }
            }

            if (doDownload)
            {
                Helpers.FileHelper.DownloadFile(url, manifestFilePath);
            }
        }
        #endregion

        /// <summary>
        /// Expects "EVENT|KEY|VALUE|KEY|VALUE...". For example, "Refresh|PartsMask|16" stores
        /// REFRESH with {PARTSMASK: "16"}, while "Refresh" alone stores REFRESH with null filters.
        /// An even number of parts returns without doing anything.
        /// </summary>
        public void Hook( string strCategory )
        {
            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Starting Hook");

            ListDictionary oKeys = null;
            string[] astrParts = strCategory.Split('|');

            // Expect an event name followed by key/value pairs
            if (astrParts.Length % 2 == 0)
            {
                return;
            }

            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Hook: Event=" + astrParts[0]);

            if (astrParts.Length > 1)
            {
                oKeys = new ListDictionary();
                for (int i = 1; i < astrParts.Length; i += 2)
                {
                    LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Hook: Key=" + astrParts[i].ToUpper() + ", Value=" + astrParts[i + 1].ToUpper());

                    string strKey = astrParts[i].ToUpper();
                    if (!oKeys.Contains(strKey))
                    {
                        // Values are uppercased before URL decoding, so decoded characters keep
                        // their case. For example, "%61" decodes to "a". For a repeated key, the
                        // first value wins.
                        oKeys.Add(strKey, HttpUtility.UrlDecode(astrParts[i + 1].ToUpper()));
                    }
                }
            }

            try
            {
                string strEvent = astrParts[0].ToUpper();
                // Hooking an event name that is already present first unhooks it, so that
                // ListDictionary.Add does not throw on the duplicate key and the new filters
                // replace the old ones.
                if (m_oRegisteredEvents.Contains(strEvent))
                {
                    Unhook(strCategory);
                }
                m_oRegisteredEvents.Add(strEvent, oKeys);
                // Exceptions from either step, including a call made before Register has created
                // the client, are logged by the catch below.
                m_oNotificationClient.AddEvent(strEvent);
            }
            catch (Exception ex)
            {
                LightLogger.LogMsg(MessageCategory.Error, "Category failed in Hook : " + strCategory);
                LightLogger.LogMsg(ex);
            }

            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Ending Hook");
        }

        /// <summary>
        /// Only the event name before the first '|' matters. Removing a name that is not registered
        /// does nothing in ListDictionary, and the client call is skipped until Register has run.
        /// </summary>
        public void Unhook( string strCategory )
        {
            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Starting Unhook");

            string[] astrParts = strCategory.Split('|');

            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Unhook: Event=" + astrParts[0].ToUpper());

            try
            {
                m_oRegisteredEvents.Remove(astrParts[0].ToUpper());
                if (m_oNotificationClient != null)
                {
                    m_oNotificationClient.RemoveEvent(astrParts[0].ToUpper());
                }
            }
            catch (Exception ex)
            {
                LightLogger.LogMsg(ex);
            }

            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Ending Unhook");
        }

        /// <summary>
        /// Every refresh goes through the bridge's Reload, with postbackArgument telling the page
        /// what changed.
        /// </summary>
        private void IERefresh( string postbackArgument )
        {
            m_serviceInstance.Reload(m_strConnectionID, postbackArgument);
        }
		
		/// <summary>
		/// Reloads only while no authentication is already pending. The flag stays set until
		/// SetTicket clears it, so repeated FEDERATED_REAUTH events cause a single reload.
		/// </summary>
		private void IEFederatedRefresh(string postbackArgument)
		{
			if( Global.IsAuthenticating == false )
			{
                Global.IsAuthenticating = true;

                m_serviceInstance.Reload(m_strConnectionID, postbackArgument);
			}
		}

        /// <summary>
        /// Only the next-gen path passes on bNewWindow. The classic Navigate call opens in the
        /// current window.
        /// </summary>
        private void IENavigate( string strUrl, bool bNewWindow )
        {
            if (m_IsNextGen)
            {
                m_serviceInstance.NextGenNavigate(m_strConnectionID, strUrl, bNewWindow);
            }
            else
            {
                m_serviceInstance.Navigate(m_strConnectionID, strUrl);
            }
        }

        private void IEClose() 
        {
            m_serviceInstance.SignOutWindowClose(m_strConnectionID);
        }

        private void IRefreshWebToken()
        {
            m_serviceInstance.LoadAuthCookie(m_strConnectionID);
        }

        private void DistributionJobUpdates(object data)
        {
            m_serviceInstance.DistributionJobUpdates(m_strConnectionID, data);
        }
        
        private string AbsoluteUrl ( string strUrl ) 
		{
			string strAbsoluteUrl = null;

            if (strUrl.StartsWith("/") || strUrl.StartsWith("http://") || strUrl.StartsWith("https://"))
			{
				strAbsoluteUrl = strUrl;
			}
            else if (strUrl.StartsWith("NextGen", true, CultureInfo.InvariantCulture) &&
                m_strAppRoot.EndsWith("NextGen/", true, CultureInfo.InvariantCulture))
            {
                strAbsoluteUrl = m_strAppRoot + strUrl.Substring(8);
            }
			else
			{
				strAbsoluteUrl = m_strAppRoot + strUrl;
			}
			return strAbsoluteUrl;
		}

        /// <summary>
        /// Callback from the notification client. It uppercases the event name, ignores events that
        /// Hook has not registered, and sends the rest to the bridge. All exceptions are logged so
        /// that none reach the caller.
        /// </summary>
        private void ClientNotify( string strEventType, ListDictionary e, Object oData )
        {
            try 
            {
                LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Starting ClientNotify");
                
                strEventType = strEventType.ToUpper();

                LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", ClientNotify: Received Event=" + strEventType);
            
                if ( m_oRegisteredEvents.Contains( strEventType ))
                {
                    LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", ClientNotify: Found Event");

                    switch ( strEventType ) 
                    {
						case "FEDERATED_REAUTH" :
							IEFederatedRefresh("FEDERATED_REAUTH_RECEIVED");
							break;
                        
                        case "CLASSIC_REAUTH_RECEIVED":
                            IRefreshWebToken();
                            break;

                        case "REFRESH":
							// REFRESH obeys browser and page targeting but not the key filters
							// stored by Hook.
							if( ShouldNotify( e ) == true)
							{
								LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", ClientNotify: Refresh Event");
                                IERefresh("REFRESH");
                            }
                            break;

                        case "SIGN_OUT":
                            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", ClientNotify: Sign Out");
                            // The instance that called SignOut keeps its window, while every other
                            // registered instance closes its own.
                            if (m_bSignOutSource == false)
                            {
                                IEClose();
                            }
                            break;
						
                        case "NAVIGATE" :
                            string strUrl = null;
                            bool bNewWindow = false;
                            // NAVIGATE without a URL key is dropped. NEWWINDOW must hold a boxed
                            // bool, or the cast throws and the catch logs it.
                            if (e.Contains("URL"))
                            {
                                strUrl = AbsoluteUrl((string)e["URL"]);
                                if (e.Contains("NEWWINDOW"))
                                {
                                    bNewWindow = (bool)e["NEWWINDOW"];
                                }
                                // A NAVIGATE event with neither a page id nor a browser id never
                                // navigates here. A browser-targeted one navigates only if the
                                // lock manager grants a lock keyed by the absolute URL, with 3000
                                // as the second argument.
                                if (ShouldNotifyWithLock(e, strUrl))
                                {
                                    LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strBrowserId + ", BrowserId: " + m_strPageLoadId + ", ClientNotify: Navigate=" + strUrl);
                                    IENavigate(strUrl, bNewWindow);
                                }
                            }
                            break;
						
                        case "CHANGE_COLORS":
                            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", ClientNotify: Change Colors");
                            IERefresh(strEventType);
                            break;
                        
                        case "ALERTS":
							LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", ClientNotify: Update Alerts");

                            if (oData != null)
                            {
                                // The data object must be a boxed int, as sent by
                                // NotifyAlertsUpdate.
                                UpdateAlertsCount((int)oData);
                            }
                            break;

                        case "DISTJOB_NOTIFY":
                            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", ClientNotify: Distribution Job Updates");

                            if (e != null)
                            {
                                // The whole event dictionary is passed to the bridge as the update
                                // data.
                                DistributionJobUpdates(e);
                            }
                            break;


                        // With no event data, the page always refreshes. Otherwise targeting is
                        // checked. Events hooked with key pairs must pass KeyMatch and refresh as
                        // "EVENT|mask" when both sides carry PARTSMASK. SMARTFLOW_STEPCOMPLETE
                        // hooked without pairs sends the mask alone, and any other event sends
                        // just its name.
                        default:
                            if ( e != null ) 
                            {
                                if(ShouldNotify(e))
                                {
                                    // Null when the event was hooked without key/value pairs,
                                    // which sends control to the branches below.
                                    ListDictionary	oConfiguredEvent =  m_oRegisteredEvents[strEventType] as ListDictionary;
                                    if ( null != oConfiguredEvent && e != null ) 
                                    {
                                        if ( KeyMatch(oConfiguredEvent, e) ) 
                                        {
                                            if ( oConfiguredEvent.Contains("PARTSMASK") )
                                            {
                                                if ( e.Contains("PARTSMASK") )
                                                    IERefresh ( strEventType + "|" + e["PARTSMASK"].ToString() );
                                                else
                                                    IERefresh ( strEventType );
                                            }
                                            else
                                                IERefresh ( strEventType );
                                        }
                                    }
                                    else if (strEventType == "SMARTFLOW_STEPCOMPLETE")
                                    {
                                        if (e.Contains("PARTSMASK"))
                                            IERefresh(e["PARTSMASK"].ToString());
                                        else
                                            IERefresh(strEventType);
                                    }
                                    else
                                    {
                                        IERefresh ( strEventType );
                                    }
                                }
                            }
                            else
                            {
                                IERefresh ( strEventType );
                            }
                            break;

                    }                           
                }

                LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Ending ClientNotify");
            }
            catch (Exception ex)
            {
                LightLogger.LogMsg(ex);
            }
       }

        /// <summary>
        /// An event is accepted when it names no target at all, or when it names this page or this
        /// browser.
        /// </summary>
        private bool ShouldNotify(ListDictionary e)
        {
            return IsBroadcast(e) || IsTargetingThisPage(e) || IsTargetingThisBrowser(e);
        }

        private bool ShouldNotifyWithLock(ListDictionary e, string lockKey)
        {
            return IsTargetingThisPage(e) || (IsTargetingThisBrowser(e) && m_lockManager.TryGetLock(lockKey, 3000d));
        }

        /// <summary>
        /// A PAGELOADID key whose value is null counts as no page target. The same rule applies to
        /// BROWSERID below.
        /// </summary>
        private bool IsTargetingAPage(ListDictionary e)
        {
            return (e.Contains("PAGELOADID") && e["PAGELOADID"] != null);
        }

        private bool IsTargetingABrowser(ListDictionary e)
        {
            return (e.Contains("BROWSERID") && e["BROWSERID"] != null);
        }

        private bool IsBroadcast( ListDictionary e )
		{
            return !IsTargetingABrowser(e) && !IsTargetingAPage(e);
		}

        private bool IsTargetingThisBrowser(ListDictionary e)
        {
            // Case-insensitive comparison, so "abc" and "ABC" match.
            return IsTargetingABrowser(e) && String.Compare(m_strBrowserId, (string)e["BROWSERID"], true) == 0;
        }

        private bool IsTargetingThisPage(ListDictionary e)
        {
            return IsTargetingAPage(e) && String.Compare(m_strPageLoadId, (string)e["PAGELOADID"], true) == 0;
        }

		private void UpdateAlertsCount( int count ) 
		{
            m_serviceInstance.UpdateAlertsCount(m_strConnectionID, count);
		}

		/// <summary>
		/// Walks the event's keys. Keys that are not configured, or are configured as null, are
		/// skipped. A configured key whose value differs stops the walk with false, except
		/// PARTSMASK, where a non-zero bitwise AND of the two masks counts as a match. The result
		/// starts as true, so an event that shares no configured keys matches.
		/// </summary>
		private bool KeyMatch( ListDictionary oKeys, ListDictionary oEvent ) 
		{
			bool	bReturn = true;

            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", " + "KeyMatch: Called");

			foreach ( string strKey in oEvent.Keys )
			{
                LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", " + "KeyMatch: Key=" + strKey + ", oEvent Value =" + (oEvent[strKey] == null ? "Null" : oEvent[strKey].ToString()));
				
                if ( oKeys.Contains( strKey ) && oKeys[strKey] != null )
				{
                    LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", " + "KeyMatch: oKeys Value=" + oKeys[strKey].ToString());

					if ( ( null == oKeys[strKey] ) ^ ( null == oEvent[strKey] ) )
					{
						//One is null, the other is not
						bReturn = false;
						break;
					}
					else if ( null != oKeys[strKey] && null != oEvent[strKey] && ( 0 == string.Compare(oKeys[strKey].ToString(), oEvent[strKey].ToString(), true)) )
					{
						//Next Key, they match
					}
					else
					{
						//Values do not match - doesn't match, fail it
						if ( strKey == "PARTSMASK" ) 
						{
                            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", "  + "KeyMatch: Evaluating PartsMask");

                            int iEvent = 65535;

                            if (oEvent.Contains(strKey) && oEvent[strKey] != null)
                            {
                                // Int32.Parse throws on non-numeric masks, and ClientNotify's
                                // catch logs the exception and drops the event.
                                iEvent =  Int32.Parse(oEvent[strKey].ToString());
                                LightLogger.LogMsg(MessageCategory.Debug, "KeyMatch: iEvent=" + iEvent.ToString());
                            }

							int iKeys = Int32.Parse(oKeys[strKey].ToString());
                            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", " + "KeyMatch: iKeys=" + iKeys.ToString());
							// For example, configured 16 and event 48 give 16 & 48 = 16, which
							// matches, while event 8 gives 0, which does not. Later keys do not
							// reset a false result to true.
							bReturn = ( (iKeys & iEvent) > 0 );
						}
						else
						{
							bReturn =  false;
							break;
						}

					}
				}
				else
				{
                    LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", " + "KeyMatch: oKeys[" + strKey + "]=Null or non-existent");
				}

                LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", " + "KeyMatch: Match=" + bReturn.ToString());

            }

            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", " + "KeyMatch: Return=" + bReturn.ToString());

            return bReturn;
		}

        /// <summary>
        /// date must be a tick count in a string, for example "0" gives DateTime.MinValue.
        /// Int64.Parse throws on anything else. The DateTime is sent as the event data and Activate
        /// as the only property.
        /// </summary>
        public void UpdatePersonalStickyNotes(string date, bool activate)
        {
            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Starting UpdatePersonalStickyNotes");

            long ticks = Int64.Parse(date);

            ListDictionary props = new ListDictionary();
            
            props.Add("Activate", activate);

            m_oNotificationClient.Fire("STICKY_PERSONAL", props, new DateTime(ticks));

            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Ending UpdatePersonalStickyNotes");
        }

        /// <summary>
        /// Fires STICKY_CUSTOMER with CUSTID and Action as properties and the parsed tick count as
        /// a DateTime in the data slot.
        /// </summary>
        public void UpdateCustomerStickyNotes(string date, string custId, string action)
        {
            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Starting UpdateCustomerStickyNotes");

            long ticks = Int64.Parse(date);
            ListDictionary props = new ListDictionary();
            props["CUSTID"] = custId;
            props["Action"] = action;

            m_oNotificationClient.Fire("STICKY_CUSTOMER", props, new DateTime(ticks));

            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Ending UpdateCustomerStickyNotes");
        }


        /// <summary>
        /// The frame id travels as the event data with an empty property set.
        /// </summary>
        public void FireFrameClosed(string frameId)
        {
                m_oNotificationClient.Fire("FRAME_CLOSED", new ListDictionary(), frameId);
        }
        
        /// <summary>
        /// Fires CHANGE_USER with PARTSMASK 16, then ALERTS with the count as data. Instances that
        /// hooked ALERTS pass that count to UpdateAlertsCount in ClientNotify.
        /// </summary>
        public void NotifyAlertsUpdate(int count)
		{
            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Starting NotifyAlertsUpdate");

            ListDictionary oDictionary = CyvoLin.Components.WorkstationCoordinator.Notification.EventArgBuilder.GetCollection("CHANGE_USER");

			oDictionary["PARTSMASK"] = 16;

            m_oNotificationClient.Fire("CHANGE_USER", oDictionary, null);
			
			// The user change will get our alerts refreshed but this one extra notification will refresh the count
			m_oNotificationClient.Fire("ALERTS", null, count);

            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Ending NotifyAlertsUpdate");
        }

        /// <summary>
        /// The stored value is cast to string, so a non-string setting makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public string GetSetting( string strSetting, string strDefault)
        {
            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Starting GetSetting");

            if (m_oSettingsClient == null)
            {
                m_oSettingsClient = new CyvoLin.Components.WorkstationCoordinator.Settings.Client(m_strAgencyNo, m_strEmpCode);
            }
			LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Ending GetSetting");

            return (string)m_oSettingsClient.GetSetting(strSetting, strDefault);
        }

        public void SetSetting( string strSetting, string strValue )
        {
            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Starting SetSetting");

            if (m_oSettingsClient == null)
            {
                m_oSettingsClient = new CyvoLin.Components.WorkstationCoordinator.Settings.Client(m_strAgencyNo, m_strEmpCode);
            }
            m_oSettingsClient[strSetting] = strValue;
			LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Ending SetSetting");

        }

        /// <summary>
        /// Loads from strPath only while the client reports it has not been loaded yet. It then
        /// always writes the current app root into the AppRoot setting.
        /// </summary>
        public void LoadSettings( string strPath )
        {
            LightLogger.LogMsg(MessageCategory.Debug, "Starting LoadSettings");

            if (m_oSettingsClient == null)
            {
                m_oSettingsClient = new CyvoLin.Components.WorkstationCoordinator.Settings.Client(m_strAgencyNo, m_strEmpCode);
            }

            if (!m_oSettingsClient.Loaded)
            {
                LightLogger.LogMsg(MessageCategory.Debug, "LoadSettings: Path=" + strPath);
                m_oSettingsClient.LoadSettings(strPath);
            }

            SetSetting("AppRoot", m_strAppRoot);

            LightLogger.LogMsg(MessageCategory.Debug, "Ending LoadSettings");
        }

        public string GetTicket()
        {
            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Starting GetTicket");

            if (m_oSettingsClient == null)
            {
                m_oSettingsClient = new CyvoLin.Components.WorkstationCoordinator.Settings.Client(m_strAgencyNo, m_strEmpCode);
            }

			LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Ending GetTicket");

			return m_oSettingsClient.GetTicket();
		}

        /// <summary>
        /// Clearing Global.IsAuthenticating lets the next FEDERATED_REAUTH event reload the page
        /// again.
        /// </summary>
        public void SetTicket(string szCookieName, string szCookieDomain, string szCookiePath, string szTicket)
        {
            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Starting SetTicket");

            if (m_oSettingsClient == null)
            {
                m_oSettingsClient = new CyvoLin.Components.WorkstationCoordinator.Settings.Client(m_strAgencyNo, m_strEmpCode);
            }
            m_oSettingsClient.SetTicket(szCookieName, szCookieDomain, szCookiePath, szTicket);
            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId: " + m_strBrowserId + ", PageLoadId: " + m_strPageLoadId + ", Ending SetTicket");
            Global.IsAuthenticating = false;
        }


		/// <summary>
		/// URL-decodes the arguments, then appends the caller's browser and page ids as tags. For
		/// example, "a%3Db" becomes
		/// "a=b&lt;BROWSERID&gt;…&lt;/BROWSERID&gt;&lt;PAGELOADID&gt;…&lt;/PAGELOADID&gt;".
		/// Exceptions, including from creating the client, are logged.
		/// </summary>
		public void ShowForm( string strForm, string strArguments)
		{
			try
			{
                strArguments = HttpUtility.UrlDecode(strArguments);

					// Add a reference to the caller and page in the arguments collection
				strArguments += "<BROWSERID>" + this.m_strBrowserId		+ "</BROWSERID>";
                strArguments += "<PAGELOADID>" + this.m_strPageLoadId + "</PAGELOADID>";

				LightLogger.LogMsg(MessageCategory.Debug, "ShowForm: Form=" + strForm + ", Arguments=" + strArguments);
				if ( null == m_oFormFactoryClient )
				{
					m_oFormFactoryClient = new CyvoLin.Components.WorkstationCoordinator.FormFactory.Client(m_strAgencyNo, m_strEmpCode);
				}
				m_oFormFactoryClient.Show (strForm, strArguments);
            }
			catch ( System.Exception ex )
			{
				LightLogger.LogMsg( ex );
			}
		}

		/// <summary>
		/// Parses the menu id as a Guid and the date with Convert.ToDateTime, and logs any failure.
		/// Creating the client happens before the try, so exceptions from the constructor reach the
		/// caller.
		/// </summary>
		public void LaunchExternal( string strMenuId, string strRequiredDateTime )
		{
            if (m_oFormFactoryClient == null)
            {
                m_oFormFactoryClient = new CyvoLin.Components.WorkstationCoordinator.FormFactory.Client(m_strAgencyNo, m_strEmpCode);
            }

			try
			{
				DateTime	dtModified = Convert.ToDateTime(strRequiredDateTime);

				m_oFormFactoryClient.LaunchExternal( new Guid (strMenuId), dtModified );

			}
			catch ( Exception e )
			{
				LightLogger.LogMsg( MessageCategory.Error, string.Format("LaunchExternal:  Exception with ID {0} required date {1}:\n\n{2}", strMenuId, strRequiredDateTime, e.Message ));
				LightLogger.LogMsg( e );
			}
		}

		/// <summary>
		/// Forwards the path, the message and the wait flag to the form factory client. Failures
		/// are logged, not thrown.
		/// </summary>
		public void LaunchExternal( string strPath, string strMessage, bool bWaitForExit )
        {
            if (m_oFormFactoryClient == null)
            {
                m_oFormFactoryClient = new CyvoLin.Components.WorkstationCoordinator.FormFactory.Client(m_strAgencyNo, m_strEmpCode);
            }

			try
			{
				m_oFormFactoryClient.LaunchExternal( strPath, strMessage, bWaitForExit );
			}
			catch ( System.Exception ex )
			{
				LightLogger.LogMsg(MessageCategory.Error, string.Format("LaunchExternal:  Exception with ID {0} required date {1}:\n\n{2}", strPath, strMessage, ex.Message ));
				LightLogger.LogMsg( ex );
			}
		}

		/// <summary>
		/// Launches without waiting for the process to exit.
		/// </summary>
		public void LaunchDx360()
		{
			LaunchDx360 ( false );
		}
		/// <summary>
		/// If the executable is not in the per-user bin folder, it first asks the form factory
		/// client for it and logs any failure. The launch is attempted either way, and
		/// LaunchExternal logs the case where it cannot start.
		/// </summary>
		public void LaunchDx360( bool bWaitForExit )
		{
			string draderexBinPath = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DRADEREX Services, Inc\\DRADEREX 360\\bin");
            string strPath = Path.Combine(draderexBinPath, "Dx360.exe") ;
            if ( !File.Exists(strPath) )
            {
                try
                {
                    if (m_oFormFactoryClient == null)
                    {
                        m_oFormFactoryClient = new CyvoLin.Components.WorkstationCoordinator.FormFactory.Client(m_strAgencyNo, m_strEmpCode);
                    }
                    m_oFormFactoryClient.GetAssembly( "Dx360.exe" );
                }
                catch (System.Exception ex)
                {
                    LightLogger.LogMsg(ex);
                }
            }
			string	strMessage = "The Dx360 utility could not be started. \nPlease contact DRADEREX Customer Service.";
			LaunchExternal ( strPath, strMessage, bWaitForExit );
		}

        #region Disposable Interface
        /// <summary>
        /// Sets m_bSignOutSource before firing, so this instance's own ClientNotify skips IEClose
        /// for the echoed SIGN_OUT. Clearing WinFormColors makes the colors load again.
        /// </summary>
        public void SignOut()
        {
			m_bSignOutSource = true;
            if (m_oSettingsClient == null)
            {
                m_oSettingsClient = new CyvoLin.Components.WorkstationCoordinator.Settings.Client(m_strAgencyNo, m_strEmpCode);
            }
            // Force reload of colors
            m_oSettingsClient["WinFormColors"] = null;
                
            m_oNotificationClient.Fire("SIGN_OUT", null, null);
        }

        /// <summary>
        /// Releases only the notification client. Setting the field to null makes a second Dispose
        /// do nothing.
        /// </summary>
        public void Dispose()
        {
            LightLogger.LogMsg(MessageCategory.Debug, "BrowserId=" + m_strBrowserId + ", disposing=true");
            
            try
            {
                if (m_oNotificationClient != null) 
                {
                    m_oNotificationClient.Dispose();
                    m_oNotificationClient = null;
                }
            }
            catch (Exception e)
            {
                LightLogger.LogMsg(e);
            }       
        
        }
        #endregion

        /// <summary>
        /// Maps Distribute, Match, Activity and ThirdParty, compared case-insensitively, to their
        /// forms. Any other non-empty value is used as the form name, and an empty value opens
        /// nothing. The arguments are the NVC and selected-item strings joined together.
        /// </summary>
        private void LaunchDocManagement()
        {
            if (String.Compare(m_strDocManagementLaunch, "Distribute", true) == 0)
            {
                ShowForm("Doc360Distribution", (m_strDocManagementNVC + m_strDocManagementSelectedItemNVC));
            }
            else if (String.Compare(m_strDocManagementLaunch, "Match", true) == 0)
            {
                ShowForm("Doc360Match", (m_strDocManagementNVC + m_strDocManagementSelectedItemNVC));
            }
            else if (String.Compare(m_strDocManagementLaunch, "Activity", true) == 0)
            {
                ShowForm("NewActivitySuspense", (m_strDocManagementNVC + m_strDocManagementSelectedItemNVC));
            }
            else if (String.Compare(m_strDocManagementLaunch, "ThirdParty", true) == 0)
            {
                ShowForm("DocumentOps", (m_strDocManagementNVC + m_strDocManagementSelectedItemNVC));
            }
            else if (m_strDocManagementLaunch.Length > 0)
            {
                ShowForm(m_strDocManagementLaunch, (m_strDocManagementNVC + m_strDocManagementSelectedItemNVC));
            }
        }

        /// <summary>
        /// When no arguments were set, the field is set to "&lt;Action&gt;new&lt;/Action&gt;" and
        /// keeps that value for later launches.
        /// </summary>
        private void LaunchDocManagementWithParams()
        {
            // Make sure we have something in the arguments
            if (m_strDocManagementNVC == null)
            {
                m_strDocManagementNVC = "<Action>new</Action>";
            }

            LaunchDocManagement();
        }

        /// <summary>
        /// Does nothing unless SetupDocManagementNg parsed a true visibility flag.
        /// </summary>
        public void LaunchDocManagementFromDraderex360()
        {
            if ( m_bVisible == true )
            {
                LaunchDocManagementWithParams();
            }
        }

        private delegate void IEDelegate ();
        private delegate void IEDelegateOneArg ( string strUrl );
        private delegate bool KeyMatchDelegate(ListDictionary oKeys, ListDictionary oEvent);
        private delegate void UpdateAlertsCountDelegate();
    }

   
}
