using System;

namespace CyvoLin.Components.MessageLog
{
    /// <summary>
    /// <para>Creation Date      : June 2004</para>  
    /// <para>Version			 : 1.0</para>
    /// <para>Description		 : This class acts as an exception class for Message Logging.  It is thrown when
    ///                            failed to construct log messages.</para>   
    /// </summary>
    public class MsgConstructException : DRADEREXException
    {
        /// <summary>
        /// Initializes a new instance of the <c>MsgConstructException</c> class. 
        /// </summary>
        public MsgConstructException()
        {
            // Each constructor sets the id itself because the base constructors leave it unset.
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;
        }

        /// <summary>
        /// Initializes a new instance of the <c>MsgConstructException</c> class with a specified error 
        /// message.
        /// </summary>
        /// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
        public MsgConstructException( string strValue ) : base( strValue )
        {
            // Add constant lookup up entry for no lookup value in the database
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;            
        }        
    }

    /// <summary>
    /// <para>Creation Date      : June 2004</para>  
    /// <para>Version			 : 1.0</para>
    /// <para>Description		 : This class acts as an exception class for Message Logging.  It is thrown when
    ///                            failed to initialize MessageHandle object.</para>   
    /// </summary>
    public class MsgHandleInitializeException : DRADEREXException
    {
        /// <summary>
        /// Initializes a new instance of the <c>MsgHandleInitializeException</c> class. 
        /// </summary>
        public MsgHandleInitializeException()
        {
            // Uses the same no-lookup id as MsgConstructException, so log entries cannot tell the
            // two apart by id.
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;
        }

        /// <summary>
        /// Initializes a new instance of the <c>MsgHandleInitializeException</c> class with a specified error 
        /// message.
        /// </summary>
        /// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
        public MsgHandleInitializeException( string strValue ) : base( strValue )
        {
            // Add constant lookup up entry for no lookup value in the database
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;            
        }            
    }
}
