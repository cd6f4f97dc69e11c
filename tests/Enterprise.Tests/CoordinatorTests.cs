using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Enterprise.Tests
{
	[Collection("FenreNia")]
	public class CoordinatorTests
	{
		private static bool Has(JArray calls, string strMethod, string strArg = null)
		{
			return calls.Any(c => (string)c["M"] == strMethod && (strArg == null || c["A"].ToString().Contains(strArg)));
		}

		[Fact]
		public void CoordinatorEventsReachTheHookedPagesOfTheirBrowser()
		{
			using (var wc = new Coordinator().StartFenreNia())
			{
				HubPage page1 = wc.Page("b1"), page2 = wc.Page("b2");
				string[] astrEvents = { "NAVIGATE", "REFRESH", "ALERTS", "DISTJOB_NOTIFY" };
				foreach (string strEvent in astrEvents) { page1.Call("Hook", strEvent); }
				page2.Call("Hook", "NAVIGATE");
				var other = wc.Subscriber(new ArrayList());
				// Hook subscribes with a one-way call, so the events are fired once the coordinator holds them.
				Assert.True(Coordinator.Wait(() => astrEvents.All(other.IsEventTypeRegistered)));

				other.Fire("NAVIGATE", Coordinator.Args("URL", "Policy.aspx", "BROWSERID", "B1"), null);
				other.Fire("REFRESH", Coordinator.Args(), null);
				other.Fire("ALERTS", null, 7);
				other.Fire("DISTJOB_NOTIFY", Coordinator.Args("JOB", "42"), null);
				JArray calls = Coordinator.WaitFor(page1, c => Has(c, "distributionJobUpdates"));
				Assert.True(Has(calls, "notifyNavigate", Coordinator.AppRoot + "Policy.aspx"));
				Assert.True(Has(calls, "notifyReload", "REFRESH"));
				Assert.True(Has(calls, "notifyUpdateAlertsCount", "7"));
				Assert.True(Has(calls, "distributionJobUpdates", "42"));
				Assert.False(Has(page2.Poll(), "notifyNavigate"));

				page1.Call("Unhook", "NAVIGATE");
				page1.Call("Hook", "SIGN_OUT");
				Assert.True(Coordinator.Wait(() => other.IsEventTypeRegistered("SIGN_OUT")));
				other.Fire("NAVIGATE", Coordinator.Args("URL", "Other.aspx", "BROWSERID", "B1"), null);
				other.Fire("SIGN_OUT", null, null);
				calls = Coordinator.WaitFor(page1, c => Has(c, "beforeSignout"));
				Assert.True(Has(calls, "beforeSignout"));
				Assert.False(Has(calls, "notifyNavigate"));
			}
		}

		[Fact]
		public void PageCallsFireTheirEventsToOtherSubscribers()
		{
			using (var wc = new Coordinator().StartFenreNia())
			{
				HubPage page = wc.Page("b1");
				var received = new ArrayList();
				var other = wc.Subscriber(received);
				string[] astrEvents = { "STICKY_PERSONAL", "STICKY_CUSTOMER", "FRAME_CLOSED", "CHANGE_USER", "ALERTS" };
				foreach (string strEvent in astrEvents) { other.AddEvent(strEvent); }
				// AddEvent is a one-way call: the page fires once the coordinator holds the subscriptions.
				Assert.True(Coordinator.Wait(() => astrEvents.All(other.IsEventTypeRegistered)));

				page.Call("UpdatePersonalStickyNotes", DateTime.Now.Ticks.ToString(), true);
				page.Call("UpdateCustomerStickyNotes", DateTime.Now.Ticks.ToString(), "C1", "add");
				page.Call("FireFrameClosed", "frame9");
				page.Call("NotifyAlertsUpdate", 3);

				Assert.True(Coordinator.Wait(() => { lock (received) { return received.Count >= 5; } }), string.Join(",", received.ToArray()));
				string strAll = string.Join(",", received.ToArray());
				foreach (string strEvent in new[] { "STICKY_PERSONAL:", "STICKY_CUSTOMER:", "FRAME_CLOSED:frame9", "CHANGE_USER:" }) { Assert.Contains(strEvent, strAll); }
				Assert.Contains("ALERTS:3", received.Cast<string>());
			}
		}

		[Fact]
		public void SettingsAndTicketRoundTripThroughTheCoordinator()
		{
			using (var wc = new Coordinator().StartFenreNia())
			{
				string strSettings = Path.Combine(wc.Prog.LocalAppData, "settings.config");
				File.WriteAllText(strSettings, "<configuration><appSettings><add key=\"Server\" value=\"http://127.0.0.1:9/ws/\" /></appSettings></configuration>");
				HubPage page = wc.Page("b1");

				page.Call("LoadSettings", strSettings);
				Assert.Equal("http://127.0.0.1:9/ws/", (string)page.Call("GetSetting", "Server", "none")["R"]);
				Assert.Equal(Coordinator.AppRoot, (string)page.Call("GetSetting", "AppRoot", "none")["R"]);
				page.Call("SetSetting", "Colour", "blue");
				Assert.Equal("blue", (string)wc.Page("b2").Call("GetSetting", "Colour", "none")["R"]);
				page.Call("SetTicket", "Tkt", "localhost", "/", "TICKET-1");
				Assert.Equal("TICKET-1", (string)page.Call("GetTicket")["R"]);
			}
		}

		private static string[] TopLevelWindows()
		{
			var psi = new ProcessStartInfo("xwininfo", "-root -children") { UseShellExecute = false, RedirectStandardOutput = true };
			using (var proc = Process.Start(psi))
			{
				return proc.StandardOutput.ReadToEnd().Split('\n').Where(l => l.TrimStart().StartsWith("0x")).ToArray();
			}
		}

		[Fact]
		public void LaunchShowsProductFormsAndRunsPrograms()
		{
			string strArgsFile = Path.GetTempFileName();
			File.Delete(strArgsFile);
			using (var wc = new Coordinator("CONNECTTO360_ARGS", strArgsFile).StartFenreNia())
			{
				HubPage page = wc.Page("b1");
				int iWindows = TopLevelWindows().Length;
				Assert.Null(page.Call("Launch", "CyvoLin.Components.MessageLog.ClearCacheMessageBox", "")["E"]);
				Assert.True(Coordinator.Wait(() => TopLevelWindows().Length > iWindows));

				page.Call("LaunchExternal", Path.Combine(wc.Folder, "ConnectTo360.exe"), "could not start", true);
				Assert.True(File.Exists(strArgsFile));

				page.Call("LaunchExternal", Guid.NewGuid().ToString(), DateTime.Now.ToString());
				page.Call("LaunchDx360");
				Assert.True(Coordinator.Wait(() => wc.Prog.EventLog().Contains("Dx360")));
				string strLog = wc.Prog.EventLog();
				Assert.Contains("LaunchExternal:  Exception with ID", strLog);
				Assert.Contains("Dx360.exe", strLog);
			}
			File.Delete(strArgsFile);
		}

		[Fact]
		public void ReloadSecurityGroupsReadsTheUserWithTheTicketAndAnExpiredTicketAsksForThePassword()
		{
			var tcp = new TcpListener(IPAddress.Loopback, 0);
			tcp.Start();
			string strBase = "http://127.0.0.1:" + ((IPEndPoint)tcp.LocalEndpoint).Port + "/";
			tcp.Stop();
			using (var wc = new Coordinator())
			{
				string strUsers = Path.Combine(wc.Prog.LocalAppData, "users.xml"), strSettings = Path.Combine(wc.Prog.LocalAppData, "settings.config");
				File.WriteAllText(strUsers, "<services cookieName='Tkt' cookiePath='/' cookieDomain='127.0.0.1'><user AgencyNo='" + wc.Agency + "' LoginId='jo' Password='pw1' EmpCode='AB' RoleNoList='1,4'/></services>");
				File.WriteAllText(strSettings, "<configuration><appSettings><add key='Server' value='" + strBase + "webservices/v25' /><add key='AuthCookieName' value='Tkt' />" +
					"<add key='AuthCookieDomain' value='127.0.0.1' /><add key='AuthCookiePath' value='/' /></appSettings></configuration>");
				var log = new List<string>();
				Process stub = wc.Prog.Start("DRADEREXWebServices.exe", strBase + " \"" + strUsers + "\"");
				stub.OutputDataReceived += (o, e) => { lock (log) { log.Add(e.Data); } };
				stub.BeginOutputReadLine();
				Func<string, bool> logged = strText => Coordinator.Wait(() => { lock (log) { return log.Any(l => l != null && l.Contains(strText)); } });
				try
				{
					Assert.True(logged("Listening"));
					// The page signs in at the web services and hands the ticket on, as the browser does.
					Guid gWs = Guid.NewGuid();
					string strReply = new WebClient().UploadString(strBase + "webservices/v25/authenticationwsvc/tollbooth.asmx", "<Envelope xmlns='http://schemas.xmlsoap.org/soap/envelope/'><Body><AuthenticateConcurrent xmlns='http://tempuri.org/'>" +
						"<AgencyNo>" + wc.Agency + "</AgencyNo><UserId>jo</UserId><Password>pw1</Password><WorkstationId>" + gWs + "</WorkstationId><WorkstationName>PC</WorkstationName></AuthenticateConcurrent></Body></Envelope>");
					var settings = new CyvoLin.Components.WorkstationCoordinator.Settings.Client(wc.Agency, Coordinator.EmpCode);
					Assert.True(settings.LoadSettings(strSettings));
					settings.SetTicket("Tkt", "127.0.0.1", "/", XElement.Parse(strReply).Descendants(XName.Get("Ticket", "http://tempuri.org/")).Single().Value);

					settings.ReloadSecurityGroups();
					Assert.True(logged("authsvc.asmx GetAuthInfo encoding=gzip ticket=valid"));
					Assert.False(settings.LoadSettings(strSettings + ".missing"));
					Assert.Contains("Login Id: jo", wc.Prog.EventLog());

					Assert.Equal("expired 1", new WebClient().DownloadString(strBase + "admin/expire?ws=" + gWs));
					Task.Run(() => settings.ReloadSecurityGroups());
					Assert.True(Coordinator.Wait(() => TopLevelWindows().Any(l => l.Contains("\"DRADEREX360 - message\""))));
					Assert.True(logged("authsvc.asmx GetAuthInfo encoding=gzip ticket=expired"));
				}
				finally { stub.Kill(); }
			}
		}

		[Fact]
		public void CheckUserInstallDownloadsTheManifestFilesIntoTheAppFolder()
		{
			var zip = new MemoryStream();
			using (var archive = new System.IO.Compression.ZipArchive(zip, System.IO.Compression.ZipArchiveMode.Create, true))
			using (var entry = new StreamWriter(archive.CreateEntry("Zipped.dll").Open())) { entry.Write("zipped"); }
			var files = new System.Collections.Generic.Dictionary<string, byte[]> { { "Zipped.zip", zip.ToArray() }, { "Plain.dll", new byte[] { 1 } }, { "Evil.dll", new byte[] { 2 } } };
			using (var web = new FileServer(files))
			using (var wc = new Coordinator().StartFenreNia())
			{
				string strManifest = "<manifest><assembly filename=\"Zipped.dll\" fileversion=\"1.0.0.0\"/><assembly filename=\"Plain.dll\" fileversion=\"1.0.0.0\"/><assembly filename=\"../Evil.dll\" fileversion=\"1.0.0.0\"/></manifest>";
				Assert.Equal(0, (int)wc.Page("b1").Call("CheckUserInstall", web.Url + "app.manifest", strManifest)["R"]);
				Assert.Equal("zipped", File.ReadAllText(Path.Combine(wc.Prog.AppFolder, "Zipped.dll")));
				Assert.True(File.Exists(Path.Combine(wc.Prog.AppFolder, "Plain.dll")));
				Assert.False(File.Exists(Path.Combine(wc.Prog.AppFolder, "Zipped.zip")));
				Assert.False(File.Exists(Path.Combine(wc.Prog.AppFolder, "..", "Evil.dll")));
			}
		}

		[Fact]
		public void SignOutWaitsForEveryPageAndOneRefusalStopsIt()
		{
			using (var wc = new Coordinator().StartFenreNia())
			{
				HubPage page1 = wc.Page("b1"), page2 = wc.Page("b2");
				page1.Call("SignOut");
				foreach (var page in new[] { page1, page2 }) { Assert.True(Has(Coordinator.WaitFor(page, c => Has(c, "beforeSignout")), "beforeSignout", page.ConnectionId)); }
				page1.Call("completeSignout", page1.ConnectionId, true);
				page2.Call("completeSignout", page2.ConnectionId, false);
				Assert.False(Has(Coordinator.WaitFor(page1, c => false, 25), "notifySignOutWindowClose"));

				page2.Call("SignOut");
				foreach (var page in new[] { page1, page2 }) { Assert.True(Has(Coordinator.WaitFor(page, c => Has(c, "beforeSignout")), "beforeSignout")); }
				page1.Call("completeSignout", page1.ConnectionId, true);
				page2.Call("completeSignout", page2.ConnectionId, true);
				foreach (var page in new[] { page1, page2 }) { Assert.True(Has(Coordinator.WaitFor(page, c => Has(c, "notifySignOutWindowClose")), "notifySignOutWindowClose")); }
				Assert.True(wc.FenreNia.WaitForExit(20000));
			}
		}

		[Fact]
		public void PluginLaunchedFromAPageReceivesItsEvent()
		{
			using (var wc = new Coordinator().StartFenreNia())
			{
				File.Copy(typeof(EventPlugin).Assembly.Location, Path.Combine(wc.Folder, "bin", "Enterprise.Tests.dll"));
				string strFile = Path.Combine(wc.Prog.LocalAppData, "plugin.txt");
				Assert.Null(wc.Page("b1").Call("Launch", "Enterprise.Tests." + typeof(EventPlugin).FullName, "<FILE>" + strFile + "</FILE>")["E"]);
				var other = wc.Subscriber(new ArrayList());
				Assert.True(Coordinator.Wait(() => { other.Fire("PLUGIN_PING", null, "hello"); return File.Exists(strFile) && File.ReadAllText(strFile) == "PLUGIN_PING:hello"; }), wc.Prog.EventLog());
			}
		}
	}

	/// <summary>A coordinator plugin that writes the event it added to the file it was given.</summary>
	public class EventPlugin : CyvoLin.Components.WorkstationCoordinator.FormFactory.PluginBase
	{
		public EventPlugin(System.Collections.Specialized.NameValueCollection oNVC) : base(oNVC) { }

		public override void Run()
		{
			NotificationReceived = (t, e, d) => File.WriteAllText(m_oNVC["FILE"], t + ":" + d);
			AddEvent("PLUGIN_PING");
		}
	}

	/// <summary>Serves the given files over loopback HTTP.</summary>
	public sealed class FileServer : IDisposable
	{
		private readonly System.Net.HttpListener m_oListener = new System.Net.HttpListener();
		public readonly string Url;

		public FileServer(System.Collections.Generic.IDictionary<string, byte[]> files)
		{
			var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			probe.Start();
			Url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)probe.LocalEndpoint).Port + "/install/";
			probe.Stop();
			m_oListener.Prefixes.Add(Url);
			m_oListener.Start();
			new System.Threading.Thread(() =>
			{
				while (m_oListener.IsListening)
				{
					try
					{
						var ctx = m_oListener.GetContext();
						byte[] aby;
						ctx.Response.StatusCode = files.TryGetValue(Path.GetFileName(ctx.Request.Url.AbsolutePath), out aby) ? 200 : 404;
						if (aby != null) { ctx.Response.OutputStream.Write(aby, 0, aby.Length); }
						ctx.Response.Close();
					}
					catch (Exception) { }
				}
			}) { IsBackground = true }.Start();
		}

		public void Dispose() { m_oListener.Close(); }
	}
}
