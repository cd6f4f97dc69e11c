/*
 * Resolves names of the form "assembly.TypeName" to types in assemblies found in the client cache
 * (bin) or the coordinator's folder, downloading a missing assembly from AssemblyDownloadPath into
 * bin first. Forms and plugins are created on the coordinator's UI thread through Program's
 * invoker: Show posts the work without waiting, and GetForm waits for the result. Launching a menu
 * item needs StoreMenuInfo to have stored data at least as new as the date the caller asks for.
 * External programs, URLs and the sign-in page all go through one Launch helper, which logs
 * failures and can report them in a message box.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

using CyvoLin.Components.MessageLog;
using CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces;

namespace CyvoLin.Components.WorkstationCoordinator.FormFactory
{
	/// <summary>
	/// Shows forms and runs plugins named "assembly.TypeName" from the coordinator's assembly
	/// folders on its UI thread, and launches external programs and the browser.
	/// </summary>
	public class Server : MarshalByRefObject, IFormFactory
	{
		/// <summary>
		/// Set only by StoreMenuInfo, which replaces it whole and may set it to null.
		/// </summary>
		private DataSet m_dsMenuInfo;
		/// <summary>
		/// MinValue means nothing has been stored yet, so any later required date makes
		/// GetLaunchProgramData return null.
		/// </summary>
		private DateTime m_dtFreshness = DateTime.MinValue;
		/// <summary>Plugins stay referenced for the life of the coordinator.</summary>
		private readonly ArrayList m_alPlugins = new ArrayList();

		public override object InitializeLifetimeService()
		{
			// A null lease makes the marshaled object live as long as the process, so remoting
			// never disconnects it.
			return null;
		}

		/// <summary>
		/// The empty body is enough: a call that returns shows the coordinator is reachable.
		/// </summary>
		public void Ping()
		{
		}

		public string AssemblyDownloadPath { get; set; }

		public int ProcessId
		{
			get { return Process.GetCurrentProcess().Id; }
		}

		public DateTime FreshnessDate
		{
			get { return m_dtFreshness; }
		}

		#region Forms

		/// <summary>The client cache (bin) first, then the coordinator's own folder.</summary>
		private static string[] AssemblyFolders
		{
			// bin comes first, so a cached copy shadows a file of the same name beside the
			// executable; GetAssembly also downloads into element 0.
			get { return new[] { Path.Combine(Program.AppFolder, "bin"), Program.AppFolder }; }
		}

		private static string FindAssemblyFile(string strName)
		{
			// A name with any directory part, such as "sub\x.dll", is rejected, so lookups stay
			// inside the two folders.
			if (Path.GetFileName(strName) != strName)
				return null;
			// Each folder is tried in full before the next: for "Forms", bin\Forms.dll is found
			// before Forms in the coordinator's folder.
			foreach (string strDir in AssemblyFolders)
				foreach (string strFile in new[] { strName, strName + ".dll", strName + ".exe" })
					if (File.Exists(Path.Combine(strDir, strFile)))
						return Path.Combine(strDir, strFile);
			return null;
		}

		/// <summary>
		/// Splits "assembly.TypeName" at the longest prefix that names an assembly file in the
		/// assembly folders; strAssembly is that file's name.
		/// </summary>
		public bool MapFormName(string strFormName, out string strAssembly, out string strFQTypeName)
		{
			// Dots are tried right to left, so the longest prefix wins, and i > 0 never yields an
			// empty name. For "A.B.C.Form1" it tries "A.B.C", then "A.B", then "A"; if only
			// A.B.dll exists, the results are "A.B.dll" and "C.Form1".
			for (int i = strFormName.LastIndexOf('.'); i > 0; i = strFormName.LastIndexOf('.', i - 1))
			{
				strAssembly = FindAssemblyFile(strFormName.Substring(0, i));
				if (strAssembly != null)
				{
					// Only the file name is kept; GetAssembly finds it again because
					// FindAssemblyFile tries the exact name first.
					strAssembly = Path.GetFileName(strAssembly);
					strFQTypeName = strFormName.Substring(i + 1);
					return true;
				}
			}
			strAssembly = strFQTypeName = null;
			Program.Log("No assembly found for form " + strFormName, MessageHandler.MsgCategory.LMSG_CAT_ERROR, LogMsgIds.LMSG_ID_WC_FORMNOTFOUND);
			return false;
		}

		/// <summary>Loads the assembly from the cache, downloading it from AssemblyDownloadPath when absent.</summary>
		public Assembly GetAssembly(string strAssemblyName)
		{
			string strFile = FindAssemblyFile(strAssemblyName);
			// A download is tried only when the file is absent locally, a download path is set,
			// and the name has no directory part.
			if (strFile == null && !string.IsNullOrEmpty(AssemblyDownloadPath) && Path.GetFileName(strAssemblyName) == strAssemblyName)
			{
				// A trailing slash is removed so that exactly one slash separates the path from
				// the file name.
				string strUrl = AssemblyDownloadPath.TrimEnd('/') + "/" + strAssemblyName;
				string strTarget = Path.Combine(AssemblyFolders[0], strAssemblyName);
				try
				{
					Directory.CreateDirectory(AssemblyFolders[0]);
					using (WebClient oWeb = new WebClient())
						oWeb.DownloadFile(strUrl, strTarget);
					// strFile is set only after a successful download; a failed one leaves it null
					// and reaches the throw below.
					strFile = strTarget;
				}
				catch (Exception ex)
				{
					Program.Log("Download failed: " + strUrl, ex, LogMsgIds.LMSG_ID_WC_DOWNLOADFAILED);
				}
			}
			if (strFile == null)
			{
				Program.Log("Assembly not found: " + strAssemblyName, MessageHandler.MsgCategory.LMSG_CAT_ERROR, LogMsgIds.LMSG_ID_WC_LOADASSEMBLYFAILED);
				throw new FileNotFoundException("The Workstation Coordinator could not find the assembly " + strAssemblyName, strAssemblyName);
			}
			Program.Log("Loading " + strFile, MessageHandler.MsgCategory.LMSG_CAT_DEBUG, LogMsgIds.LMSG_ID_WC_LOADASSEMBLY);
			return Assembly.LoadFrom(strFile);
		}

		public Assembly GetFormAssembly(string strFormName, out string strFQTypeName)
		{
			return GetFormType(strFormName, out strFQTypeName).Assembly;
		}

		private Type GetFormType(string strFormName, out string strFQTypeName)
		{
			string strAssembly;
			if (!MapFormName(strFormName, out strAssembly, out strFQTypeName))
				throw new ArgumentException("Unknown form (expected assembly.TypeName): " + strFormName);
			Assembly oAssembly = GetAssembly(strAssembly);
			// This is the assembly part of the form name: "A.B.C.Form1" with remainder "C.Form1"
			// gives "A.B" (17 - 7 - 1 = 9 characters).
			string strPrefix = strFormName.Substring(0, strFormName.Length - strFQTypeName.Length - 1);
			// The remainder is tried as a full name first, then with the prefix: "C.Form1", then
			// "A.B.C.Form1".
			Type oType = oAssembly.GetType(strFQTypeName) ?? oAssembly.GetType(strPrefix + "." + strFQTypeName);
			if (oType == null)
			{
				Program.Log(string.Format("Type {0} not found in {1}", strFQTypeName, strAssembly), MessageHandler.MsgCategory.LMSG_CAT_ERROR, LogMsgIds.LMSG_ID_WC_FORMNOTFOUND);
				throw new TypeLoadException(string.Format("The form {0} was not found in {1}", strFQTypeName, Path.GetFileName(strAssembly)));
			}
			// The out value becomes the resolved full name, which callers use in their messages.
			strFQTypeName = oType.FullName;
			return oType;
		}

		/// <summary>Creates the form or plugin with the arguments if it has such a constructor.</summary>
		private static object Create(Type oType, NameValueCollection oNVC)
		{
			// A constructor taking a NameValueCollection is preferred, and it gets an empty
			// collection instead of null.
			if (oType.GetConstructor(new[] { typeof(NameValueCollection) }) != null)
				return Activator.CreateInstance(oType, oNVC ?? new NameValueCollection());
			return Activator.CreateInstance(oType);
		}

		public void Show(string strForm, string strArguments)
		{
			NameValueCollection oNVC;
			try
			{
				// Malformed XML or escapes in the arguments reach the caller as an
				// ArgumentException.
				oNVC = ParseArguments(strArguments);
			}
			catch (Exception ex)
			{
				Program.Log("Bad arguments for " + strForm + ": " + strArguments, ex, LogMsgIds.LMSG_ID_WC_FORMARGUMENTERROR);
				throw new ArgumentException("Bad form arguments: " + ex.Message);
			}
			Show(strForm, oNVC);
		}

		/// <summary>
		/// The form is resolved at once (errors go back to the caller); it is created and shown,
		/// or the plugin run, on the UI thread without waiting, so a plugin may call back in.
		/// </summary>
		public void Show(string strForm, NameValueCollection oNVC)
		{
			string strFQTypeName;
			Type oType = GetFormType(strForm, out strFQTypeName);
			// The type is checked before posting, so a wrong type is reported to the remote caller
			// and not only logged.
			if (!typeof(Form).IsAssignableFrom(oType) && !typeof(IPluginBase).IsAssignableFrom(oType))
				throw new ArgumentException(strFQTypeName + " is neither a form nor a plugin");
			MethodInvoker fnShow = delegate
			{
				try
				{
					object oObj = Create(oType, oNVC);
					if (oObj is IPluginBase)
					{
						// The plugin is kept before Run, so it stays referenced even if Run
						// throws.
						m_alPlugins.Add(oObj);
						((IPluginBase)oObj).Run();
					}
					else
						((Form)oObj).Show();
				}
				catch (Exception ex)
				{
					// Activator wraps constructor exceptions in TargetInvocationException, so the
					// inner exception is the one logged.
					Program.Log("Form " + strFQTypeName + " failed", ex is TargetInvocationException ? ex.InnerException : ex, LogMsgIds.LMSG_ID_WC_FORMERROR);
				}
			};
			Program.PostToUiThread(fnShow);
		}

		public Form GetForm(string strForm, NameValueCollection oNVC)
		{
			string strFQTypeName;
			Type oType = GetFormType(strForm, out strFQTypeName);
			// Waits for creation on the UI thread; the cast throws if the type is not a Form.
			return (Form)Program.OnUiThread(() => Create(oType, oNVC));
		}

		/// <summary>"&lt;Key&gt;value&lt;/Key&gt;..." elements, or "?key=value&amp;key=value".</summary>
		internal static NameValueCollection ParseArguments(string strArguments)
		{
			NameValueCollection oNVC = new NameValueCollection();
			string strArgs = (strArguments ?? "").Trim();
			if (strArgs.StartsWith("<"))
			{
				// The wrapper root lets siblings parse: "<A>1</A><B>2</B>" gives A=1 and B=2. An
				// element with children keeps its inner markup as the value.
				foreach (XElement oElem in XElement.Parse("<args>" + strArgs + "</args>").Elements())
					oNVC.Add(oElem.Name.LocalName, oElem.HasElements ? string.Concat(oElem.Nodes()) : oElem.Value);
			}
			else
			{
				// "?a=1&b=x%20y&c" gives a=1, b="x y" and c="". A repeated key has its values
				// joined by commas.
				foreach (string strPair in strArgs.Trim('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
				{
					int i = strPair.IndexOf('=');
					oNVC.Add(Uri.UnescapeDataString(i < 0 ? strPair : strPair.Substring(0, i)), i < 0 ? "" : Uri.UnescapeDataString(strPair.Substring(i + 1)));
				}
			}
			return oNVC;
		}

		#endregion

		#region External programs and browser

		public void LaunchExternal(string strPath, string strErrorMessage, bool bWaitForExit)
		{
			Launch(strPath, null, strErrorMessage, bWaitForExit);
		}

		private void Launch(string strPath, string strArguments, string strErrorMessage, bool bWaitForExit)
		{
			try
			{
				ProcessStartInfo oInfo = new ProcessStartInfo(strPath, strArguments ?? "");
				// The working directory is set only for an existing file; URLs and bare program
				// names keep the default.
				if (File.Exists(strPath))
					oInfo.WorkingDirectory = Path.GetDirectoryName(Path.GetFullPath(strPath));
				// Process.Start may return null when the shell hands the request to an existing
				// process, hence the null check.
				Process oProcess = Process.Start(oInfo);
				if (bWaitForExit && oProcess != null)
					oProcess.WaitForExit();
			}
			catch (Exception ex)
			{
				Program.Log("LaunchExternal failed: " + strPath, ex, LogMsgIds.LMSG_ID_WC_FORMERROR);
				if (!string.IsNullOrEmpty(strErrorMessage))
					Program.PostToUiThread(() => MessageBox.Show(strErrorMessage, "DRADEREX 360"));
			}
		}

		/// <summary>
		/// Runs the program of a launch menu item: the row of the stored menu info whose MenuItemId
		/// is the id gives Path (and optional Arguments). The stored data must be at least as new
		/// as dtRequiredDate.
		/// </summary>
		public void LaunchExternal(Guid gMenuItemId, DateTime dtRequiredDate)
		{
			DataSet ods = GetLaunchProgramData(dtRequiredDate);
			DataRow oRow = null;
			// Every table with MenuItemId and Path columns is searched, and the first match wins;
			// ids stored as a Guid or as text both match.
			if (ods != null)
				oRow = ods.Tables.Cast<DataTable>().Where(t => t.Columns.Contains("MenuItemId") && t.Columns.Contains("Path"))
					.SelectMany(t => t.Rows.Cast<DataRow>()).FirstOrDefault(r => gMenuItemId.Equals(r["MenuItemId"] is Guid ? r["MenuItemId"] : ParseGuid(r["MenuItemId"])));
			if (oRow == null)
			{
				string strError = ods == null
					? string.Format("LaunchExternal: no launch program data stored as of {0:s} (stored {1:s}); menu item {2} cannot be launched.", dtRequiredDate, m_dtFreshness, gMenuItemId)
					: string.Format("LaunchExternal: menu item {0} is not in the launch program data.", gMenuItemId);
				Program.Log(strError, MessageHandler.MsgCategory.LMSG_CAT_ERROR, LogMsgIds.LMSG_ID_WC_FMENTRYNOTFOUND);
				throw new InvalidOperationException(strError);
			}
			// Arguments is optional, and a value that is not a string becomes null.
			string strArgs = oRow.Table.Columns.Contains("Arguments") ? oRow["Arguments"] as string : null;
			Launch(oRow["Path"].ToString(), strArgs, "The program could not be started: " + oRow["Path"], false);
		}

		private static object ParseGuid(object oValue)
		{
			Guid g;
			// Text that is not a Guid gives null, which never equals the id.
			return Guid.TryParse(Convert.ToString(oValue), out g) ? (object)g : null;
		}

		/// <summary>The stored menu info, or null when it is older than dtRequiredDate.</summary>
		public DataSet GetLaunchProgramData(DateTime dtRequiredDate)
		{
			return m_dsMenuInfo != null && m_dtFreshness >= dtRequiredDate ? m_dsMenuInfo : null;
		}

		public bool StoreMenuInfo(DataSet odsAggregateData)
		{
			m_dsMenuInfo = odsAggregateData;
			// Local time; the dates passed to GetLaunchProgramData are compared with it.
			m_dtFreshness = DateTime.Now;
			// Storing null still moves the freshness date, but GetLaunchProgramData then returns
			// null.
			return odsAggregateData != null;
		}

		/// <summary>Opens the URL in the user's browser.</summary>
		public void ShowBrowser(string strUrl, bool bNewWindow, bool bSamedomain = true)
		{
			// The URL is opened through the shell, with no message box if it fails.
			Launch(strUrl, null, null, false);
		}

		/// <summary>Reopens the browser at the page's application root so the user signs in again.</summary>
		public void LaunchBrowserForFedAuth()
		{
			LaunchSignInBrowser();
		}

		public void LaunchBrowserForNativeAuth()
		{
			LaunchSignInBrowser();
		}

		private void LaunchSignInBrowser()
		{
			// PingAddress comes from the coordinator's third command-line argument.
			if (string.IsNullOrEmpty(Program.PingAddress))
			{
				Program.Log("No sign-in address: the coordinator was started without one.", MessageHandler.MsgCategory.LMSG_CAT_ERROR, LogMsgIds.LMSG_ID_WC_FORMERROR);
				return;
			}
			Launch(Program.PingAddress, null, null, false);
		}

		#endregion
	}
}
