// Stand-in for cmd.exe as Telverel.Helper runs it: "/c netsh http add|delete urlacl ...",
// "/c netsh http add|delete|show sslcert ...", "/c certutil -repairstore <store> <thumbprint>" and
// "/c CheckNetIsolation ...", each maybe ending in >> "file". It does not change the machine: it appends
// each command line to the file named by CMD_STANDIN_LOG, takes the URL reservations and SSL bindings
// as the earlier netsh lines there left them, and answers with netsh's texts and exit codes (output
// to stdout, or appended to the >> file). certutil succeeds when the certificate is in the machine store.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace CmdStandIn
{
	public static class Program
	{
		const string EXISTS = "Cannot create a file when that file already exists.";
		const string NOTFOUND = "The system cannot find the file specified.";

		static readonly HashSet<string> s_urls = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		static readonly Dictionary<string, string[]> s_ssl = new Dictionary<string, string[]>();

		static int Main(string[] args)
		{
			var lstArgs = args.SkipWhile(a => a.Equals("/c", StringComparison.OrdinalIgnoreCase)).ToList();
			// Only a ">>" that stands as its own argument counts as a redirect. cmd.exe also
			// accepts ">>file" written together, and it acts on other operators such as ">" and
			// "&", which in this stub stay part of the command line.
			int iRedirect = lstArgs.IndexOf(">>");
			string strOutFile = iRedirect >= 0 && iRedirect + 1 < lstArgs.Count ? lstArgs[iRedirect + 1] : null;
			if (iRedirect >= 0) lstArgs.RemoveRange(iRedirect, lstArgs.Count - iRedirect);
			string strLine = string.Join(" ", lstArgs), strOut;

			string strLog = Environment.GetEnvironmentVariable("CMD_STANDIN_LOG");
			if (!string.IsNullOrEmpty(strLog))
			{
				if (File.Exists(strLog))
				{
					foreach (string l in File.ReadAllLines(strLog).Where(l => l.StartsWith("netsh ", StringComparison.OrdinalIgnoreCase))) Answer(l, out strOut);
				}
				File.AppendAllText(strLog, strLine + Environment.NewLine);
			}

			int iExit = Answer(strLine, out strOut);
			if (strOutFile != null) File.AppendAllText(strOutFile, strOut);
			else Console.Write(strOut);
			return iExit;
		}

		static string Arg(string[] t, string strKey)
		{
			return t.Where(a => a.StartsWith(strKey, StringComparison.OrdinalIgnoreCase)).Select(a => a.Substring(strKey.Length)).FirstOrDefault();
		}

		static int Say(int iExit, out string strOut, params string[] astrLines)
		{
			strOut = "\r\n" + string.Join("\r\n", astrLines) + "\r\n\r\n";
			return iExit;
		}

		static int Answer(string strLine, out string strOut)
		{
			string[] t = strLine.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			string strUrl = Arg(t, "url="), strPort = Arg(t, "ipport=");
			switch (string.Join(" ", t.Take(4)).ToLowerInvariant())
			{
				case "netsh http add urlacl":
					return s_urls.Add(strUrl) ? Say(0, out strOut, "URL reservation successfully added") : Say(1, out strOut, "Url reservation add failed, Error: 183", EXISTS);
				case "netsh http delete urlacl":
					return s_urls.Remove(strUrl) ? Say(0, out strOut, "URL reservation successfully deleted") : Say(1, out strOut, "Url reservation delete failed, Error: 2", NOTFOUND);
				case "netsh http add sslcert":
					if (s_ssl.ContainsKey(strPort)) return Say(1, out strOut, "SSL Certificate add failed, Error: 183", EXISTS);
					s_ssl[strPort] = t;
					return Say(0, out strOut, "SSL Certificate successfully added");
				case "netsh http delete sslcert":
					return s_ssl.Remove(strPort) ? Say(0, out strOut, "SSL Certificate successfully deleted") : Say(1, out strOut, "SSL Certificate deletion failed, Error: 2", NOTFOUND);
				case "netsh http show sslcert":
					if (strPort != null && !s_ssl.ContainsKey(strPort)) return Say(1, out strOut, NOTFOUND);
					return Say(0, out strOut, new[] { "SSL Certificate bindings:", "-------------------------", "" }.Concat(s_ssl.Where(b => strPort == null || b.Key == strPort)
						.SelectMany(b => new[] { "    IP:port                      : " + b.Key, "    Certificate Hash             : " + Arg(b.Value, "certhash="),
							"    Application ID               : " + Arg(b.Value, "appid="), "    Certificate Store Name       : " + Arg(b.Value, "certstorename="), "" })).ToArray());
			}
			if (t.Length == 4 && t[0].Equals("certutil", StringComparison.OrdinalIgnoreCase) && t[1].Equals("-repairstore", StringComparison.OrdinalIgnoreCase))
			{
				var oStore = new X509Store(t[2], StoreLocation.LocalMachine);
				oStore.Open(OpenFlags.ReadOnly);
				bool bFound = oStore.Certificates.Find(X509FindType.FindByThumbprint, t[3], false).Count > 0;
				oStore.Close();
				return bFound ? Say(0, out strOut, t[2], "CertUtil: -repairstore command completed successfully.")
					: Say(unchecked((int)0x80090011), out strOut, "CertUtil: -repairstore command FAILED: 0x80090011 (-2146893807 NTE_NOT_FOUND)", "CertUtil: Object was not found.");
			}
			// Any CheckNetIsolation arguments get "OK." with exit code 0 and change nothing,
			// whereas the real tool acts on them.
			if (t.Length > 0 && t[0].Equals("CheckNetIsolation", StringComparison.OrdinalIgnoreCase)) return Say(0, out strOut, "OK.");
			return Say(9009, out strOut, string.Format("'{0}' is not recognized as an internal or external command,", t.FirstOrDefault()), "operable program or batch file.");
		}
	}
}
