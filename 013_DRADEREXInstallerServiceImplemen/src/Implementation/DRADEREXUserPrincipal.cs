using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Principal;
using DRADEREXInstallerServiceImplementation.Interface;

namespace DRADEREXInstallerServiceImplementation.Implementation
{
    /// <summary>
    /// Users as Mono offers them: it has no console sessions, so the logged-in user is the one this
    /// process runs as, and a WindowsIdentity's token is the Unix uid. The SID given for a uid is the
    /// Unix-user SID S-1-22-1-{uid}, so each user keeps one registry hive under HKEY_USERS.
    /// </summary>
    public class DRADEREXUserPrincipal : IAMSUserPrincipal {
        private const string m_strUNIXUSERSID = "S-1-22-1-";

        public class UserInfoObject {
            public string UserName;
            public string SID;
        }

        public UserInfoObject GetCurrentLoggedInUser() {
            using (WindowsIdentity oIdentity = WindowsIdentity.GetCurrent()) {
                return new UserInfoObject { UserName = oIdentity.Name, SID = m_strUNIXUSERSID + oIdentity.Token };
            }
        }

        /// <summary>
        /// The name of the user the process runs as (its real uid, from /proc).
        /// </summary>
        public string GetProcessUser(int pid) {
            string strUid = File.ReadLines(string.Format("/proc/{0}/status", pid)).First(l => l.StartsWith("Uid:")).Split('\t')[1];
            using (var oIdentity = new WindowsIdentity(new IntPtr(long.Parse(strUid)))) {
                return oIdentity.Name;
            }
        }

        public string GetSIDForCurrentLoggedInUser() {
            return GetCurrentLoggedInUser().SID;
        }

        /// <summary>
        /// The SID of a local user; there is no directory, so the domain is not used.
        /// </summary>
        public string GetActiveDirectoryUserSID(string userName, string DomainName) {
            using (var oIdentity = new WindowsIdentity(userName)) {
                return m_strUNIXUSERSID + oIdentity.Token;
            }
        }

        public void StartSignalService(Process proc) {
            proc.Start();
        }
    }
}
