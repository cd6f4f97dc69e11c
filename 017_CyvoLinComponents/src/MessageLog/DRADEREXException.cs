using System;

namespace CyvoLin.Components.MessageLog
{
  /// <summary>
  /// Abstract, so only derived types are thrown.
  /// </summary>
  public abstract class DRADEREXException : Exception
	{
    /// <summary>
    /// Program-determinable ids of the different messages that can be reported
    /// </summary>
		protected LogMsgIds		    m_iMsgId;                 

    /// <summary>
    /// This flag is set by the Logger to indicate that this message has already been logged (and,
    /// indirectly, broadcast). The Application's default handler will check to see if something has already
    /// been logged in response to an error, and if so, will ignore the message sent to it by the thrower
    /// </summary>
    /// <remarks> This scheme prevents a message from being logged twice. It has to work this way because it is impossible
    /// to write a true default handler, since we will never know what sort of operations the handler should perform </remarks>
		protected bool				m_bIsLogged;

    public DRADEREXException()
		{
		}

		public DRADEREXException(string str) : base(str)
		{
		}

		public DRADEREXException(string str, Exception oInnerException) : base(str, oInnerException)
		{
		}

    /// <summary>
    /// Get the message ID
    /// </summary>
    /// <returns>The program-determinable ID of this exception message</returns>
		public LogMsgIds MsgId
		{
			get
			{
				// No constructor here assigns m_iMsgId, so this returns the default LogMsgIds
				// value unless a derived class sets it.
				return m_iMsgId;
			}
		}

    /// <summary>
    /// Internal, so only this assembly can mark an error as logged; a new exception starts
    /// unlogged.
    /// </summary>
    internal bool IsLogged
    {
      get
      {
        return m_bIsLogged;
      }
      set
      {
        m_bIsLogged = value;
      }
    }
  }
}
