/*
 * Logs one error entry through MessageHandler into a local event-log folder (the first argument,
 * else MessageLogExample under the temp folder), then lists the .log files written under the
 * subfolder of the single event source.
 */
using System;
using System.IO;
using CyvoLin.Components.MessageLog;
using WcGlobal = CyvoLin.Components.WorkstationCoordinator.Global;

class Program
{
	static void Main(string[] args)
	{
		// Under Mono, EventLog writes files only when MONO_EVENTLOG_TYPE=local:<dir> is set.
		string strDir = args.Length > 0 ? Path.GetFullPath(args[0]) : Path.Combine(Path.GetTempPath(), "MessageLogExample");
		Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + strDir);
		WcGlobal.AgencyNo = "1001";
		WcGlobal.LoginId = "demo";
		new MessageHandler().LogMsg("MessageLogExample", "Example error entry", MessageHandler.MsgCategory.LMSG_CAT_ERROR, LogMsgIds.INFO);
		foreach (string strFile in Directory.GetFiles(Path.Combine(strDir, MessageHandler.SingleEventSourceName), "*.log"))
			Console.WriteLine("Logged to " + strFile);
	}
}
