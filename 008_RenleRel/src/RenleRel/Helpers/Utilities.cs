using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using CyvoLin.Components.WorkstationCoordinator;
using Microsoft.Win32;

namespace RenleRel.Helpers
{
    public static class Utilities
    {
        private const string m_strLAYERSKEY = @"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers";
        private const string m_strZONEMAPKEY = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\ZoneMap\Domains";
        private const int m_iTRUSTEDZONE = 2;

        /// <summary>
        /// A compatibility-mode entry for this program makes it run as an older Windows; the entry
        /// is removed so the next start runs normally. Returns whether one was found.
        /// </summary>
        public static bool CheckDRADEREX360InCompatibilityMode()
        {
            string strExe = Process.GetCurrentProcess().MainModule.FileName;
            using (RegistryKey oKey = Registry.CurrentUser.OpenSubKey(m_strLAYERSKEY, true))
            {
                if (oKey == null || oKey.GetValue(strExe) == null)
                {
                    return false;
                }
                LightLogger.LogMsg(MessageCategory.Warning, string.Format("{0} was set to run in compatibility mode '{1}'; removed", strExe, oKey.GetValue(strExe)));
                oKey.DeleteValue(strExe);
                return true;
            }
        }

        /// <summary>
        /// Puts the communication host names into the trusted sites zone for https.
        /// </summary>
        public static void AddTrustedSites()
        {
            foreach (string strHost in new[] { ConfigurationManager.AppSettings["HostName"], ConfigurationManager.AppSettings["LegacyHostName"] })
            {
                if (!string.IsNullOrEmpty(strHost))
                {
                    using (RegistryKey oKey = Registry.CurrentUser.CreateSubKey(m_strZONEMAPKEY + @"\" + strHost))
                    {
                        oKey.SetValue("https", m_iTRUSTEDZONE, RegistryValueKind.DWord);
                    }
                }
            }
        }

        /// <summary>
        /// Ends every running WorkstationCoordinator of this user so its files can be replaced.
        /// </summary>
        public static bool KillRunningWC()
        {
            foreach (Process oProcess in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Constants.WorkstationCoordinatorExe)))
            {
                try
                {
                    oProcess.Kill();
                    oProcess.WaitForExit(5000);
                }
                catch (Exception ex)
                {
                    LightLogger.LogMsg(ex);
                }
            }
            return true;
        }
    }
}
