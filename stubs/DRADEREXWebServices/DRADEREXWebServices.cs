// Stand-in for the DRADEREX web services that CyvoLin.WebServices' proxies call:
// AuthenticationWSvc/AuthSvc.asmx and tollbooth.asmx, DRADEREXAuthenticationWSvc/DRADEREXLogin.asmx
// and DRADEREXAuthInfo.asmx. It keeps the users and customers of an XML file, checks passwords,
// issues tickets as cookies, renews the ticket on every authenticated call (Set-Cookie) and answers
// in the request's Content-Encoding. GET <prefix>admin/expire?ws=<guid> expires that workstation's
// ticket: its next call faults with client.ExpCredentials until TollBooth.ReAuthenticate.
// Usage: DRADEREXWebServices.exe <prefix> <usersFile>
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace DRADEREXWebServices
{
	class Session
	{
		public XmlElement User;
		public Guid Ws;
		public string WsName, Ticket;
		public bool Expired;
		public DateTime Since = DateTime.Now;
	}

	public static class Program
	{
		const string SOAP = "http://schemas.xmlsoap.org/soap/envelope/";
		static XmlElement s_oData;
		static readonly List<Session> s_lst = new List<Session>();
		static readonly string[] s_astrAUTHINFO = { "AgencyName", "AgencyNo", "RoleList", "EmpCode", "EmpShortName", "RoleNoList", "LicenseMasksCSV", "ProductsCSV", "LoginId", "IsFederated", "SSOStatus" };
		static readonly string[] s_astrCUSTINFO = { "DRADEREXCustId", "DRADEREXCustName", "CustNo", "DRADEREXCustStatus", "DRADEREXCustEMailAddr" };

		static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("Usage: DRADEREXWebServices.exe <prefix> <usersFile>");
				return 1;
			}
			var doc = new XmlDocument();
			doc.Load(args[1]);
			s_oData = doc.DocumentElement;
			var listener = new HttpListener();
			listener.Prefixes.Add(args[0]);
			listener.Start();
			Console.WriteLine("Listening on " + args[0]);
			while (true)
			{
				HttpListenerContext ctx = listener.GetContext();
				ThreadPool.QueueUserWorkItem(o => Serve(ctx));
			}
		}

		class Fault : Exception { public readonly string Code; public Fault(string c, string m) : base(m) { Code = c; } }

		/// <summary>gzip, deflate (zlib-wrapped as SharpZipLib writes it, or raw as .NET does) or none.</summary>
		static Stream Coder(string strEnc, bool bZlib, Stream s, bool bPack)
		{
			var eMode = bPack ? CompressionMode.Compress : CompressionMode.Decompress;
			if (strEnc == "gzip") return new GZipStream(s, eMode, true);
			if (strEnc != "deflate") return s;
			if (bZlib && bPack) s.Write(new byte[] { 0x78, 0x9C }, 0, 2);
			if (bZlib && !bPack) s.Position = 2;
			return new DeflateStream(s, eMode, true);
		}

		static void Serve(HttpListenerContext ctx)
		{
			string strEnc = ctx.Request.Headers["Content-Encoding"];
			bool bZlib = false;
			var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SOAP + "\" xmlns:soapenc=\"http://schemas.xmlsoap.org/soap/encoding/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">");
			try
			{
				string strPath = ctx.Request.Url.AbsolutePath.ToLowerInvariant();
				if (strPath.EndsWith("/admin/expire"))
				{
					Guid gWs = new Guid(ctx.Request.QueryString["ws"]);
					int n = 0;
					lock (s_lst) { foreach (Session s in s_lst.Where(s => s.Ws == gWs)) { s.Expired = true; n++; } }
					Reply(ctx, null, "text/plain", Encoding.UTF8.GetBytes("expired " + n));
					return;
				}
				var oBody = new MemoryStream();
				ctx.Request.InputStream.CopyTo(oBody);
				byte[] aby = oBody.ToArray();
				bZlib = aby.Length > 1 && aby[0] == 0x78 && (aby[0] * 256 + aby[1]) % 31 == 0;
				var doc = new XmlDocument();
				doc.Load(Coder(strEnc, bZlib, new MemoryStream(aby), false));
				var nsm = new XmlNamespaceManager(doc.NameTable);
				nsm.AddNamespace("soap", SOAP);
				var call = (XmlElement)doc.SelectSingleNode("/soap:Envelope/soap:Body/*", nsm);
				Func<string, string> arg = n => call.ChildNodes.OfType<XmlElement>().Where(e => e.LocalName == n).Select(e => e.InnerText).FirstOrDefault();

				bool bAuthSvcs = strPath.Contains("/draderexauthenticationwsvc/");
				string strCookie = s_oData.GetAttribute(bAuthSvcs ? "authCookieName" : "cookieName");
				string strTicket = (ctx.Request.Headers["Cookie"] ?? "").Split(';').Select(c => c.Trim().Split(new[] { '=' }, 2))
					.Where(p => p.Length == 2 && p[0] == strCookie).Select(p => p[1]).LastOrDefault();
				Session oSession;
				lock (s_lst) { oSession = strTicket == null ? null : s_lst.FirstOrDefault(s => s.Ticket == strTicket); }
				Func<Session> live = () =>
				{
					if (oSession == null || oSession.Expired) throw new Fault("client.ExpCredentials", oSession == null ? "No valid ticket." : "The ticket has expired.");
					return oSession;
				};

				string strMethod = call.LocalName;
				Console.WriteLine("{0} {1} encoding={2} ticket={3}", strPath, strMethod, strEnc, oSession == null ? "none" : oSession.Expired ? "expired" : "valid");
				var res = new List<KeyValuePair<string, object>>();
				Action<string, object> add = (n, v) => res.Add(new KeyValuePair<string, object>(n, v));
				bool bRpc = true, bTicketOut = false;
				switch (Path.GetFileName(strPath) + "/" + strMethod)
				{
					case "authsvc.asmx/ValidatePassword":
						add("ValidatePasswordResult", live().User.GetAttribute("Password") == arg("strPW"));
						break;
					case "authsvc.asmx/GetAuthInfo":
						foreach (string n in s_astrAUTHINFO) { add(n, Typed(n, live().User.GetAttribute(n))); }
						break;
					case "draderexauthinfo.asmx/GetAuthInfo":
						foreach (string n in s_astrCUSTINFO) { add(n, live().User.GetAttribute(n)); }
						break;
					case "tollbooth.asmx/AuthenticateConcurrent":
						bRpc = false; bTicketOut = true;
						XmlElement oUser = User(arg("AgencyNo"), arg("UserId"), arg("Password"));
						oSession = oUser == null ? null : new Session { User = oUser, Ws = new Guid(arg("WorkstationId")), WsName = arg("WorkstationName") };
						if (oUser != null)
						{
							lock (s_lst) { s_lst.RemoveAll(s => s.User == oUser && s.Ws == oSession.Ws); s_lst.Add(oSession); }
						}
						add("AuthenticateConcurrentResult", oUser == null ? "AuthFailed" : "Success");
						break;
					case "tollbooth.asmx/ReAuthenticate":
						bRpc = false; bTicketOut = true;
						bool bOk = oSession != null && oSession.User.GetAttribute("Password") == arg("Password");
						if (bOk) { oSession.Expired = false; }
						add("ReAuthenticateResult", bOk ? "Success" : "AuthFailed");
						break;
					case "tollbooth.asmx/DeniedConcurrentLogin":
						bRpc = false;
						oUser = User(arg("AgencyNo"), arg("LoginId"), arg("Password"));
						Guid gWs = new Guid(arg("WorkstationId"));
						List<Session> lstOthers;
						lock (s_lst) { lstOthers = s_lst.Where(s => s.User == oUser && s.Ws != gWs && !s.Expired).ToList(); }
						add("DeniedConcurrentLoginResult", oUser != null && lstOthers.Count > 0);
						add("strMsg", string.Concat(lstOthers.Select(s => string.Format("<tr><td class='cv'>{0}</td><td>&nbsp;since {1:g}</td></tr>", SecurityElement.Escape(s.WsName), s.Since))));
						break;
					case "tollbooth.asmx/SignOutWithStatusUpdate":
						bRpc = false;
						gWs = new Guid(arg("workstationId"));
						string strAgency = oSession == null ? null : oSession.User.GetAttribute("AgencyNo");
						lock (s_lst)
						{
							s_lst.RemoveAll(s => s.Ws != gWs && s.User.GetAttribute("LoginId") == arg("loginId") && (strAgency == null || s.User.GetAttribute("AgencyNo") == strAgency));
						}
						break;
					case "draderexlogin.asmx/Authenticate":
						bRpc = false; bTicketOut = true;
						XmlElement oCust = s_oData.SelectNodes("customer").OfType<XmlElement>().FirstOrDefault(e => e.GetAttribute("DRADEREXCustId") == arg("DRADEREXCustId"));
						string strResult = oCust == null ? "InvalidDRADEREXCustomerId" : oCust.GetAttribute("DRADEREXAccessKey") != arg("DRADEREXAccessKey") ? "InvalidAccessKey" : "Success";
						oSession = strResult == "Success" ? new Session { User = oCust } : null;
						if (oSession != null)
						{
							lock (s_lst) { s_lst.Add(oSession); }
						}
						add("AuthenticateResult", strResult);
						break;
					default:
						throw new Fault("soap:Client", "Unknown method " + strMethod + " at " + strPath);
				}

				// A live session gets a new ticket on every call; the old one is no longer accepted.
				if (oSession != null && !oSession.Expired)
				{
					lock (s_lst) { oSession.Ticket = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N"); }
					string strDomain = s_oData.GetAttribute("cookieDomain");
					ctx.Response.AppendHeader("Set-Cookie", strCookie + "=" + oSession.Ticket + "; path=" + s_oData.GetAttribute("cookiePath") + (strDomain.Length > 0 ? "; domain=" + strDomain : ""));
					if (bTicketOut) { add("Ticket", oSession.Ticket); }
				}

				sb.Append(bRpc ? "<soap:Body soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\"><tns:" + strMethod + "Response xmlns:tns=\"http://tempuri.org/\">"
				               : "<soap:Body><" + strMethod + "Response xmlns=\"http://tempuri.org/\">");
				foreach (var kv in res.Where(kv => kv.Value != null)) { sb.Append(Element(kv.Key, kv.Value, bRpc)); }
				sb.Append(bRpc ? "</tns:" : "</").Append(strMethod).Append("Response></soap:Body></soap:Envelope>");
			}
			catch (Exception ex)
			{
				ctx.Response.StatusCode = 500;
				sb.Length = sb.ToString().IndexOf("<soap:Envelope");
				sb.Append("<soap:Envelope xmlns:soap=\"" + SOAP + "\"><soap:Body><soap:Fault><faultcode>" + (ex is Fault ? ((Fault)ex).Code : "soap:Server") + "</faultcode><faultstring>" +
					SecurityElement.Escape(ex.Message) + "</faultstring><detail /></soap:Fault></soap:Body></soap:Envelope>");
			}
			var oOut = new MemoryStream();
			using (Stream w = Coder(strEnc, bZlib, oOut, true))
			{
				byte[] abyReply = Encoding.UTF8.GetBytes(sb.ToString());
				w.Write(abyReply, 0, abyReply.Length);
			}
			if (strEnc == "deflate" && bZlib) { oOut.Write(Adler32(Encoding.UTF8.GetBytes(sb.ToString())), 0, 4); }
			Reply(ctx, strEnc, "text/xml; charset=utf-8", oOut.ToArray());
		}

		static void Reply(HttpListenerContext ctx, string strEnc, string strType, byte[] aby)
		{
			ctx.Response.ContentType = strType;
			if (strEnc != null) { ctx.Response.AppendHeader("Content-Encoding", strEnc); }
			ctx.Response.ContentLength64 = aby.Length;
			ctx.Response.OutputStream.Write(aby, 0, aby.Length);
			ctx.Response.Close();
		}

		static XmlElement User(string strAgency, string strLogin, string strPassword)
		{
			return s_oData.SelectNodes("user").OfType<XmlElement>().FirstOrDefault(e => e.GetAttribute("AgencyNo") == strAgency
				&& string.Equals(e.GetAttribute("LoginId"), strLogin, StringComparison.OrdinalIgnoreCase) && e.GetAttribute("Password") == strPassword);
		}

		static object Typed(string strName, string strValue)
		{
			if (strName == "IsFederated") return strValue == "true";
			if (strName == "RoleNoList") return strValue.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
			return strValue;
		}

		static string Element(string strName, object oValue, bool bRpc)
		{
			int[] ai = oValue as int[];
			string strText = oValue is bool ? ((bool)oValue ? "true" : "false") : ai != null ? string.Concat(ai.Select(i => "<int>" + i + "</int>")) : SecurityElement.Escape(oValue.ToString());
			string strType = !bRpc ? "" : oValue is bool ? " xsi:type=\"xsd:boolean\"" : ai != null ? " xsi:type=\"soapenc:Array\" soapenc:arrayType=\"xsd:int[" + ai.Length + "]\"" : " xsi:type=\"xsd:string\"";
			return "<" + strName + strType + ">" + strText + "</" + strName + ">";
		}

		static byte[] Adler32(byte[] aby)
		{
			uint a = 1, b = 0;
			foreach (byte x in aby) { a = (a + x) % 65521; b = (b + a) % 65521; }
			uint v = (b << 16) | a;
			return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
		}
	}
}
