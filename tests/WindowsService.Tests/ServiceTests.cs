/*
 * Tests the Windows service, its installer and its hub under Mono; xUnit builds a new instance for
 * each test, so the constructor and Dispose wrap every test with a fresh temp folder as the
 * current folder. Because HOSTS and CMDLOG are relative paths, the hosts file that setup edits and
 * the log of command lines it runs both land in that folder. PATH puts the test bin folder first
 * so those commands resolve from there, and certificates named NAME are removed before and after
 * each test. Helpers write the service config beside its executable, run Mono tools in a separate
 * process namespace and turn files into file URLs for manifests and settings. The tests compare
 * exit codes, log text, hosts lines, command sequences and registry values.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Threading;
using DRADEREXInstallerServiceImplementation.Helpers;
using DRADEREXInstallerServiceImplementation.Implementation;
using DRADEREXInstallerServiceImplementation.Models;
using DRADEREXWindowsService;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Telverel.Helper;
using Xunit;
using WcGlobal = CyvoLin.Components.WorkstationCoordinator.Global;

namespace WindowsService.Tests
{
	/// <summary>One class: the tests share the certificate store, PATH, the current folder and the
	/// service's config. Runs that may end FenreNia or the coordinator get their own process namespace.</summary>
	public class ServiceTests : IDisposable
	{
		/// <summary>
		/// M is Mono's 4.5 library folder, prefixed to every tool that Run starts; LOG matches the
		/// LogFile the config names.
		/// </summary>
		const string NAME = "DRADEREXWindowsServiceTest", M = "/usr/lib/mono/4.5/", HOSTS = "drivers/etc/hosts", CMDLOG = "cmd.log", LOG = "setup.log";
		/// <summary>
		/// Forces exactly one trailing slash so file names can be appended directly.
		/// </summary>
		static readonly string s_strBin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
		/// <summary>
		/// PATH is saved so that SetPath and Dispose can restore it.
		/// </summary>
		readonly string m_strDir = Path.Combine(Path.GetTempPath(), "ws-" + Guid.NewGuid().ToString("N")), m_strPath = Environment.GetEnvironmentVariable("PATH");
		readonly string m_strOldDir = Environment.CurrentDirectory;
		string m_strOut;

		/// <summary>Reads ServiceCore's settings first: under Mono the test host loses its appSettings once a SOAP proxy is made.</summary>
		static ServiceTests() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ServiceCore).TypeHandle); }

		public ServiceTests()
		{
			// Creates drivers/etc so that HOSTS, relative to the new current folder, can be
			// written; the file starts with a single localhost line.
			Directory.CreateDirectory(Path.Combine(m_strDir, "drivers/etc"));
			Environment.CurrentDirectory = m_strDir;
			File.WriteAllText(HOSTS, "127.0.0.1 localhost\n");
			// The commands found on PATH append their command lines to this file, which is read
			// back as CMDLOG.
			Environment.SetEnvironmentVariable("CMD_STANDIN_LOG", Path.Combine(m_strDir, CMDLOG));
			SetPath(true);
			Certs(true);
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = m_strOldDir;
			Environment.SetEnvironmentVariable("PATH", m_strPath);
			// Removes the certificates that any setup created.
			Certs(true);
			Directory.Delete(m_strDir, true);
		}

		/// <summary>
		/// With false, PATH holds only the temp folder, so no external command can be found and
		/// starting one fails.
		/// </summary>
		void SetPath(bool bWithCmd) { Environment.SetEnvironmentVariable("PATH", bWithCmd ? s_strBin + ":" + m_strPath : m_strDir); }

		static string[] Certs(bool bRemove)
		{
			var st = new X509Store(StoreName.My, StoreLocation.LocalMachine);
			st.Open(OpenFlags.ReadWrite);
			// Matches by simple name, which is NAME for the certificates setup creates;
			// thumbprints are taken before removal, so Certs(true) still returns what it deleted.
			var certs = st.Certificates.Cast<X509Certificate2>().Where(c => c.GetNameInfo(X509NameType.SimpleName, false) == NAME).ToArray();
			// The predicate ignores its argument: all matches are removed when bRemove is true,
			// and none otherwise.
			foreach (var c in certs.Where(c => bRemove)) st.Remove(c);
			st.Close();
			return certs.Select(c => c.Thumbprint).ToArray();
		}

		static void ServiceConfig(string strHost, int nPort)
		{
			File.WriteAllText(s_strBin + "DRADEREXWindowsService.exe.config", string.Format("<configuration><appSettings>{0}<add key='LegacyHostName' value='127.0.0.1'/>" +
				"<add key='PortNo' value='{1}'/><add key='ServiceName' value='{2}'/><add key='LogFile' value='setup.log'/></appSettings></configuration>",
				strHost == null ? "" : "<add key='HostName' value='" + strHost + "'/>", nPort, NAME));
		}

		int Run(string strArgs)
		{
			// unshare gives the Mono tool its own process namespace and /proc, so anything it ends
			// stays inside; strArgs begins with the tool's file name under M.
			var psi = new ProcessStartInfo("unshare", "-pf --mount-proc mono " + M + strArgs) { UseShellExecute = false, RedirectStandardOutput = true };
			// Sends event log entries to files under the temp folder's events directory.
			psi.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(m_strDir, "events");
			using (Process p = Process.Start(psi))
			{
				// Output is read to the end before waiting, so a full pipe can't stall the child.
				m_strOut = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return p.ExitCode;
			}
		}

		string Url(string strName, string strText)
		{
			File.WriteAllText(strName, strText);
			return new Uri(Path.GetFullPath(strName)).AbsoluteUri;
		}

		static Notify Hub() { return new Notify(new DRADEREXInstallerService(new DRADEREXInstallerUserRegistry(), new DRADEREXUserPrincipal())); }

		[Fact]
		public void MonoServiceStartSetsUpTheMachineAndServesTheHubOnBothUrls()
		{
			string strHost = Dns.GetHostName().ToLowerInvariant();
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int nPort = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			ServiceConfig(strHost, nPort);
			// mono-service starts the service in the background with the temp folder as its
			// working folder and writes its process id to the lock file, which the finally block
			// passes to kill.
			Process.Start("mono-service", "-d:" + m_strDir + " -l:lock " + s_strBin + "DRADEREXWindowsService.exe").WaitForExit();
			try
			{
				using (var web = new WebClient())
				{
					string strUrl = "http://" + strHost + ":" + nPort + "/" + NAME + "/signalr/", strLegacy = strUrl.Replace(strHost, "127.0.0.1"), strHubs = null;
					// Retries up to 100 times, 300 ms apart (about 30 seconds), while the server
					// starts.
					for (int i = 0; i < 100 && strHubs == null; i++) { try { strHubs = web.DownloadString(strUrl + "hubs"); } catch (WebException) { Thread.Sleep(300); } }
					Assert.Contains("\"Notify\"", strHubs);
					string strId = (string)JObject.Parse(web.UploadString(strLegacy + "connect", ""))["ConnectionId"];
					Assert.Equal(Environment.MachineName, (string)JObject.Parse(web.UploadString(strLegacy + "send?connectionId=" + strId, "{H:'Notify',M:'GetWSName',A:[]}"))["R"]);
				}
				// Setup must have appended the host name to the hosts file.
				Assert.Equal(new[] { "127.0.0.1 localhost", "127.0.0.1 " + strHost }, File.ReadAllLines(HOSTS));
				// Each logged line has its netsh prefix stripped and the random appid value
				// blanked, then the lines are compared in order: the old reservations and binding
				// are deleted, new ones are added, and the certificate is bound by the thumbprint
				// of the single certificate setup made.
				Assert.Equal(string.Format("delete urlacl url=https://{0}:{1}/|delete urlacl url=https://127.0.0.1:{1}/|delete sslcert ipport=0.0.0.0:{1}|add urlacl url=https://{0}:{1}/ user=Everyone|" +
					"add urlacl url=https://127.0.0.1:{1}/ user=Everyone|certutil -repairstore My {2}|add sslcert ipport=0.0.0.0:{1} appid= certstorename=My certhash={2}|" +
					"CheckNetIsolation LoopbackExempt -a -n=Microsoft.MicrosoftEdge_8wekyb3d8bbwe", strHost, nPort, Certs(false).Single()),
					string.Join("|", File.ReadAllLines(CMDLOG).Select(c => Regex.Replace(c.Replace("netsh http ", ""), "appid={[^}]+}", "appid="))));
			}
			finally { Process.Start("kill", File.ReadAllText("lock")).WaitForExit(); }
		}

		[Fact]
		public void CertificateIsRenewedWhenDueAndFailedStepsAreReported()
		{
			var lstHosts = "ws.telverel.test 127.0.0.1".Split(' ').ToList();
			ServiceHelper.EnableLogging = true;
			// The last argument decides renewal: with 30 the certificate stays, with 400 it is
			// replaced.
			Func<int, StatusCode> setup = d => ServiceHelper.SetupDRADEREXWindowsService(lstHosts, "44363", NAME, LOG, d);
			// Undoes the earlier setup first and runs setup only if that succeeds.
			Func<int, StatusCode> configure = d => ServiceHelper.UndoInitialWork(lstHosts, "44363", NAME, LOG, d) == StatusCode.Success ? setup(d) : StatusCode.Failure;
			Assert.Equal(StatusCode.Success, configure(30));
			string[] astrFirst = Certs(false);
			Assert.Equal(StatusCode.Success, configure(30));
			Assert.Equal(astrFirst, Certs(false));
			Assert.Equal(StatusCode.Success, configure(400));
			Assert.NotEqual(astrFirst[0], Certs(false).Single());
			Assert.Equal(new[] { "127.0.0.1 localhost", "127.0.0.1 ws.telverel.test" }, File.ReadAllLines(HOSTS));
			// Setup without undo finds its URL reservation already present, so it reports partial
			// success and logs error 183.
			Assert.Equal(StatusCode.PartialSuccess, setup(30));
			Assert.Contains("Url reservation add failed, Error: 183", File.ReadAllText(LOG));
			SetPath(false);
			// With no commands on PATH, starting one throws Win32Exception and setup fails.
			Assert.Equal(StatusCode.Failure, setup(30));
			Assert.Contains("Exception: System.ComponentModel.Win32Exception", File.ReadAllText(LOG));
		}

		[Fact]
		public void FailedSetupIsLoggedAndTheTimerRetriesIt()
		{
			var svc = new DRADEREXWindowsService.DRADEREXWindowsService();
			var flags = BindingFlags.NonPublic | BindingFlags.Instance;
			// Calls private instance members of the service by reflection.
			Func<string, object[], object> call = (m, a) => svc.GetType().GetMethod(m, flags).Invoke(svc, a);
			string strResult = "SetupDRADEREXWindowsService: Exiting. Result: ";
			SetPath(false);
			call("StartService", null);
			Assert.Contains(strResult + "Failure", File.ReadAllText(LOG));
			SetPath(true);
			// A check time in the past makes the timer handler retry setup now; the handler gets
			// two null arguments for its sender and event data.
			svc.GetType().GetField("nextCheck", flags).SetValue(svc, DateTime.UtcNow.AddMinutes(-1));
			call("TmrCheck_Elapsed", new object[2]);
			call("OnStop", null);
			Assert.Contains(strResult + "Success", File.ReadAllText(LOG));
			// The hub on port 44362 must answer, and the web server is stopped whatever the
			// result.
			try { Assert.Contains("\"Notify\"", new WebClient().DownloadString("http://127.0.0.1:44362/" + NAME + "/signalr/hubs")); }
			finally { ServiceCore.StopWebServer(); }
		}

		[Fact]
		public void CheckSystemInstallLoadsTheSettingsThenChecksTheTicket()
		{
			Notify hub = Hub();
			var parms = new WCInstallerParameters { strManifestXml = "<manifest/>", strManifestPath = "file:///nowhere/manifest.xml", strAgencyNo = "T" + Guid.NewGuid().ToString("N"),
				strTicket = "bad", strCookieName = "DRADEREXAuth", strCookieDomain = "localhost", strCookiePath = "/" };
			// Without a settings path, the check returns -1.
			Assert.Equal(-1, hub.CheckSystemInstall(parms));
			parms.strSettingsPath = Url("settings.xml", "<configuration><appSettings><add key='Server' value='http://127.0.0.1:9/ws/'/></appSettings></configuration>");
			string strKey = new DRADEREXUserPrincipal().GetSIDForCurrentLoggedInUser() + @"\Software\DRADEREX Services, Inc.\DRADEREX 360\" + parms.strAgencyNo;
			// The agency key under the current user's SID exists before the check and is removed
			// in the finally block.
			Registry.Users.CreateSubKey(strKey).Close();
			try
			{
				// With settings, the check returns 2 and stores the settings path and the Server
				// value in that key.
				Assert.Equal(2, hub.CheckSystemInstall(parms));
				RegistryKey key = Registry.Users.OpenSubKey(strKey);
				Assert.Equal(parms.strSettingsPath, key.GetValue("SettingsPath"));
				Assert.Equal("http://127.0.0.1:9/ws/", key.GetValue("Server"));
			}
			finally { Registry.Users.DeleteSubKeyTree(strKey); }
		}

		[Fact]
		public void CheckSystemInstallWithATicketOfTheWebServicesReplacesAnOldFenreNiaOnlyWithASignedOne()
		{
			var tcp = new TcpListener(IPAddress.Loopback, 0);
			tcp.Start();
			// Picks a free port and a random agency number starting with V.
			string strBase = "http://127.0.0.1:" + ((IPEndPoint)tcp.LocalEndpoint).Port + "/", strAgency = "V" + Guid.NewGuid().ToString("N").Substring(0, 6);
			tcp.Stop();
			File.WriteAllText("users.xml", "<services cookieName='DRADEREXTicket' authCookieName='DRADEREXAuthTicket' cookiePath='/' cookieDomain='127.0.0.1'><user AgencyNo='" + strAgency + "' LoginId='jo' Password='pw1' EmpCode='AB'/></services>");
			using (Process stub = Process.Start(new ProcessStartInfo("mono", s_strBin + "DRADEREXWebServices.exe " + strBase + " users.xml") { UseShellExecute = false, RedirectStandardOutput = true }))
			{
				try
				{
					string strServer = strBase + "webservices/v25";
					WcGlobal.WebServiceServer = strServer;
					WcGlobal.WebServiceCookieName = "DRADEREXTicket";
					WcGlobal.WebServiceCookiePath = "/";
					WcGlobal.WebServiceCookieDomain = "127.0.0.1";
					string strTicket = null;
					// Sign-in is retried for up to 15 seconds; a WebException means the server is
					// not listening yet.
					Assert.True(SpinWait.SpinUntil(() => { try { new CyvoLin.WebServices.AuthenticationSvc.TollBooth().AuthenticateConcurrent(strAgency, "jo", "pw1", Guid.NewGuid(), "PC", out strTicket); return true; } catch (WebException) { return false; } }, 15000));
					File.WriteAllText("FenreNia.exe", "new FenreNia");
					var parms = new WCInstallerParameters { strAgencyNo = strAgency, strTicket = strTicket, strCookieName = "DRADEREXTicket", strCookieDomain = "127.0.0.1", strCookiePath = "/",
						strSettingsPath = Url("settings.xml", "<configuration><appSettings><add key='Server' value='" + strServer + "'/><add key='AuthCookieName' value='DRADEREXTicket'/><add key='AuthCookiePath' value='/'/><add key='AuthCookieDomain' value='127.0.0.1'/></appSettings></configuration>"),
						strManifestXml = "<manifest><assembly filename='FenreNia.exe' fileversion='99.0.0.0'/></manifest>", strManifestPath = Url("manifest.xml", "") };
					string strInstalled = "DRADEREX Services, Inc/DRADEREX 360/DRADEREXCommunication/FenreNia.exe";
					Assert.Equal(0, Hub().CheckSystemInstall(parms));
					Assert.False(File.Exists(strInstalled));
					// Replaces that file with a real executable and then signs it with a newly
					// made test certificate; the three exit codes summed must be 0, so each tool
					// succeeded.
					File.Copy(s_strBin + "DRADEREXWindowsService.exe", "FenreNia.exe", true);
					Assert.Equal(0, Run("makecert.exe -n \"CN=Telverel Inc\" -sv k.pvk c.cer") + Run("cert2spc.exe c.cer c.spc") + Run("signcode.exe -spc c.spc -v k.pvk FenreNia.exe"));
					// Gets a fresh ticket for the second check.
					new CyvoLin.WebServices.AuthenticationSvc.TollBooth().AuthenticateConcurrent(strAgency, "jo", "pw1", Guid.NewGuid(), "PC", out strTicket);
					parms.strTicket = strTicket;
					Assert.Equal(0, Hub().CheckSystemInstall(parms));
					// The signed file must be installed byte for byte at the relative path under
					// the current folder.
					Assert.Equal(File.ReadAllBytes("FenreNia.exe"), File.ReadAllBytes(strInstalled));
				}
				finally { stub.Kill(); }
			}
		}

		[Fact]
		public void VersionChecksAnswerFromTheManifestAndTheRegistry()
		{
			Notify hub = Hub();
			Func<string, string> manifest = v => Url("m.xml", "<manifest><assembly filename='DRADEREXWindowsService.exe' fileversion='" + v + "'/></manifest>");
			Assert.Equal(1, hub.IsUpdateRequired(manifest("99.0.0.0"), null));
			Assert.Equal(0, hub.IsUpdateRequired(manifest(new DRADEREXInstallerService(null, null).GetRunningVersion().ToString()), null));
			Assert.Equal(-1, hub.IsUpdateRequired(manifest("new"), "x"));
			// A truncated manifest gives -2 and leaves the XmlException in LastErrorMessage.
			Assert.Equal(-2, hub.IsUpdateRequired(Url("m.xml", "<manifest"), null));
			Assert.Contains("XmlException", hub.LastErrorMessage);

			string strRev = "Rev" + Guid.NewGuid().ToString("N"), strKey = @"SOFTWARE\WOW6432Node\DRADEREX Services, Inc.\DRADEREX 360";
			// The client check returns 0 when the named value exists under the 32-bit view key,
			// and 1 when it does not.
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(strKey)) { key.SetValue(strRev, "1"); }
			Assert.Equal(0, hub.IsClientUpdateRequired(strRev));
			Assert.Equal(1, hub.IsClientUpdateRequired(strRev + "x"));
			Registry.LocalMachine.OpenSubKey(strKey, true).DeleteValue(strRev);

			// 36 characters is a GUID in its hyphenated form, and a new hub returns the same id.
			Assert.Equal(36, hub.GetWSID().Length);
			Assert.Equal(hub.GetWSID(), Hub().GetWSID());
			Assert.Equal(Environment.MachineName, hub.GetWSName());
		}

		[Fact]
		public void UpdateRefusesUnsignedFilesAndStartsTheSignedUpdater()
		{
			Notify hub = Hub();
			// The updater writes its arguments to this file, which the test reads back.
			Environment.SetEnvironmentVariable("DRADEREXUPDATER_ARGS", Path.Combine(m_strDir, "updater.txt"));
			string[] astrFiles = { "DRADEREXWindowsService.exe", "DRADEREXWindowsServiceUpdater.exe" };
			foreach (string f in astrFiles) File.Copy(s_strBin + f, f);
			string strManifest = Url("manifest.xml", "<manifest>" + string.Concat(astrFiles.Select(f => "<assembly filename='" + f + "'/>")) + "</manifest>");
			// Unsigned files make Update return -1 and leave no update running.
			Assert.Equal(-1, hub.Update(strManifest));
			Assert.False(hub.IsUpdating());

			Assert.Equal(0, Run("makecert.exe -n \"CN=Telverel Inc\" -sv k.pvk c.cer") + Run("cert2spc.exe c.cer c.spc"));
			foreach (string f in astrFiles) Assert.Equal(0, Run("signcode.exe -spc c.spc -v k.pvk " + f));
			// Once both files are signed, Update returns 0 and starts the updater.
			Assert.Equal(0, hub.Update(strManifest));
			Assert.True(hub.IsUpdating());
			// Waits up to 10 seconds for the file, then 200 ms more for its writing to finish.
			for (int i = 0; i < 100 && !File.Exists("updater.txt"); i++) Thread.Sleep(100);
			Thread.Sleep(200);
			string strTemp = Path.Combine(Path.GetTempPath(), "DRADEREX", "DRADEREXWindowsService");
			// The expected arguments are the temp copy folder, the bin folder and the temp folder
			// again.
			Assert.Equal(new[] { strTemp, s_strBin.TrimEnd('/'), strTemp }, File.ReadAllLines("updater.txt").Select(l => l.Trim()));
		}

		[Fact]
		public void InstallRollsBackAndUninstallUndoesTheSetupEvenWithABadConfig()
		{
			ServiceConfig("ws.telverel.test", 44364);
			File.AppendAllText(HOSTS, "127.0.0.1 ws.telverel.test\n");
			string strDelete = "netsh http delete urlacl url=https://ws.telverel.test:44364/";
			// Mono's installutil reads "/..." as an option; its /u calls Install, not Uninstall
			Run("installutil.exe " + string.Concat(Enumerable.Repeat("../", m_strDir.Count(c => c == '/'))) + s_strBin.TrimStart('/') + "DRADEREXWindowsService.exe");
			// Install fails and rolls back: the hosts entry is gone, and the URL reservation
			// delete was run.
			Assert.Contains("M: OnAfterRollback", m_strOut);
			Assert.Equal(new[] { "127.0.0.1 localhost" }, File.ReadAllLines(HOSTS));
			Assert.Contains(strDelete, File.ReadAllLines(CMDLOG));

			string strUninstall = "csharp.exe -r:" + s_strBin + "DRADEREXWindowsService.exe -e 'new DRADEREXWindowsService.DRADEREXInstaller().Uninstall(null);'";
			Assert.Equal(0, Run(strUninstall));
			// Uninstall runs the same delete once more, making two.
			Assert.Equal(2, File.ReadAllLines(CMDLOG).Count(l => l == strDelete));
			// Without HostName, uninstall still exits 0 but runs no delete, and the null reference
			// is written to the event log.
			ServiceConfig(null, 44364);
			Assert.Equal(0, Run(strUninstall));
			Assert.Equal(2, File.ReadAllLines(CMDLOG).Count(l => l == strDelete));
			Assert.Contains(Directory.GetFiles("events", "*", SearchOption.AllDirectories), f => File.ReadAllText(f).Contains("Object reference not set"));
		}
	}
}
