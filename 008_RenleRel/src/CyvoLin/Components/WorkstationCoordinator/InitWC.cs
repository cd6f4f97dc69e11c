/*
 * Checks that a coordinator process is listening for an agency and employee, and returns the TCP
 * port it uses. The short overload reads the stored port from a per-user registry key and hands
 * off to the long overload. The long overload probes a remoting notification endpoint on
 * localhost; if launching is allowed, its first failure starts the coordinator executable and
 * waits for the process to write its port into the same key. ConvertEmpcodeToDecimal gives the
 * digit form of the employee code used in every endpoint URI, and QuoteArgument builds the launch
 * command line.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.IO;
using Microsoft.Win32;
using RenleRel;

using CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces;

using System.Security.Permissions;

namespace CyvoLin.Components.WorkstationCoordinator
{
                        /// <summary>Initializes the WorkstationCoordinator</summary>
    public class InitWC
    {
        /// <summary>
        /// Port used when the key has no "port" value, and the base of the guessed port (8085 +
        /// attempt number) when a launched coordinator never publishes one.
        /// </summary>
        const int m_iSTARTINGPORT = 8085;

                        /// <summary>	Initializes the WorkstationCoordinator	</summary>
        public static int Initialize(string strAgencyNo, string strEmpCode, String strPingAddr)
        {
            RegistryKey oKey = null;
            // CreateSubKey opens the per-user key for this agency and employee, creating it if
            // absent, so GetValue always has a key to read.
            oKey = Registry.CurrentUser.CreateSubKey(string.Format(@"{0}\{1}\{2}\{3}",
                                                        @"Software\DRADEREX Services, Inc.", "DRADEREX 360", strAgencyNo , strEmpCode));
            int iPort = (int)oKey.GetValue("port", m_iSTARTINGPORT);
            return Initialize(strAgencyNo, strEmpCode, iPort, true, strPingAddr);
        }


                        /// <summary>	Verify that this WorkstationCoordinator isn't a duplicate	</summary>
        public static int Initialize(string strAgencyNo, string strEmpCode, int iPort, bool bStart, String strPingAddr)
        {
            // The test comes before the increment, so the loop body runs at most four times, with
            // iTries from 1 to 4 inside it.
            int iTries = 0;
            bool bInitialized = false;
            bool bStartAttempted = bStart;
            string strscrambledEmpCode = ConvertEmpcodeToDecimal(strEmpCode);

                                        // try to sync initialization
            while (iTries <= 3 && !bInitialized)
            {
                ++iTries;

                try
                {
                    // Activator.GetObject only builds a proxy; nothing is sent until
                    // CheckInstance, so a missing listener shows up as an exception from that
                    // call.
                    INotification oNotification = (INotification)Activator.GetObject(typeof(INotification),
                                                        string.Format(@"tcp://localhost:{0}/DRADEREX/WorkstationCoordinator/Notifications/{1}/{2}",
                                                        iPort, strAgencyNo, strscrambledEmpCode));
                                        
                    oNotification.CheckInstance(strAgencyNo, strEmpCode);
                    bInitialized = true;
                }
                catch
                {
                    // Once the single launch has been used, the catch does nothing and the loop
                    // probes the same port again at once.
                    if (bStartAttempted)
                    {
                        bStartAttempted = false;

                                        // launch the WorkstationCoordinator from the local application data folder
                        string strAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                        string strWorkingDir = Path.Combine(strAppData, RenleRel.Constants.DraderexServicesInc, RenleRel.Constants.Draderex360);
                        string strServerPath = Path.Combine(strWorkingDir, RenleRel.Constants.WorkstationCoordinatorExe);
                        if (strServerPath == "")
                            throw new Exception("unable to find the path to the server");

                        // Each value is quoted on its own so that the coordinator always receives
                        // exactly three arguments.
                        string strArgs = string.Format("{0} {1} {2}", QuoteArgument(strAgencyNo), QuoteArgument(strscrambledEmpCode), QuoteArgument(strPingAddr));
                        ProcessStartInfo oStartInfo = new ProcessStartInfo(strServerPath, strArgs);
                        oStartInfo.WorkingDirectory = strWorkingDir;
                        Process oProcess = Process.Start(oStartInfo);
                        LightLogger.LogMsg(MessageCategory.Information, string.Format("WorkstationCoordinator has started with PID: {0} \nArgs:\n {1} \nWorking Directory:\n {2}",
                                                        oProcess.Id, strArgs, oProcess.StartInfo.WorkingDirectory));
                        if (oProcess != null)
                            oProcess.WaitForInputIdle(7000);

                                        // wait for the WorkstationCoordinator to publish its port
                        for (int iWait = 0; iWait < 7; iWait++)
                        {
                            // Polls the key up to seven times, one second apart; the -1 default
                            // means no port has been written yet.
                            RegistryKey oPortKey = Registry.CurrentUser.CreateSubKey(string.Format(@"{0}\{1}\{2}\{3}",
                                                        @"Software\DRADEREX Services, Inc.", "DRADEREX 360", strAgencyNo, strEmpCode));
                            iPort = (int)oPortKey.GetValue("port", -1);
                            if (iPort != -1)
                                break;
                            System.Threading.Thread.Sleep(1000);
                        }

                        // If no port was published, one is guessed from the attempt count; on the
                        // first attempt that is 8085 + 1 = 8086.
                        if (iPort == -1)
                            iPort = m_iSTARTINGPORT + iTries;
                    }
                }
            }//while

            if (!bInitialized)
                throw new Exception("Tried three times to start DRADEREX360 Workstation Coordinator and failed.");

            return iPort;
        }

        // reformats the alphanumeric empcode as digits

                        /// <summary>	reformats the alphanumeric empcode as digits	</summary>
        public static string ConvertEmpcodeToDecimal(string strEmpCode)
        {
            // convert EmpCode to integers
            StringBuilder sb = new StringBuilder();
            // Each UTF-16 code unit becomes its decimal code padded to at least three digits, e.g.
            // "A1" gives 065 and 049, so "065049"; an empty code gives an empty string.
            foreach (char c in strEmpCode)
            {
                sb.AppendFormat("{0:D3}", (int)c);
            }
            return sb.ToString();
        }

                        /// <summary>	quotes a value as a single command line argument	</summary>
        private static string QuoteArgument(string strValue)
        {
            // Follows the Windows command-line rules: backslashes are literal unless they come
            // before a quote, where they are doubled and one more escapes the quote.
            StringBuilder sb = new StringBuilder("\"");
            int iBackslashes = 0;
            // A null value is treated as empty and yields just a pair of quotes.
            foreach (char c in strValue ?? string.Empty)
            {
                if (c == '\\')
                {
                    iBackslashes++;
                    continue;
                }
                // Example: a\"b becomes "a\\\"b"; the one pending backslash is written as two,
                // plus one that escapes the quote.
                if (c == '"')
                    sb.Append('\\', iBackslashes * 2 + 1);
                else
                    sb.Append('\\', iBackslashes);
                iBackslashes = 0;
                sb.Append(c);
            }
            // Trailing backslashes are doubled so they don't escape the closing quote, e.g.
            // C:\dir\ becomes "C:\dir\\".
            sb.Append('\\', iBackslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }
    }
}
