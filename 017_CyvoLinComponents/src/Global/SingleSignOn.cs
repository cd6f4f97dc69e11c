using System;

namespace CyvoLin.Components.Global
{
    public class SingleSignOn
    {
        /// <summary>
        /// These fields are static but not readonly, so any assignment elsewhere changes what both
        /// conversion methods return and accept.
        /// </summary>
        public static string strSSOSTATUS_REGISTERED = "R";
        public static string strSSOSTATUS_UNREGISTERED = "U";
        public static string strSSOSTATUS_PENDING = "P";

        /// <summary>
        /// The method SSOStatus enum representation that has been translated from a string.
        /// </summary>
        /// <param name="ssoStatus">Sso Status code value as string.</param>
        /// <returns></returns>
        public static SSOStatus ToSSOStatus(string ssoStatus)
        {
            // Any value that is not one of the three codes, including null or an empty string,
            // falls through to Unregistered; the comparison ignores case, so "r" maps to
            // Registered.
            if (strSSOSTATUS_UNREGISTERED.Equals(ssoStatus, StringComparison.OrdinalIgnoreCase))
                return SSOStatus.Unregistered;
            if (strSSOSTATUS_REGISTERED.Equals(ssoStatus, StringComparison.OrdinalIgnoreCase))
                return SSOStatus.Registered;
            if (strSSOSTATUS_PENDING.Equals(ssoStatus, StringComparison.OrdinalIgnoreCase))
                return SSOStatus.Pending;
            else
                return SSOStatus.Unregistered;
        }
        /// <summary>
        /// Gets the Single Sign on status code from the registry.
        /// </summary>
        /// <param name="prCode">The Registry code.</param>
        /// <returns></returns>
        public static string GetSSOStatusFromPRCode(string prCode)
        {
            // A null prCode throws here because ToUpper is called before any check, unlike
            // ToSSOStatus, which accepts null.
            string _prCode = prCode.ToUpper();
            switch (_prCode)
            {
                // Registry codes currently match the status codes one for one, so each case
                // returns the matching field; unknown codes default to unregistered.
                case "U": return strSSOSTATUS_UNREGISTERED;
                case "R": return strSSOSTATUS_REGISTERED;
                case "P": return strSSOSTATUS_PENDING;
                default: return strSSOSTATUS_UNREGISTERED;

            }
        }

    }
}
