using System;

namespace CyvoLin.Components.Acct
{
	/// <summary>
	/// The result of an accounting call.
	/// </summary>
	[Serializable]
	public class AcctResults
	{
	}
}
