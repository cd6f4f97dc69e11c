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
		Performance
	};  // end enum
}  // end namespace
