/*
 * Calls Manager.InitGlobalWebProxy while a minimal HTTP proxy listens on loopback port 44370. The
 * proxy answers 407 until it sees the expected Basic credentials. Meanwhile a background thread
 * fills in and confirms the proxy login form whenever it is visible. The first call must show the
 * form once and store the credentials in the registry without the plain password. The second call
 * must succeed from the stored value without showing the form. The finally block stops the proxy,
 * restores the default web proxy and removes the registry tree the test used.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CyvoLin.Components.ProxyManager;
using Microsoft.Win32;
using Xunit;

namespace Enterprise.Tests
{
	[Collection("FenreNia")]
	public class ProxyManagerTests
	{
		private const string m_strCREDENTIALS = "proxyuser:proxypw";

		/// <summary>A proxy on the configured address that answers 407 until the right credentials come.</summary>
		private static void StartProxy(TcpListener oListener)
		{
			// The accept loop runs on its own background thread; stopping the listener makes
			// AcceptTcpClient throw a SocketException, which ends the loop.
			new Thread(() =>
			{
				try
				{
					while (true)
					{
						TcpClient client = oListener.AcceptTcpClient();
						new Thread(() => Answer(client)) { IsBackground = true }.Start();
					}
				}
				catch (SocketException) { }
			}) { IsBackground = true }.Start();
		}

		/// <summary>Answers each request on the connection until the client closes it.</summary>
		private static void Answer(TcpClient client)
		{
			using (client)
			{
				try
				{
					var stream = client.GetStream();
					var reader = new StreamReader(stream, Encoding.ASCII);
					// Each outer pass handles one request until the client closes and ReadLine
					// returns null. The inner loop reads header lines up to the blank line and
					// decodes the Basic credentials after the 27-character header prefix.
					for (string strLine = reader.ReadLine(); strLine != null; strLine = reader.ReadLine())
					{
						string strAuth = null;
						for (; !string.IsNullOrEmpty(strLine); strLine = reader.ReadLine())
						{
							if (strLine.StartsWith("Proxy-Authorization: Basic ")) { strAuth = Encoding.ASCII.GetString(Convert.FromBase64String(strLine.Substring(27))); }
						}
						// Only the exact user:password pair gets 200 with a two-byte body.
						// Anything else, including no header at all, gets 407 with a Basic
						// challenge so the client asks for credentials.
						string strResponse = strAuth == m_strCREDENTIALS
							? "HTTP/1.1 200 OK\r\nContent-Length: 2\r\n\r\nok"
							: "HTTP/1.1 407 Proxy Authentication Required\r\nProxy-Authenticate: Basic realm=\"test\"\r\nContent-Length: 0\r\n\r\n";
						byte[] aby = Encoding.ASCII.GetBytes(strResponse);
						stream.Write(aby, 0, aby.Length);
					}
				}
				catch (IOException) { }
			}
		}

		/// <summary>Answers the proxy login dialog when it appears; counts how often it did.</summary>
		private static int AnswerLogin(Func<int> fnInit, string strUser, string strPassword, out int iResult)
		{
			int iShown = 0;
			bool bDone = false;
			var answer = new Thread(() =>
			{
				// Polls every 100 ms for a visible login form, then sets the fields and clicks OK
				// through Invoke on the form's own UI thread. iShown counts each poll that found
				// the form visible.
				while (!Volatile.Read(ref bDone))
				{
					Form frm = Application.OpenForms.OfType<frmProxyLogin>().FirstOrDefault();
					if (frm != null && frm.Visible)
					{
						iShown++;
						frm.Invoke((MethodInvoker)delegate
						{
							frm.Controls["txtUserName"].Text = strUser;
							frm.Controls["txtPassword"].Text = strPassword;
							((Button)frm.Controls["btnOK"]).PerformClick();
						});
					}
					Thread.Sleep(100);
				}
			}) { IsBackground = true };
			answer.Start();
			// The initializer runs on the test thread while the other thread watches; the volatile
			// flag stops that thread, and Join makes iShown final before it is returned.
			iResult = fnInit();
			Volatile.Write(ref bDone, true);
			answer.Join();
			return iShown;
		}

		[Fact]
		public void ProxyCredentialsAreAskedForThenStoredEncryptedForTheNextStart()
		{
			string strAgency = "P" + Guid.NewGuid().ToString("N").Substring(0, 6);
			IWebProxy oDefaultProxy = WebRequest.DefaultWebProxy;
			var oListener = new TcpListener(IPAddress.Loopback, 44370);
			oListener.Start();
			StartProxy(oListener);
			try
			{
				byte[] abyCredentials;
				int iResult;
				Assert.Equal(1, AnswerLogin(() => Manager.InitGlobalWebProxy(strAgency, "AB", null, "http://ping.test/app", out abyCredentials), "proxyuser", "proxypw", out iResult));
				Assert.Equal(0, iResult);
				// The stored credentials sit under the current user, keyed by agency and code; the
				// random agency name keeps runs apart.
				using (RegistryKey oKey = Registry.CurrentUser.OpenSubKey(@"Software\DRADEREX Services, Inc.\DRADEREX 360\" + strAgency + @"\AB"))
				{
					byte[] abyStored = (byte[])oKey.GetValue("Phoche");
					// The stored bytes, read as UTF-8, must not contain the password.
					Assert.DoesNotContain("proxypw", Encoding.UTF8.GetString(abyStored));
				}

				// Wrong credentials are offered this time, and the form must not appear, so
				// success can only come from what the first call stored.
				Assert.Equal(0, AnswerLogin(() => Manager.InitGlobalWebProxy(strAgency, "AB", null, "http://ping.test/app", out abyCredentials), "nobody", "none", out iResult));
				Assert.Equal(0, iResult);
			}
			finally
			{
				oListener.Stop();
				WebRequest.DefaultWebProxy = oDefaultProxy;
				Registry.CurrentUser.DeleteSubKeyTree(@"Software\DRADEREX Services, Inc.\DRADEREX 360\" + strAgency, false);
			}
		}
	}
}
