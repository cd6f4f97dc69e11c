/*
 * Reads and creates per-user registry data for the installer service: a key under HKEY_USERS for a
 * given SID, a workstation id kept in its "wsid" value as a GUID string, and the machine name. The
 * service's GetWSID calls these in order: GetUserRegistry, then CreateUserRegistry when that
 * returns null, then GetUserWSIdValue, then CreateNewUserWSIdValue when the id comes back empty.
 * Null keys and a null machine name are written to the Windows event log and reported as null or
 * empty strings. GetUserRegistry returns null for a missing key without logging.
 */
using Microsoft.AspNet.SignalR.Hubs;
using Microsoft.Win32;
using System;

namespace DRADEREXInstallerServiceImplementation.Implementation
{

    using CyvoLin.Components.MessageLog;
    using DRADEREXInstallerServiceImplementation.Interface;
    using System.Windows.Forms;

    public class DRADEREXInstallerUserRegistry : HubPipelineModule, IAMSInstallerUserRegistry {
        //Constants
        private const string strWSID = "wsid";
        private const string m_strSOURCE = "DRADEREXInstallerServiceImplementation";

        /// <summary>
        /// Opens the key writable so callers can add the wsid value. The caller owns the returned
        /// key and closes it.
        /// </summary>
        public RegistryKey GetUserRegistry(string sid) {
            string strUserKey = string.Format("{0}\\{1}", sid, strREGKEY_DRADEREX360);
            RegistryKey rkDRADEREX360 = Registry.Users.OpenSubKey(strUserKey, true); //TRUE to indicate editing

            if(rkDRADEREX360 == null)
            {
                return null;
            }

            return rkDRADEREX360;
        }

        /// <summary>
        /// CreateSubKey opens the key when it already exists, so this also succeeds on a second
        /// call for the same SID.
        /// </summary>
        public RegistryKey CreateUserRegistry(string sid) {
            string strUserKey = string.Format("{0}\\{1}", sid, strREGKEY_DRADEREX360);
            RegistryKey rkDRADEREX360 = Registry.Users.CreateSubKey(strUserKey);

            if (rkDRADEREX360 == null)
            {
                MessageHandler.LogToEventLog(m_strSOURCE, "Not able to create Registry Key ", MessageHandler.MsgCategory.Error, LogMsgIds.AuthenticateUser_UnableToDecrypt, null);
                return null;
            }

            return rkDRADEREX360;
        }

        /// <summary>
        /// A null key and a missing value both return an empty string, so callers should test for
        /// empty rather than null.
        /// </summary>
        public string GetUserWSIdValue(RegistryKey rkWsid) {
            if (rkWsid == null) { MessageHandler.LogToEventLog(m_strSOURCE, "Registry Key should not be null", MessageHandler.MsgCategory.Error, LogMsgIds.AuthenticateUser_UnableToDecrypt, null); return string.Empty; }

            string strResult = (string)rkWsid.GetValue(strWSID, null);
            if (strResult == null)
            {
                return string.Empty;
            }

            return strResult;
        }

        /// <summary>
        /// Writes a fresh GUID string on every call, replacing any existing wsid value, and returns
        /// that same string.
        /// </summary>
        public string CreateNewUserWSIdValue(RegistryKey rkWsid) {
            if (rkWsid == null) { MessageHandler.LogToEventLog(m_strSOURCE, "Registry Key should not be null", MessageHandler.MsgCategory.Error, LogMsgIds.AuthenticateUser_UnableToDecrypt, null); return string.Empty; }

            string strGuid = string.Empty;
            strGuid = System.Guid.NewGuid().ToString();
            rkWsid.SetValue(strWSID, strGuid);

            if (strGuid == null)
            {
                MessageHandler.LogToEventLog(m_strSOURCE, "Not able to create the Work Station(Guid) value", MessageHandler.MsgCategory.Error, LogMsgIds.AuthenticateUser_UnableToDecrypt, null);
                return string.Empty;
            }

            return strGuid;
        }

        /// <summary>
        /// Takes the computer name from Windows Forms' SystemInformation. Errors are logged to the
        /// event log and give an empty string.
        /// </summary>
        public string GetWSName() {
            try {
                string strWorkstationName = SystemInformation.ComputerName;
                if (strWorkstationName == null)
                {
                    MessageHandler.LogToEventLog(m_strSOURCE, "Work Station Name should not be null", MessageHandler.MsgCategory.Error, LogMsgIds.AuthenticateUser_UnableToDecrypt, null);
                    return string.Empty;
                }

                return strWorkstationName;
            }
            catch (Exception ex) {
                MessageHandler.LogToEventLog(m_strSOURCE, string.Format("Error attempting while GetWSName method:\r\n\r\n{0}", ex.Message), MessageHandler.MsgCategory.Error, LogMsgIds.AuthenticateUser_UnableToDecrypt, null);
                return string.Empty;
            }
        }

        /// <summary>
        /// An instance field initialiser runs before any constructor body, so this path is set for
        /// every method even though it is declared at the end of the class.
        /// </summary>
        private string strREGKEY_DRADEREX360 = @"Software\DRADEREX Services, Inc.\DRADEREX 360";
    }
}
