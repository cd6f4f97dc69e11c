namespace CyvoLin.Components.WorkstationCoordinator
{
	/// <summary>
	/// Categories of log messages.
	/// </summary>
	public enum MessageCategory
	{
		/// <summary>
		/// Underlying values follow declaration order, from Error = 0 to Performance = 4.
		/// </summary>
		Error,
		Warning,
		Information,
		Debug,
		Performance,
		/// <summary>
		/// Names the hub logs under: Info is Information, None has no switch and is always written.
		/// </summary>
		Info = Information,
		None = 5
	};  // end enum
}  // end namespace
