using System;

namespace CyvoLin.Components.ClientUtilities.ELF
{
	/// <summary>
	/// An ELF id with its type.
	/// </summary>
	[Serializable]
	public class ElfTypedId
	{
	}

	/// <summary>
	/// A destination id paired with a form version id.
	/// </summary>
	[Serializable]
	public class ElfDualId
	{
	}

	/// <summary>
	/// A typed ELF id with a string.
	/// </summary>
	[Serializable]
	public class ElfTypedIdWithString
	{
	}

	/// <summary>
	/// A typed ELF id with its page data.
	/// </summary>
	[Serializable]
	public class ElfTypedIdWithData
	{
	}
}
