using CyvoLin.Components.WorkstationCoordinator.ResourceLocator;

namespace CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces
{
	/// <summary>
	/// The interface the client retrieves from the IDispatcher to connect to the Server.
	/// </summary>
	public interface IResourceManager
	{
		// IResourceManager Function Pointers
		string GetResource(string strSoftwareVersion, string strResourceName, string strResourceVersion, string strUser, string strAgency);
		/// <summary>
		/// The string overload passes versions as text, while ResourceSelect carries them as
		/// decimals.
		/// </summary>
		ResourceData GetResource(ResourceSelect oResourceSelect);
		void Ping();
	}
}
