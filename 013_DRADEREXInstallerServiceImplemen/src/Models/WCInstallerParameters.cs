namespace DRADEREXInstallerServiceImplementation.Models
{
    /// <summary>
    /// What the page hands to CheckSystemInstall: the client version, the communication service
    /// manifest (its address and text), the server-side settings address, the agency and the
    /// authentication ticket with its cookie.
    /// </summary>
    public class WCInstallerParameters {
        public string strDRADEREX360Version;
        public string strManifestPath;
        public string strManifestXml;
        public string strSettingsPath;
        public string strAgencyNo;
        public string strTicket;
        public string strCookieName;
        public string strCookieDomain;
        public string strCookiePath;
    }
}
