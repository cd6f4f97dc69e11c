/*
 * Declares user lookups: the current logged-in user as a DRADEREXUserPrincipal.UserInfoObject, a
 * process's user by pid, SIDs, and starting a signal service from a Process.
 */
using DRADEREXInstallerServiceImplementation.Implementation;
using System;

namespace DRADEREXInstallerServiceImplementation.Interface
{
    public interface IAMSUserPrincipal
    {
        DRADEREXUserPrincipal.UserInfoObject GetCurrentLoggedInUser();
        String GetProcessUser(int pid);
        string GetSIDForCurrentLoggedInUser();
        string GetActiveDirectoryUserSID(string userName, string DomainName);
        void StartSignalService(System.Diagnostics.Process proc);
    }
}
