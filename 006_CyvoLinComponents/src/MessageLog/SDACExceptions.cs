namespace CyvoLin.Components.MessageLog 
{
    /// <summary>
    /// <para>Creation Date      : June 2004</para>  
    /// <para>Version			 : 1.0</para>
    /// <para>Description		 : This class acts as an exception class for 
    ///                            <c>SimpleDataAccess</c> which gets thrown if the rowset for the rowset name
    ///                            specified in rowset collection doesn't exist.</para>   
    /// </summary>
    public class SDACInitializeException : DRADEREXException
    {
        /// <summary>
        /// Initializes a new instance of the <c>SDACInitializeException</c> class. 
        /// </summary>
        public SDACInitializeException()
        {
            // All three constructors use the no-lookup id, so the log message is not looked up
            // from the database for this type.
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;
        }

        /// <summary>
        /// Initializes a new instance of the <c>SDACInitializeException</c> class with a specified error 
        /// message.
        /// </summary>
        /// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
        public SDACInitializeException( string strValue ) : base( strValue )
        {
            // Add constant lookup up entry for no lookup value in the database
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;            
        }

        /// <summary>
        /// Initializes a new instance of the <c>SDACInitializeException</c> class with a specified error 
        /// message and the instance of the exception that is the cause of the this instance.
        /// </summary>
        /// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
        /// <param name='oInnerException'>An exception that is the cause of the current exception.</param>
        public SDACInitializeException( string strValue, System.Exception oInnerException ) : 
            base( strValue, oInnerException )
        {
            // Add constant lookup up entry for no lookup value in the database
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;            
        }        
    }

    /// <summary>
    /// <para>Creation Date      : June 2004</para>  
    /// <para>Version			 : 1.0</para>
    /// <para>Description		 : This class acts as an exception class for 
    ///                            <c>SimpleDataAccess</c> and it gets thrown when there is problem with 
    ///                            loading the config file.</para>   
    /// </summary>
    public class SDACConfigFileException : DRADEREXException
    {
        /// <summary>
        /// Initializes a new instance of the <c>SDACConfigFileException</c> class. 
        /// </summary>
        public SDACConfigFileException()
        {
            // Config-file failures get their own id, unlike SDACInitializeException. Log entries
            // can be told apart by id.
            m_iMsgId = LogMsgIds.LMSG_ID_SDACCONFIGERROR;
        }

        /// <summary>
        /// Initializes a new instance of the <c>SDACConfigFileException</c> class with a specified error 
        /// message.
        /// </summary>
        /// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
        public SDACConfigFileException( string strValue ) : base( strValue )
        {
            // Add constant lookup up entry for no lookup value in the database
            m_iMsgId = LogMsgIds.LMSG_ID_SDACCONFIGERROR;            
        }

        /// <summary>
        /// Initializes a new instance of the <c>SDACConfigFileException</c> class with a specified error 
        /// message and the instance of the exception that is the cause of the this instance.
        /// </summary>
        /// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
        /// <param name='oInnerException'>An exception that is the cause of the current exception.</param>
        public SDACConfigFileException( string strValue, System.Exception oInnerException ) : 
            base( strValue, oInnerException )
        {
            // Add constant lookup up entry for no lookup value in the database
            m_iMsgId = LogMsgIds.LMSG_ID_SDACCONFIGERROR;            
        }        
    }

    /// <summary>
    /// <para>Creation Date      : June 2004</para>  
    /// <para>Version			 : 1.0</para>
    /// <para>Description		 : This class acts as an exception class for 
    ///                            <c>SimpleDataAccess</c> and it gets thrown when there is problem executing
    ///                            the stored procedure for the rowset.</para>   
    /// </summary>
    public class SDACDatabaseException : DRADEREXException
    {
        /// <summary>
        /// Initializes a new instance of the <c>SDACDatabaseException</c> class. 
        /// </summary>
        public SDACDatabaseException()
        {
            // Every constructor uses the database-error id, including the one that wraps an inner
            // exception. The inner exception's type does not change the id.
            m_iMsgId = LogMsgIds.LMSG_ID_SDACDBERROR;
        }

        /// <summary>
        /// Initializes a new instance of the <c>SDACDatabaseException</c> class with a specified 
        /// error message.
        /// </summary>
        /// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
        public SDACDatabaseException( string strValue ) : base( strValue )
        {
            // Add constant lookup up entry for no lookup value in the database
            m_iMsgId = LogMsgIds.LMSG_ID_SDACDBERROR;            
        }

        /// <summary>
        /// Initializes a new instance of the <c>SDACDatabaseException</c> class with a specified 
        /// error message and the instance of the exception that is the cause of the this instance.
        /// </summary>
        /// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
        /// <param name='oInnerException'>An exception that is the cause of the current exception.</param>
        public SDACDatabaseException( string strValue, System.Exception oInnerException ) : 
            base( strValue, oInnerException )
        {
            // Add constant lookup up entry for no lookup value in the database
            m_iMsgId = LogMsgIds.LMSG_ID_SDACDBERROR;            
        }        
    }
}
