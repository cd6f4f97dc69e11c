/*
 * Declares an installer service contract: checks on system install and client revision, an
 * update-needed check and an update that take a manifest path, all returning int codes, plus
 * GetWSID, GetWSName, an Updating flag and last error text.
 */
using DRADEREXInstallerServiceImplementation.Models;
using System;

namespace DRADEREXInstallerServiceImplementation.Interface
{
    public interface IAMSInstallerService
    {
        int CheckSystemInstall(WCInstallerParameters parms);
        int CheckClientRevision(string revVersion);
        int IsUpdateRequired(string manifestPath, string currentServiceVersion);
        int Update(string manifestPath);
        string GetWSID();
        string GetWSName();
        bool Updating { get; set; }
        string LastErrorMessage { get; set; }

        System.Version GetRunningVersion();
    }
}
