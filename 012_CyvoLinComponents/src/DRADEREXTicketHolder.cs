namespace CyvoLin.Components {
    /// <summary>
    /// Holds the ticket for the DRADEREX authentication web services. Like TicketHolder its state
    /// is process-wide, but kept apart from TicketHolder's: the two services use different cookies.
    /// </summary>
    public class DRADEREXTicketHolder {

        /// <summary>
        /// Sets the cookie settings and clears the ticket.
        /// </summary>
        public void Initialize(string CookieName, string CookieDomain, string CookiePath) {
            m_strCookieName = CookieName;
            m_strCookieDomain = CookieDomain;
            m_strCookiePath = CookiePath;
            DRADEREXTicket = "";
            m_bIsInitialized = true;
        }

        public bool IsInitialized {
            get { return m_bIsInitialized; }
        }

        public string DRADEREXTicket {
            get { lock (typeof(DRADEREXTicketHolder)) { return m_strTicket; } }
            set { lock (typeof(DRADEREXTicketHolder)) { m_strTicket = value; } }
        }

        public string CookieName {
            get { return m_strCookieName; }
        }

        public string CookieDomain {
            get { return m_strCookieDomain; }
        }

        public string CookiePath {
            get { return m_strCookiePath; }
        }

        private static bool m_bIsInitialized;
        private static string m_strTicket;
        private static string m_strCookieName;
        private static string m_strCookieDomain;
        private static string m_strCookiePath;
    }
}
