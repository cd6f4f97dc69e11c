using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Enterprise.Tests
{
	/// <summary>
	/// A browser page talking to a hub host in the stand-in's wire format (README, "stubs/Owin").
	/// </summary>
	public class HubPage
	{
		public const string Token = "{9E3FA3AD-677A-4C6B-A048-48C58AD712BE}";
		public readonly string Base;
		public string UserAgent = "TestAgent/1.0";
		public string Origin = "http://localhost";
		public string Cookie;
		public string ConnectionId;

		public HubPage(string strBase = "http://localhost:44360/DRADEREXComm/" + Token + "/signalr/") { Base = strBase; }

		public HttpStatusCode Request(string strPath, string strBody, out string strResponse)
		{
			var req = (HttpWebRequest)WebRequest.Create(Base + strPath);
			req.UserAgent = UserAgent;
			req.KeepAlive = false;
			if (Origin != null) { req.Headers["Origin"] = Origin; }
			if (Cookie != null) { req.Headers["Cookie"] = Cookie; }
			if (strBody != null)
			{
				req.Method = "POST";
				byte[] aby = Encoding.UTF8.GetBytes(strBody);
				req.GetRequestStream().Write(aby, 0, aby.Length);
			}
			HttpWebResponse resp;
			try { resp = (HttpWebResponse)req.GetResponse(); }
			catch (WebException ex) when (ex.Response != null) { resp = (HttpWebResponse)ex.Response; }
			using (resp)
			{
				string strSetCookie = resp.Headers["Set-Cookie"];
				if (strSetCookie != null) { Cookie = strSetCookie.Split(';')[0]; }
				strResponse = new StreamReader(resp.GetResponseStream()).ReadToEnd();
				return resp.StatusCode;
			}
		}

		/// <summary>Loads the hubs (which signs the page in) and connects, waiting for the host to listen.</summary>
		public HubPage Connect()
		{
			string str = null;
			for (int i = 0; i < 100 && !TryRequest("hubs", null, out str); i++) { Thread.Sleep(200); }
			Assert(Request("connect", "", out str));
			ConnectionId = (string)JObject.Parse(str)["ConnectionId"];
			return this;
		}

		/// <summary>Calls a hub method; the JSON answer holds R (result) or E and D (error).</summary>
		public JObject Call(string strMethod, params object[] aoArgs)
		{
			string str;
			Assert(Request("send?connectionId=" + ConnectionId, JsonConvert.SerializeObject(new { H = "Notify", M = strMethod, A = aoArgs }), out str));
			return JObject.Parse(str);
		}

		/// <summary>The client calls queued for this page: method names and arguments.</summary>
		public JArray Poll()
		{
			string str;
			Assert(Request("poll?connectionId=" + ConnectionId, null, out str));
			return JArray.Parse(str);
		}

		private bool TryRequest(string strPath, string strBody, out string strResponse)
		{
			try { return Request(strPath, strBody, out strResponse) == HttpStatusCode.OK; }
			catch (WebException) { strResponse = null; return false; }
		}

		private static void Assert(HttpStatusCode eCode)
		{
			if (eCode != HttpStatusCode.OK) { throw new InvalidOperationException("hub host answered " + eCode); }
		}
	}
}
