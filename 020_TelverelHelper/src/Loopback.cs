using System.Diagnostics;

namespace Telverel.Helper
{
    /// <summary>
    /// Exempts the Edge app container from the AppContainer loopback block, so the browser can
    /// reach the service on this machine. CheckNetIsolation is run through cmd.exe, as TaskHelper runs netsh.
    /// </summary>
    public class Loopback
    {
        static readonly string EDGE_APP_CONTAINER = "Microsoft.MicrosoftEdge_8wekyb3d8bbwe";

        public bool UnlockLoopback()
        {
            var exitCode = -1;
            Logger.LogMethodEntry("", "UnlockLoopback");
            try
            {
                using (var ps = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = "cmd.exe",
                        Arguments = string.Format(@"/c CheckNetIsolation LoopbackExempt -a -n={0} ", EDGE_APP_CONTAINER),
                        CreateNoWindow = true,
                        UseShellExecute = false,
                    },
                })
                {
                    ps.Start();
                    ps.WaitForExit();
                    exitCode = ps.ExitCode;
                }
            }
            catch
            {
                EventLog.WriteEntry("DRADEREX 360", "Unable to unlock loopback", EventLogEntryType.Warning);
            }
            finally
            {
                Logger.LogMethodExit(string.Format("Exit code: {0}", exitCode), "UnlockLoopback");
            }
            return exitCode == 0;
        }
    }
}
