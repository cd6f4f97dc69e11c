using System;

namespace CyvoLin.Components.ClientUtilities.SDAC
{
	/// <summary>
	/// One user parameter for an SDAC rowset update or data source.
	/// </summary>
	[Serializable]
	public class SDACUserParam
	{
	}
}
