/*
 * Declares per-user registry access keyed by a SID string; a key from GetUserRegistry or
 * CreateUserRegistry is passed in to read or create its WSId value.
 */
using Microsoft.Win32;
using System;

namespace DRADEREXInstallerServiceImplementation.Interface
{
    public interface IAMSInstallerUserRegistry
    {
        RegistryKey GetUserRegistry(string sid);
        RegistryKey CreateUserRegistry(string sid);
        String GetUserWSIdValue(RegistryKey rkWsid );
        String CreateNewUserWSIdValue(RegistryKey rkWsid);
        string GetWSName();
    }
}
