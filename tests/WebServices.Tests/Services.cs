/*
 * Starts a web service process and a workstation coordinator under Mono for one test class, each
 * using a temp folder and the first on a free loopback port, and points the coordinator's global
 * proxy settings at that server. The constructor blocks until the coordinator's registry file
 * exists and the server has printed "Listening". Server output lines are gathered under a lock so
 * that Logged can poll them from any test thread. SignIn, Expire and Shown let tests sign in,
 * force a ticket to expire and find open forms. Dispose kills both processes and removes the
 * agency's registry key and temp folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using CyvoLin.WebServices.AuthenticationSvc;
using Microsoft.Win32;
using Xunit;
using Wc = CyvoLin.Components.WorkstationCoordinator.Global;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebServices.Tests
{
	/// <summary>
	/// The stand-in web services (bin/DRADEREXWebServices.exe) on a free loopback port, the settings the
	/// proxies read pointed at it, and a Workstation Coordinator for the re-authentication path.
	/// </summary>
	public sealed class Services : IDisposable
	{
		/// <summary>
		/// A random agency number of W plus six hex digits per fixture keeps its registry keys
		/// apart from other runs; Base is set once the port is known.
		/// </summary>
		public readonly string Agency = "W" + Guid.NewGuid().ToString("N").Substring(0, 6), Base;
		readonly List<string> m_lstLog = new List<string>();
		readonly string m_strDir = Path.Combine(Path.GetTempPath(), "ws-" + Guid.NewGuid().ToString("N"));
		readonly Process m_oStub, m_oWc;

		public Services()
		{
			// Binding port 0 lets the OS pick a free port, which is released at once so the server
			// process can bind it.
			var tcp = new TcpListener(IPAddress.Loopback, 0);
			tcp.Start();
			int iPort = ((IPEndPoint)tcp.LocalEndpoint).Port;
			tcp.Stop();
			Base = "http://127.0.0.1:" + iPort + "/";
			Directory.CreateDirectory(m_strDir);
			// Holds the user and customer records the server reads; its path, not its text, goes
			// on the command line.
			string strUsers = File("users.xml", "<services cookieName='DRADEREXTicket' authCookieName='DRADEREXAuthTicket' cookiePath='/' cookieDomain='127.0.0.1'>" +
				"<user AgencyNo='" + Agency + "' LoginId='jo' Password='pw1' AgencyName='Smith Agency' RoleList='Admin,Billing' EmpCode='AB' EmpShortName='Jo S' RoleNoList='1,4' " +
				"LicenseMasksCSV='3' ProductsCSV='1,2' IsFederated='false' SSOStatus='None'/>" +
				"<customer DRADEREXCustId='C7' DRADEREXAccessKey='key7' DRADEREXCustName='Acme' CustNo='700' DRADEREXCustStatus='Active' DRADEREXCustEMailAddr='a@acme.test'/></services>");
			m_oStub = Start("DRADEREXWebServices.exe", Base + " \"" + strUsers + "\"");
			// Output events arrive on another thread, so the list is locked here and in Logged.
			m_oStub.OutputDataReceived += (o, e) => { lock (m_lstLog) { if (e.Data != null) m_lstLog.Add(e.Data); } };
			m_oStub.BeginOutputReadLine();
			m_oWc = Start("WorkstationCoordinator.exe", Agency + " 065066");
			Wc.AgencyNo = Agency;
			Wc.EmpCode = "AB";
			Wc.LoginId = "jo";
			Wc.WebServiceServer = Base + "webservices/v25";
			Wc.WebServiceCookieName = "DRADEREXTicket";
			Wc.WebServiceCookiePath = "/";
			Wc.WebServiceCookieDomain = "127.0.0.1";
			// The registry's file, not the registry: a process sees a key as it first read it.
			string strPort = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".mono", "registry", "CurrentUser", "software",
				"draderex services, inc.", "draderex 360", Agency.ToLowerInvariant(), "ab", "values.xml");
			// Fails the constructor, and so every test in the class, if either sign is still
			// missing after about 15 seconds.
			Assert.True(Wait(() => System.IO.File.Exists(strPort) && Logged("Listening")));
		}

		public string File(string strName, string strText)
		{
			string strPath = Path.Combine(m_strDir, strName);
			System.IO.File.WriteAllText(strPath, strText);
			return strPath;
		}

		Process Start(string strExe, string strArgs)
		{
			var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strExe) + "\" " + strArgs) { UseShellExecute = false, RedirectStandardOutput = true };
			// MONO_IOMAP makes Mono match file paths without regard to case, and XDG_DATA_HOME
			// moves the child's per-user data into the temp folder that Dispose deletes.
			psi.EnvironmentVariables["MONO_IOMAP"] = "all";
			psi.EnvironmentVariables["XDG_DATA_HOME"] = m_strDir;
			return Process.Start(psi);
		}

		public static bool Wait(Func<bool> fnDone)
		{
			// Polls up to 150 times, 100 ms apart, then checks once more, so a condition met late
			// still returns true after about 15 seconds.
			for (int i = 0; i < 150 && !fnDone(); i++) { Thread.Sleep(100); }
			return fnDone();
		}

		/// <summary>Whether the stand-in logged a request line containing the text.</summary>
		public bool Logged(string strText)
		{
			return Wait(() => { lock (m_lstLog) { return m_lstLog.Any(l => l.Contains(strText)); } });
		}

		public void Expire(Guid gWs)
		{
			// The admin endpoint must answer "expired 1" for the workstation's ticket, or the test
			// fails here.
			using (var web = new WebClient()) { Assert.Equal("expired 1", web.DownloadString(Base + "admin/expire?ws=" + gWs)); }
		}

		public string SignIn(Guid gWs, string strPassword = "pw1")
		{
			string strTicket;
			// Returns the result and the ticket joined by a colon, such as "AuthFailed:" when no
			// ticket comes back; the machine name is PC- plus the guid's first four characters.
			var eResult = new TollBooth().AuthenticateConcurrent(Agency, "jo", strPassword, gWs, "PC-" + gWs.ToString().Substring(0, 4), out strTicket);
			return eResult + ":" + strTicket;
		}

		public static Form Shown(Func<Form, bool> fnMatch)
		{
			Form f = null;
			Wait(() =>
			{
				// Enumerating open forms can throw when another thread opens or closes one; that
				// poll is dropped and the next one retries. Null is returned if no created,
				// visible form matches in time.
				try { f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => fnMatch(x) && x.IsHandleCreated && x.Visible); } catch (InvalidOperationException) { }
				return f != null;
			});
			return f;
		}

		public void Dispose()
		{
			foreach (Process proc in new[] { m_oStub, m_oWc })
			{
				// Kill throws InvalidOperationException for a process that has already exited, and
				// that is ignored.
				try { proc.Kill(); proc.WaitForExit(5000); } catch (InvalidOperationException) { }
			}
			// False means a missing key raises no error.
			Registry.CurrentUser.DeleteSubKeyTree(@"Software\DRADEREX Services, Inc.\DRADEREX 360\" + Agency, false);
			try { Directory.Delete(m_strDir, true); } catch (IOException) { }
		}
	}
}
