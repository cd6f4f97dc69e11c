/*
 * Drives the authentication proxies against the shared server fixture, with one Services instance
 * for the whole class. Sign-in stores the ticket in the ticket holder. Each later call sends that
 * ticket and may get a renewed one back. The tests check this through return values and through
 * the request lines the server logs, which name the encoding and whether the ticket was valid or
 * expired. One test lets an expired ticket open the re-authentication dialog and drives that
 * dialog from a second thread while the call waits.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using CyvoLin.Components;
using CyvoLin.WebServices;
using CyvoLin.WebServices.AuthenticationSvc;
using CyvoLin.WebServices.DRADEREXAuthInfo;
using Microsoft.Win32;
using Xunit;
using Login = CyvoLin.WebServices.DRADEREXLogin;

namespace WebServices.Tests
{
	public class WebServicesTests : IClassFixture<Services>
	{
		readonly Services m_s;

		public WebServicesTests(Services s) { m_s = s; }

		static string Info(AuthSvc auth)
		{
			string a, b, c, d, e, f, g, h, i;
			int[] ai;
			bool bFed;
			auth.GetAuthInfo(out a, out b, out c, out d, out e, out ai, out f, out g, out h, out bFed, out i);
			// Joins the eleven outputs in call order with "|" and the role numbers with commas;
			// the flag prints as False or True.
			return string.Join("|", a, b, c, d, e, string.Join(",", ai), f, g, h, bFed, i);
		}

		[Fact]
		public void SignedInCallsCarryTheTicketCompressedAndReturnTheUsersValues()
		{
			Assert.Equal("AuthFailed:", m_s.SignIn(Guid.NewGuid(), "bad"));
			string strTicket = m_s.SignIn(Guid.NewGuid());
			// Sign-in must leave its ticket in the holder the proxies read.
			Assert.Equal("Success:" + new TicketHolder().Ticket, strTicket);
			// With Relogin off, a fault is thrown to the test instead of being handled.
			var auth = new AuthSvc { Relogin = false };

			// Each field matches the users.xml record: agency name, agency number, roles, employee
			// code, short name, role numbers, license masks, products, login, federated flag and
			// SSO status.
			Assert.Equal("Smith Agency|" + m_s.Agency + "|Admin,Billing|AB|Jo S|1,4|3|1,2|jo|False|None", Info(auth));
			Assert.False(auth.ValidatePassword("bad"));
			Assert.True(auth.ValidatePassword("pw1"));
			Assert.True(m_s.Logged("/webservices/v25/authenticationwsvc/authsvc.asmx GetAuthInfo encoding=gzip ticket=valid"));
		}

		[Fact]
		public void TheTicketRenewedBySetCookieIsSentOnTheNextCall()
		{
			// Substring(8) drops "Success:", leaving only the ticket.
			string strFirst = m_s.SignIn(Guid.NewGuid()).Substring(8);
			Assert.True(new AuthSvc { Relogin = false }.ValidatePassword("pw1"));
			// The call above got a renewed ticket through Set-Cookie, so the holder now differs
			// from the signed-in ticket.
			string strRenewed = new TicketHolder().Ticket;

			Assert.NotEqual(strFirst, strRenewed);
			// The server no longer accepts the first ticket: this call succeeds only with the renewed one.
			Assert.True(new AuthSvc { Relogin = false }.ValidatePassword("pw1"));
			// With Relogin off, the fault for a superseded ticket reaches the caller unchanged.
			new TicketHolder().Ticket = strRenewed;
			// The call above renewed the ticket again, so strRenewed is now out of date and the
			// server answers with the ExpCredentials fault.
			Assert.Equal("client.ExpCredentials", Assert.Throws<SoapException>(() => new AuthSvc { Relogin = false }.ValidatePassword("pw1")).Code.Name);
		}

		static void Press(frmReAuth dlg, string strPassword)
		{
			// Runs on the dialog's UI thread, since its controls may only be touched there.
			dlg.BeginInvoke(new Action(() => { dlg.txtPassword.Text = strPassword; ((Button)dlg.AcceptButton).PerformClick(); }));
		}

		[Fact]
		public async Task AnExpiredTicketIsRenewedThroughTheDialogAndTheCallRetried()
		{
			// Takes the dialog's private workstation id, so the ticket expired below is the one
			// the dialog will renew.
			Guid gWs = (Guid)typeof(frmReAuth).GetMethod("GetWSID", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
			m_s.SignIn(Guid.NewGuid());
			m_s.SignIn(gWs);
			m_s.Expire(gWs);
			// The driver runs on a pool thread because the proxy call below blocks the test thread
			// until the dialog closes.
			var ui = Task.Run(() =>
			{
				var dlg = (frmReAuth)Services.Shown(f => f is frmReAuth);
				try
				{
					Press(dlg, "bad");
					Form box = Services.Shown(f => f.GetType().Name == "MessageBoxForm");
					// Mono's message box keeps its text in a private field, which is read here by
					// reflection.
					string strMessage = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
					box.Invoke(new Action(box.Close));
					// A failed attempt leaves the dialog open with the password cleared.
					Assert.True((bool)dlg.Invoke(new Func<bool>(() => dlg.Visible && dlg.txtPassword.Text == "")));

					Press(dlg, "pw1");
					// The correct password brings up the concurrent-login group; closing the
					// remote session and pressing again lets the retried call finish.
					Control grp = dlg.Controls["grpConcurrentLogin"];
					Assert.True(Services.Wait(() => (bool)dlg.Invoke(new Func<bool>(() => grp.Visible))));
					dlg.Invoke(new Action(() => ((Button)grp.Controls["btnCloseRemoteSession"]).PerformClick()));
					Press(dlg, "pw1");
					return strMessage;
				}
				catch
				{
					// Aborts the dialog on any failure, so the waiting call returns and the test
					// reports the error instead of hanging.
					dlg.BeginInvoke(new Action(() => dlg.DialogResult = DialogResult.Abort));
					throw;
				}
			});

			Assert.Contains("|jo|", Info(new AuthSvc()));
			Assert.Equal("Login failure - contact your agency administrator.", await ui);
			Assert.True(m_s.Logged("tollbooth.asmx SignOutWithStatusUpdate encoding=gzip ticket=expired"));
			Assert.True(m_s.Logged("tollbooth.asmx ReAuthenticate encoding=gzip ticket=expired"));
		}

		[Fact]
		public void DRADEREXLoginReturnsATicketThatTheNextCallCarries()
		{
			// The auth proxies read their server from appSettings, which Mono's test host loses once
			// System.Web's configuration starts; the registry override (read first) stands in.
			const string strKEY = @"software\DRADEREX Services\Development\WebSvcServers";
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(strKEY))
			{
				string[] astr = { "OverrideEnable", "Y", "Server", m_s.Base, "VirtualRoot", "webservices/v25/", "CookieName", "DRADEREXAuthTicket", "CookiePath", "/", "CookieDomain", "127.0.0.1" };
				// Writes each name and value pair, stepping two entries at a time.
				for (int i = 0; i < astr.Length; i += 2) { key.SetValue(astr[i], astr[i + 1]); }
			}
			try
			{
				string strTicket, a, b, c, d, e;
				var login = new Login.DRADEREXLogin();
				Assert.Equal(Login.Results.InvalidAccessKey, login.Authenticate("C7", "nope", out strTicket));
				Assert.Equal(Login.Results.Success, login.Authenticate("C7", "key7", out strTicket));
				// The returned ticket must also sit in the holder that the next call reads.
				Assert.Equal(strTicket, new DRADEREXTicketHolder().DRADEREXTicket);

				new DRADEREXAuthInfo().GetAuthInfo(out a, out b, out c, out d, out e);
				// The values come from the customer record in users.xml.
				Assert.Equal("C7|Acme|700|Active|a@acme.test", string.Join("|", a, b, c, d, e));
				Assert.True(m_s.Logged("/webservices/v25/draderexauthenticationwsvc/draderexauthinfo.asmx GetAuthInfo encoding=gzip ticket=valid"));
			}
			finally { Registry.LocalMachine.DeleteSubKeyTree(@"software\DRADEREX Services\Development", false); }
		}
	}
}
