/*
 * Settings and auth ticket contract, keyed by a connection ID string on every member.
 */
namespace RenleRel.Interfaces
{
    public interface IFenreNiaSetting
    {
        // Get / Set Settings
        string GetSetting(string strConnectionID, string strSetting, string strDefault);
        
        void SetSetting(string strConnectionID, string strSetting, string strValue);

        void LoadSettings(string strConnectionID, string strPath);

        // Get / Set Auth Cookie
        string GetTicket(string strConnectionID);
        
        /// <summary>
        /// Takes the cookie name, domain and path with the ticket; GetTicket returns one string.
        /// </summary>
        void SetTicket(string strConnectionID, string szCookieName, string szCookieDomain, string szCookiePath, string szTicket);
    }
}
