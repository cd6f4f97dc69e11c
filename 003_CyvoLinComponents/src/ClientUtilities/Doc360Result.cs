using System;

namespace CyvoLin.Components.ClientUtilities
{
	/// <summary>
	/// The outcome for one stored document.
	/// </summary>
	[Serializable]
	public class Doc360Result
	{
	}
}
