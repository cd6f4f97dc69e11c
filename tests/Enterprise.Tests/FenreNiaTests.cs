/*
 * Starts the FenreNia host under mono with a launch argument carrying the token, then drives it
 * over HTTP through HubPage. The tests check where the host listens, how it rejects bad arguments
 * and foreign pages, and when it ends itself. Every test that leaves the host running kills it in
 * a finally block; the last test instead expects the process to exit on its own. The collection
 * attribute puts these tests in one xUnit collection with ProxyManagerTests, so none of them run
 * in parallel with each other.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Threading.Tasks;
using FenreNiaConsole;
using Xunit;

namespace Enterprise.Tests
{
	[Collection("FenreNia")]
	public class FenreNiaTests
	{
		/// <summary>
		/// HubPage's default base address embeds this same token, so its requests reach the host
		/// only if the host took its path from this argument.
		/// </summary>
		private const string m_strArg = "draderex360://" + HubPage.Token + "/";

		[Fact]
		public void ListensOnTheTokenPathOfBothHostNames()
		{
			using (var prog = new MonoProgram())
			using (Process proc = prog.Start("FenreNia.exe", m_strArg))
			{
				try
				{
					// Connect retries loading the hubs up to 100 times, 200 ms apart, so it also
					// waits for the newly started host to begin listening.
					new HubPage().Connect();
					string str;
					// The same path reached through the loopback IP instead of the host name must
					// also answer, and the hubs script must name the Register method.
					Assert.Equal(HttpStatusCode.OK, new HubPage("http://127.0.0.1:44360/DRADEREXComm/" + HubPage.Token + "/signalr/").Request("hubs", null, out str));
					Assert.Contains("\"Register\"", str);
					// A path carrying any other token must not be served.
					Assert.NotEqual(HttpStatusCode.OK, new HubPage("http://localhost:44360/DRADEREXComm/{00000000-0000-0000-0000-000000000000}/signalr/").Request("hubs", null, out str));
				}
				finally { proc.Kill(); }
			}
		}

		/// <summary>
		/// An empty argument, and one whose token part is not a GUID, must each make the host log
		/// the message and exit within 30 seconds; EventLog reads the folder MonoProgram points
		/// mono's event log at.
		/// </summary>
		[Theory]
		[InlineData("", "An argument was not supplied")]
		[InlineData("draderex360://not-a-guid/", "was not as expected")]
		public void BadArgumentIsLoggedAndTheProcessEnds(string strArg, string strLogged)
		{
			using (var prog = new MonoProgram())
			using (Process proc = prog.Start("FenreNia.exe", strArg))
			{
				Assert.True(proc.WaitForExit(30000));
				Assert.Contains(strLogged, prog.EventLog());
			}
		}

		[Fact]
		public void OnlySignedInLoopbackPagesAreServed()
		{
			// LocalIPMiddleware is called directly with a hand-built OWIN environment: a
			// non-loopback remote address must get 403, and the next handler must not be called.
			var env = new Dictionary<string, object> { { "server.RemoteIpAddress", "10.1.2.3" } };
			bool bNext = false;
			new LocalIPMiddleware(e => { bNext = true; return Task.FromResult(0); }).Invoke(env).Wait();
			Assert.False(bNext);
			Assert.Equal(403, env["owin.ResponseStatusCode"]);

			using (var prog = new MonoProgram())
			using (Process proc = prog.Start("FenreNia.exe", m_strArg))
			{
				try
				{
					var page = new HubPage().Connect();
					string str;
					// A page signed in by Connect may poll.
					Assert.Equal(HttpStatusCode.OK, page.Request("poll?connectionId=" + page.ConnectionId, null, out str));
					// A page without the cookie set when the hubs were loaded is refused. So is a
					// page with that cookie but a different user agent or a foreign Origin.
					Assert.Equal(HttpStatusCode.Forbidden, new HubPage().Request("connect", "", out str));
					Assert.Equal(HttpStatusCode.Forbidden, new HubPage { Cookie = page.Cookie, UserAgent = "Other/2.0" }.Request("connect", "", out str));
					Assert.Equal(HttpStatusCode.Forbidden, new HubPage { Cookie = page.Cookie, Origin = "http://evil.example" }.Request("connect", "", out str));
				}
				finally { proc.Kill(); }
			}
		}

		[Fact]
		public void HubCallsNeedRegisterAndTheLastPageLeavingEndsTheHost()
		{
			using (var prog = new MonoProgram())
			using (Process proc = prog.Start("FenreNia.exe", m_strArg))
			{
				// Each hub call answers with E set to an error text, or to null on success.
				var page1 = new HubPage().Connect();
				var page2 = new HubPage().Connect();
				// Before Register, other calls are refused.
				Assert.Equal("Register Call Required", (string)page1.Call("Hook", "NAVIGATE")["E"]);
				Assert.Null(page1.Call("Register", "b1", "12", "EMP", "http://localhost/app/", "/")["E"]);
				Assert.Null(page2.Call("Register", "b2", "p2", "12", "EMP", "http://localhost/app/", "/")["E"]);
				// After one page unregisters, the host must still be running a second later; once
				// the last page disconnects it must exit within 20 seconds, so no Kill is needed
				// here.
				Assert.Null(page1.Call("Unregister")["E"]);
				Assert.False(proc.WaitForExit(1000));
				Assert.Null(page2.Call("Disconnect")["E"]);
				Assert.True(proc.WaitForExit(20000));
			}
		}
	}
}
