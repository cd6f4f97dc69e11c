/*
 * Runs install-time checks and self-update for a Windows service. CheckSystemInstall validates its
 * parameters, then works with the console user's SID: it syncs proxy and TLS settings, downloads
 * server settings into globals and the user's registry key, validates an authentication ticket and
 * finally updates the communication component from a manifest. IsUpdateRequired compares the
 * manifest version, or a version the caller already holds, against the running service executable.
 * Update downloads the manifest's files to a temp folder, checks their signatures and launches the
 * updater process. The registry and user-principal helpers passed to the constructor are shared by
 * GetWSID, LoadSettings and the install check. Every public method except GetRunningVersion
 * catches exceptions, logs them and returns a code or an empty string.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml;
using System.Xml.XPath;
using CyvoLin.Components;
using CyvoLin.Components.MessageLog;
using CyvoLin.Components.WorkstationCoordinator;
using CyvoLin.WebServices.AuthenticationSvc;
using DRADEREXInstallerServiceImplementation.Helpers;
using DRADEREXInstallerServiceImplementation.Interface;
using DRADEREXInstallerServiceImplementation.Models;
using Telverel.Helper;
using ManifestHelper = DRADEREXInstallerServiceImplementation.Helpers.ManifestHelper;

namespace DRADEREXInstallerServiceImplementation.Implementation
{
    using global::DRADEREXInstallerServiceImplementation.Helpers;
    using global::DRADEREXInstallerServiceImplementation.Interface;
    using global::DRADEREXInstallerServiceImplementation.Models;
    using Microsoft.AspNet.SignalR.Hubs;
    using Microsoft.Win32;
    using System;

    /// <summary>
    /// Implements IAMSInstallerService on a SignalR hub pipeline module. The only state kept
    /// between calls is the two helpers, the install folder, Updating and LastErrorMessage.
    /// </summary>
    public class DRADEREXInstallerService : HubPipelineModule, IAMSInstallerService {
        //Constants
        private const string EVENT_SOURCE = "DRADEREXInstallerService";

        //Fields
        private IAMSInstallerUserRegistry m_userRegistry;
        private IAMSUserPrincipal m_userPrincipal;
        /// <summary>
        /// Install root under the 32-bit Program Files folder, built once in the constructor.
        /// UpdateCommunucationService installs into a subfolder of it.
        /// </summary>
        private string m_draderexProgramFileX86Folder = string.Empty;

        /// <summary>
        /// Both helpers are stored without checks. GetWSID, DefaultSystemInstallCheck and
        /// LoadSettings use them to reach the console user's SID and registry key.
        /// </summary>
        public DRADEREXInstallerService(IAMSInstallerUserRegistry userRegistry, IAMSUserPrincipal userPrincipal) {
            m_userRegistry = userRegistry;
            m_userPrincipal = userPrincipal;
            // On a 32-bit Windows, SpecialFolder.ProgramFilesX86 resolves to the ordinary Program
            // Files folder.
            var programFilesX86 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
            m_draderexProgramFileX86Folder = Path.Combine(programFilesX86, LocalConstants.DraderexServicesInc, LocalConstants.Draderex360);
        }

        //Properties
        public bool Updating { get; set; }
        /// <summary>
        /// Set by IsUpdateRequired to the full exception text when the check throws. Nothing in
        /// this class clears it.
        /// </summary>
        public string LastErrorMessage { get; set; }

        /// <summary>
        /// Returns whatever DefaultSystemInstallCheck returns: 0 on success, -1 for missing
        /// parameters, or a WCInstallerReturnCodes value. It returns -1 when that check throws,
        /// including exceptions that escape UpdateCommunucationService.
        /// </summary>
        public int CheckSystemInstall(WCInstallerParameters parms) {
            int nAnswer = 0;

            string majorMinor = string.Empty;

            if (Version.TryParse(parms.strDRADEREX360Version, out var ver))
            {
                majorMinor = string.Format("{0}.{1}", ver.Major, ver.Minor);
            }

            LightLogger.LogMsg(MessageCategory.Debug, "Entering CheckSystemInstall implementation...");

            try {
                LightLogger.LogMsg(MessageCategory.Debug, string.Format("Detected DRADEREX360 Version: '{0}'", parms.strDRADEREX360Version));

                // Every branch, including the empty majorMinor case, runs the same
                // DefaultSystemInstallCheck.
                if (majorMinor == "16.2") {
                    nAnswer = DefaultSystemInstallCheck(parms);
                }
                else if (majorMinor == "16.1") {
                    nAnswer = DefaultSystemInstallCheck(parms);
                }
                else {
                    nAnswer = DefaultSystemInstallCheck(parms);
                }
            }
            catch (Exception e) {
                LightLogger.LogMsg(e);
                nAnswer = -1;
            }

            LightLogger.LogMsg(MessageCategory.Debug, string.Format("CheckSystemInstall implementation results: '{0}'", nAnswer));

            return nAnswer;
        }

        /// <summary>
        /// Returns 1 when the manifest version is newer than the running service and 0 when it is
        /// equal or older. Returns -1 when no manifest version could be obtained, and -2 when
        /// anything throws, with LastErrorMessage set.
        /// </summary>
        public int IsUpdateRequired(string manifestPath, string currentServiceVersion) {
            int nReturn = -1;

            try {
                Version oMVersion = GetVersion(manifestPath, currentServiceVersion);
                if (oMVersion != null) {
                    Version oCurrVersion = this.GetRunningVersion();

                    nReturn = oMVersion.CompareTo(oCurrVersion) > 0 ? 1 : 0;
                }
            }
            catch (Exception ex) {
                LastErrorMessage = ex.ToString();
                LightLogger.LogMsg(MessageCategory.Error, string.Format("An error occurred while checking for updates: {0}", ex.Message));

                nReturn = -2;
            }

            return nReturn;
        }
        /// <summary>
        /// Reads the file version of the service executable beside this assembly, falling back to
        /// this assembly's own file when that exe is absent. new Version throws if FileVersion is
        /// null or not dotted numbers, which IsUpdateRequired turns into -2.
        /// </summary>
        public Version GetRunningVersion() {
            var strLocation = Assembly.GetExecutingAssembly().Location;
            strLocation = Path.GetDirectoryName(strLocation);
            strLocation = Path.Combine(strLocation, "DRADEREXWindowsService.exe");
            if (File.Exists(strLocation) == false) {
                strLocation = Assembly.GetExecutingAssembly().Location;
            }

            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(strLocation);
            Version oVersion = new Version(fvi.FileVersion);
            return oVersion;
        }
        /// <summary>
        /// A parsable currentServiceVersion is returned at once and the manifest is never fetched.
        /// Otherwise the manifest is fetched and the service exe's entry is parsed; each failing
        /// step is logged and returns null.
        /// </summary>
        private Version GetVersion(string manifestPath, string currentServiceVersion) {
            Version oVersion = null;

            // cache the service version if we've obtained it from the manifest already
            if (Version.TryParse(currentServiceVersion, out oVersion)) {
                return oVersion;
            }

            // try to load the manifest
            string strManifest = ManifestHelper.GetManifest(manifestPath);
            if (String.IsNullOrWhiteSpace(strManifest)) {
                LightLogger.LogMsg(MessageCategory.Error, "Unable to download DRADEREX Windows Service Manifest.");
                return null;
            }

            // go find the version of the file in the manifest
            var strVersion = ManifestHelper.GetVersionFromManifest(strManifest, "DRADEREXWindowsService.exe");
            if (String.IsNullOrWhiteSpace(strVersion)) {
                LightLogger.LogMsg(MessageCategory.Error, "Version information is missing from DRADEREX Windows Service Manifest");
                return null;
            }

            if (Version.TryParse(strVersion, out oVersion) == false) {
                LightLogger.LogMsg(MessageCategory.Error, "Invalid version information in DRADEREX Windows Service Manifest");
                return null;
            }

            return oVersion;
        }

        /// <summary>
        /// Returns 0 once the updater process has started and -6 when the manifest text is empty.
        /// Returns -1 for a failed signature check, a failed start or any exception.
        /// </summary>
        public int Update(string strManifestPath) {
            try {
                string strManifestXml = ManifestHelper.GetManifest(strManifestPath);
                if (!string.IsNullOrWhiteSpace(strManifestXml)) {

                    string strTempDirectory = Path.Combine(Path.GetTempPath(), "DRADEREX", "DRADEREXWindowsService");
                    // The base URL is everything up to and including the last slash, so
                    // "a/b/manifest.xml" gives "a/b/". With no slash, LastIndexOf gives -1 and the
                    // base becomes empty.
                    string strBaseURL = strManifestPath.Substring(0, strManifestPath.LastIndexOf("/", System.StringComparison.Ordinal) + 1);

                    // The temp folder is emptied first so that files from an earlier download
                    // cannot be the ones that get signature-checked or launched.
                    FileHelper.DeleteDirectory(strTempDirectory);

                    // go download the manifest then check the certs
                    FileHelper.DownloadFilesFromManifest(strManifestXml, strBaseURL, strTempDirectory);
                    // Both the new service exe and the updater exe must pass the signature check
                    // before anything is launched. Either failure returns -1 without starting a
                    // process.
                    if (!CertificateHelper.IsSignedByTelverel(Path.Combine(strTempDirectory, "DRADEREXWindowsService.exe"))) {
                        LightLogger.LogMsg(MessageCategory.Error, "Invalid certificate while updating DRADEREXWindowsService.exe");
                        return -1;
                    }
                    if (!CertificateHelper.IsSignedByTelverel(Path.Combine(strTempDirectory, "DRADEREXWindowsServiceUpdater.exe"))) {
                        LightLogger.LogMsg(MessageCategory.Error, "Invalid certificate when launching DRADEREXWindowsServiceUpdater.exe");
                        return -1;
                    }

                    //Build parameters used by internal process
                    string strDllDir = AppDomain.CurrentDomain.BaseDirectory;
                    ProcessStartInfo spi = new ProcessStartInfo {
                        Arguments = string.Format(" \" {0} \" \" {1} \" ", strDllDir, strTempDirectory),
                        FileName = Path.Combine(strTempDirectory, "DRADEREXWindowsServiceUpdater.exe"),
                        WindowStyle = ProcessWindowStyle.Hidden,
                        WorkingDirectory = strTempDirectory,
                        UseShellExecute = true,
                        CreateNoWindow = true,
                    };

                    //Try to start the internal process
                    Updating = true;
                    // Updating is already true at this point and is not reset here when the start
                    // fails. With UseShellExecute, Process.Start can return null when no new
                    // process is created; that case is reported as -1.
                    using (Process p = Process.Start(spi)) {
                        if (p == null) {
                            LightLogger.LogMsg(MessageCategory.Error, string.Format("Update Error: Unable to start Updater"));
                            return -1;
                        }

                        return 0;
                    }
                }
                else {
                    LightLogger.LogMsg(MessageCategory.Error, "Unable to download updates");
                    return -6;
                }
            }
            catch (Exception exc) {
                LightLogger.LogMsg(MessageCategory.Error, string.Format("Update Error: {0}", exc.Message));
                return -1;
            }
        }

        /// <summary>
        /// Makes sure the console user's registry key and its workstation id exist, creating the
        /// key and a new id on first use. Later calls for the same user therefore return the same
        /// id. Any exception gives an empty string.
        /// </summary>
        public string GetWSID() {
            try {
                string sidActiveConsoleUser = m_userPrincipal.GetSIDForCurrentLoggedInUser();

                var rkDRADEREX360 = m_userRegistry.GetUserRegistry(sidActiveConsoleUser);
                if (rkDRADEREX360 == null)
                {
                    rkDRADEREX360 = m_userRegistry.CreateUserRegistry(sidActiveConsoleUser);
                }
                string strWSID = m_userRegistry.GetUserWSIdValue(rkDRADEREX360);

                // GetUserWSIdValue returns an empty string rather than null for a missing value,
                // so the length test is what triggers creation of a new id.
                if (strWSID == null || strWSID.Length <= 0)
                {
                    strWSID = m_userRegistry.CreateNewUserWSIdValue(rkDRADEREX360);
                }

                // Closed only after both the read and any write of the id are done.
                if (rkDRADEREX360 != null) {
                    rkDRADEREX360.Close();
                }

                LightLogger.LogMsg(MessageCategory.Debug, string.Format("Getting WSID. Found '{0}'...", strWSID));

                return strWSID;
            }
            catch (Exception ex) {
                string strError = string.Format("Error attempting while GetWSID method:\r\n\r\n{0}", ex.Message);
                LightLogger.LogMsg(MessageCategory.Error, strError);
                return string.Empty;
            }
        }

        /// <summary>
        /// Delegates to the registry helper and logs the name found. An exception gives an empty
        /// string.
        /// </summary>
        public string GetWSName() {
            try {
                string strWorkstationName = m_userRegistry.GetWSName();

                LightLogger.LogMsg(MessageCategory.Debug, string.Format("Getting WSName. Found '{0}'...", strWorkstationName));

                return strWorkstationName;
            }
            catch (Exception ex) {
                string strError = string.Format("Error attempting while GetWSName method:\r\n\r\n{0}", ex.Message);
                LightLogger.LogMsg(MessageCategory.Error, strError);
                return string.Empty;
            }
        }

        /// <summary>
        /// Steps run in a fixed order and stop at the first failure. Missing parameters give -1, a
        /// nonzero LoadSettings code is passed through unchanged, and a rejected ticket gives
        /// WCInvalidCredentials. The communication-service update runs only after authentication
        /// succeeds, and its outcome does not change the 0 result.
        /// </summary>
        private int DefaultSystemInstallCheck(WCInstallerParameters parms) {
            if (!ValidateParameters(parms)) {
                return -1;
            }

            // 1.) Get sid for active console user on windows computer
            string sidActiveConsoleUser = m_userPrincipal.GetSIDForCurrentLoggedInUser();

            // 2.) Sync proxy settings
            SyncProxySettings(sidActiveConsoleUser);

            // 3.) Enable TLS for the user
            Utilities.EnableTLS(sidActiveConsoleUser);

            // 4.) Go get the settings properties from the server.
            int nErrorCode = LoadSettings(parms);
            if (nErrorCode != 0) {
                return nErrorCode;
            }

            // 5.) Authenticate user.
            if (!AuthenticateUser(parms)) {
                return (int)WCInstallerReturnCodes.WCInvalidCredentials;
            }

            // 6.) Check the communication service version and possibly install it.
            UpdateCommunucationService(parms);

            return 0;
        }

        /// <summary>
        /// Only the manifest XML and the settings path are required. An empty string fails the same
        /// way as null, and the log entry names whichever one is missing.
        /// </summary>
        private bool ValidateParameters(WCInstallerParameters parms) {
            if (string.IsNullOrEmpty(parms.strManifestXml)) {
                LightLogger.LogMsg(MessageCategory.Error, "The communication service download manifest is missing.");
                return false;
            }
            if (string.IsNullOrEmpty(parms.strSettingsPath)) {
                LightLogger.LogMsg(MessageCategory.Error, "The server-side settings path is missing.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// A rejected ticket is logged here at Information level only. The error-level entry comes
        /// from ValidateTicket's event-log write.
        /// </summary>
        private bool AuthenticateUser(WCInstallerParameters parms) {
            LightLogger.LogMsg(MessageCategory.Debug, "Validating authentication ticket...");

            if (!ValidateTicket(parms.strCookieName, parms.strCookieDomain, parms.strCookiePath, parms.strTicket)) {
                string strTmpError = string.Format("Unable to decrypt ticket. ValidateTicket method:\r\n\r\n");
                LightLogger.LogMsg(MessageCategory.Information, strTmpError);
                return false;
            }
            return true;
        }

        /// <summary>
        /// An empty SID skips both the proxy sync and the protocol-handler setting and writes only
        /// an informational log. Any exception is logged as a warning and swallowed, so the install
        /// check continues.
        /// </summary>
        private void SyncProxySettings(string sid) {
            try {
                if (!string.IsNullOrWhiteSpace(sid)) {
                    LightLogger.LogMsg(MessageCategory.Debug, "Setting up protocol allowance and syncing proxy settings (if needed)...");
                    TaskHelper.SyncProxyConnectionsForSystemAcct(sid);

                    // setup the allowance of the draderex ie protocol handler 
                    Utilities.SetAllowProtocolHandlerIE(sid);
                }
                else {
                    string strError = string.Format("A console user could not be found. Proxy settings if enabled, cannot be synced to the system account. The protocol handler allowance can not be set as well. If you are using a thin client (i.e. citrix) and you also require a proxy server, you may have issues logging in. If you do have issues you may need to add the proper proxy settings for the system account (which the amswindows service runs under).");
                    LightLogger.LogMsg(MessageCategory.Information, strError);
                }
            }
            catch (Exception exc) {
                string strTmpError = "Proxy settings if enabled, could not be synced to the system account. If you are using a thin client (i.e. citrix) and you also require a proxy server, you may have issues logging in. If you do have issues you may need to add the proper proxy settings for the system account (which the amswindows service runs under).";
                string strError = string.Format("{0}\r\n\r\nException Details:\r\n{1}", strTmpError, exc.Message);
                LightLogger.LogMsg(MessageCategory.Warning, strError);
            }
        }

        /// <summary>
        /// The registry value named by revVersion counts as current only when it is the string "1".
        /// The WOW6432Node path in the 64-bit view is checked first and, when that key exists,
        /// decides the result on its own. Otherwise the default-view key is used; a key that cannot
        /// be opened, or any exception, gives WCInstallerIssue.
        /// </summary>
        public int CheckClientRevision(string revVersion) {
            string strSOFT_DRADEREX360_REG_KEY = "SOFTWARE\\\\DRADEREX Services, Inc.\\\\DRADEREX 360\\";
            string strSOFT_DRADEREX360_REG_KEY_WOW6432Node = "SOFTWARE\\\\WOW6432Node\\\\DRADEREX Services, Inc.\\\\DRADEREX 360\\";
            RegistryKey rkDRADEREX360 = null;
            try {
                #region check the 64 bit view before the default registry key
                using (RegistryKey k = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64)) {
                    using (RegistryKey wowKey = k.OpenSubKey(strSOFT_DRADEREX360_REG_KEY_WOW6432Node, false)) {
                        if (wowKey != null) {
                            // A missing value yields the default "0", and a non-string value
                            // becomes null through the as cast. Both cases return WCOutOfDate.
                            var activeSoe = wowKey.GetValue(revVersion, "0") as string;
                            if (activeSoe == "1") {
                                return (int)WCInstallerReturnCodes.WCSuccess;
                            }
                            return (int)WCInstallerReturnCodes.WCOutOfDate;
                        }
                    }
                }
                #endregion
                if (!TryOpenRegKey(Registry.LocalMachine, strSOFT_DRADEREX360_REG_KEY, false, out rkDRADEREX360)) {
                    LightLogger.LogMsg(MessageCategory.Warning, "Unable to open registry key Software\\DRADEREX Services, Inc.\\DRADEREX 360");
                    return (int)WCInstallerReturnCodes.WCInstallerIssue;
                }

                if (!CheckClientRevision(revVersion, rkDRADEREX360)) {
                    return (int)WCInstallerReturnCodes.WCOutOfDate;
                }
            }
            catch (Exception exc) {
                LightLogger.LogMsg(MessageCategory.Error, string.Format("There was an exception while detecting client version: {0}", exc.Message));
                return (int)WCInstallerReturnCodes.WCInstallerIssue;
            }
            finally {
                // Runs on every exit, including the early returns from the 64-bit branch, where
                // rkDRADEREX360 is still null.
                if (rkDRADEREX360 != null) {
                    rkDRADEREX360.Close();
                }
            }

            return (int)WCInstallerReturnCodes.WCSuccess;
        }

        /// <summary>
        /// A null, blank or non-"1" value returns false. A non-string registry value makes the cast
        /// throw, which the caller reports as WCInstallerIssue.
        /// </summary>
        private bool CheckClientRevision(string revVersion, RegistryKey rkDRADEREX360) {
            LightLogger.LogMsg(MessageCategory.Debug, "Checking if client installer is up to date...");

            string strRev = (string)rkDRADEREX360.GetValue(revVersion, null);
            return !string.IsNullOrWhiteSpace(strRev) && strRev.Equals("1");
        }

        private void UpdateCommunucationService(WCInstallerParameters parms) {
            LightLogger.LogMsg(MessageCategory.Debug, "Checking FenreNia version...");

            // always get version from manifest because user might have downgraded
            string strVersion = ManifestHelper.GetVersionFromManifest(parms.strManifestXml, LocalConstants.FenreNiaExe) ?? "0.0.0.0";

            string strInstallDirectory = Path.Combine(m_draderexProgramFileX86Folder, LocalConstants.DraderexCommunication);

            // If installed version is different, install new version
            if (FileHelper.VersionCompare(Path.Combine(strInstallDirectory, LocalConstants.FenreNiaExe), strVersion) == -1) {
                LightLogger.LogMsg(MessageCategory.Debug, "Updating DRADEREXCommunication...");

                // Kill exe services still running
                Utilities.KillRunningFenreNia();
                Utilities.KillRunningWC();

                // The base URL is cut from parms.strManifestPath up to its last slash, while the
                // list of files to fetch comes from parms.strManifestXml.
                string strBaseURL = parms.strManifestPath.Substring(0, parms.strManifestPath.LastIndexOf("/") + 1);
                string strTempDirectory = Path.Combine(Path.GetTempPath(), "DRADEREX", LocalConstants.DraderexCommunication);
                FileHelper.DeleteDirectory(strTempDirectory);
                FileHelper.DownloadFilesFromManifest(parms.strManifestXml, strBaseURL, strTempDirectory);
                // A failed signature check returns before the copy loop, so the install folder is
                // left unchanged.
                if (!CertificateHelper.IsSignedByTelverel(Path.Combine(strTempDirectory, LocalConstants.FenreNiaExe))) {
                    LightLogger.LogMsg(MessageCategory.Error, "Invalid certificate while updating " + LocalConstants.FenreNiaExe);
                    return;
                }
                foreach (string strFile in Directory.GetFiles(strTempDirectory, "*", SearchOption.AllDirectories)) {
                    // The relative path is the part after the temp folder with its leading
                    // separator trimmed. For example, a temp file at <temp>\sub\x.dll lands at
                    // <install>\sub\x.dll, replacing any existing file because overwrite is true.
                    string strTarget = Path.Combine(strInstallDirectory, strFile.Substring(strTempDirectory.Length).TrimStart(Path.DirectorySeparatorChar));
                    Directory.CreateDirectory(Path.GetDirectoryName(strTarget));
                    File.Copy(strFile, strTarget, true);
                }

            }
        }

        /// <summary>
        /// Rewrites the ProductName of the first Windows Installer product whose name contains the
        /// client-rev text, replacing it with that text plus the new revision. Exceptions during
        /// the search are logged and swallowed. The Substring call runs before the try, so a
        /// strSetupVersion shorter than three characters throws to the caller.
        /// </summary>
        private void UpdateRev(string strSetupVersion) {
            // Drops the first three characters, so "v1.42" becomes "42".
            string strOnlyRevNum = strSetupVersion.Substring(3);

            try {
                LightLogger.LogMsg(MessageCategory.Debug, "Updating Client Rev Number...");

                // Despite the variable name, this is HKEY_CLASSES_ROOT; the search runs under its
                // Installer\Products subkey.
                RegistryKey rkLocalMachine = Registry.ClassesRoot;
                RegistryKey rkRoot = rkLocalMachine.OpenSubKey("Installer");
                RegistryKey rkProducts = rkRoot.OpenSubKey("Products");

                string[] arrClientInstalls = rkProducts.GetSubKeyNames();
                foreach (string strClientInstall in arrClientInstalls) {
                    using (var rkSubKey = rkProducts.OpenSubKey(strClientInstall, true)) {
                        // Subkeys without a ProductName are treated as "Undefined" and can never
                        // match.
                        string strProductName = (string)rkSubKey.GetValue("ProductName") ?? "Undefined";
                        if (strProductName.Contains("DRADEREX360 Client Rev")) {
                            // Found it, update to proper version
                            LightLogger.LogMsg(MessageCategory.Debug, "Found Rev Number, updating to " + strOnlyRevNum);
                            rkSubKey.SetValue("ProductName", "DRADEREX360 Client Rev " + strOnlyRevNum);
                            break;
                        }
                    }
                }
            }
            catch (Exception oException) {
                LightLogger.LogMsg(oException);
            }
        }

        /// <summary>
        /// Returns false with regKey null when the subkey is missing or opening it throws. A null
        /// store also lands in the catch, because calling OpenSubKey on it throws. Only the
        /// exception case is logged.
        /// </summary>
        private bool TryOpenRegKey(RegistryKey store, string key, bool writable, out RegistryKey regKey) {
            try {
                regKey = store.OpenSubKey(key, writable);
                if (regKey == null) {
                    return false;
                }
            }
            catch (Exception ex) {
                regKey = null;
                LightLogger.LogMsg(MessageCategory.Error, string.Format("There was an exception while trying to open registry key {0}:\r\n{1}", key, ex.Message));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true only when AuthSvc.GetAuthInfo completes without throwing. A failure inside
        /// GetAuthInfo and a failure while building the ticket holder or service are both written
        /// to the Windows event log under the same message id.
        /// </summary>
        private bool ValidateTicket(string strCookieName, string strCookieDomain, string strCookiePath, string strTicket) {

            TicketHolder oTicket = null;
            bool bAnswer = false;

            try {
                oTicket = new TicketHolder(strCookieName, strCookieDomain, strCookiePath);
                oTicket.Ticket = strTicket;

                AuthSvc oAuthSvc = new AuthSvc();

                string strWSUserId = null;
                string strAgencyNbr;
                string strFirst = null;
                int[] anGroupIds = null;
                string strLast;
                string strERTTicket = null;
                string strDraderexKey = null;
                string strResetPassword = null;
                string strRequireMultiFactor = null;
                string strIdToken = null;
                bool bFederated = false;

                try {
                    oAuthSvc.GetAuthInfo(out strWSUserId, out strAgencyNbr, out strFirst, out strLast, out strERTTicket, out anGroupIds, out strDraderexKey, out strResetPassword, out strRequireMultiFactor, out bFederated, out strIdToken);
                    bAnswer = true;
                }
                catch (Exception) {
                    string strTmpError1 = string.Format("Unable to decrypt ticket");

                    MessageHandler.LogToEventLog(EVENT_SOURCE, strTmpError1, MessageHandler.MsgCategory.Error, LogMsgIds.AuthenticateUser_UnableToDecrypt, null);
                }
            }
            catch (Exception exc) {
                string strTmpError = string.Format("Authentication failed" + exc.ToString());

                MessageHandler.LogToEventLog(EVENT_SOURCE, strTmpError, MessageHandler.MsgCategory.Error, LogMsgIds.AuthenticateUser_UnableToDecrypt, null);
            }

            return bAnswer;
        }

        /// <summary>
        /// Downloads the settings XML, opens the agency-number subkey of the console user's key for
        /// writing and hands both to the overload. A failed download gives WCSettingsLoadFailure.
        /// Any exception gives WCInstallerIssue, including duplicate keys or non-numeric wait times
        /// thrown from the overload.
        /// </summary>
        private int LoadSettings(WCInstallerParameters parms) {
            RegistryKey rkDRADEREX360 = null;

            try {
                XPathDocument xpd = this.GetServerSettingsXML(parms.strSettingsPath);
                if (xpd == null) {
                    return (int)WCInstallerReturnCodes.WCSettingsLoadFailure;
                }

                // get the current registry hive using the SID for the WS Active Console User
                string sidActiveConsoleUser = m_userPrincipal.GetSIDForCurrentLoggedInUser();

                // open and obtain the final registry key for current user's draderex360 we will store these settings into 
                TryOpenRegKey(m_userRegistry.GetUserRegistry(sidActiveConsoleUser), parms.strAgencyNo, true, out rkDRADEREX360);
                // If the user's key or the agency subkey is missing, rkDRADEREX360 is null. The
                // settings then still reach Global but are not written to the registry.
                if (!LoadSettings(xpd, parms.strSettingsPath, parms.strAgencyNo, rkDRADEREX360)) {
                    return (int)WCInstallerReturnCodes.WCInvalidAgencyNumber;
                }
            }
            catch (Exception exc) {
                LightLogger.LogMsg(MessageCategory.Error, string.Format("There was an exception while loading settings: {0}", exc.Message));
                return (int)WCInstallerReturnCodes.WCInstallerIssue;
            }
            finally {
                if (rkDRADEREX360 != null) {
                    rkDRADEREX360.Close();
                }
            }

            return (int)WCInstallerReturnCodes.WCSuccess;
        }

        /// <summary>
        /// Merges settings in two passes: the server's appSettings entries first, then this
        /// process's own appSettings, which replace any server entry with the same key. Recognised
        /// keys are copied into Global and, when regKey is open, into the registry.
        /// </summary>
        private bool LoadSettings(XPathDocument xpd, string strPath, string strAgencyNo, RegistryKey regKey) {
            LightLogger.LogMsg(MessageCategory.Debug, string.Format("Loading settings for agency '{0}'...", strAgencyNo));

            System.Collections.Hashtable uhtServerSettings = new System.Collections.Hashtable();

            if (regKey != null) {
                regKey.SetValue("SettingsPath", strPath);
            }

            //pull settings from server adding them and/or overwriting the existing client setting
            if (xpd != null) {
                XPathNavigator navigator = xpd.CreateNavigator();
                XPathNodeIterator iterator = navigator.Select("configuration/appSettings/*");
                while (iterator.MoveNext()) {
                    string key = iterator.Current.GetAttribute("key", "").ToString();
                    string value = iterator.Current.GetAttribute("value", "").ToString();

                    // Hashtable.Add throws on a repeated key, so a server file listing the same
                    // key twice stops the load. An element missing the key or value attribute
                    // contributes an empty string for it.
                    uhtServerSettings.Add(key, value);
                }
            }

            //override settings from server with existing client settings (if any)
            try {
                // Local values win over server values. Any error while reading the local
                // configuration is swallowed, leaving the server values in place.
                foreach (string key in System.Configuration.ConfigurationManager.AppSettings) {
                    if (uhtServerSettings.ContainsKey(key)) {
                        uhtServerSettings.Remove(key);
                    }
                    uhtServerSettings.Add(key, System.Configuration.ConfigurationManager.AppSettings[key]);
                }
            }
            catch {
            }

            #region after collecting all settings from registry and server store them into the new registry for user and assign values on globals
            if (uhtServerSettings.Contains("AuthCookieDomain")) {
                Global.WebServiceCookieDomain = uhtServerSettings["AuthCookieDomain"].ToString();
                if (regKey != null) {
                    regKey.SetValue("AuthCookieDomain", Global.WebServiceCookieDomain);
                }
            }

            if (uhtServerSettings.Contains("AuthCookieName")) {
                Global.WebServiceCookieName = uhtServerSettings["AuthCookieName"].ToString();
                if (regKey != null) {
                    regKey.SetValue("AuthCookieName", Global.WebServiceCookieName);
                }
            }

            if (uhtServerSettings.Contains("AuthCookiePath")) {
                Global.WebServiceCookiePath = uhtServerSettings["AuthCookiePath"].ToString();
                if (regKey != null) {
                    regKey.SetValue("AuthCookiePath", Global.WebServiceCookiePath);
                }
            }

            if (uhtServerSettings.Contains("Server")) {
                Global.WebServiceServer = uhtServerSettings["Server"].ToString();
                if (regKey != null) {
                    regKey.SetValue("Server", Global.WebServiceServer);
                }
            }

            if (uhtServerSettings.Contains("FederatedReauthBrowserLaunchWaitTime")) {
                // int.Parse throws on a non-numeric value, and the calling overload turns that
                // into WCInstallerIssue. These two wait times go to Global only, not to the
                // registry.
                Global.FederatedReauthBrowserLaunchWaitTime = int.Parse(uhtServerSettings["FederatedReauthBrowserLaunchWaitTime"].ToString());
            }

            if (uhtServerSettings.Contains("FederatedReauthBrowserLaunchFailTime")) {
                Global.FederatedReauthBrowserLaunchFailTime = int.Parse(uhtServerSettings["FederatedReauthBrowserLaunchFailTime"].ToString());
            }

            if (regKey != null) {
                // regKey is closed here, so it cannot be written once this overload returns.
                regKey.Close();
            }
            #endregion

            return true;
        }

        /// <summary>
        /// Reads the settings document from the URI with WebClient and parses it with DTD
        /// processing prohibited and no XmlResolver, so a document carrying a DTD is rejected.
        /// Returns null on any failure; the log message points at proxy configuration when the
        /// inner exception is a SocketException. The stream and client are released in finally.
        /// </summary>
        private XPathDocument GetServerSettingsXML(string settingURI) {
            XPathDocument xpdSettings = null;
            WebClient webClient = null;
            Stream stream = null;

            try {
                webClient = new WebClient();
                stream = webClient.OpenRead(settingURI);
                if (stream != null) {
                    System.Xml.XmlReaderSettings xmlReaderSettings = new System.Xml.XmlReaderSettings();
                    xmlReaderSettings.DtdProcessing = DtdProcessing.Prohibit;
                    xmlReaderSettings.XmlResolver = null;
                    using (XmlReader xmlReader = XmlReader.Create(stream, xmlReaderSettings)) {
                        xpdSettings = new XPathDocument(xmlReader);
                    }

                }
            }
            catch (System.Exception exc) {
                if (exc.InnerException is System.Net.Sockets.SocketException) {
                    LightLogger.LogMsg(MessageCategory.Error, string.Format("Unable to load the settings from the server due to system proxy configuration.\n{0}", exc.ToString()));
                }
                else {
                    LightLogger.LogMsg(MessageCategory.Error, string.Format("Unable to load the settings from the server.\n{0}", exc.ToString()));
                }

                return null;
            }
            finally {
                if (stream != null) {
                    stream.Close();
                }
                if (webClient != null) {
                    webClient.Dispose();
                }
            }

            return xpdSettings;
        }


    }
}
