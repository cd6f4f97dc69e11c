// Stand-in for the DRADEREX 360 desktop client (ConnectTo360.exe) that EnterTheWeb.exe and
// GoTo360.exe start. It is not the client: it only writes the arguments it received, one per
// line, to the file named by the CONNECTTO360_ARGS environment variable, so a run can show
// what the launchers forwarded.
using System;
using System.IO;

namespace ConnectTo360
{
	public static class Program
	{
		static int Main(string[] args)
		{
			string strFile = Environment.GetEnvironmentVariable("CONNECTTO360_ARGS");
			if (!string.IsNullOrEmpty(strFile))
			{
				File.WriteAllLines(strFile, args);
			}
			return 0;
		}
	}
}
