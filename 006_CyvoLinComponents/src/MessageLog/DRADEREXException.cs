namespace CyvoLin.Components.MessageLog
{
    /// <summary>
    /// <para>Creation Date      : June 2004</para>  
    /// <para>Version			 : 1.0</para>
    /// <para>Description		 : This class acts as a base class for all the exception classes created for the DRADEREX                                     
    ///                            applications</para> 
    /// </summary>
    public abstract class DRADEREXException : System.Exception
    {
        /// <summary>
        /// Log message Id indicating the type of exception being logged.
        /// </summary>
        protected LogMsgIds m_iMsgId;

        /// <summary>
        /// True if the exception has been logged.
        /// </summary>
        protected bool m_bIsLogged = false;

        /// <summary>
        /// Initializes a new instance of the <c>DRADEREXException</c> class.
        /// </summary>
        public DRADEREXException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <c>DRADEREXException</c> class with a message.
        /// </summary>
        /// <param name='str'>Message for the exception.</param>
        public DRADEREXException( string str ) : base( str )
        {
        }

        /// <summary>
        /// Initializes a new instance of the <c>DRADEREXException</c> class with a message and an inner 
        /// exception.
        /// </summary>
        /// <param name='str'>Message for DRADEREXException.</param>
        /// <param name='oInnerException'>Inner exception to the main exception.</param>
        public DRADEREXException( string str, System.Exception oInnerException ) : 
            base( str, oInnerException )
        {
        }

        /// <summary>
        /// Get message id of the type of exception.
        /// </summary>
        public LogMsgIds MsgId
        {
            // Derived classes set this in their constructors. If a subclass never sets it, the
            // value is the enum's default.
            get
            {
                return m_iMsgId;
            }
        }

        /// <summary>
        /// Check the logged exception status.
        /// </summary>                
        internal bool IsLogged
        {
            // Internal, so only this assembly can read or change whether the exception has been
            // logged. Code there can check it so the same exception is not logged twice.
            get
            {
                return m_bIsLogged;
            }
            // Nothing in this class sets it. It starts false and is left to the logging code in
            // this assembly.
            set
            {
                m_bIsLogged = value;
            }
        }
    }    
}
