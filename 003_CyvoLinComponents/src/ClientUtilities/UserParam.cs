using System;

namespace CyvoLin.Components.ClientUtilities
{
	/// <summary>
	/// One user parameter sent with a billing call.
	/// </summary>
	[Serializable]
	public class UserParam
	{
	}
}
