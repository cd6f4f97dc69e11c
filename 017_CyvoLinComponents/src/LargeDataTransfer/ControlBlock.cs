using System;

namespace CyvoLin.Components.LargeDataTransfer
{
	/// <summary>
	/// Describes one block of a large data transfer.
	/// </summary>
	[Serializable]
	public class ControlBlock
	{
	}

	/// <summary>
	/// The server's answer for one block sent.
	/// </summary>
	[Serializable]
	public class ResultControlBlock
	{
	}

	/// <summary>
	/// Asks the server to stage data for transfer.
	/// </summary>
	[Serializable]
	public class StageRequestParam
	{
	}

	/// <summary>
	/// The staged request, or the outcome of deleting it.
	/// </summary>
	[Serializable]
	public class StageRequestResult
	{
	}

	/// <summary>
	/// One chunk of staged data.
	/// </summary>
	[Serializable]
	public class RetrieveChunkResult
	{
	}
}
