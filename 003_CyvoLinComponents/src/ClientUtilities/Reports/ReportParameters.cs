using System;

namespace CyvoLin.Components.ClientUtilities.Reports
{
	/// <summary>
	/// The parameters of a scheduled report.
	/// </summary>
	[Serializable]
	public class ReportParameters
	{
	}
}
