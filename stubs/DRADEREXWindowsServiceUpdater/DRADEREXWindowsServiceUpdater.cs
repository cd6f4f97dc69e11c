// Stand-in for DRADEREXWindowsServiceUpdater.exe, which the service starts from the downloaded update
// folder with the service folder and that update folder as arguments. It does not update: it writes
// the folder it runs in, then each argument received, one per line, to the file named by
// DRADEREXUPDATER_ARGS, so a run can show that it was started and with what.
using System;
using System.IO;
using System.Linq;

namespace DRADEREXWindowsServiceUpdater
{
	public static class Program
	{
		static int Main(string[] args)
		{
			string strFile = Environment.GetEnvironmentVariable("DRADEREXUPDATER_ARGS");
			if (!string.IsNullOrEmpty(strFile))
			{
				File.WriteAllLines(strFile, new[] { Environment.CurrentDirectory }.Concat(args));
			}
			return 0;
		}
	}
}
