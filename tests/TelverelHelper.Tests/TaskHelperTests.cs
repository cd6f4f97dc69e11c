/*
 * Runs TaskHelper's hosts file, registry, proxy override, file writing and loopback routines
 * against a temporary folder, the registry and a shell script named cmd.exe, and restores what
 * each test changes. The constructor makes a fresh folder with drivers/etc inside. Hosts writes a
 * hosts file there and makes that folder current so the helper finds it. Dispose restores the
 * working folder, clears the logger's file and deletes the temporary folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Telverel.Helper;
using Xunit;

namespace TelverelHelper.Tests
{
	/// <summary>
	/// One class, so its tests run one at a time: the hosts file is drivers/etc/hosts below the
	/// System folder, which Mono gives as "", so those tests move the current folder.
	/// </summary>
	public class TaskHelperTests : IDisposable
	{
		readonly string m_strDir = Path.Combine(Path.GetTempPath(), "tvh-" + Guid.NewGuid().ToString("N"));
		readonly string m_strOldDir = Environment.CurrentDirectory;

		public TaskHelperTests() { Directory.CreateDirectory(Path.Combine(m_strDir, "drivers", "etc")); }

		public void Dispose()
		{
			Environment.CurrentDirectory = m_strOldDir;
			Logger.LogFile = null;
			Directory.Delete(m_strDir, true);
		}

		string Hosts(params string[] astrLines)
		{
			string strFile = Path.Combine(m_strDir, "drivers", "etc", "hosts");
			File.WriteAllLines(strFile, astrLines);
			Environment.CurrentDirectory = m_strDir;
			return strFile;
		}

		[Fact]
		public void HostsEntryIsAddedOnceAndRemoved()
		{
			// The comment line that mentions the host must stay untouched and must not count as an
			// entry.
			string strFile = Hosts("127.0.0.1 localhost", "# ws.telverel.local points here", "10.0.0.5 other.host");
			TaskHelper.AddHostsEntry("WS.Telverel.Local");
			// The entry is written in lower case whatever case is passed, and the second call
			// finds it regardless of case, so only one line is appended.
			TaskHelper.AddHostsEntry("ws.telverel.local");
			Assert.Equal(new[] { "127.0.0.1 localhost", "# ws.telverel.local points here", "10.0.0.5 other.host", "127.0.0.1 ws.telverel.local" }, File.ReadAllLines(strFile));
			TaskHelper.RemoveHostsEntry("ws.telverel.local");
			// Removing twice must leave the file as removing once does.
			TaskHelper.RemoveHostsEntry("ws.telverel.local");
			Assert.Equal(new[] { "127.0.0.1 localhost", "# ws.telverel.local points here", "10.0.0.5 other.host" }, File.ReadAllLines(strFile));
		}

		[Fact]
		public void HostsEntryRewritesAnOldMappingAndNeverTouchesLocalhost()
		{
			string strFile = Hosts("127.0.0.1 localhost", "10.1.1.1 ws.telverel.local");
			// An existing mapping of the host to another address is rewritten in place to
			// loopback, not duplicated.
			TaskHelper.AddHostsEntry("ws.telverel.local");
			// localhost is neither added again nor removed, whatever its case.
			TaskHelper.AddHostsEntry("localhost");
			TaskHelper.RemoveHostsEntry("LOCALHOST");
			Assert.Equal(new[] { "127.0.0.1 localhost", "127.0.0.1 ws.telverel.local" }, File.ReadAllLines(strFile));
		}

		[Fact]
		public void UriSchemeIsRegisteredThenDeletedAndTheStepsLogged()
		{
			string strProgramFiles = Environment.GetEnvironmentVariable("ProgramFiles");
			// With ProgramFiles unset, the open command must use the fixed program path asserted
			// below.
			Environment.SetEnvironmentVariable("ProgramFiles", null);
			Logger.LogFile = Path.Combine(m_strDir, "setup.log");
			// The checks read the 32-bit views of ClassesRoot and LocalMachine.
			using (RegistryKey hkcr = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Registry32))
			using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
			{
				// RegisteredApplications is created if absent; bOwnRegApps records whether the
				// test made it, so the finally block removes it only in that case.
				bool bOwnRegApps = hklm.OpenSubKey(@"SOFTWARE\RegisteredApplications") == null;
				hklm.CreateSubKey(@"SOFTWARE\RegisteredApplications").Close();
				try
				{
					// Registration marks the scheme key as a URL protocol with an empty value,
					// sets the open command to the launcher with a quoted %1, and lists the
					// capabilities path under RegisteredApplications.
					TaskHelper.CreateCustomUriSchemeRegistry();
					Assert.Equal("", hkcr.OpenSubKey("Telverelco").GetValue("URL Protocol"));
					Assert.Equal("\"C:\\Program Files (x86)\\Telverel Communication Service\\LaunchClickOnce.exe\" \"%1\"",
						hkcr.OpenSubKey(@"Telverelco\shell\open\command").GetValue(""));
					Assert.Equal(@"SOFTWARE\Telverelco\Capabilities", hklm.OpenSubKey(@"SOFTWARE\RegisteredApplications").GetValue("Telverelco"));

					TaskHelper.DeleteCustomUriSchemeRegistry();
					// A second delete, with nothing left to delete, must not fail.
					TaskHelper.DeleteCustomUriSchemeRegistry();
					Assert.Null(hkcr.OpenSubKey("Telverelco"));
					Assert.Null(hklm.OpenSubKey(@"SOFTWARE\Telverelco"));
					Assert.Null(hklm.OpenSubKey(@"SOFTWARE\RegisteredApplications").GetValue("Telverelco"));
				}
				finally
				{
					hkcr.DeleteSubKeyTree("Telverelco", false);
					hklm.DeleteSubKeyTree(@"SOFTWARE\Telverelco", false);
					if (bOwnRegApps) { hklm.DeleteSubKeyTree(@"SOFTWARE\RegisteredApplications"); }
					Environment.SetEnvironmentVariable("ProgramFiles", strProgramFiles);
				}
			}
			// The setup log must show that the method finished without logging an exception.
			string strLog = File.ReadAllText(Logger.LogFile);
			Assert.Contains("CreateCustomUriSchemeRegistry: Exiting.", strLog);
			Assert.DoesNotContain("CreateCustomUriSchemeRegistry: Exception", strLog);
		}

		[Fact]
		public void ProxyOverrideIsMergedOnceAndRemoved()
		{
			// A random SID-shaped key under HKEY_USERS holds the Internet Settings that the helper
			// must find and update; it starts with three entries, the last of which ends in the
			// host name.
			string strSid = "S-1-5-21-" + Guid.NewGuid().ToString("N");
			string strPath = strSid + @"\Software\Microsoft\Windows\CurrentVersion\Internet Settings";
			using (RegistryKey key = Registry.Users.CreateSubKey(strPath)) { key.SetValue("ProxyOverride", "*.corp;<local>;old.ws.telverel.local"); }
			Func<object> read = () => Registry.Users.OpenSubKey(strPath).GetValue("ProxyOverride");
			try
			{
				// A blank name is rejected with false.
				Assert.False(TaskHelper.AddProxyOverrideUrl(" "));
				Assert.True(TaskHelper.AddProxyOverrideUrl("ws.telverel.local"));
				// Adding the same host in another case returns true but appends nothing, and the
				// longer name that merely ends in the host does not count as a match.
				Assert.True(TaskHelper.AddProxyOverrideUrl("WS.telverel.local"));
				Assert.Equal("*.corp;<local>;old.ws.telverel.local;ws.telverel.local", read());
				Assert.True(TaskHelper.RemoveProxyOverrideUrl("ws.telverel.local"));
				// Removing a host that is no longer present still returns true, and the other
				// entries keep their order.
				Assert.True(TaskHelper.RemoveProxyOverrideUrl("ws.telverel.local"));
				Assert.Equal("*.corp;<local>;old.ws.telverel.local", read());
			}
			finally { Registry.Users.DeleteSubKeyTree(strSid); }
		}

		[Fact]
		public void WriteToFileMakesTheFolderThenAppendsOrOverwrites()
		{
			string strFile = Path.Combine(m_strDir, "a", "b", "out.log");
			// The missing folders a and b are created, and by default text is appended.
			Assert.True(TaskHelper.WriteToFile(strFile, "one"));
			Assert.True(TaskHelper.WriteToFile(strFile, "two"));
			Assert.Equal("onetwo", File.ReadAllText(strFile));
			// Passing false overwrites the file; appending an empty string then leaves it
			// unchanged.
			Assert.True(TaskHelper.WriteToFile(strFile, "new", false));
			Assert.True(TaskHelper.WriteToFile(strFile, ""));
			Assert.Equal("new", File.ReadAllText(strFile));
			// A path that names a folder cannot be written, and the result is false rather than an
			// exception.
			Assert.False(TaskHelper.WriteToFile(m_strDir, "x"));
		}

		[Fact]
		public void UnlockLoopbackExemptsEdgeThroughCmdAndFailsWithoutIt()
		{
			string strPath = Environment.GetEnvironmentVariable("PATH");
			// PATH holds only the temporary folder, so at first no cmd.exe is found and
			// UnlockLoopback returns false.
			Environment.SetEnvironmentVariable("PATH", m_strDir);
			try
			{
				Assert.False(new Loopback().UnlockLoopback());
				string strCmd = Path.Combine(m_strDir, "cmd.exe");
				// The script records its arguments in a file beside itself; once it is made
				// executable, the second call succeeds and the file shows the command line it was
				// given.
				File.WriteAllText(strCmd, "#!/bin/sh\necho \"$@\" > \"$0.args\"\n");
				Process.Start("/bin/chmod", "+x \"" + strCmd + "\"").WaitForExit();
				Assert.True(new Loopback().UnlockLoopback());
				Assert.Equal("/c CheckNetIsolation LoopbackExempt -a -n=Microsoft.MicrosoftEdge_8wekyb3d8bbwe", File.ReadAllText(strCmd + ".args").Trim());
			}
			finally { Environment.SetEnvironmentVariable("PATH", strPath); }
		}
	}
}
