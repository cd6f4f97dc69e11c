namespace CyvoLin.Components.MessageLog 
{
    /// <summary>
    /// <para>Creation Date      : June 2004</para>  
    /// <para>Version			 : 1.0</para>
    /// <para>Description		 : This class acts as an exception class for 
    ///                            <c>WFUIMapper</c> and it gets thrown when the mapping objects is not 
    ///                            initialized in the <c>ObjectList</c> class.</para>   
    /// </summary>
    public class WFUIMapperException : DRADEREXException
    {
        /// <summary>
        /// Initializes a new instance of the <c>WFUIMapperException</c> class. 
        /// </summary>
        public WFUIMapperException()
        {
            // Both constructors use the null-value id. Only the message text differs between them.
            m_iMsgId = LogMsgIds.LMSG_ID_NULLVALUE;
        }

        /// <summary>
        /// Initializes a new instance of the <c>WFUIMapperException</c> class with a specified error 
        /// message.
        /// </summary>
        /// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
        public WFUIMapperException( string strValue ) : base( strValue )
        {
            // Add constant lookup up entry for no lookup value in the database
            m_iMsgId = LogMsgIds.LMSG_ID_NULLVALUE;            
        }        
    }
}
