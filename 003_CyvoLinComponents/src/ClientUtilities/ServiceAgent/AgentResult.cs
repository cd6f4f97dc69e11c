using System;

namespace CyvoLin.Components.ClientUtilities.ServiceAgent
{
	/// <summary>
	/// The result of one service agent request.
	/// </summary>
	[Serializable]
	public class AgentResult
	{
	}
}
