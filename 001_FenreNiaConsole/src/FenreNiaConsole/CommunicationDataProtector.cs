/*
 * Protects and unprotects bytes through a DPAPI protector. Cookie-middleware purposes get
 * machine-wide scope, so any account on the machine can read protected cookie data; every other
 * purpose gets current-user scope.
 */
using System;
using Microsoft.Owin.Security.DataProtection;
using System.Security.Cryptography;
using DpapiDataProtector = Microsoft.Owin.Security.DataProtection.DpapiDataProtector;

namespace FenreNiaConsole
{
    public class CommunicationDataProtector : IDataProtector
    {
        private readonly DpapiDataProtector _protector;

        public CommunicationDataProtector(string appName, string[] purposes)
        {
            DataProtectionScope scope = DataProtectionScope.CurrentUser;
            // Needs at least two purposes with the cookie middleware's type name first; a single
            // purpose, null, or any other first entry keeps CurrentUser.
            if (purposes != null && purposes.Length > 1 &&
                (purposes[0].Equals("Microsoft.Owin.Security.Cookies.CookieAuthenticationMiddleware", StringComparison.Ordinal)))
            {
                scope = DataProtectionScope.LocalMachine;
            }

            _protector = new DpapiDataProtector(appName, "CommunicationServiceCore.CommunicationDataProtector", purposes)
            {
                Scope = scope
            };
        }
        public byte[] Protect(byte[] userData)
        {
            return _protector.Protect(userData);
        }
        public byte[] Unprotect(byte[] protectedData)
        {
            return _protector.Unprotect(protectedData);
        }
    }
}
