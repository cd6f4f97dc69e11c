/*
 * Gives each test a fresh temporary folder used as the program's local application data and
 * another for its event log. Start runs a built executable under mono with environment variables
 * pointing at those folders. Start returns the running process for tests that talk to it; Run
 * waits for the exit and returns the exit code along with standard output. EventLog reads back
 * whatever files mono's local event log left in its folder, and Dispose deletes both folders.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Enterprise.Tests
{
	/// <summary>
	/// Runs one of the built programs under mono, with its local application folder in a
	/// folder of the test's own.
	/// </summary>
	public sealed class MonoProgram : IDisposable
	{
		public readonly string LocalAppData = Path.Combine(Path.GetTempPath(), "ent-" + Guid.NewGuid().ToString("N"));

		public MonoProgram() { Directory.CreateDirectory(LocalAppData); }

		public static string Built(string strFile)
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strFile);
		}

		public string AppFolder
		{
			// The programs look for their installed application in this folder, below the local
			// application data folder.
			get { return Path.Combine(LocalAppData, "DRADEREX Services, Inc", "DRADEREX 360"); }
		}

		public readonly string EventLogDir = Path.Combine(Path.GetTempPath(), "ent-log-" + Guid.NewGuid().ToString("N"));

		public Process Start(string strExe, string strArgs, params string[] astrEnv)
		{
			var psi = new ProcessStartInfo("mono", "\"" + Built(strExe) + "\" " + strArgs)
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
			};
			// Mono maps the local application data special folder to XDG_DATA_HOME, so this
			// redirects it into the test's folder.
			psi.EnvironmentVariables["XDG_DATA_HOME"] = LocalAppData;
			// Makes Mono resolve paths without regard to case and with backslashes treated as
			// separators.
			psi.EnvironmentVariables["MONO_IOMAP"] = "all";
			psi.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + EventLogDir;
			// Extra environment variables come as name and value pairs; a trailing name without a
			// value is ignored.
			for (int i = 0; i + 1 < astrEnv.Length; i += 2) { psi.EnvironmentVariables[astrEnv[i]] = astrEnv[i + 1]; }
			return Process.Start(psi);
		}

		public int Run(string strExe, string strArgs, out string strOutput, params string[] astrEnv)
		{
			using (Process proc = Start(strExe, strArgs, astrEnv))
			{
				// Output is read to the end before the wait, so a child that fills the pipe cannot
				// block; if the child is still running after 60 seconds, reading ExitCode throws.
				strOutput = proc.StandardOutput.ReadToEnd();
				proc.WaitForExit(60000);
				return proc.ExitCode;
			}
		}

		/// <summary>All that the program wrote to its event log.</summary>
		public string EventLog()
		{
			var sb = new System.Text.StringBuilder();
			if (Directory.Exists(EventLogDir))
			{
				foreach (string strFile in Directory.GetFiles(EventLogDir, "*", SearchOption.AllDirectories)) { sb.AppendLine(File.ReadAllText(strFile)); }
			}
			return sb.ToString();
		}

		public void Dispose()
		{
			foreach (string strDir in new[] { LocalAppData, EventLogDir })
			{
				// EventLogDir may never have been created; the DirectoryNotFoundException that
				// follows is an IOException and is ignored, like any other delete failure.
				try { Directory.Delete(strDir, true); } catch (IOException) { }
			}
		}
	}
}
