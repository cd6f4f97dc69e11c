namespace CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces
{
	/// <summary>
	/// Interface all plugins must inherit in order to run.
	/// </summary>
	/// <remarks>There is only one function per interface, because one plugin defines to one service it
	/// will provide.
	/// </remarks>
	public interface IPluginBase
	{
		/// <summary>
		/// Run is as close to a Main() as the plugin gets.  This is simply to load all of the 
		/// startup code.  When the parent exits, the plugin will subsequently die.
		/// </summary>
		void Run();
	}
}
