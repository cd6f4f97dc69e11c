namespace CyvoLin.Components.MessageLog 
{
    /// <summary>
    /// <para>Creation Date      : June 2004</para>  
    /// <para>Version			 : 1.0</para>
    /// <para>Description		 : This class acts as an exception class for general use and it gets thrown 
    ///                            when some error occurs.</para>   
    /// </summary>
    public class DRADEREXGeneralException : DRADEREXException
    {
        /// <summary>
        /// Initializes a new instance of the <c>DRADEREXGeneralException</c> class. 
        /// </summary>
        public DRADEREXGeneralException()
        {
            // With no arguments the id defaults to no-lookup. The message constructor requires the
            // caller to pass an id.
            m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;
        }

        /// <summary>
        /// Initializes a new instance of the <c>DRADEREXGeneralException</c> class with a specified error 
        /// message.
        /// </summary>
        /// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
        /// <param name='LogMsgId'>Message ID.</param>
        public DRADEREXGeneralException( string strValue, LogMsgIds LogMsgId ) : base( strValue )
        {
            // The id is taken exactly as passed, so general failures can be logged under any
            // message id.
            m_iMsgId = LogMsgId;            
        }        
    }

	/// <summary>
	/// <para>Creation Date      : Nov 2005</para>  
	/// <para>Version			 : 1.0</para>
	/// <para>Description		 : This class acts as an exception class for abstraction rowset and it gets thrown 
	///                            when some error occurs in the property accessors.</para>   
	/// </summary>
	public class WFUIAbstRowsetException : DRADEREXException
	{
		/// <summary>
		/// Initializes a new instance of the <c>WFUIAbstRowsetException</c> class. 
		/// </summary>
		public WFUIAbstRowsetException()
		{
			// Defaults to no-lookup, the same as DRADEREXGeneralException. The other constructor
			// uses the caller's id.
			m_iMsgId = LogMsgIds.LMSG_ID_NOLOOKUP;
		}

		/// <summary>
		/// Initializes a new instance of the <c>WFUIAbstRowsetException</c> class with a specified error 
		/// message.
		/// </summary>
		/// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
		/// <param name='LogMsgId'>Message ID.</param>
		public WFUIAbstRowsetException( string strValue, LogMsgIds LogMsgId ) : base( strValue )
		{
			m_iMsgId = LogMsgId;            
		}        
	}

	/// <summary>
	/// <para>Creation Date      : Dec 2005</para>  
	/// <para>Version			 : 1.0</para>
	/// <para>Description		 : This class acts as an exception class for Null DataView and it gets thrown 
	///                            when some error occurs in the property accessors.</para>   
	/// </summary>
	public class NullDataViewException : DRADEREXException
	{
		/// <summary>
		/// Initializes a new instance of the <c>NullDataViewException</c> class. 
		/// </summary>
		public NullDataViewException()
		{
			// Defaults to the general id, unlike the no-lookup default of the types above. The
			// message constructor lets the caller override it.
			m_iMsgId = LogMsgIds.LMSG_ID_GENERAL;
		}

		/// <summary>
		/// Initializes a new instance of the <c>NullDataViewException</c> class with a specified error 
		/// message.
		/// </summary>
		/// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
		/// <param name='LogMsgId'>Message ID.</param>
		public NullDataViewException( string strValue, LogMsgIds LogMsgId ) : base( strValue )
		{
			m_iMsgId = LogMsgId;            
		}        
	}
    /// <summary>
    /// <para>Creation Date      : June 2005</para>  
    /// <para>Version			 : 1.0</para>
    /// <para>Description		 : This class acts as an exception class for SectionEventHandler and it gets thrown 
    ///                            when the callback function is not specified.</para>   
    /// </summary>
    public class SectionEventHandlerException : DRADEREXException
    {
        /// <summary>
        /// Initializes a new instance of the <c>SectionEventHandlerException</c> class. 
        /// </summary>
        public SectionEventHandlerException()
        {
            // Both constructors use the general id, and no constructor takes an inner exception.
            m_iMsgId = LogMsgIds.LMSG_ID_GENERAL;
        }

        /// <summary>
        /// Initializes a new instance of the <c>SectionEventHandlerException</c> class with a specified error 
        /// message.
        /// </summary>
        /// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
        public SectionEventHandlerException( string strValue ) : base( strValue )
        {
            m_iMsgId = LogMsgIds.LMSG_ID_GENERAL;            
        }        
    }

    /// <summary>
    /// <para>Creation Date      : July 2005</para>   
    /// <para>Version			 : 1.0</para>
    /// <para>Description		 : This class acts as an exception class for cancel on load and it gets thrown 
    ///                            when the exception class has to handled specifically.</para>  
    /// </summary>
    public class CancelOnLoadData : DRADEREXException
    {
        /// <summary>
        /// Initializes a new instance of the <c>CancelOnLoadData</c> class. 
        /// </summary>
        public CancelOnLoadData()
        {
            // Its type lets callers catch this separately from the other exceptions. The id is
            // always the general one.
            m_iMsgId = LogMsgIds.LMSG_ID_GENERAL;
        }

        /// <summary>
        /// Initializes a new instance of the <c>CancelOnLoadData</c> class with a specified error 
        /// message.
        /// </summary>
        /// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
        public CancelOnLoadData( string strValue ) : base( strValue )
        {
            m_iMsgId = LogMsgIds.LMSG_ID_GENERAL;

        }
    }
}
