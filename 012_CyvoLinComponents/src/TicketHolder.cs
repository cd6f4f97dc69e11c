namespace CyvoLin.Components {
    /// <summary>
    /// Holds the ticket for web services.
    /// </summary>
    public class TicketHolder    {

        /// <summary>
        /// The default constructor.
        /// </summary>
        public TicketHolder() { }

        /// <summary>
        /// Constructor with ticket.
        /// </summary>
        /// <param name="CookieName">The name of the SSO cookie.</param>
        /// <param name="CookieDomain">The domain of the SSO cookie.</param>
        /// <param name="CookiePath">The path of the SSO cookie.</param>
        /// <param name="Ticket">The initial ticket.</param>
        public TicketHolder(string CookieName, string CookieDomain, string CookiePath, string Ticket) {

            // Cookie settings are stored as given, with no null or empty check.
            m_strCookieName = CookieName;
            m_strCookieDomain = CookieDomain;
            m_strCookiePath = CookiePath;
            this.Ticket = Ticket;

            // Set only after the cookie settings and ticket are stored. The flag and cookie fields
            // are not locked, so readers on other threads are not ordered against these writes.
            m_bIsInitialized = true;

            return;

        }

        /// <summary>
        /// Constructor without ticket.
        /// </summary>
        /// <param name="CookieName">The name of the SSO cookie.</param>
        /// <param name="CookieDomain">The domain of the SSO cookie.</param>
        /// <param name="CookiePath">The path of the SSO cookie.</param>
        public TicketHolder(string CookieName, string CookieDomain, string CookiePath) {

            m_strCookieName = CookieName;
            m_strCookieDomain = CookieDomain;
            m_strCookiePath = CookiePath;
            // Clears the shared ticket to an empty string, so a login already held by another
            // instance is dropped.
            Ticket = "";

            m_bIsInitialized = true;

            return;

        }

        /// <summary>
        /// Initialize the TicketHolder class.
        /// </summary>
        /// <param name="CookieName">The name of the SSO cookie.</param>
        /// <param name="CookieDomain">The domain of the SSO cookie.</param>
        /// <param name="CookiePath">The path of the SSO cookie.</param>
        /// <param name="Ticket">The initial ticket.</param>
        public void Initialize(string CookieName, string CookieDomain, string CookiePath, string Ticket) {

            m_strCookieName = CookieName;
            m_strCookieDomain = CookieDomain;
            m_strCookiePath = CookiePath;
            this.Ticket = Ticket;

            m_bIsInitialized = true;

            return;
        }

        /// <summary>
        /// Initialize the TicketHolder class.
        /// </summary>
        /// <param name="CookieName">The name of the SSO cookie.</param>
        /// <param name="CookieDomain">The domain of the SSO cookie.</param>
        /// <param name="CookiePath">The path of the SSO cookie.</param>
        public void Initialize(string CookieName, string CookieDomain, string CookiePath) {

            m_strCookieName = CookieName;
            m_strCookieDomain = CookieDomain;
            m_strCookiePath = CookiePath;
            // Like the three-argument constructor, this resets the shared ticket to empty rather
            // than keeping the current one.
            Ticket = "";

            m_bIsInitialized = true;

            return;

        }

        /// <summary>
        /// Whether this is initialized.
        /// </summary>
        public bool IsInitialized {
            // Stays false until a non-default constructor or Initialize has run; the default
            // constructor leaves the shared state unchanged.
            get {
                return m_bIsInitialized;
            }
        }

        /// <summary>
        /// The ticket.
        /// </summary>
        public string Ticket {
            get {

                // Locks on the type object rather than the instance, because the field is static
                // and shared by every instance.
                lock (typeof(TicketHolder)) {
                    return m_strTicket;
                }

            }
            set {

                // Uses the same type-wide lock as the getter, so a read never overlaps a write
                // from another thread or instance.
                lock (typeof(TicketHolder)) {
                    m_strTicket = value;
                }

            }
        }

        /// <summary>
        /// The name of the SSO cookie.
        /// </summary>
        public string CookieName {
            // Returns null until some instance has been initialized.
            get {
                return m_strCookieName;
            }
        }

        /// <summary>
        /// The domain of the SSO cookie.
        /// </summary>
        public string CookieDomain {
            get {
                return m_strCookieDomain;
            }
        }

        /// <summary>
        /// The path of the SSO cookie.
        /// </summary>
        public string CookiePath {
            get {
                return m_strCookiePath;
            }
        }

        /// <summary>
        /// All fields are static, so every TicketHolder instance reads and writes the same
        /// process-wide values; constructing or initializing any instance replaces them for all
        /// others.
        /// </summary>
        private static bool m_bIsInitialized;
        private static string m_strTicket;
        private static string m_strCookieName;
        private static string m_strCookieDomain;
        private static string m_strCookiePath;

    }

}
