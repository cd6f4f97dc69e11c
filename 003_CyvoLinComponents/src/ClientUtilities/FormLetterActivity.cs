using System;

namespace CyvoLin.Components.ClientUtilities
{
	/// <summary>
	/// One form letter activity to be logged.
	/// </summary>
	[Serializable]
	public class FormLetterActivity
	{
	}
}
