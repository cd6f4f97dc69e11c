using System;
using System.Configuration;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

using Microsoft.Win32;

using CyvoLin.Components.WorkstationCoordinator;
using CyvoLin.Components.MessageLog;

namespace CyvoLin.Components.ProxyManager {
	/// <summary>
	/// Summary description for Manager.
	/// </summary>
	public class Manager
	{
		const int				m_iUNKNOWN = 1;
		const int				m_iWCNOTFOUND = 2;
		const int				m_iUNABLESTART = 3;
		const int				m_iAUTHFAILED = 4;
		const int				m_iUSERCANCELED = 5;
		const int				m_iINVALIDARGS = 6;
		const int				m_iINVALIDXML = 7;
		const int				m_iXMLNOTFOUND = 8;
		const int				m_iAPPROOTNOTFOUND = 9;

		internal const string	m_strSOURCE = "ProxyManager";

		internal const string	strPROXYOPT_APPSETTING = "DRADEREX360ProxyOpt";
		internal const string	strPROXY_APPSETTING = "DRADEREX360Proxy";
		internal const string	strPROXYOPT_REGVALUE = "Phoche";
		internal const string	strPINGFILE = "pingit.txt";
		internal const string	strREGVALUE_LOGINID = "LogId";
		internal const int		iMAXTRIES = 3;

		internal const string	strREGKEY_DRADEREX = @"Software\DRADEREX Services, Inc.";
		internal const string	strSUBKEY_WORKSTATIONCOORDINATOR = "DRADEREX 360";
		static byte[]			m_abyEntropy;

		#region Constructors/Destructor

		/// <summary>
		/// The entropy comes from the app-setting name, so renaming strPROXY_APPSETTING stops
		/// credentials already in the registry from decrypting.
		/// </summary>
		static Manager()
		{
			UTF8Encoding rUTF8 = new UTF8Encoding();

			m_abyEntropy = rUTF8.GetBytes(strPROXY_APPSETTING);
		}

		public Manager()
		{
		}

		#endregion


		#region Public Interface

		/// <summary>
		/// Returns 0 on success and also when no proxy is found. Returns m_iUSERCANCELED if the
		/// login dialog is cancelled, and m_iUNKNOWN on any other exception. abyProxyCredentials is
		/// filled only when typed credentials work and no registry path could be found.
		/// </summary>
		public static int InitGlobalWebProxy(string strAgencyNo, string strEmpCode, string strLoginId, string strPingAddr, out byte[] abyProxyCredentials)
		{
			RegistryKey		rkWC = null;
			string			strRKPath = null;

			abyProxyCredentials = null;

			try {

				// See if we can create a valid WebProxy out of the configured Proxy
				WebProxy	proxy;
				object		objProxy = ConfigurationManager.AppSettings.Get(strPROXY_APPSETTING);

				// First see if they've got one setup for us
				if (objProxy != null) {
					proxy = new WebProxy(objProxy.ToString());
				}

				// Then see if there is one configured for Internet Explorer
				else {
					try {

						// If this cast throws, the catch treats it as no proxy and returns 0.
						proxy = (WebProxy)WebRequest.DefaultWebProxy;
					}
					catch {

						// No web proxy configured
						return 0;
					}
				}

				// A proxy with no address means a direct connection, so the default proxy is left
				// alone.
				if (proxy != null && proxy.Address != null) {
					WebRequest.DefaultWebProxy = proxy;

					// Brought the following code in from the WorkstationCoordinator code as well (as a result, we expect
					// that our own Proxy stuff will respond as necessary/expected).
					try {

						// Stored credentials are tried first. Any failure here falls through to
						// the option checks below.
						strRKPath = DiscoverRegKey(strAgencyNo, strEmpCode, strLoginId);

						if (strRKPath != null) {

							rkWC = Registry.CurrentUser.OpenSubKey(strRKPath, true);

							string		strProxyUser;
							string		strProxyPW;
							if (rkWC != null && ExtractProxyCredentials(rkWC, out strProxyUser, out strProxyPW)) {

								// Alright, at this point we've got some stored proxy credentials, let's see if they work
								proxy.Credentials = new NetworkCredential(strProxyUser, strProxyPW);
								if (Ping(strPingAddr)) {
									// POOF - Success!!!! :)
									return 0;
								}
							}
						}
					}
					catch {
						// Nothing to see here....piddle along...ooh!...a ring!
					}

					// Apparently we've got no stored proxy credentials, let's see what we need to do....
					bool	boolProxy_AllowDefaultCredentials = true;
					bool	boolProxy_AllowUserCredentials = true;
					bool	boolPinged = false;

					// "UserOnly" leaves only the Windows logon credentials, "PromptOnly" leaves
					// only the login dialog, and "NoAuth" skips both. An unknown value keeps both.
					// The direct ping is tried only when this setting is absent.
					object	objProxyOpt = ConfigurationManager.AppSettings.Get(strPROXYOPT_APPSETTING);
					if (objProxyOpt != null) {

						switch (objProxyOpt.ToString()) {

							case "UserOnly":
								boolProxy_AllowUserCredentials = false;
								break;

							case "PromptOnly":
								boolProxy_AllowDefaultCredentials = false;
								break;

							case "UserAndPrompt":
								boolProxy_AllowDefaultCredentials = true;
								boolProxy_AllowUserCredentials = true;
								break;

							case "NoAuth":
								boolProxy_AllowUserCredentials = boolProxy_AllowDefaultCredentials = false;
								break;

						}
					}
					else {

						// No explicit Proxy configuration found, at this point we should also send a "ping file" and
						// if it succeeds, we'll avoid the Proxy configuration all together.
						//
						// NOTE: This is a CHANGE in functionality from what we had before. Before, if no explicit proxy
						//		information found, it simply used the Proxy as configured for IE. Now, if it pings, we'll
						//		skip it.
						boolPinged = Ping(strPingAddr);
					}

					// Possibly no Proxy should start with...
					if (!boolPinged && (boolProxy_AllowDefaultCredentials || boolProxy_AllowUserCredentials)) {

						// Try allowing the default credentials
						if (boolProxy_AllowDefaultCredentials) {

							try {

								// Ping goes through WebRequest.DefaultWebProxy, which was set to
								// this same proxy above, so changing proxy.Credentials changes
								// what the next ping sends.
								proxy.Credentials = CredentialCache.DefaultCredentials;

								// Privde a "Data Ping" at this point
								boolPinged = Ping(strPingAddr);
							}
							catch {
							}
						}

						// User-provided credentials....
						if (boolProxy_AllowUserCredentials && !boolPinged) {

							// Loop around a few times...

							for (int i=0; (i < Manager.iMAXTRIES) && !boolPinged; i++) {

								// Get Proxy credentials from the user
								frmProxyLogin		frm = new frmProxyLogin(proxy.Address.ToString());
								// Up to iMAXTRIES (3) prompts. Cancelling returns at once, so the
								// proxy is not logged.
								if (DialogResult.OK != frm.ShowDialog()) {

									// User canceled the Proxy Login form, so it's dead jim
									return m_iUSERCANCELED;
								}

								// Let's try connecting with this...
								proxy.Credentials = new NetworkCredential(frm.UserName, frm.Password);
								boolPinged = Ping(strPingAddr);

								// Success, let's possibly store these in the registry...
								if (boolPinged) {

									// Save the registry constant for lookup at runtime
									if (rkWC == null) {

										// An empty path counts as no path. Without a path the
										// encrypted blob goes back to the caller, rkWC stays null,
										// and the store call below does nothing.
										if (strRKPath != null && strRKPath.Length > 0) {
											// Runs at most once, because rkWC is non-null
											// afterwards. The finally block closes it.
											rkWC = Registry.CurrentUser.CreateSubKey(strRKPath);
										}
										else {

											// No registry globals, so just hand it back
											abyProxyCredentials = EncryptProxyCredentials(frm.UserName, frm.Password);
										}
									}

									StoreProxyCredentials(rkWC, frm.UserName, frm.Password);
								}
							}
						}
					}

					// Logged whenever a proxy with an address is applied, even when every ping
					// failed.
					MessageHandler.LogToEventLog(Manager.m_strSOURCE, String.Format("Using Proxy: {0}", proxy.Address.AbsoluteUri), MessageHandler.MsgCategory.MC_WARNING, LogMsgIds.MSG_ERROR, null);
				}
			}
			catch {
				return Manager.m_iUNKNOWN;
			}
			finally {
				// Closes the key from either OpenSubKey or CreateSubKey, on every return path
				// inside the try.
				if (rkWC != null) {
					rkWC.Close();
				}
			}

			// Success
			return 0;
		}

		// Clears (but does not explicitly delete) a WorkstationCoordinator generated proxy credentials
		// stored in the Windows Registry. Requires the same arguments as those passed to WC on Initialize
		public static void ClearProxyCredentials(string strAgencyNo, string strEmpCode, string strLoginId)
		{
			// Only the stored credential value is removed. The key and LogId stay, so a lookup by
			// login id still finds this key. Passing false means a missing value does not throw.
			try {
				string		strRKPath = DiscoverRegKey(strAgencyNo, strEmpCode, strLoginId);
				if (strRKPath != null) {

					RegistryKey		rkWC = Registry.CurrentUser.OpenSubKey(strRKPath, true);
					if (rkWC != null) {
						rkWC.DeleteValue(Manager.strPROXYOPT_REGVALUE, false);
						rkWC.Close();
					}
				}
			}
			catch (Exception ex) {
				string		strMsg = String.Format("Error attempting to clear proxy credentials from registry:\r\n\r\n{0}", ex.Message);
				MessageHandler.LogToEventLog(m_strSOURCE, strMsg, MessageHandler.MsgCategory.MC_WARNING, LogMsgIds.MSG_ERROR, null);
			}
		}

		#endregion

		#region Protected Interface

		/// <summary>
		/// Returns false when the value is missing, is not binary, or does not split into user and
		/// password. Decryption errors are logged and also return false.
		/// </summary>
		private static bool ExtractProxyCredentials(RegistryKey rk, out string strProxyUser, out string strProxyPW)
		{
			strProxyUser = strProxyPW = null;

			try {
				if (rk != null) {
					// Look for the phoche value in the specified registry key
					object		obj = rk.GetValue(Manager.strPROXYOPT_REGVALUE);
					if (obj != null && obj is byte[]) {

						// Decrypt the stored proxy credentials, presumably stored there by WC
						return DecryptProxyCredentials((byte[])obj, out strProxyUser, out strProxyPW);
					}
				}
			}
			catch (Exception ex) {
				string		strMsg = String.Format("Error decrypting proxy credentials:\r\n\r\n{0}", ex.Message);
				MessageHandler.LogToEventLog(m_strSOURCE, strMsg, MessageHandler.MsgCategory.MC_WARNING, LogMsgIds.MSG_ERROR, null);
			}

			// Didn't find anything...
			return false;
		}

		private static void StoreProxyCredentials(RegistryKey rk, string strProxyUser, string strProxyPW)
		{
			// We expect to be given a valid registry key
			try {
				if (rk != null) {
					byte[]		abyCreds = EncryptProxyCredentials(strProxyUser, strProxyPW);
					rk.SetValue(Manager.strPROXYOPT_REGVALUE, abyCreds);
				}
			}
			catch (Exception ex) {
				string		strMsg = String.Format("Error encrypting and storing proxy credentials to registry (internal):\r\n\r\n{0}", ex.Message);
				MessageHandler.LogToEventLog(m_strSOURCE, strMsg, MessageHandler.MsgCategory.MC_WARNING, LogMsgIds.MSG_ERROR, null);
			}
		}

		/// <summary>
		/// The path uses agency and employee code only. The login id is written as LogId so that a
		/// later lookup by login id can find this key.
		/// </summary>
		public static void StoreProxyCredentials(string strAgencyNo, string strEmpCode, string strLoginId, byte[] abyEncryptedCredentials)
		{
			// We expect to be given a valid registry key
			try {
				string		strRKPath = DiscoverRegKey(strAgencyNo, strEmpCode, null);

				RegistryKey		rk = Registry.CurrentUser.OpenSubKey(strRKPath, true);

				if (rk == null) {
					rk = Registry.CurrentUser.CreateSubKey(strRKPath);
				}

				if (rk != null) {
					rk.SetValue(strPROXYOPT_REGVALUE, abyEncryptedCredentials);
					if (strLoginId != null && strLoginId.Length > 0)
					{
						rk.SetValue(strREGVALUE_LOGINID, strLoginId);
					}
					rk.Close();
				}
			}
			catch (Exception ex) {
				string		strMsg = String.Format("Error encrypting and storing proxy credentials to registry (external):\r\n\r\n{0}", ex.Message);
				MessageHandler.LogToEventLog(m_strSOURCE, strMsg, MessageHandler.MsgCategory.MC_WARNING, LogMsgIds.MSG_ERROR, null);
			}
		}

		private static byte[] EncryptProxyCredentials(string strProxyUser, string strProxyPW)
		{
			// For example, user "bob" and password "pw" give "bob\npw" before encryption.
			string		strData = String.Format("{0}\n{1}", strProxyUser, strProxyPW);

			UTF8Encoding	rUTF8 = new UTF8Encoding();
			byte[]			abyBytes = rUTF8.GetBytes(strData);

			return DPAPI.Encrypt(abyBytes, m_abyEntropy, DPAPI.Store.User);
		}

		private static bool DecryptProxyCredentials(byte[] abyEncrypted, out string strProxyUser, out string strProxyPW)
		{
			strProxyUser = strProxyPW = null;

			UTF8Encoding	rUTF8 = new UTF8Encoding();

			// Must use the same entropy and per-user store as EncryptProxyCredentials, so only the
			// same Windows user can read the value.
			byte[]			abyBytes = DPAPI.Decrypt(abyEncrypted, m_abyEntropy, DPAPI.Store.User);
			string			strData = rUTF8.GetString(abyBytes);
			// A count of 2 splits at the first newline only. A password may contain '\n' but a
			// user name may not.
			string[]		arrStr = strData.Split(new char[] {'\n'}, 2);

			if (arrStr.Length == 2) {
				strProxyUser = arrStr[0];
				strProxyPW = arrStr[1];

				return true;
			}

			return false;
		}

		/// <summary>
		/// An employee code takes precedence over the login id. Returns null when neither gives a
		/// match, and callers then skip the registry.
		/// </summary>
		private static string DiscoverRegKey(string strAgencyNo, string strEmpCode, string strLoginId)
		{
			// First look at EmpCode, if given
			string	strRKPath = null;
			if (strEmpCode != null && strEmpCode.Length > 0) {
				strRKPath = String.Format(@"{0}\{1}\{2}\{3}", Manager.strREGKEY_DRADEREX, Manager.strSUBKEY_WORKSTATIONCOORDINATOR, strAgencyNo, strEmpCode);
			}
			else if (strLoginId != null && strLoginId.Length > 0) {

				// Look at all employee codes, to find the one whose last stored login id equals that passed
				string		strAgencyKeyPath = String.Format(@"{0}\{1}\{2}\",
					Manager.strREGKEY_DRADEREX, Manager.strSUBKEY_WORKSTATIONCOORDINATOR, strAgencyNo);

				RegistryKey		rkAgency = Registry.CurrentUser.OpenSubKey(strAgencyKeyPath);
				if (rkAgency != null) {

					string[]	arrStr = rkAgency.GetSubKeyNames();
					foreach (string str in arrStr) {

						// Ignore all keys that don't look like employee codes
						if (str.Length == 3) {

							// Examine each employee to see if they are remembered as the LogId being
							// passed.
							RegistryKey		rk = rkAgency.OpenSubKey(str);
							if (rk != null) {
								string	strRememberedLoginId = (string)rk.GetValue(Manager.strREGVALUE_LOGINID);
								rk.Close();

								if (strRememberedLoginId != null && String.Compare(strLoginId, strRememberedLoginId, true) == 0) {

									// Match...
									strRKPath = String.Format(@"{0}\{1}", strAgencyKeyPath, str);
									break;
								}
							}
						}
					}
				}
			}

			return strRKPath;
		}

		private static bool Ping(string strPingAddr)
		{
			if (strPingAddr != null && strPingAddr.Length > 0) {

				// Build the Proxy check address
				WebClient	wc = null;
				try {
					Uri		rUri = new Uri(strPingAddr);
					string	strPingUri = String.Format("{0}/{1}", rUri.GetLeftPart(System.UriPartial.Authority), strPINGFILE);

					// Pass a generic web client download to the address...
					wc = new WebClient();
					byte[]		abyResponse = wc.DownloadData(strPingUri);
				}
				catch (Exception ex) {
					string		strMsg = String.Format("ProxyManager: Error verifying proxy connection\r\n\r\n{0}", ex.Message);
					MessageHandler.LogToEventLog(m_strSOURCE, strMsg, MessageHandler.MsgCategory.MC_WARNING, LogMsgIds.MSG_ERROR, null);
					return false;
				}
				finally {
					if (wc != null) {
						wc.Dispose();
					}
				}
			}

			// Success, such as it is
			return true;
		}

		#endregion
	}
}
