using System;

namespace CyvoLin.Components.ClientUtilities.SDAC
{
	/// <summary>
	/// Parameters for loading an abstraction through the SDAC; passed whole to the web services.
	/// </summary>
	[Serializable]
	public class SDACAbstractionLoadParams
	{
	}
}
