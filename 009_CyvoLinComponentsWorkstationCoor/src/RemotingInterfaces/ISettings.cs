namespace CyvoLin.Components.WorkstationCoordinator.RemotingInterfaces
{
	/// <summary>
	/// Interface to Settings information from the server.
	/// </summary>
	public interface ISettings
	{
		//ISettings Function Pointers
		bool LoadSettings(string strPath);
		/// <summary>
		/// Values cross the remoting boundary, so they must be serializable or MarshalByRefObject.
		/// </summary>
		object this[string strKey]{get;set;}
		bool Loaded{get;}
		string GetTicket();
		void ReloadSecurityGroups();
		void SetTicket(string strCookieName, string strCookieDomain, string strCookiePath, string strTicket);
		void Ping();
	}
}
