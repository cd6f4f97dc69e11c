using System;

namespace CyvoLin.Components.ClientUtilities.EventNode
{
	/// <summary>
	/// One timed event; ParentId links it to the event it runs inside.
	/// </summary>
	public class EventNode
	{
		internal readonly string m_strName;
		internal readonly EventNodeType m_eType;
		internal readonly string m_strThreadId;
		internal readonly DateTime m_dtStart = DateTime.Now;

		public EventNode(string strName, EventNodeType eType, string strId, string strParentId, string strThreadId)
		{
			m_strName = strName;
			m_eType = eType;
			Id = strId;
			ParentId = strParentId;
			m_strThreadId = strThreadId;
		}

		public string Id { get; private set; }
		public string ParentId { get; private set; }
	}
}
