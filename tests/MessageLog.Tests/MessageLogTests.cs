/*
 * Exercises MessageHandler and CommonMessageBox. The results are read back from mono's file-based
 * event log, from a local HTTP listener and from zip files in a temporary folder. Before any test
 * runs, the static constructor points the event log and local application data at that folder and
 * sets the agency and login id that entries carry. The folder is deleted when the domain unloads
 * or the process exits. Parallel runs are switched off for the whole assembly because the tests
 * share that folder, the environment and MessageHandler's static endpoint settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using CyvoLin.Components.MessageLog;
using Xunit;
using Cat = CyvoLin.Components.MessageLog.MessageHandler.MsgCategory;
using WcGlobal = CyvoLin.Components.WorkstationCoordinator.Global;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MessageLog.Tests
{
	public class MessageLogTests
	{
		static readonly string s_strDir = Path.Combine(Path.GetTempPath(), "msglog-" + Guid.NewGuid().ToString("N"));

		static MessageLogTests()
		{
			// Mono's EventLog writes files only with this set; the local app folder holds the detail zips.
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + s_strDir);
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", s_strDir);
			EventHandler fnClean = (o, e) => { try { Directory.Delete(s_strDir, true); } catch (IOException) { } };
			AppDomain.CurrentDomain.DomainUnload += fnClean;
			AppDomain.CurrentDomain.ProcessExit += fnClean;
			// The agency name holds a non-ASCII letter, which the first test expects to appear as
			// a question mark in the entry text.
			WcGlobal.AgencyNo = "Ag\u00e91";
			WcGlobal.LoginId = "jo";
		}

		static List<string> Entries(string strHas)
		{
			// Opens the log by its single source name and keeps only entries containing strHas,
			// each formatted as type|message; the unique id in every message keeps out entries
			// from other tests and runs.
			using (var log = new EventLog(MessageHandler.SingleEventSourceName))
				return log.Entries.Cast<EventLogEntry>().Where(e => e.Message.Contains(strHas)).Select(e => e.EntryType + "|" + e.Message).ToList();
		}

		[Fact]
		public void LogMsgWritesOnlyTheCategoriesSwitchedOn()
		{
			string strId = Guid.NewGuid().ToString("N");
			var oHandler = new MessageHandler();
			// App.config: InformationLog on, WarningLog unparsable (default off); Debug and Performance default off.
			foreach (Cat e in new[] { Cat.LMSG_CAT_UNDEFINED, Cat.LMSG_CAT_ERROR, Cat.LMSG_CAT_WARNING, Cat.LMSG_CAT_INFORMATION, Cat.LMSG_CAT_DEBUG, Cat.LMSG_CAT_PERFORMANCE })
				oHandler.LogMsg("Tests", strId + "#" + (int)e, e, LogMsgIds.INFO);

			var lst = Entries(strId);
			// Undefined (0) and error (1) are both written as Error and information (3) as
			// Information; warning, debug and performance produce no entry.
			Assert.Equal(new[] { "Error|0", "Error|1", "Information|3" }, lst.Select(s => s.Split('|')[0] + "|" + s.Substring(s.Length - 1)));
			// Every entry begins with a header of agency, login id and user name.
			Assert.StartsWith("Error|Agency: Ag?1, Login Id: jo\r\nUserName:", lst[0]);
		}

		[Fact]
		public void AWebRequestLogsTheLoginIdOfItsItems()
		{
			string strId = Guid.NewGuid().ToString("N");
			// With an HttpContext built over a SimpleWorkerRequest, the login id comes from the
			// request's Items instead of the global value, and the agency comes out empty.
			HttpContext.Current = new HttpContext(new System.Web.Hosting.SimpleWorkerRequest("/app", s_strDir, "page", "", new StringWriter()));
			try
			{
				HttpContext.Current.Items["LoginId"] = "webjo";
				new MessageHandler().LogMsg("Tests", strId + "#1", Cat.LMSG_CAT_ERROR, LogMsgIds.INFO);
				// Without a LoginId item the id is empty, even though another item is present.
				HttpContext.Current.Items.Remove("LoginId");
				HttpContext.Current.Items["EmpCode"] = "AB";
				new MessageHandler().LogMsg("Tests", strId + "#2", Cat.LMSG_CAT_ERROR, LogMsgIds.INFO);
			}
			finally { HttpContext.Current = null; }

			var lst = Entries(strId);
			Assert.StartsWith("Error|Agency: , Login Id: webjo\r\n", lst.Single(e => e.EndsWith("#1")));
			Assert.StartsWith("Error|Agency: , Login Id: \r\n", lst.Single(e => e.EndsWith("#2")));
		}

		[Fact]
		public void LongMessagesAreCutAt16KAndExceptionsKeepTheirText()
		{
			string strId = Guid.NewGuid().ToString("N");
			var oHandler = new MessageHandler();
			// With 16 KiB of x after the id, plus a tail, the message is cut to 16384 characters
			// counted from the id, so the entry ends inside the run of x and TAIL is lost.
			oHandler.LogMsg("Tests", strId + new string('x', 16 * 1024) + "TAIL", Cat.LMSG_CAT_ERROR, LogMsgIds.INFO);
			// The exception overload puts the exception's text on a new line after the context
			// message.
			oHandler.LogMsg("Tests", "ctx " + strId, new InvalidOperationException("why"), LogMsgIds.INFO);

			var lst = Entries(strId);
			Assert.EndsWith(strId + new string('x', 16 * 1024 - strId.Length), lst[0]);
			Assert.Contains("ctx " + strId + "\r\nSystem.InvalidOperationException: why", lst[1]);
		}

		[Fact]
		public void EntriesArePostedToTheErrorLogEndpointOnlyWithAToken()
		{
			// The listener captures one request, recording its path, Authorization header and
			// body, on a port found free just before.
			int iPort = FreePort();
			string strBase = "http://127.0.0.1:" + iPort + "/ems/";
			var oListener = new HttpListener();
			oListener.Prefixes.Add(strBase);
			oListener.Start();
			string strSeen = null, strBody = null;
			var evDone = new ManualResetEventSlim();
			new Thread(() =>
			{
				try
				{
					var ctx = oListener.GetContext();
					strBody = new StreamReader(ctx.Request.InputStream).ReadToEnd();
					strSeen = ctx.Request.Url.AbsolutePath + " " + ctx.Request.Headers["Authorization"];
					ctx.Response.Close();
					evDone.Set();
				}
				catch (HttpListenerException) { }
			}) { IsBackground = true }.Start();
			var oHandler = new MessageHandler();
			string strId = Guid.NewGuid().ToString("N");
			try
			{
				MessageHandler.EMSServiceBaseUrl = strBase;
				// With a base URL but no access token nothing is posted, which the 300 ms wait
				// shows.
				oHandler.LogMsg("Tests", "no token " + strId, Cat.Error, LogMsgIds.INFO);
				Assert.False(evDone.Wait(300));

				MessageHandler.EMSAccessToken = "tok";
				// Once a token is set, the entry is posted as JSON to error-logs/create below the
				// base URL with a Bearer header, and ReferenceId carries the name of the LogMsgIds
				// value.
				oHandler.LogMsg("Tests", strId, Cat.Error, LogMsgIds.TRACE_MSG);
				Assert.True(evDone.Wait(10000));
				Assert.Equal("/ems/error-logs/create Bearer tok", strSeen);
				var dict = (Dictionary<string, object>)new System.Web.Script.Serialization.JavaScriptSerializer().DeserializeObject(strBody);
				Assert.Equal(new object[] { 4, strId, "jo", "Ag\u00e91", "Client", "TRACE_MSG" },
					new[] { "Severity", "Message", "UserId", "AgencyName", "MethodName", "ReferenceId" }.Select(k => dict[k]));

				// A failed post leaves a warning entry instead.
				oListener.Stop();
				// Counting before and after keeps the check independent of entries that earlier
				// tests left in the shared log.
				int iBefore = Entries("Unable to log to EMS").Count;
				oHandler.LogMsg("Tests", strId, Cat.Error, LogMsgIds.INFO);
				Assert.Equal(iBefore + 1, Entries("Unable to log to EMS").Count);
			}
			finally
			{
				// Both statics are reset so that later tests post nothing.
				MessageHandler.EMSServiceBaseUrl = MessageHandler.EMSAccessToken = null;
				oListener.Close();
			}
		}

		[Fact]
		public void ClearCacheErrorWritesItsZipAndDropsZipsOlderThan30Days()
		{
			// Detail zips go into this folder under local application data; a zip dated 40 days
			// back is planted so that its pruning can be checked.
			string strLogs = Path.Combine(s_strDir, "DRADEREX360Logs");
			Directory.CreateDirectory(strLogs);
			string strOld = Path.Combine(strLogs, "old.zip");
			File.WriteAllText(strOld, "");
			File.SetLastWriteTime(strOld, DateTime.Now.AddDays(-40));
			string strId = Guid.NewGuid().ToString("N");

			// The clear-cache dialog is modal, so a helper thread waits for it and closes it with
			// Cancel, which ShowClearCacheError must then return.
			CloseWhenShown(f => f is ClearCacheMessageBox, DialogResult.Cancel);
			Assert.Equal(DialogResult.Cancel, CommonMessageBox.ShowClearCacheError("Boom " + strId, new InvalidOperationException("inner"), null));

			// Showing the error deletes zips older than 30 days and writes one zip whose single
			// entry holds the message in an ErrorMessage element together with the exception text.
			Assert.False(File.Exists(strOld));
			string strZip = Directory.GetFiles(strLogs, "*.zip").Single();
			using (var zip = ZipFile.OpenRead(strZip))
			{
				string strText = new StreamReader(zip.Entries.Single().Open()).ReadToEnd();
				Assert.Contains("<ErrorMessage>Boom " + strId, strText);
				Assert.Contains("System.InvalidOperationException: inner", strText);
			}
			// Writing the detail log again adds a second zip rather than replacing the first.
			CommonMessageBox.WriteDetailLogError("again", null);
			Assert.Equal(2, Directory.GetFiles(strLogs, "*.zip").Length);
		}

		static int FreePort()
		{
			// Port 0 lets the system choose a free port; it is read and released so the caller can
			// bind it.
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int iPort = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return iPort;
		}

		// Answers the first open form that matches, from another thread.
		static void CloseWhenShown(Func<Form, bool> fnMatch, DialogResult eResult)
		{
			new Thread(() =>
			{
				for (int i = 0; i < 300; i++)
				{
					Thread.Sleep(100);
					Form f = null;
					// Enumerating OpenForms from this thread can throw while the collection
					// changes, and that poll is then skipped; the helper gives up after 300 polls,
					// about 30 seconds.
					try { f = Application.OpenForms.Cast<Form>().FirstOrDefault(fnMatch); } catch (InvalidOperationException) { }
					// BeginInvoke needs a window handle, so a form is answered only once its
					// handle exists.
					if (f != null && f.IsHandleCreated)
					{
						f.BeginInvoke(new Action(() => { f.DialogResult = eResult; f.Close(); }));
						return;
					}
				}
			}) { IsBackground = true }.Start();
		}
	}
}
