namespace CyvoLin.Components.MessageLog
{
    /// <summary>
    /// <para>Creation Date      : June 2004</para>  
    /// <para>Version			 : 1.0</para>
    /// <para>Description		 : This class acts as an exception class for 
    ///                            <c>CachedDataAccess abstractions</c> and it gets thrown when the 
    ///                            abstraction is not found in the config file.</para>   
    /// </summary>
    public class CDACAbstractionException : DRADEREXException
    {
        /// <summary>
        /// Initializes a new instance of the <c>CDACAbstractionException</c> class. 
        /// </summary>
        public CDACAbstractionException()
        {
            // This parameterless constructor uses the null-value id. The message constructor uses
            // the abstraction-not-found id instead, so the id depends on which constructor is
            // called.
            m_iMsgId = LogMsgIds.LMSG_ID_NULLVALUE;
        }

        /// <summary>
        /// Initializes a new instance of the <c>CDACAbstractionException</c> class with a specified 
        /// error message.
        /// </summary>
        /// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
        public CDACAbstractionException( string strValue ) : base( strValue )
        {
            // Add constant lookup up entry indicating the CDAC abstraction could not be found in config file.
            m_iMsgId = LogMsgIds.LMSG_ID_CDACABSTRACTIONNOTFOUND;            
        }        
    }
}
