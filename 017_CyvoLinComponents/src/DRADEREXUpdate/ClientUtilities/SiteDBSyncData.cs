using System;

namespace CyvoLin.Components.DRADEREXUpdate.ClientUtilities
{
	/// <summary>
	/// Site database data to be synchronised.
	/// </summary>
	[Serializable]
	public class SiteDBSyncData
	{
	}
}
