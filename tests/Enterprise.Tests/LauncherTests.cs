/*
 * Runs each of the two launcher programs under mono against a private application folder that
 * holds a copy of the built ConnectTo360.exe, and checks what that copy receives. The copy writes
 * each argument it gets as one line of the file named by the CONNECTTO360_ARGS variable. The tests
 * read that file to see what the launcher forwarded.
 */
using System.IO;
using System.Threading;
using Xunit;

namespace Enterprise.Tests
{
	public class LauncherTests
	{
		/// <summary>Puts the client stand-in where the launchers look; returns the file it writes its arguments to.</summary>
		private static string InstallClient(MonoProgram prog)
		{
			Directory.CreateDirectory(prog.AppFolder);
			File.Copy(MonoProgram.Built("ConnectTo360.exe"), Path.Combine(prog.AppFolder, "ConnectTo360.exe"));
			return Path.Combine(prog.LocalAppData, "args.txt");
		}

		[Theory]
		[InlineData("EnterTheWeb.exe")]
		[InlineData("GoTo360.exe")]
		public void StartsTheClientWithTheArgumentsIntact(string strExe)
		{
			using (var prog = new MonoProgram())
			{
				string strArgsFile = InstallClient(prog);
				string strOut;

				// The quoted second argument contains a space; it must arrive as a single
				// argument, without its quotes.
				int iRet = prog.Run(strExe, "/ANO=12 \"/AL3=C:\\My Files\\a.al3\"", out strOut, "CONNECTTO360_ARGS", strArgsFile);

				Assert.Equal(0, iRet);
				// The launcher can return before the client has written, so this waits up to 30
				// seconds for the file and then briefly longer for the write to finish.
				for (int i = 0; i < 300 && !File.Exists(strArgsFile); i++) { Thread.Sleep(100); }
				Thread.Sleep(200);
				Assert.Equal(new[] { "/ANO=12", "/AL3=C:\\My Files\\a.al3" }, File.ReadAllLines(strArgsFile));
			}
		}

		[Theory]
		[InlineData("EnterTheWeb.exe")]
		[InlineData("GoTo360.exe")]
		public void HelpIsShownAndNothingStarts(string strExe)
		{
			using (var prog = new MonoProgram())
			{
				string strArgsFile = InstallClient(prog);
				string strOut;
				// A /? anywhere in the arguments prints help, exits with 0 and starts nothing; the
				// two-second wait gives a wrongly started client time to write its file.
				Assert.Equal(0, prog.Run(strExe, "/ANO=12 /?", out strOut, "CONNECTTO360_ARGS", strArgsFile));
				Assert.Contains("Starts ConnectTo360.exe forwarding any parameters", strOut);
				Thread.Sleep(2000);
				Assert.False(File.Exists(strArgsFile));
			}
		}

		[Theory]
		[InlineData("EnterTheWeb.exe")]
		[InlineData("GoTo360.exe")]
		public void MissingApplicationFolderExitsTwo(string strExe)
		{
			using (var prog = new MonoProgram())
			{
				string strOut;
				// Without InstallClient the application folder is missing, and the launcher must
				// exit with code 2.
				Assert.Equal(2, prog.Run(strExe, "/ANO=12", out strOut));
			}
		}
	}
}
