using System;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Threading;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;

namespace Enterprise.Tests
{
	/// <summary>
	/// The Workstation Coordinator installed and started first (README), with
	/// FenreNia.exe and a page registered with it.
	/// </summary>
	public sealed class Coordinator : IDisposable
	{
		public readonly MonoProgram Prog = new MonoProgram();
		public readonly string Agency = "T" + Guid.NewGuid().ToString("N").Substring(0, 6);
		public const string EmpCode = "AB";
		public const string AppRoot = "http://localhost/app/";
		public readonly Process Server;
		public Process FenreNia;

		private static readonly string[] m_astrFILES = { "WorkstationCoordinator.exe", "WorkstationCoordinator.exe.config", "CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces.dll", "CyvoLin.Components.WorkstationCoordinator.Global.dll", "CyvoLin.Components.MessageLog.dll", "CyvoLin.Components.dll", "CyvoLin.Components.WorkstationCoordinator.Clients.dll", "CyvoLin.Components.WorkstationCoordinator.Clients.dll.config", "libuser32.so", "RenleRel.dll", "CyvoLin.WebServices.dll", "CyvoLin.Components.ClientUtilities.dll", "CyvoLin.Components.Compression.dll", "ICSharpCode.SharpZipLib.dll", "ConnectTo360.exe" };

		/// <summary>
		/// Where the coordinator is installed: a folder without a comma, because under Mono its SOAP
		/// calls compile their serializers with mcs, which splits a reference path at its commas (README).
		/// </summary>
		public string Folder
		{
			get { return Path.Combine(Prog.LocalAppData, "wc"); }
		}

		static Coordinator()
		{
			// This process takes part as another subscriber: it needs a channel for the callbacks.
			IDictionary props = new Hashtable { { "port", 0 }, { "name", "tests" } };
			ChannelServices.RegisterChannel(new TcpChannel(props, new BinaryClientFormatterSinkProvider(), new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full }), false);
		}

		public Coordinator(params string[] astrEnv)
		{
			Directory.CreateDirectory(Path.Combine(Folder, "bin"));
			foreach (string strFile in m_astrFILES) { File.Copy(MonoProgram.Built(strFile), Path.Combine(Folder, strFile)); }
			Server = Prog.Start(Path.Combine(Folder, "WorkstationCoordinator.exe"), Agency + " 065066 " + AppRoot, astrEnv);
			// Polls the registry's file, not the registry: a process sees a key as it first read it.
			string strValues = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".mono", "registry", "CurrentUser", "software", "draderex services, inc.", "draderex 360", Agency.ToLowerInvariant(), "ab", "values.xml");
			for (int i = 0; i < 150 && !File.Exists(strValues); i++) { Thread.Sleep(200); }
		}

		public Coordinator StartFenreNia()
		{
			FenreNia = Prog.Start("FenreNia.exe", "draderex360://" + HubPage.Token + "/");
			return this;
		}

		/// <summary>A connected page registered as the given browser.</summary>
		public HubPage Page(string strBrowserId)
		{
			var page = new HubPage().Connect();
			Xunit.Assert.Null(page.Call("Register", strBrowserId, "p-" + strBrowserId, Agency, EmpCode, AppRoot, "/")["E"]);
			return page;
		}

		/// <summary>Another subscriber of the coordinator, collecting what it receives.</summary>
		public CyvoLin.Components.WorkstationCoordinator.Notification.Client Subscriber(ArrayList alReceived)
		{
			return new CyvoLin.Components.WorkstationCoordinator.Notification.Client(Agency, EmpCode, (t, e, d) => { lock (alReceived) { alReceived.Add(t + ":" + d); } });
		}

		public static ListDictionary Args(params object[] ao)
		{
			var ld = new ListDictionary();
			for (int i = 0; i + 1 < ao.Length; i += 2) { ld[ao[i]] = ao[i + 1]; }
			return ld;
		}

		/// <summary>Waits for the page's queued calls until one satisfies the test.</summary>
		public static JArray WaitFor(HubPage page, Func<JArray, bool> fnDone, int iTries = 150)
		{
			var all = new JArray();
			for (int i = 0; i < iTries; i++)
			{
				foreach (var call in page.Poll()) { all.Add(call); }
				if (fnDone(all)) { break; }
				Thread.Sleep(200);
			}
			return all;
		}

		public static bool Wait(Func<bool> fnDone)
		{
			for (int i = 0; i < 150; i++)
			{
				if (fnDone()) { return true; }
				Thread.Sleep(200);
			}
			return false;
		}

		public void Dispose()
		{
			foreach (Process proc in new[] { FenreNia, Server })
			{
				try { if (proc != null && !proc.HasExited) { proc.Kill(); proc.WaitForExit(5000); } } catch (InvalidOperationException) { }
			}
			Registry.CurrentUser.DeleteSubKeyTree(@"Software\DRADEREX Services, Inc.\DRADEREX 360\" + Agency, false);
			Prog.Dispose();
		}
	}
}
