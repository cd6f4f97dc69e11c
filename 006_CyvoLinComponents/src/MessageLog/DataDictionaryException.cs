using System;


namespace CyvoLin.Components.MessageLog
{
	/// <summary>
	/// <para>Reversion Date      : 12-Nov-2004</para>   
	/// <para>Version			 : 1.1</para>
	/// <para>Description		 : This class acts as an exception class for DataDictionary.</para>  
	/// </summary>
	public class DataDictionaryException : DRADEREXException
	{
		/// <summary>
		/// Initializes a new instance of the <c>DataDictionaryException</c> class. 
		/// </summary>
		public DataDictionaryException()
		{
			// Only this parameterless constructor fixes the id. The other constructor takes the id
			// from the caller.
			m_iMsgId = LogMsgIds.LMSG_ID_NULLVALUE;
		}

		/// <summary>
		/// Initializes a new instance of the <c>DataDictionaryException</c> class with a specified error 
		/// message.
		/// </summary>
		/// <param name='strValue'>This value is assigned to the dynamic properties of DRADEREXException.</param>
		///<param name='LogMsgId'>This value is assigned to the dynamic properties of DRADEREXException.</param>
		public DataDictionaryException( string strValue,LogMsgIds LogMsgId ) : base( strValue )
		{
			// The caller chooses the id, so any LogMsgIds value is accepted with no check.
			m_iMsgId =LogMsgId;            
		}        
	}
}
