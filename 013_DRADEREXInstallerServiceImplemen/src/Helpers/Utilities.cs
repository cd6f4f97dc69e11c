using System;
using System.Diagnostics;
using Microsoft.Win32;

namespace DRADEREXInstallerServiceImplementation.Helpers
{
    public static class Utilities {
        private const string m_strPROTOCOLKEY = @"Software\Microsoft\Internet Explorer\ProtocolExecute\draderex360";
        private const string m_strINTERNETSETTINGSKEY = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings";
        /// <summary>SecureProtocols bits of TLS 1.1 (0x200) and TLS 1.2 (0x800)</summary>
        private const int m_iTLS11AND12 = 0xA00;

        /// <summary>
        /// Lets the browser open draderex360: links without asking, for the whole machine.
        /// </summary>
        public static void SetAllowProtocolHandlers() {
            AllowProtocolHandler(Registry.LocalMachine);
        }

        /// <summary>
        /// The same for one user's hive.
        /// </summary>
        public static void SetAllowProtocolHandlerIE(string sid) {
            using (RegistryKey oUser = Registry.Users.CreateSubKey(sid)) {
                AllowProtocolHandler(oUser);
            }
        }

        /// <summary>
        /// Turns on TLS 1.1 and 1.2 in the user's Internet settings, keeping the protocols already on.
        /// </summary>
        public static void EnableTLS(string sid) {
            if (string.IsNullOrWhiteSpace(sid)) {
                return;
            }
            using (RegistryKey oKey = Registry.Users.CreateSubKey(sid + @"\" + m_strINTERNETSETTINGSKEY)) {
                oKey.SetValue("SecureProtocols", Convert.ToInt32(oKey.GetValue("SecureProtocols", 0)) | m_iTLS11AND12, RegistryValueKind.DWord);
            }
        }

        /// <summary>
        /// Ends every running FenreNia so its files can be replaced.
        /// </summary>
        public static void KillRunningFenreNia() {
            Kill("FenreNia");
        }

        /// <summary>
        /// Ends every running WorkstationCoordinator so its files can be replaced.
        /// </summary>
        public static void KillRunningWC() {
            Kill("WorkstationCoordinator");
        }

        private static void AllowProtocolHandler(RegistryKey oRoot) {
            using (RegistryKey oKey = oRoot.CreateSubKey(m_strPROTOCOLKEY)) {
                oKey.SetValue("WarnOnOpen", 0, RegistryValueKind.DWord);
            }
        }

        private static void Kill(string strProcessName) {
            foreach (Process oProcess in Process.GetProcessesByName(strProcessName)) {
                try {
                    oProcess.Kill();
                    oProcess.WaitForExit(5000);
                }
                catch (Exception ex) {
                    LightLogger.LogMsg(ex);
                }
            }
        }
    }
}
