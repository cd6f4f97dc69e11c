using System;

namespace CyvoLin.Components.ClientUtilities.FileAttachments
{
	/// <summary>
	/// One file attached to a checkpoint.
	/// </summary>
	[Serializable]
	public class FileAttachment
	{
	}
}
